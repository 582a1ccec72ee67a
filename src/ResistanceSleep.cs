using System;
using System.Runtime.InteropServices;

namespace AtmosphericAmmonia_up
{
    /// <summary>
    /// Keeps the machine from sleeping while the serial receiver runs (Windows' SetThreadExecutionState).
    /// </summary>
    internal static class ResistanceSleep
    {
        private const uint ES_CONTINUOUS = 0x80000000;
        private const uint ES_SYSTEM_REQUIRED = 0x00000001;
        private const uint ES_DISPLAY_REQUIRED = 0x00000002;

        [DllImport("kernel32.dll")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        // The receive loop calls this before every byte: where kernel32 is missing (Mono on Linux)
        // the first failure turns it off, so the loop neither throws nor slows down.
        private static bool available = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <param name="includeDisplay">true also keeps the screen on; false lets it turn off.</param>
        internal static void PreventSleep(bool includeDisplay)
        {
            if (!available)
                return;
            try
            {
                SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED | (includeDisplay ? ES_DISPLAY_REQUIRED : 0));
            }
            catch
            {
                available = false;
            }
        }
    }
}
