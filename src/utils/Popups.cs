using System.Windows.Forms;

namespace SecVoice.utils
{
    /// <summary>
    /// The small dialogs the main window shows.
    /// </summary>
    public static class Popups
    {
        /// <summary>
        /// Asks for a line of text in a modal dialog. The text box starts with value; on OK, value
        /// holds the text typed.
        /// </summary>
        public static DialogResult InputBox(string title, string prompt, ref string value)
        {
            var form = new Form();
            var label = new Label();
            var textBox = new TextBox();
            var okButton = new Button();
            var cancelButton = new Button();

            form.Text = title;
            label.Text = prompt;
            textBox.Text = value;
            okButton.Text = "OK";
            cancelButton.Text = "Abbrechen";
            okButton.DialogResult = DialogResult.OK;
            cancelButton.DialogResult = DialogResult.Cancel;

            label.SetBounds(10, 10, 360, 20);
            textBox.SetBounds(10, 35, 360, 20);
            okButton.SetBounds(210, 70, 75, 25);
            cancelButton.SetBounds(295, 70, 75, 25);

            form.ClientSize = new System.Drawing.Size(380, 105);
            form.Controls.AddRange(new Control[] { label, textBox, okButton, cancelButton });
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = okButton;
            form.CancelButton = cancelButton;

            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                value = textBox.Text;
            }

            return result;
        }

        /// <summary>
        /// Tells the user that the entered number is not valid.
        /// </summary>
        public static void noValidNumber(string message)
        {
            MessageBox.Show(message, "SecVoice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Tells the user that this function is not implemented yet.
        /// </summary>
        public static void NotImplemented()
        {
            MessageBox.Show("Diese Funktion ist noch nicht implementiert.", "SecVoice", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Asks whether the available version shall be installed; true for yes.
        /// </summary>
        public static bool updateAvailible(string version)
        {
            return MessageBox.Show($"Version {version} ist verfügbar. Jetzt installieren?", "SecVoice-Update",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Tells the user that SecVoice is up to date.
        /// </summary>
        public static void NoUpdateAvailible()
        {
            MessageBox.Show("SecVoice ist auf dem neuesten Stand.", "SecVoice-Update", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }
}
