/*
 * Static holder for data shared across the whole process: a set of separate lock objects, a
 * timestamp, a counter, a current key and an untyped cache. The class is static, so every field
 * here has one copy that all callers share.
 */
using System;

namespace App.State
{
    public static class SessionState
    {
        static Object stateLock;

        static Object cacheLock;

        static Object sessionLock;

        static Object configLock;

        static DateTime timestamp;
        /// <summary>
        /// Starts at 3, not 0, when the type is initialised.
        /// </summary>
        private static long counter = 3;
        static Object logLock;

        static Object transferLock;

        static Object documentLock;

        static string currentKey;

        static Object userLock;

        static Object auditLock;
        static Object queueLock;
        private static object cache;
        static Object settingsLock;
        static Object printLock;
        static Object exportLock;
    }
}
