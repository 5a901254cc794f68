/*
 * Checks how the program starts. It covers registering on the first start and starting again from
 * stored settings, cancelling the name prompt, starting with no sound devices and an empty phone
 * book, failing to reach a server, and carrying chosen settings into the next start. Tests that
 * change the shared Settings or NAudio's device counts restore them in finally blocks, because the
 * call tests expect one device of each kind and the server at 127.0.0.1. NoServerTests sits
 * outside the server collection and checks the error box when no server listens.
 */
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

            // The second start gets no name and must come back with the same number, connected.
            Client second = Client.Start();
            Assert.Equal(ownNumber, second.Text("ownNumberLabel"));
            Assert.Equal("SecVoice - Verbunden", second.Window.Text);
            second.Close();
        }

        [Fact]
        public void CancelAtTheNamePromptEndsTheProgramUnregistered()
        {
            Client.NewUser();
            Assert.Empty(Ui.Errors(() =>
            {
                Client client = Client.Launch();
                Form prompt = Ui.Dialog("Benutzername");
                Ui.Do(prompt, () => prompt.Controls.OfType<Button>().Single(b => b.Text == "Abbrechen").PerformClick());

                Assert.True(client.Ended(), "the program did not end");
            }));
            // Cancelling leaves firstRun set, so the user stays unregistered.
            Assert.True(Settings.Default.firstRun);
        }

        [Fact]
        public void WithoutSoundDevicesAndWithAnEmptyPhoneBookTheWindowShowsEmptyLists()
        {
            Client.NewUser();
            // A phone book with no entries is saved before the start, and the grid must show no
            // rows.
            Settings.Default.phoneBook = "<?xml version=\"1.0\" encoding=\"utf-8\"?><PhoneBook></PhoneBook>";
            Settings.Default.Save();
            // Both device counts drop to zero for this start only. The finally block restores one
            // device of each kind, which the call tests expect in their dropdowns.
            NAudio.Wave.WaveIn.DeviceCount = 0;
            NAudio.Wave.WaveOut.DeviceCount = 0;
            try
            {
                Assert.Empty(Ui.Errors(() =>
                {
                    Client client = Client.Start(Ui.UniqueName("ida"));
                    Assert.Empty(PhoneBook(client, 0));
                    foreach (string name in new[] { "audioInputDeviceDropdown", "audioOutputDeviceDropdown" })
                    {
                        var dropdown = (ComboBox) client.Window.Controls.Find(name, true)[0];
                        Assert.Equal(0, Ui.On(client.Window, () => dropdown.Items.Count));
                    }

                    client.Close();
                }));
            }
            finally
            {
                NAudio.Wave.WaveIn.DeviceCount = 1;
                NAudio.Wave.WaveOut.DeviceCount = 1;
            }
        }

        [Fact]
        public void AStoredServerAddressWhereNoServerListensShowsTheErrorBox()
        {
            Settings.Default.serverAddress = "127.0.0.2";
            Settings.Default.Save();
            try
            {
                Client client = Client.Launch();
                Ui.Answer(Ui.Dialog("SecVoice-Fehler - scheisse man :("), DialogResult.Cancel);
                Assert.True(client.Ended(), "the program did not end");
            }
            finally
            {
                Settings.Default.serverAddress = "127.0.0.1";
                Settings.Default.Save();
            }
        }

        [Fact]
        public void TheChosenSettingsAndThePhoneBookShowAtTheNextStart()
        {
            Client.NewUser();
            string name = Ui.UniqueName("john");
            Client first = Client.Start(name);
            var languages = (ComboBox) first.Window.Controls.Find("languageDropdown", true)[0];
            // Choosing English makes the next start label the number as "Own number".
            Ui.On(first.Window, () => languages.SelectedItem = "English");
            Ticked(first, "startOnBootCheckBox", true);
            Ticked(first, "autoUpdateCheckBox", true);
            first.Type("serverAdressTextBox", "localhost");
            // Developer mode does not stay ticked after the tick, and its setting stays false.
            Assert.False(Ticked(first, "developerModeCheckBox", true));
            Assert.False(Settings.Default.developerMode);

            Ui.Click(first.Window, "getPhoneBookDataButton");
            Ui.WaitFor(() => PhoneBook(first, 0).Contains(name), "the phone book");
            Ui.WaitFor(() => first.Text("getPhoneBookDataButton").StartsWith("Daten abrufen (zuletzt: "),
                "the phone book button to be ready again");
            string[] users = PhoneBook(first, 0);
            first.Close();

            // Reads the saved settings back from their file, as the next process would.
            Settings.Default.Reload();
            Client second = Client.Start();
            try
            {
                Assert.Matches(@"^Own number: \d+$", second.Text("ownNumberLabel"));
                // The next start must show every choice made above and the same phone book names.
                // Each name has status Unbekannt, since no fetch runs in this start.
                Assert.True(Ticked(second, "startOnBootCheckBox"));
                Assert.True(Ticked(second, "autoUpdateCheckBox"));
                Assert.False(Ticked(second, "developerModeCheckBox"));
                Assert.Equal("localhost", second.Text("serverAdressTextBox"));
                Assert.Equal(users, PhoneBook(second, 0));
                Assert.All(PhoneBook(second, 2), status => Assert.Equal("Unbekannt", status));
            }
            finally
            {
                second.Close();
                // Restores the server address and German, because other tests match German texts
                // and connect to 127.0.0.1.
                Settings.Default.serverAddress = "127.0.0.1";
                Settings.Default.language = "de";
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Ticks the box first when tick is set, as a user would; gives whether it is checked.
        /// </summary>
        private static bool Ticked(Client client, string boxName, bool tick = false)
        {
            var box = (CheckBox) client.Window.Controls.Find(boxName, true)[0];
            return Ui.On(client.Window, () =>
            {
                // Reading the box back after the tick shows whether the window let the tick stand,
                // which the developer-mode check relies on.
                if (tick)
                {
                    box.Checked = true;
                }

                return box.Checked;
            });
        }

        /// <summary>
        /// One column of the phone book's rows: 0 the name, 2 the status.
        /// </summary>
        private static string[] PhoneBook(Client client, int column)
        {
            var grid = (DataGridView) client.Window.Controls.Find("dataGridView1", true)[0];
            // Each cell value is cast to string, so an empty cell gives null in the array.
            return Ui.On(grid,
                () => grid.Rows.Cast<DataGridViewRow>().Select(r => (string) r.Cells[column].Value).ToArray());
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
            Assert.Empty(Ui.Errors(() =>
            {
                Client client = Client.Launch();
                Form box = Ui.Dialog("SecVoice-Fehler - scheisse man :(");
                // The buttons are compared from left to right: Retry, then Cancel.
                Assert.Equal(
                    new[] { "Retry", "Cancel" },
                    box.Controls.OfType<Button>().OrderBy(b => b.Left).Select(b => b.Text));
                Ui.Answer(box, DialogResult.Cancel);

                Assert.True(client.Ended(), "the program did not end");
            }));
        }
    }
}
