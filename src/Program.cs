using System;
using System.Windows.Forms;

namespace SecVoice
{
    /// <summary>
    /// Entry point: creates the main window and runs it.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The running main window; null until its constructor has returned.
        /// </summary>
        public static SecVoice GetSecVoice { get; private set; }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            GetSecVoice = new SecVoice();
            // A window that Cancel closed while it was being made is not shown.
            if (!GetSecVoice.IsDisposed)
            {
                Application.Run(GetSecVoice);
            }
        }
    }
}
