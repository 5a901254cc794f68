using System;
using System.Linq;
using System.Windows.Forms;
using SecVoice.Properties;
using Xunit;

namespace SecVoice.Tests
{
    [Collection("server")]
    public class StartTests
    {
        [Fact]
        public void FirstStartRegistersAndTheNextLogsInWithTheStoredToken()
        {
            Client.NewUser();
            Client first = Client.Start(Ui.UniqueName("erika"));
            string ownNumber = first.Text("ownNumberLabel");
            Assert.Matches(@"^Eigene Nummer: \d+$", ownNumber);
            Assert.Equal("SecVoice - Verbunden", first.Window.Text);
            Assert.StartsWith("Version: 1.0 Build", first.Text("currentVersionLabel"));
            first.Close();

            Client second = Client.Start();
            Assert.Equal(ownNumber, second.Text("ownNumberLabel"));
            Assert.Equal("SecVoice - Verbunden", second.Window.Text);
            second.Close();
        }

        [Fact]
        public void CancelAtTheNamePromptEndsTheProgramUnregistered()
        {
            Client.NewUser();
            Client client = Client.Launch();
            Form prompt = Ui.Dialog("Benutzername");
            Ui.Do(prompt, () => prompt.Controls.OfType<Button>().Single(b => b.Text == "Abbrechen").PerformClick());

            Assert.True(client.Ended(), "the program did not end");
            Assert.True(Settings.Default.firstRun);
        }

        [Fact]
        public void TheChosenLanguageShowsAtTheNextStart()
        {
            Client.NewUser();
            Client first = Client.Start(Ui.UniqueName("john"));
            var languages = (ComboBox) first.Window.Controls.Find("languageDropdown", true)[0];
            Ui.On(first.Window, () => languages.SelectedItem = "English");
            first.Close();

            Client second = Client.Start();
            try
            {
                Assert.Matches(@"^Own number: \d+$", second.Text("ownNumberLabel"));
            }
            finally
            {
                second.Close();
                Settings.Default.language = "de";
                Settings.Default.Save();
            }
        }
    }

    /// <summary>
    /// Runs while no server listens.
    /// </summary>
    public class NoServerTests
    {
        [Fact]
        public void WithoutServerTheErrorBoxComesAndCancelEndsTheProgram()
        {
            Client client = Client.Launch();
            Form box = Ui.Dialog("SecVoice-Fehler - scheisse man :(");
            Assert.Equal(
                new[] { "Retry", "Cancel" },
                box.Controls.OfType<Button>().OrderBy(b => b.Left).Select(b => b.Text));
            Ui.Answer(box, DialogResult.Cancel);

            Assert.True(client.Ended(), "the program did not end");
        }
    }
}
