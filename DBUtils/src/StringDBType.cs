/*
 * Declares an enum with two kinds of string: ANSI and Unicode.
 */
namespace DBUtils
{
    public enum StringDBType
    {
        /// <summary>
        /// ANSI has value 0, so it is the enum's default.
        /// </summary>
        ANSI,
        Unicode
    }
}
