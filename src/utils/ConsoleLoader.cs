using System;
using System.Runtime.InteropServices;

namespace SecVoice.utils
{
    /// <summary>
    /// Opens a console window for the log output of a windowed program.
    /// </summary>
    public static class ConsoleLoader
    {
        [DllImport("kernel32.dll", EntryPoint = "AllocConsole")]
        private static extern bool AllocConsoleWindow();

        /// <summary>
        /// On Windows, opens the console window; elsewhere the process already writes to the
        /// terminal it was started from, and nothing is done.
        /// </summary>
        public static void AllocConsole()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                AllocConsoleWindow();
            }
        }
    }
}
