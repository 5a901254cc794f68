/*
 * Drives the program's window through calling, being called, dial errors, the phone book, voice
 * start and stop, and the settings buttons. A second user on its own Connection is the party that
 * is called or calls. xUnit builds a fresh instance for each test, so the constructor and Dispose
 * bracket every test: the window's user is made new and started, the second user connects and
 * registers, and both are shut down afterwards. The "server" collection keeps these tests from
 * running in parallel with the other tests in that collection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SecVoice.network;
using Xunit;

namespace SecVoice.Tests
{
    /// <summary>
    /// The program's window, and a second user who is connected through a Connection of its own.
    /// </summary>
    [Collection("server")]
    public class CallTests : IDisposable
    {
        private readonly string _name = Ui.UniqueName("anna");
        private readonly string _otherName = Ui.UniqueName("bernd");
        private readonly Client _client;
        private readonly Connection _other = new Connection("127.0.0.1", 16550);
        /// <summary>
        /// Filled by Register. Element 1 is the second user's number, as the phone book check and
        /// the int.Parse in the incoming-call test show. Element 0 is passed as the first argument
        /// to Dial.
        /// </summary>
        private readonly string[] _otherLogin;

        public CallTests()
        {
            // NewUser comes before Start, so Start registers a new user under _name, as the
            // first-start test in StartTests shows.
            Client.NewUser();
            this._client = Client.Start(this._name);
            this._other.Connect();
            this._otherLogin = this._other.Register(this._otherName);
        }

        public void Dispose()
        {
            this._client.Close();
            this._other.Disconnect();
        }

        [Fact]
        public void DialingAnotherUserRings()
        {
            this._client.Type("numberTextBox", this._otherLogin[1]);
            Ui.Click(this._client.Window, "connectButton");

            // Panel 0 of the status bar carries the call state; the wait ends once it reads the
            // ringing text.
            this._client.WaitForStatus(0, "Status: Klingeln...");
        }

        [Fact]
        public void ACallFromAnotherUserShowsTheCaller()
        {
            // The second user dials the window's own number, and Dial must report true. The window
            // must then show the caller's name in panel 0.
            Assert.True(this._other.Dial(this._otherLogin[0], this._client.Window.ownNumber, int.Parse(this._otherLogin[1])));

            this._client.WaitForStatus(0, "Status: Eingehender Anruf von " + this._otherName);
        }

        [Fact]
        public void DialingAnUnknownNumberFails()
        {
            this._client.Type("numberTextBox", "999999");
            Ui.Click(this._client.Window, "connectButton");

            this._client.WaitForStatus(0, "Status: Fehler");
            // After the failure the connect button must be enabled again, or the second attempt
            // below could not be clicked.
            Assert.True(Ui.On(this._client.Window, () => this._client.Window.Controls.Find("connectButton", true)[0].Enabled));

            // A lost connection fails the same way.
            this._client.Type("numberTextBox", this._otherLogin[1]);
            // Dropping the window's own connection makes the next dial fail. Ui.Errors gathers
            // what goes wrong while the block runs, and it must stay empty, so the loss shows only
            // as the same error status.
            this._client.Window.con.Disconnect();
            Assert.Empty(Ui.Errors(() =>
            {
                Ui.Click(this._client.Window, "connectButton");
                this._client.WaitForStatus(0, "Status: Fehler");
            }));
        }

        [Fact]
        public void ANumberThatIsNoNumberShowsThePopup()
        {
            // Letters, and a number too long for an int.
            foreach (string number in new[] { "abc", "004915112345678" })
            {
                // 004915112345678 is above int's maximum of 2147483647, so it is rejected just as
                // the letters are. After OK, the status must still read IDLE.
                this._client.Type("numberTextBox", number);
                Ui.Click(this._client.Window, "connectButton");

                Form box = Ui.Dialog("SecVoice");
                Assert.Equal("Das ist keine gültige Rufnummer!", Ui.MessageText(box));
                Ui.Answer(box, DialogResult.OK);
                Assert.Equal("Status: IDLE", this._client.StatusBar(0));
            }
        }

        [Fact]
        public void ThePhoneBookListsBothOnlineAndItsButtonDials()
        {
            Ui.Click(this._client.Window, "getPhoneBookDataButton");
            var grid = (DataGridView) this._client.Window.Controls.Find("dataGridView1", true)[0];
            // Finds a row by the name in column 0 and gives null while no such row exists, which
            // WaitFor below keeps polling through.
            Func<string, DataGridViewRow> row = name => Ui.On(grid,
                () => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string) r.Cells[0].Value == name));
            DataGridViewRow other = Ui.WaitFor(() => row(this._otherName), "the phone book");
            // Column 2 holds the status and column 1 the number; both users are logged in, so both
            // must read Online.
            Assert.Equal("Online", Ui.On(grid, () => other.Cells[2].Value));
            Assert.Equal("Online", Ui.On(grid, () => row(this._name).Cells[2].Value));
            Assert.Equal(this._otherLogin[1], Ui.On(grid, () => other.Cells[1].Value));

            // OnCellContentClick is protected, so reflection raises a content click on column 3 of
            // the second user's row, and that click must start ringing.
            MethodInfo contentClick = typeof(DataGridView).GetMethod("OnCellContentClick",
                BindingFlags.NonPublic | BindingFlags.Instance);
            Ui.Do(grid, () => contentClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(3, other.Index) }));

            this._client.WaitForStatus(0, "Status: Klingeln...");
            // The button must return to its last-fetched text before it is clicked again below.
            Ui.WaitFor(() => this._client.Text("getPhoneBookDataButton").StartsWith("Daten abrufen (zuletzt: "),
                "the phone book button to be ready again");

            // A lost connection keeps the rows and says so.
            this._client.Window.con.Disconnect();
            Ui.Click(this._client.Window, "getPhoneBookDataButton");
            Ui.WaitFor(() => this._client.Text("getPhoneBookDataButton") == "Daten konnten nicht abgerufen werden!",
                "the failure to show");
            // After the failed fetch, the rows loaded earlier are still in the grid.
            Assert.Equal(this._otherName, Ui.On(grid, () => other.Cells[0].Value));
            Ui.WaitFor(() => this._client.Text("getPhoneBookDataButton").StartsWith("Daten abrufen (zuletzt: "),
                "the phone book button to be ready again");
        }

        [Fact]
        public void StartShowsVoiceDataAndStopEndsIt()
        {
            SecVoice window = this._client.Window;
            var settingsTab = (TabPage) window.Controls.Find("settingsTab", true)[0];
            // The settings tab is selected through its parent TabControl before its dropdowns are
            // read.
            Ui.On(window, () => ((TabControl) settingsTab.Parent).SelectedTab = settingsTab);
            foreach (string[] device in new[]
            {
                new[] { "audioInputDeviceDropdown", "Mikrofon (Platzhalter)" },
                new[] { "audioOutputDeviceDropdown", "Lautsprecher (Platzhalter)" }
            })
            {
                var dropdown = (ComboBox) window.Controls.Find(device[0], true)[0];
                // Each device list must hold exactly one placeholder entry, which is then
                // selected.
                Assert.Equal(new object[] { device[1] }, Ui.On(window, () => dropdown.Items.Cast<object>().ToArray()));
                Ui.On(window, () => dropdown.SelectedItem = device[1]);
            }

            Ui.Click(window, "startButton");
            // Panel 2 shows the voice text after start; the spelling is matched exactly as the
            // window writes it.
            this._client.WaitForStatus(2, "voice data avaliable");

            // The button names what the next click does; micMuted is static, so it ends false.
            Ui.Click(window, "micMuteButton");
            Assert.Equal("Mikrofon aktivieren", this._client.Text("micMuteButton"));
            Assert.True(SecVoice.micMuted);
            Ui.Click(window, "micMuteButton");
            Assert.Equal("Mikrofon deaktivieren", this._client.Text("micMuteButton"));
            Assert.False(SecVoice.micMuted);

            Ui.Click(window, "stopButton");
            // After stop, panel 2 turns to a ping such as "12 ms", which the pattern matches.
            Ui.WaitFor(() => Regex.IsMatch(this._client.StatusBar(2), @"^\d+ ms$"), "the ping after stop");
        }

        [Fact]
        public void TheDisconnectButtonEndsTheProgram()
        {
            Ui.Do(this._client.Window, this._client.Window.Activate);
            // The click follows only once the window is the active form.
            Ui.WaitFor(() => Form.ActiveForm == this._client.Window, "the window to be active");
            Ui.Click(this._client.Window, "disconnectButton");

            Assert.True(this._client.Ended(), "the program did not end");
        }

        [Fact]
        public void AnUpdateCheckWithoutUpdateServerTellsItFailed()
        {
            Ui.Click(this._client.Window, "checkForUpdatesButton");

            Form box = Ui.Dialog("SecVoice-Update");
            Assert.StartsWith("Die Suche nach Updates ist fehlgeschlagen:", Ui.MessageText(box));
            Ui.Answer(box, DialogResult.OK);
            // When the check fails, the last-checked part of the button reads NaN.
            Assert.Equal("Prüfe auf Updates (zuletzt: NaN)", this._client.Text("checkForUpdatesButton"));
        }

        [Fact]
        public void TheKeyPairButtonTellsItIsNotImplemented()
        {
            Ui.Click(this._client.Window, "generateKeypairButton");

            Form box = Ui.Dialog("SecVoice");
            Assert.Equal("Diese Funktion ist noch nicht implementiert.", Ui.MessageText(box));
            Ui.Answer(box, DialogResult.OK);
        }
    }
}
