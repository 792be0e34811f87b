using System;

namespace PelleRa.Common
{
    /// <summary>
    /// Checks the machine the program runs on.
    /// </summary>
    public static class AppEnvironment
    {
        /// <summary>
        /// True on a runtime of version 4 or later (the program's target framework).
        /// </summary>
        public static bool IsSupportEnvironment()
        {
            return Environment.Version.Major >= 4;
        }
    }
}
