/*
 * Calls the native Initialize export from one of two libraries, chosen by process bitness. A
 * pointer size of 4 means a 32-bit process, which uses DeCryptDll. Any other size uses
 * DeCryptDll64.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop;

internal static class NativeBootstrap
{
	[DllImport("DeCryptDll", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "Initialize")]
	private static extern void InitializeNative32();

	[DllImport("DeCryptDll64", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "Initialize")]
	private static extern void InitializeNative64();

	internal static void Initialize()
	{
		// IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one.
		if (IntPtr.Size == 4)
		{
			Initialize32();
			return;
		}
		Initialize64();
	}

	/// <summary>
	/// Each import is reached only through its own non-inlined method, so only the branch taken
	/// calls into its library.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void Initialize32()
	{
		InitializeNative32();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void Initialize64()
	{
		InitializeNative64();
	}
}
