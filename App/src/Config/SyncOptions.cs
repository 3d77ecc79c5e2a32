/*
 * Serializable settings that hold a retry count and an on/off flag.
 */
using System;

namespace App.Config
{
    [Serializable]
    public class SyncOptions
    {
        public int RetryCount;

        public bool IsActive;
    }
}
