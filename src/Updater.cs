/*
 * Downloads a setup program into the temp folder while this window shows progress, then starts the
 * setup and ends the application; on failure it reports the error and closes only this window.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace SecVoice
{
    /// <summary>
    /// Downloads the setup of the new version from the update folder that holds version.txt,
    /// shows the download's progress, then starts the setup and ends SecVoice.
    /// </summary>
    public class Updater : Form
    {
        private const string SetupUrl = "https://voice-updates.example/update/SecVoiceSetup.exe";

        /// <summary>
        /// A fixed name in the temp folder, so every update is downloaded to the same path.
        /// </summary>
        private readonly string _setupPath = Path.Combine(Path.GetTempPath(), "SecVoiceSetup.exe");
        private readonly ProgressBar _progressBar = new ProgressBar();
        private readonly WebClient _webClient = new WebClient();

        public Updater()
        {
            Text = "SecVoice - Update wird heruntergeladen...";
            ClientSize = new System.Drawing.Size(400, 50);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            this._progressBar.SetBounds(10, 12, 380, 25);
            Controls.Add(this._progressBar);

            // ProgressPercentage runs 0 to 100, which matches the bar's default range.
            this._webClient.DownloadProgressChanged += (sender, e) => this._progressBar.Value = e.ProgressPercentage;
            this._webClient.DownloadFileCompleted += DownloadCompleted;
            // The download starts in Load, so it begins only once the window is shown.
            Load += (sender, e) => this._webClient.DownloadFileAsync(new Uri(SetupUrl), this._setupPath);
        }

        private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Das Update konnte nicht heruntergeladen werden:\r\n" + e.Error.Message,
                    "SecVoice-Update");
                Close();
                return;
            }

            // The setup is started first; Application.Exit then closes every open form, not just
            // this one.
            Process.Start(this._setupPath);
            Application.Exit();
        }
    }
}
