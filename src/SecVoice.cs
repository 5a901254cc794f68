/*
 * Main window of a voice-calling client. The constructor applies the stored UI language, builds
 * the controls, connects to the configured server, and then either registers (first run) or logs
 * in with the stored token before starting a background ping loop. Persistent state such as server
 * address, own number, token, cached phone book XML, timestamps and language lives in Settings,
 * and the settings handlers save on every change. Dialing, whether from the number box or a phone
 * book row, goes through Dial, which asks the Connection and shows progress in the status strip.
 * Phone book refresh, update checks and pinging run on their own threads and reach controls
 * through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using SecVoice.audio;
using SecVoice.network;
using SecVoice.Properties;
using Concentus.Enums;
using SecVoice.utils;
using System.Net;
using System.Diagnostics;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Windows;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SecVoice
{
    public class SecVoice : Form
    {
        /// <summary>
        /// Shared with Initialize, which passes it by ref to the first-run input box so the typed
        /// name lands here before Register uses it.
        /// </summary>
        public static string Username = "";
        public static bool inCall = false;
        public static readonly string VERSION = Application.ProductVersion;
        /// <summary>
        /// Flipped only by micMuteButton_Click in this file. Being static, its value is the same
        /// for every instance of the window.
        /// </summary>
        public static bool micMuted = false;


        public SecVoice()
        {
            // Must run before InitializeComponent and Initialize so that the Resources strings
            // they read resolve in the stored language ("de" or "en"). Because it runs only here,
            // a language picked in languageDropdown applies from the next start.
            System.Threading.Thread.CurrentThread.CurrentUICulture =
                new System.Globalization.CultureInfo(Settings.Default.language);
            // Controls must exist first, because Initialize writes Text, ownNumberLabel and
            // toolStripStatusLabel2.
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Last number parsed from numberTextBox by connectButton_Click. Phone book dials do not
        /// set it.
        /// </summary>
        public static int currentNumber;
        /// <summary>
        /// Stays -1 until Initialize copies it from Settings and then replaces it with the number
        /// from Register or Login.
        /// </summary>
        public int ownNumber = -1;
        private string WindowPrefix = "SecVoice - ";

        /// <summary>
        /// Replaced by a fresh Connection each time Initialize runs, including every Retry pass.
        /// </summary>
        public Connection con;
        /// <summary>
        /// Loaded from Settings, replaced by Register on first run, and sent with Dial, Ping and
        /// GetPhoneBook requests.
        /// </summary>
        public string token;

        public AudioInputHelper _inputHelper;
        public AudioOutputHelper _outputHelper;

        public EnumConnectionState _state = EnumConnectionState.NOT_CONNECTED;

        /// <summary>
        /// Connects to the stored server address, then registers on first run or logs in with the
        /// stored token. On failure the user picks Retry, which disconnects and runs this whole
        /// method again from the top with a new Connection, or Cancel, which disconnects and closes
        /// the window before it is shown, so that the program ends.
        /// </summary>
        public void Initialize()
        {
            // The port is fixed at 16550; only the host comes from Settings, so edits in
            // serverAdressTextBox apply the next time this line runs.
            con = new Connection(Settings.Default.serverAddress, 16550);
            ownNumber = Settings.Default.number;
            Username = Settings.Default.username;
            token = Settings.Default.token;

            // A console is allocated so Console.WriteLine output, such as the exception printed in
            // the catch below, becomes visible.
            if (Settings.Default.developerMode)
            {
                ConsoleLoader.AllocConsole();
            }


            try
            {
                //Verbindung zum Server herstellen und registrieren
                con.Connect();

                // Set only after Connect returns, so a failed connect leaves the designer title in
                // place.
                Text = WindowPrefix + Resources.SVWindowTitle_connecting;

                if (Settings.Default.firstRun)
                {
                    // Cancel closes the window and returns before anything is registered or saved,
                    // so firstRun stays true for the next start.
                    if (Popups.InputBox("Benutzername", "Bitte gebe einen Benutzernamen ein!", ref Username)
                        .Equals(DialogResult.Cancel))
                    {
                        Close();
                        return;
                    }

                    // Register hands back the token at index 0 and the assigned number as text at
                    // index 1. If that text does not parse, Convert.ToInt32 throws and control
                    // goes to the catch block and its Retry/Cancel box.
                    string[] responses = con.Register(Username);
                    token = responses[0];
                    ownNumber = Convert.ToInt32(responses[1]);
                    Text = $"{WindowPrefix}Verbunden";

                    // Clearing firstRun here makes the next start take the Login branch with the
                    // token saved alongside it.
                    Settings.Default.number = ownNumber;
                    Settings.Default.token = token;
                    Settings.Default.username = Username;
                    Settings.Default.firstRun = false;
                    Settings.Default.Save();

                    ownNumberLabel.Text = Resources.SVOwnnumberText + ownNumber;
                    toolStripStatusLabel2.ToolTipText = Resources.SVToolStripPingLabelToolTip;

                    _inputHelper = new AudioInputHelper();
                    _outputHelper = new AudioOutputHelper();

                    // This branch finishes its own label, audio and ping setup and returns, so the
                    // shared tail after the try block runs only on the Login path.
                    StartPingTimer();
                    return;
                }
                else
                {
                    // The server's number for this token overwrites the one loaded from Settings.
                    ownNumber = con.Login(token);
                    Text = $"{WindowPrefix}Verbunden";
                }
            }
            catch (Exception e)
            {
                // Reached by any exception from Connect, Register, Login or the number conversion,
                // not just failed registrations.
                Console.WriteLine(e);
                var result = MessageBox.Show(
                    "Die Client-Registrierung ist fehlgeschlagen. Mögliche Gründe:\r\n" +
                    " - Nutzername existiert bereits auf diesem Server\r\n" +
                    " - IP-Adresse existiert bereits auf diesem Server\r\n" +
                    " - Verbindung zum Server kann nicht hergestellt werden\r\n" +
                    "Abort um das Einstellungsfenster zu öffnen, Retry um es neu zu versuchen, Ignore zum Schließen von SecVoice.",
                    "SecVoice-Fehler - scheisse man :(",
                    MessageBoxButtons.RetryCancel);

                // Closing the box with the window's close button also yields Cancel, so the window
                // closes then as well.
                if (result == DialogResult.Cancel)
                {
                    con.Disconnect();
                    Close();
                }
                else if (result == DialogResult.Retry)
                {
                    //Wir schließen nur die alte Verbindung und versuchen einfach den init nochmal.
                    con.Disconnect();
                    // A recursive call: each Retry nests one more Initialize call, and the return
                    // below ends every outer call once the inner one finishes.
                    Initialize();
                }

                return;
            }


            // On the Login path the name is saved unchanged from what was loaded, keeping Settings
            // and the static field in step.
            Settings.Default.username = Username;
            Settings.Default.Save();
            ownNumberLabel.Text = Resources.SVOwnnumberText + ownNumber;
            toolStripStatusLabel2.ToolTipText = Resources.SVToolStripPingLabelToolTip;

            // The audio helpers exist only after a successful register or login. Form1_Load, the
            // device dropdowns and the close handler all use them.
            _inputHelper = new AudioInputHelper();
            _outputHelper = new AudioOutputHelper();

            StartPingTimer();
        }

        /// <summary>
        /// Drives the status strip: progress is set to 10 while the server is asked, then to 40
        /// ("ringing") if Dial returns true, or back to 0 on false. connectButton is re-enabled
        /// only on failure, so after a successful dial it stays disabled.
        /// </summary>
        public void Dial(int number)
        {
            connectButton.Enabled = false;
            toolStripStatusLabel1.Text = "Status: Kontaktiere Server...";
            toolStripProgressBar1.Value = 10;
            if (con.Dial(token, number, ownNumber))
            {
                toolStripStatusLabel1.Text = "Status: Klingeln...";
                toolStripProgressBar1.Value = 40;
            }
            else
            {
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = "Status: Fehler";
                connectButton.Enabled = true;
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Random.Next(0, 59) yields 0 to 58, so at second 59 this branch can never be taken.
            // For example, at second 42 with a random 17, the check falls through to the second
            // test and opens the second page.
            if (new Random().Next(0, 59).Equals(DateTime.Now.Second))
            {
                Process.Start("https://www.youtube.com/watch?v=dQw4w9WgXcQ");
            }
            else
            {
                if (DateTime.Now.Second == 42)
                {
                    Process.Start("https://de.wikipedia.org/wiki/");
                }
                else
                {
                    Process.Start("https://de.wikipedia.org/wiki/Spezial:Zuf%C3%A4llige_Seite");
                }
            }
        }

        /// <summary>
        /// Invoke runs the title and status changes on the thread that owns the form, so this
        /// method can be called from any thread.
        /// </summary>
        public void IncomingCall(String name, int number)
        {
            Invoke((Action) (() =>
            {
                Text = $"{WindowPrefix}Eingehender Anruf";
                toolStripStatusLabel1.Text = "Status: Eingehender Anruf von " + name;
            }));
        }

        /// <summary>
        /// int.Parse throws FormatException for text like "12a" or an empty box, and
        /// OverflowException for values beyond int.MaxValue such as "99999999999". Both show the
        /// invalid-number popup. Exceptions thrown inside Dial are not caught here.
        /// </summary>
        private void connectButton_Click(object sender, EventArgs e)
        {
            try
            {
                currentNumber = int.Parse(numberTextBox.Text);
                Dial(currentNumber);
            }
            catch (Exception exception) when (exception is FormatException || exception is OverflowException)
            {
                Popups.noValidNumber("Das ist keine gültige Rufnummer!");
            }
        }

        private void publicKeyFileSelectButton_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Public-Key-Datei (*.asc)|*.asc";
            fileDialog.Title = "SecVoice | Public Key Datei auswählen";
            fileDialog.FileName = "key.asc";
            fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (fileDialog.ShowDialog().Equals(DialogResult.OK))
            {
                var fileStream = new System.IO.FileStream(fileDialog.FileName, FileMode.Open);
            }
        }

        private void generateKeypairButton_Click(object sender, EventArgs e)
        {
            Popups.NotImplemented();
        }

        /// <summary>
        /// Saves on every keystroke. Form1_Load assigning the stored address also raises this event
        /// and saves the same value back. The new address is used only when Initialize next creates
        /// a Connection.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.serverAddress = serverAdressTextBox.Text;
            Settings.Default.Save();
        }

        /// <summary>
        /// Runs on the form's Load event after the constructor, so it depends on Initialize having
        /// created _inputHelper and _outputHelper.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            serverAdressTextBox.Text = Settings.Default.serverAddress;
            startOnBootCheckBox.Checked = Settings.Default.runOnStartup;
            autoUpdateCheckBox.Checked = Settings.Default.autoUpdate;
            // Resource prefix plus the stored timestamp and a closing parenthesis; the prefix is
            // expected to open it.
            getPhoneBookDataButton.Text =
                $"{Resources.SVPhoneBookUpdateButton_last}{Settings.Default.lastPhonebookUpdate})";

            var doc = new XmlDocument();
            // Shows the phone book cached by the last successful refresh without contacting the
            // server.
            doc.LoadXml(Settings.Default.phoneBook);
            LoadPhoneBook(doc);

            currentVersionLabel.Text = $"Aktuelle Version: {VERSION}";
            checkForUpdatesButton.Text =
                $"{Resources.SVUpdater_lastCheckedForUpdates}{Settings.Default.lastCheckedForUpdate})";

            // The build part of the assembly version is stored, and the label text is rebuilt from
            // it, replacing the text set at the VERSION line just above.
            Settings.Default.build = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build
                .ToString();
            currentVersionLabel.Text = $"Version: 1.0 Build {Settings.Default.build}";
            developerModeCheckBox.Checked = Settings.Default.developerMode;
            Settings.Default.Save();
            
            // Items are added in device order, so a dropdown index equals the device index later
            // passed to SetAudioOutputDevice. The device list is fetched anew on every pass of the
            // loop.
            for (int i = 0; i < _outputHelper.GetAudioOutputDevices().ToArray().Length; i++)
            {
                audioOutputDeviceDropdown.Items.Add(_outputHelper.GetAudioOutputDevices().ToArray()[i]);
            }

            // Same index-for-index mapping for input devices, used by
            // audioInputDeviceDropdown_SelectedIndexChanged.
            for (int i = 0; i < _inputHelper.GetAudioInputDevices().ToArray().Length; i++)
            {
                audioInputDeviceDropdown.Items.Add(_inputHelper.GetAudioInputDevices().ToArray()[i]);
            }

            //set current language
            languageDropdown.SelectedItem = System.Threading.Thread.CurrentThread.CurrentUICulture.NativeName;
        }

        /// <summary>
        /// Expects child 0 of the document to be the XML declaration and child 1 the PhoneBook
        /// root. Each entry's children are read as 0 = name and 1 = number.
        /// </summary>
        private void LoadPhoneBook(XmlDocument doc)
        {
            XmlNode xmlPhoneBook = doc.ChildNodes[1];
            if (xmlPhoneBook.Name.Equals("PhoneBook"))
            {
                // An empty PhoneBook element, or one whose first child is something else, leaves
                // the grid and the stored XML untouched.
                if (xmlPhoneBook.FirstChild != null && xmlPhoneBook.FirstChild.Name.Equals("PhoneBookEntry"))
                {
                    // Invoke lets this run from any thread. When called on the UI thread, as from
                    // Form1_Load, it simply runs the delegate in place.
                    getPhoneBookDataButton.Invoke((Action) (() =>
                    {
                        getPhoneBookDataButton.Text = $"Daten abrufen (zuletzt: {Settings.Default.lastPhonebookUpdate})";
                    }));
                    // Writes the same XML it was given back to Settings.
                    Settings.Default.phoneBook = doc.OuterXml;
                    Settings.Default.Save();

                    dataGridView1.Invoke((Action) (() => { dataGridView1.Rows.Clear(); }));
                    foreach (XmlNode entry in xmlPhoneBook.ChildNodes)
                    {
                        Button button = new Button();
                        button.Text = "Verbinden";
                        button.Name = entry.ChildNodes[1].InnerText;
                        button.Click += new EventHandler(Call);
                        dataGridView1.Invoke((Action) (() =>
                        {
                            // Column order matches the designer grid: name, number, status and
                            // button text. Status is always "Unbekannt" here because the cached
                            // entries' online flag is not read.
                            dataGridView1.Rows.Add(entry.ChildNodes[0].InnerText, entry.ChildNodes[1].InnerText,
                                "Unbekannt", "Verbinden");
                        }));
                    }
                }
            }
        }


        /// <summary>
        /// Recording stops before the connection closes. Closing through disconnectButton reaches
        /// this handler after Disconnect has already been called once.
        /// </summary>
        private void SecVoice_Closed(object sender, EventArgs e)
        {
            _inputHelper.StopRecording();
            con.Disconnect();
        }

        private void startOnBootCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.runOnStartup = startOnBootCheckBox.Checked;
            Settings.Default.Save();
        }

        private void autoUpdateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.autoUpdate = autoUpdateCheckBox.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// A worker thread keeps the network call in UpdatePhoneBook off the UI thread; every
        /// control change there goes through Invoke.
        /// </summary>
        private void getPhoneBookDataButton_Click(object sender, EventArgs e)
        {
            var t = new Thread(UpdatePhoneBook);
            t.Start();
        }

        /// <summary>
        /// Current time with two-digit hour, minute and second; at 9:05:03 the time part is
        /// "09:05:03". The date part is the current culture's short date text.
        /// </summary>
        private String date()
        {
            String hour = DateTime.Now.Hour.ToString();
            String minute = DateTime.Now.Minute.ToString();
            String second = DateTime.Now.Second.ToString();

            if (DateTime.Now.Hour < 10)
            {
                hour = "0" + DateTime.Now.Hour.ToString();
            }

            if (DateTime.Now.Minute < 10)
            {
                minute = "0" + DateTime.Now.Minute.ToString();
            }

            if (DateTime.Now.Second < 10)
            {
                second = "0" + DateTime.Now.Second.ToString();
            }

            return DateTime.Now.ToShortDateString() + " " + hour + ":" + minute + ":" + second;
        }

        private void checkForUpdatesButton_Click(object sender, EventArgs e)
        {
            var t = new Thread(CheckForUpdatesThread);
            t.Start();
        }

        /// <summary>
        /// Runs on a worker thread. The downloaded text is compared to ProductVersion by exact
        /// string equality, so any difference, including surrounding whitespace, is treated as a
        /// newer version. Only WebException is caught; in that case the button text is restored
        /// with the previous timestamp.
        /// </summary>
        private void CheckForUpdatesThread()
        {
            var wc = new WebClient();
            this.Invoke(new Action(()=>checkForUpdatesButton.Text = "Prüfen, bitte warten..."));
            string overrideThis;
            try
            {
                overrideThis = wc.DownloadString("https://voice-updates.example/update/version.txt");
            }
            catch (WebException e)
            {
                this.Invoke(new Action(()=>checkForUpdatesButton.Text =
                    Resources.SVUpdater_lastCheckedForUpdates + Settings.Default.lastCheckedForUpdate + ")"));
                MessageBox.Show("Die Suche nach Updates ist fehlgeschlagen:\r\n" + e.Message, "SecVoice-Update");
                return;
            }

            // The timestamp is stored only after a download succeeds. date() is called again for
            // the button, so the two texts can differ if a second boundary passes between the
            // calls.
            Settings.Default.lastCheckedForUpdate = date();
            Settings.Default.Save();
            this.Invoke(new Action(()=>checkForUpdatesButton.Text = Resources.SVUpdater_lastCheckedForUpdates + date() + ")"));

            if (!overrideThis.Equals(VERSION))
            {
                if (Popups.updateAvailible(overrideThis))
                {
                    // Starts a message loop for the Updater window on this worker thread, which
                    // stays blocked until that window closes.
                    Application.Run(new Updater());
                }
            }
            else
            {
                Popups.NoUpdateAvailible();
            }
        }

        /// <summary>
        /// Writes to the control directly, so callers must already be on the UI thread.
        /// </summary>
        public void UpdatePingLabel(String ping)
        {
            toolStripStatusLabel2.Text = ping;
        }


        public void StartPingTimer()
        {
            // The flag is set before the thread starts so the loop's first check passes.
            pingtimer = true;
            var pingThread = new Thread(PingTimer);
            pingThread.Start();
        }


        /// <summary>
        /// PingTimer keeps running only while this is true.
        /// </summary>
        private bool pingtimer = false;

        /// <summary>
        /// Sends one ping every 3000 ms. The flag and the connection are checked before each ping,
        /// so a connection lost during the sleep ends the loop without another ping.
        /// </summary>
        public void PingTimer()
        {
            while (pingtimer && con.IsConnected())
            {
                con.Ping(token);
                Thread.Sleep(3000);
            }
        }

        public void UpdatePhoneBook()
        {
            getPhoneBookDataButton.Invoke((Action) (() =>
            {
                getPhoneBookDataButton.Text =
                    $"Daten werden abgerufen, bitte warten...";
            }));
            string resultText = "Daten konnten nicht abgerufen werden!";
            // Network call made on the worker thread started by getPhoneBookDataButton_Click.
            XmlDocument xmlDoc = con.GetPhoneBook(token);
            XmlNode xmlPhoneBook = xmlDoc.ChildNodes[1];
            // Child 1 is taken as the root, as in LoadPhoneBook. A missing root or wrong name
            // leaves resultText at its failure message.
            if (xmlPhoneBook != null && xmlPhoneBook.Name.Equals("PhoneBook"))
            {
                if (xmlPhoneBook.FirstChild != null && xmlPhoneBook.FirstChild.Name.Equals("PhoneBookEntry"))
                {
                    // Updated only on success, so after a failure the restored button text still
                    // shows the previous refresh time.
                    Settings.Default.lastPhonebookUpdate = date();
                    Settings.Default.phoneBook = xmlDoc.OuterXml;
                    Settings.Default.Save();
                    resultText = "Daten erfolgreich abgerufen!";
                    dataGridView1.Invoke((Action) (() => { dataGridView1.Rows.Clear(); }));
                    foreach (XmlNode entry in xmlPhoneBook.ChildNodes)
                    {
                        Button button = new Button();
                        button.Text = "Verbinden";
                        button.Name = entry.ChildNodes[1].InnerText;
                        button.Click += new EventHandler(Call);
                        string status;
                        // The third child holds the online flag. The match is case-sensitive:
                        // "true" gives Online, "false" gives Offline, and anything else, for
                        // example "True", gives Unbekannt.
                        switch (entry.ChildNodes[2].InnerText)
                        {
                            case "true":
                                status = "Online";
                                break;
                            case "false":
                                status = "Offline";
                                break;
                            default:
                                status = "Unbekannt";
                                break;
                        }

                        // Invoke blocks until the row is added, so each row is added before the
                        // next entry is read.
                        dataGridView1.Invoke((Action) (() =>
                        {
                            dataGridView1.Rows.Add(entry.ChildNodes[0].InnerText, entry.ChildNodes[1].InnerText,
                                status, "Verbinden");
                        }));
                    }
                }
            }

            // The button stays disabled for 3 seconds to show the result text, which also blocks
            // a second refresh during that time.
            getPhoneBookDataButton.Invoke((Action) (() =>
            {
                getPhoneBookDataButton.Text = resultText;
                getPhoneBookDataButton.Enabled = false;
            }));
            Thread.Sleep(TimeSpan.FromSeconds(3));
            getPhoneBookDataButton.Invoke((Action) (() =>
            {
                getPhoneBookDataButton.Text =
                    $"Daten abrufen (zuletzt: {Settings.Default.lastPhonebookUpdate})";
                getPhoneBookDataButton.Enabled = true;
            }));
        }

        /// <summary>
        /// The clicked button's Name carries the number text; int.Parse throws if it is not
        /// numeric.
        /// </summary>
        private void Call(object sender, EventArgs args)
        {
            string clicked = ((Button) sender).Name;
            Dial(int.Parse(clicked));
            Console.WriteLine("kecko");
        }

        /// <summary>
        /// The setting is persisted only for the two listed Windows user names. For anyone else the
        /// box is unchecked at once, which raises this event again with Checked false, takes this
        /// else branch again and sets false without a further change. Initialize reads the value,
        /// so it applies at the next start.
        /// </summary>
        private void developerModeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (SystemInformation.UserName.Equals("Admin") || SystemInformation.UserName.Equals("devuser"))
            {
                Settings.Default.developerMode = developerModeCheckBox.Checked;
                Settings.Default.Save();
            }
            else
            {
                developerModeCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// The button text names the action the next click will take: while muted it offers to
        /// enable the microphone.
        /// </summary>
        private void micMuteButton_Click(object sender, EventArgs e)
        {
            if (micMuted)
            {
                micMuteButton.Text = "Mikrofon deaktivieren";
                micMuted = false;
            }
            else
            {
                micMuteButton.Text = "Mikrofon aktivieren";
                micMuted = true;
            }
        }

        private void audioInputDeviceDropdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is the device index because Form1_Load filled the list in device
            // order. It is -1 when nothing is selected.
            _inputHelper.SetAudioInputDevice(audioInputDeviceDropdown.SelectedIndex);
        }

        private void audioOutputDeviceDropdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            _outputHelper.SetAudioOutputDevice(audioOutputDeviceDropdown.SelectedIndex);
        }

        private void sampleRateDropdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void bitrateDropdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Clicks on the header row have RowIndex -1; Rows[-1] then throws
        /// ArgumentOutOfRangeException, which is swallowed below. Only clicks on the button column
        /// dial, using the number text in column 1 of that row.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCell cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell.OwningColumn.CellType.Equals(typeof(DataGridViewButtonCell)))
                {
                    Dial(int.Parse(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                }
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //Ignore exception
            }
        }

        /// <summary>
        /// ActiveForm is whichever form currently has focus, which is this one when its own button
        /// was clicked. Closing it raises SecVoice_Closed, which stops recording and calls
        /// Disconnect again.
        /// </summary>
        private void disconnectButton_Click(object sender, EventArgs e)
        {
            con.Disconnect();
            ActiveForm.Close();
        }

        /// <summary>
        /// Only the code is saved; the constructor applies it as the UI culture on the next start.
        /// Items other than the two listed change nothing.
        /// </summary>
        private void languageDropdown_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (languageDropdown.SelectedItem)
            {
                case "Deutsch":
                    Settings.Default.language = "de";
                    Settings.Default.Save();
                    break;
                case "English":
                    Settings.Default.language = "en";
                    Settings.Default.Save();
                    break;
            }
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            con.LoL();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            // Recording stops before playback.
            _inputHelper.StopRecording();
            _outputHelper.StopPlaying();
        }

        /// <summary>
        /// Designer container for components. InitializeComponent here never assigns it, so Dispose
        /// skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, suspending layout until all properties and event handlers are set,
        /// and finally resumes it. The handler wiring here is the only link between controls and
        /// the event methods above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SecVoice));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.connectionTab = new System.Windows.Forms.TabPage();
            this.stopButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.ownNumberLabel = new System.Windows.Forms.Label();
            this.connectButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numberTextBox = new System.Windows.Forms.TextBox();
            this.phoneBook = new System.Windows.Forms.TabPage();
            this.getPhoneBookDataButton = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.settingsTab = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.appSettingsGroup = new System.Windows.Forms.GroupBox();
            this.languageDropdown = new System.Windows.Forms.ComboBox();
            this.languageLabel = new System.Windows.Forms.Label();
            this.developerModeCheckBox = new System.Windows.Forms.CheckBox();
            this.autoUpdateCheckBox = new System.Windows.Forms.CheckBox();
            this.startOnBootCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.serverAdressTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.audioSettingsGroup = new System.Windows.Forms.GroupBox();
            this.bitrateDropdown = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.sampleRateDropdown = new System.Windows.Forms.ComboBox();
            this.sampleRateLabel = new System.Windows.Forms.Label();
            this.audioOutputDeviceDropdown = new System.Windows.Forms.ComboBox();
            this.audioInputDeviceDropdown = new System.Windows.Forms.ComboBox();
            this.audioOutputLabel = new System.Windows.Forms.Label();
            this.audioInputLabel = new System.Windows.Forms.Label();
            this.encryptionSettingsGroup = new System.Windows.Forms.GroupBox();
            this.generateKeypairButton = new System.Windows.Forms.Button();
            this.currentKeypairLabel = new System.Windows.Forms.Label();
            this.privateKeyFileSelectButton = new System.Windows.Forms.Button();
            this.publicKeyFileSelectButton = new System.Windows.Forms.Button();
            this.privateKeyLabel = new System.Windows.Forms.Label();
            this.publicKeyLabel = new System.Windows.Forms.Label();
            this.imBoredButton = new System.Windows.Forms.Button();
            this.aboutPage = new System.Windows.Forms.TabPage();
            this.currentVersionLabel = new System.Windows.Forms.Label();
            this.checkForUpdatesButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.talkingState = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.micMuteButton = new System.Windows.Forms.Button();
            this.disconnectButton = new System.Windows.Forms.Button();
            this.awayButton = new System.Windows.Forms.Button();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rufnummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Verbinden = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabControl1.SuspendLayout();
            this.connectionTab.SuspendLayout();
            this.phoneBook.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dataGridView1)).BeginInit();
            this.settingsTab.SuspendLayout();
            this.appSettingsGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.audioSettingsGroup.SuspendLayout();
            this.encryptionSettingsGroup.SuspendLayout();
            this.aboutPage.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.connectionTab);
            this.tabControl1.Controls.Add(this.phoneBook);
            this.tabControl1.Controls.Add(this.settingsTab);
            this.tabControl1.Controls.Add(this.aboutPage);
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(0, 57);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1067, 466);
            this.tabControl1.TabIndex = 1;
            // 
            // connectionTab
            // 
            this.connectionTab.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.connectionTab.Controls.Add(this.stopButton);
            this.connectionTab.Controls.Add(this.startButton);
            this.connectionTab.Controls.Add(this.ownNumberLabel);
            this.connectionTab.Controls.Add(this.connectButton);
            this.connectionTab.Controls.Add(this.label1);
            this.connectionTab.Controls.Add(this.numberTextBox);
            this.connectionTab.Location = new System.Drawing.Point(4, 25);
            this.connectionTab.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.connectionTab.Name = "connectionTab";
            this.connectionTab.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.connectionTab.Size = new System.Drawing.Size(1059, 437);
            this.connectionTab.TabIndex = 0;
            this.connectionTab.Text = "Verbinden";
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(193, 177);
            this.stopButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(100, 28);
            this.stopButton.TabIndex = 5;
            this.stopButton.Text = "stop";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(84, 177);
            this.startButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(100, 28);
            this.startButton.TabIndex = 4;
            this.startButton.Text = "start";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // ownNumberLabel
            // 
            this.ownNumberLabel.ForeColor = System.Drawing.Color.White;
            this.ownNumberLabel.Location = new System.Drawing.Point(8, 39);
            this.ownNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ownNumberLabel.Name = "ownNumberLabel";
            this.ownNumberLabel.Size = new System.Drawing.Size(328, 22);
            this.ownNumberLabel.TabIndex = 3;
            this.ownNumberLabel.Text = "Eigene Nummer: [nicht verbunden]";
            // 
            // connectButton
            // 
            this.connectButton.Location = new System.Drawing.Point(247, 9);
            this.connectButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(100, 28);
            this.connectButton.TabIndex = 2;
            this.connectButton.Text = "Verbinden";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Anrufnummer";
            // 
            // numberTextBox
            // 
            this.numberTextBox.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numberTextBox.ForeColor = System.Drawing.Color.White;
            this.numberTextBox.Location = new System.Drawing.Point(105, 11);
            this.numberTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(132, 22);
            this.numberTextBox.TabIndex = 0;
            // 
            // phoneBook
            // 
            this.phoneBook.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.phoneBook.Controls.Add(this.getPhoneBookDataButton);
            this.phoneBook.Controls.Add(this.dataGridView1);
            this.phoneBook.Location = new System.Drawing.Point(4, 25);
            this.phoneBook.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.phoneBook.Name = "phoneBook";
            this.phoneBook.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.phoneBook.Size = new System.Drawing.Size(1059, 437);
            this.phoneBook.TabIndex = 1;
            this.phoneBook.Text = "Telefonbuch";
            // 
            // getPhoneBookDataButton
            // 
            this.getPhoneBookDataButton.Location = new System.Drawing.Point(296, 20);
            this.getPhoneBookDataButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.getPhoneBookDataButton.Name = "getPhoneBookDataButton";
            this.getPhoneBookDataButton.Size = new System.Drawing.Size(453, 28);
            this.getPhoneBookDataButton.TabIndex = 1;
            this.getPhoneBookDataButton.Text = "Daten abrufen (zuletzt: NaN)";
            this.getPhoneBookDataButton.UseVisualStyleBackColor = true;
            this.getPhoneBookDataButton.Click += new System.EventHandler(this.getPhoneBookDataButton_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dataGridView1.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                this.ColumnName,
                this.Rufnummer,
                this.Status,
                this.Verbinden
            });
            this.dataGridView1.Location = new System.Drawing.Point(0, 66);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.Size = new System.Drawing.Size(1056, 368);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick +=
                new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // settingsTab
            // 
            this.settingsTab.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.settingsTab.Controls.Add(this.label6);
            this.settingsTab.Controls.Add(this.appSettingsGroup);
            this.settingsTab.Controls.Add(this.groupBox1);
            this.settingsTab.Controls.Add(this.audioSettingsGroup);
            this.settingsTab.Controls.Add(this.encryptionSettingsGroup);
            this.settingsTab.Controls.Add(this.imBoredButton);
            this.settingsTab.Location = new System.Drawing.Point(4, 25);
            this.settingsTab.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.settingsTab.Name = "settingsTab";
            this.settingsTab.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.settingsTab.Size = new System.Drawing.Size(1059, 437);
            this.settingsTab.TabIndex = 2;
            this.settingsTab.Text = "Einstellungen";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.SystemColors.Window;
            this.label6.Location = new System.Drawing.Point(137, 409);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(601, 20);
            this.label6.TabIndex = 6;
            this.label6.Text = "Einstellungen werden spätestens nach einem Neustart übernommen.";
            // 
            // appSettingsGroup
            // 
            this.appSettingsGroup.Controls.Add(this.languageDropdown);
            this.appSettingsGroup.Controls.Add(this.languageLabel);
            this.appSettingsGroup.Controls.Add(this.developerModeCheckBox);
            this.appSettingsGroup.Controls.Add(this.autoUpdateCheckBox);
            this.appSettingsGroup.Controls.Add(this.startOnBootCheckBox);
            this.appSettingsGroup.ForeColor = System.Drawing.Color.White;
            this.appSettingsGroup.Location = new System.Drawing.Point(11, 162);
            this.appSettingsGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.appSettingsGroup.Name = "appSettingsGroup";
            this.appSettingsGroup.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.appSettingsGroup.Size = new System.Drawing.Size(328, 155);
            this.appSettingsGroup.TabIndex = 5;
            this.appSettingsGroup.TabStop = false;
            this.appSettingsGroup.Text = "Programmeinstellungen";
            // 
            // languageDropdown
            // 
            this.languageDropdown.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.languageDropdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageDropdown.ForeColor = System.Drawing.Color.White;
            this.languageDropdown.FormattingEnabled = true;
            this.languageDropdown.Items.AddRange(new object[]
            {
                "Deutsch",
                "English"
            });
            this.languageDropdown.Location = new System.Drawing.Point(88, 117);
            this.languageDropdown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.languageDropdown.Name = "languageDropdown";
            this.languageDropdown.Size = new System.Drawing.Size(195, 24);
            this.languageDropdown.TabIndex = 4;
            this.languageDropdown.SelectedIndexChanged +=
                new System.EventHandler(this.languageDropdown_SelectedIndexChanged);
            // 
            // languageLabel
            // 
            this.languageLabel.Location = new System.Drawing.Point(8, 121);
            this.languageLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(84, 22);
            this.languageLabel.TabIndex = 3;
            this.languageLabel.Text = "Language";
            // 
            // developerModeCheckBox
            // 
            this.developerModeCheckBox.ForeColor = System.Drawing.Color.White;
            this.developerModeCheckBox.Location = new System.Drawing.Point(8, 87);
            this.developerModeCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.developerModeCheckBox.Name = "developerModeCheckBox";
            this.developerModeCheckBox.Size = new System.Drawing.Size(221, 30);
            this.developerModeCheckBox.TabIndex = 2;
            this.developerModeCheckBox.Text = "Developer-Modus aktivieren";
            this.developerModeCheckBox.UseVisualStyleBackColor = true;
            this.developerModeCheckBox.CheckedChanged +=
                new System.EventHandler(this.developerModeCheckBox_CheckedChanged);
            // 
            // autoUpdateCheckBox
            // 
            this.autoUpdateCheckBox.ForeColor = System.Drawing.Color.White;
            this.autoUpdateCheckBox.Location = new System.Drawing.Point(8, 55);
            this.autoUpdateCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.autoUpdateCheckBox.Name = "autoUpdateCheckBox";
            this.autoUpdateCheckBox.Size = new System.Drawing.Size(139, 30);
            this.autoUpdateCheckBox.TabIndex = 1;
            this.autoUpdateCheckBox.Text = "Auto-Update";
            this.autoUpdateCheckBox.UseVisualStyleBackColor = true;
            this.autoUpdateCheckBox.CheckedChanged +=
                new System.EventHandler(this.autoUpdateCheckBox_CheckedChanged);
            // 
            // startOnBootCheckBox
            // 
            this.startOnBootCheckBox.ForeColor = System.Drawing.Color.White;
            this.startOnBootCheckBox.Location = new System.Drawing.Point(8, 23);
            this.startOnBootCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.startOnBootCheckBox.Name = "startOnBootCheckBox";
            this.startOnBootCheckBox.Size = new System.Drawing.Size(205, 30);
            this.startOnBootCheckBox.TabIndex = 0;
            this.startOnBootCheckBox.Text = "Beim Hochfahren starten";
            this.startOnBootCheckBox.UseVisualStyleBackColor = true;
            this.startOnBootCheckBox.CheckedChanged +=
                new System.EventHandler(this.startOnBootCheckBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.serverAdressTextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Location = new System.Drawing.Point(347, 176);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(328, 123);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Server-Einstellungen";
            // 
            // serverAdressTextBox
            // 
            this.serverAdressTextBox.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.serverAdressTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.serverAdressTextBox.Location = new System.Drawing.Point(123, 90);
            this.serverAdressTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.serverAdressTextBox.Name = "serverAdressTextBox";
            this.serverAdressTextBox.Size = new System.Drawing.Size(196, 22);
            this.serverAdressTextBox.TabIndex = 2;
            this.serverAdressTextBox.Text = "server01.voice.example";
            this.serverAdressTextBox.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 94);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "Server-URL";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 25);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 51);
            this.label2.TabIndex = 0;
            this.label2.Text = "WARNUNG: ÄNDERE DIESE \r\nEINSTELLUNGEN NUR, WENN DU \r\nWIRKLICH WEIßT WAS DU TUST!";
            // 
            // audioSettingsGroup
            // 
            this.audioSettingsGroup.Controls.Add(this.bitrateDropdown);
            this.audioSettingsGroup.Controls.Add(this.label5);
            this.audioSettingsGroup.Controls.Add(this.sampleRateDropdown);
            this.audioSettingsGroup.Controls.Add(this.sampleRateLabel);
            this.audioSettingsGroup.Controls.Add(this.audioOutputDeviceDropdown);
            this.audioSettingsGroup.Controls.Add(this.audioInputDeviceDropdown);
            this.audioSettingsGroup.Controls.Add(this.audioOutputLabel);
            this.audioSettingsGroup.Controls.Add(this.audioInputLabel);
            this.audioSettingsGroup.ForeColor = System.Drawing.Color.White;
            this.audioSettingsGroup.Location = new System.Drawing.Point(347, 7);
            this.audioSettingsGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.audioSettingsGroup.Name = "audioSettingsGroup";
            this.audioSettingsGroup.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.audioSettingsGroup.Size = new System.Drawing.Size(531, 161);
            this.audioSettingsGroup.TabIndex = 3;
            this.audioSettingsGroup.TabStop = false;
            this.audioSettingsGroup.Text = "Audio";
            // 
            // bitrateDropdown
            // 
            this.bitrateDropdown.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.bitrateDropdown.ForeColor = System.Drawing.SystemColors.Window;
            this.bitrateDropdown.FormattingEnabled = true;
            this.bitrateDropdown.Items.AddRange(new object[]
            {
                "8",
                "16",
                "24",
                "32",
                "48",
                "56",
                "64",
                "80",
                "96",
                "112",
                "128",
                "144",
                "160"
            });
            this.bitrateDropdown.Location = new System.Drawing.Point(121, 124);
            this.bitrateDropdown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bitrateDropdown.Name = "bitrateDropdown";
            this.bitrateDropdown.Size = new System.Drawing.Size(135, 24);
            this.bitrateDropdown.TabIndex = 6;
            this.bitrateDropdown.SelectedIndexChanged +=
                new System.EventHandler(this.bitrateDropdown_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(9, 128);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "Bitrate";
            // 
            // sampleRateDropdown
            // 
            this.sampleRateDropdown.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.sampleRateDropdown.ForeColor = System.Drawing.SystemColors.Window;
            this.sampleRateDropdown.FormattingEnabled = true;
            this.sampleRateDropdown.Items.AddRange(new object[]
            {
                "8000",
                "11025",
                "22050",
                "44100",
                "48000"
            });
            this.sampleRateDropdown.Location = new System.Drawing.Point(121, 90);
            this.sampleRateDropdown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sampleRateDropdown.Name = "sampleRateDropdown";
            this.sampleRateDropdown.Size = new System.Drawing.Size(135, 24);
            this.sampleRateDropdown.TabIndex = 5;
            this.sampleRateDropdown.SelectedIndexChanged +=
                new System.EventHandler(this.sampleRateDropdown_SelectedIndexChanged);
            // 
            // sampleRateLabel
            // 
            this.sampleRateLabel.AutoSize = true;
            this.sampleRateLabel.Location = new System.Drawing.Point(9, 94);
            this.sampleRateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sampleRateLabel.Name = "sampleRateLabel";
            this.sampleRateLabel.Size = new System.Drawing.Size(80, 17);
            this.sampleRateLabel.TabIndex = 4;
            this.sampleRateLabel.Text = "Samplerate";
            // 
            // audioOutputDeviceDropdown
            // 
            this.audioOutputDeviceDropdown.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.audioOutputDeviceDropdown.ForeColor = System.Drawing.SystemColors.Window;
            this.audioOutputDeviceDropdown.FormattingEnabled = true;
            this.audioOutputDeviceDropdown.Location = new System.Drawing.Point(121, 55);
            this.audioOutputDeviceDropdown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.audioOutputDeviceDropdown.Name = "audioOutputDeviceDropdown";
            this.audioOutputDeviceDropdown.Size = new System.Drawing.Size(400, 24);
            this.audioOutputDeviceDropdown.TabIndex = 3;
            this.audioOutputDeviceDropdown.SelectedIndexChanged +=
                new System.EventHandler(this.audioOutputDeviceDropdown_SelectedIndexChanged);
            // 
            // audioInputDeviceDropdown
            // 
            this.audioInputDeviceDropdown.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.audioInputDeviceDropdown.ForeColor = System.Drawing.SystemColors.Window;
            this.audioInputDeviceDropdown.FormattingEnabled = true;
            this.audioInputDeviceDropdown.Location = new System.Drawing.Point(121, 21);
            this.audioInputDeviceDropdown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.audioInputDeviceDropdown.Name = "audioInputDeviceDropdown";
            this.audioInputDeviceDropdown.Size = new System.Drawing.Size(400, 24);
            this.audioInputDeviceDropdown.TabIndex = 2;
            this.audioInputDeviceDropdown.SelectedIndexChanged +=
                new System.EventHandler(this.audioInputDeviceDropdown_SelectedIndexChanged);
            // 
            // audioOutputLabel
            // 
            this.audioOutputLabel.AutoSize = true;
            this.audioOutputLabel.Location = new System.Drawing.Point(9, 59);
            this.audioOutputLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.audioOutputLabel.Name = "audioOutputLabel";
            this.audioOutputLabel.Size = new System.Drawing.Size(97, 17);
            this.audioOutputLabel.TabIndex = 1;
            this.audioOutputLabel.Text = "Ausgabegerät";
            // 
            // audioInputLabel
            // 
            this.audioInputLabel.AutoSize = true;
            this.audioInputLabel.Location = new System.Drawing.Point(9, 25);
            this.audioInputLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.audioInputLabel.Name = "audioInputLabel";
            this.audioInputLabel.Size = new System.Drawing.Size(93, 17);
            this.audioInputLabel.TabIndex = 0;
            this.audioInputLabel.Text = "Eingabegerät";
            // 
            // encryptionSettingsGroup
            // 
            this.encryptionSettingsGroup.Controls.Add(this.generateKeypairButton);
            this.encryptionSettingsGroup.Controls.Add(this.currentKeypairLabel);
            this.encryptionSettingsGroup.Controls.Add(this.privateKeyFileSelectButton);
            this.encryptionSettingsGroup.Controls.Add(this.publicKeyFileSelectButton);
            this.encryptionSettingsGroup.Controls.Add(this.privateKeyLabel);
            this.encryptionSettingsGroup.Controls.Add(this.publicKeyLabel);
            this.encryptionSettingsGroup.ForeColor = System.Drawing.Color.White;
            this.encryptionSettingsGroup.Location = new System.Drawing.Point(11, 7);
            this.encryptionSettingsGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.encryptionSettingsGroup.Name = "encryptionSettingsGroup";
            this.encryptionSettingsGroup.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.encryptionSettingsGroup.Size = new System.Drawing.Size(328, 148);
            this.encryptionSettingsGroup.TabIndex = 2;
            this.encryptionSettingsGroup.TabStop = false;
            this.encryptionSettingsGroup.Text = "Verschlüsselung";
            // 
            // generateKeypairButton
            // 
            this.generateKeypairButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.generateKeypairButton.Location = new System.Drawing.Point(71, 111);
            this.generateKeypairButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.generateKeypairButton.Name = "generateKeypairButton";
            this.generateKeypairButton.Size = new System.Drawing.Size(179, 28);
            this.generateKeypairButton.TabIndex = 5;
            this.generateKeypairButton.Text = "Schlüsselpaar generieren";
            this.generateKeypairButton.UseVisualStyleBackColor = true;
            this.generateKeypairButton.Click += new System.EventHandler(this.generateKeypairButton_Click);
            // 
            // currentKeypairLabel
            // 
            this.currentKeypairLabel.Location = new System.Drawing.Point(9, 84);
            this.currentKeypairLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.currentKeypairLabel.Name = "currentKeypairLabel";
            this.currentKeypairLabel.Size = new System.Drawing.Size(311, 23);
            this.currentKeypairLabel.TabIndex = 4;
            this.currentKeypairLabel.Text = "Schlüsselpaar: kein Schlüsselpaar ausgewählt";
            // 
            // privateKeyFileSelectButton
            // 
            this.privateKeyFileSelectButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.privateKeyFileSelectButton.Location = new System.Drawing.Point(157, 52);
            this.privateKeyFileSelectButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.privateKeyFileSelectButton.Name = "privateKeyFileSelectButton";
            this.privateKeyFileSelectButton.Size = new System.Drawing.Size(127, 28);
            this.privateKeyFileSelectButton.TabIndex = 3;
            this.privateKeyFileSelectButton.Text = "Datei auswählen";
            this.privateKeyFileSelectButton.UseVisualStyleBackColor = true;
            // 
            // publicKeyFileSelectButton
            // 
            this.publicKeyFileSelectButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.publicKeyFileSelectButton.Location = new System.Drawing.Point(157, 18);
            this.publicKeyFileSelectButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.publicKeyFileSelectButton.Name = "publicKeyFileSelectButton";
            this.publicKeyFileSelectButton.Size = new System.Drawing.Size(127, 28);
            this.publicKeyFileSelectButton.TabIndex = 2;
            this.publicKeyFileSelectButton.Text = "Datei auswählen";
            this.publicKeyFileSelectButton.UseVisualStyleBackColor = true;
            this.publicKeyFileSelectButton.Click += new System.EventHandler(this.publicKeyFileSelectButton_Click);
            // 
            // privateKeyLabel
            // 
            this.privateKeyLabel.AutoSize = true;
            this.privateKeyLabel.Location = new System.Drawing.Point(9, 58);
            this.privateKeyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.privateKeyLabel.Name = "privateKeyLabel";
            this.privateKeyLabel.Size = new System.Drawing.Size(118, 17);
            this.privateKeyLabel.TabIndex = 1;
            this.privateKeyLabel.Text = "privater PGP-Key";
            // 
            // publicKeyLabel
            // 
            this.publicKeyLabel.AutoSize = true;
            this.publicKeyLabel.Location = new System.Drawing.Point(9, 25);
            this.publicKeyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.publicKeyLabel.Name = "publicKeyLabel";
            this.publicKeyLabel.Size = new System.Drawing.Size(140, 17);
            this.publicKeyLabel.TabIndex = 0;
            this.publicKeyLabel.Text = "öffentlicher PGP-Key";
            // 
            // imBoredButton
            // 
            this.imBoredButton.Location = new System.Drawing.Point(8, 402);
            this.imBoredButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.imBoredButton.Name = "imBoredButton";
            this.imBoredButton.Size = new System.Drawing.Size(121, 28);
            this.imBoredButton.TabIndex = 0;
            this.imBoredButton.Text = "Mir ist langweilig";
            this.imBoredButton.UseVisualStyleBackColor = true;
            this.imBoredButton.Click += new System.EventHandler(this.button6_Click);
            // 
            // aboutPage
            // 
            this.aboutPage.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.aboutPage.Controls.Add(this.currentVersionLabel);
            this.aboutPage.Controls.Add(this.checkForUpdatesButton);
            this.aboutPage.Controls.Add(this.label4);
            this.aboutPage.ForeColor = System.Drawing.Color.White;
            this.aboutPage.Location = new System.Drawing.Point(4, 25);
            this.aboutPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.aboutPage.Name = "aboutPage";
            this.aboutPage.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.aboutPage.Size = new System.Drawing.Size(1059, 437);
            this.aboutPage.TabIndex = 3;
            this.aboutPage.Text = "Über SecVoice";
            // 
            // currentVersionLabel
            // 
            this.currentVersionLabel.Location = new System.Drawing.Point(8, 377);
            this.currentVersionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.currentVersionLabel.Name = "currentVersionLabel";
            this.currentVersionLabel.Size = new System.Drawing.Size(411, 18);
            this.currentVersionLabel.TabIndex = 2;
            this.currentVersionLabel.Text = "Aktuelle Version:";
            // 
            // checkForUpdatesButton
            // 
            this.checkForUpdatesButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkForUpdatesButton.Location = new System.Drawing.Point(8, 399);
            this.checkForUpdatesButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkForUpdatesButton.Name = "checkForUpdatesButton";
            this.checkForUpdatesButton.Size = new System.Drawing.Size(411, 28);
            this.checkForUpdatesButton.TabIndex = 1;
            this.checkForUpdatesButton.Text = "Prüfe auf Updates (zuletzt: NaN)";
            this.checkForUpdatesButton.UseVisualStyleBackColor = true;
            this.checkForUpdatesButton.Click += new System.EventHandler(this.checkForUpdatesButton_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 17);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(563, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "Du kek. Dieses KeK-Programm wurde von Max Muster und Erika Beispiel programmiert.";
            // 
            // talkingState
            // 
            this.talkingState.AutoSize = true;
            this.talkingState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.talkingState.ForeColor = System.Drawing.Color.White;
            this.talkingState.Location = new System.Drawing.Point(912, 33);
            this.talkingState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.talkingState.Name = "talkingState";
            this.talkingState.Size = new System.Drawing.Size(124, 20);
            this.talkingState.TabIndex = 2;
            this.talkingState.Text = "Nicht verbunden";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.toolStripStatusLabel1,
                this.toolStripProgressBar1,
                this.toolStripStatusLabel2
            });
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 528);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(1067, 26);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(86, 20);
            this.toolStripStatusLabel1.Text = "Status: IDLE";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(133, 18);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripStatusLabel2.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 20);
            // 
            // micMuteButton
            // 
            this.micMuteButton.Location = new System.Drawing.Point(16, 15);
            this.micMuteButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.micMuteButton.Name = "micMuteButton";
            this.micMuteButton.Size = new System.Drawing.Size(173, 31);
            this.micMuteButton.TabIndex = 3;
            this.micMuteButton.Text = "Mikrofon deaktivieren";
            this.micMuteButton.UseVisualStyleBackColor = true;
            this.micMuteButton.Click += new System.EventHandler(this.micMuteButton_Click);
            // 
            // disconnectButton
            // 
            this.disconnectButton.Location = new System.Drawing.Point(383, 16);
            this.disconnectButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.disconnectButton.Name = "disconnectButton";
            this.disconnectButton.Size = new System.Drawing.Size(239, 28);
            this.disconnectButton.TabIndex = 4;
            this.disconnectButton.Text = "Verbindung trennen und schließen";
            this.disconnectButton.UseVisualStyleBackColor = true;
            this.disconnectButton.Click += new System.EventHandler(this.disconnectButton_Click);
            // 
            // awayButton
            // 
            this.awayButton.Location = new System.Drawing.Point(199, 16);
            this.awayButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.awayButton.Name = "awayButton";
            this.awayButton.Size = new System.Drawing.Size(176, 28);
            this.awayButton.TabIndex = 5;
            this.awayButton.Text = "Abwesenheit setzen";
            this.awayButton.UseVisualStyleBackColor = true;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.MinimumWidth = 6;
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 140;
            // 
            // Rufnummer
            // 
            this.Rufnummer.HeaderText = "Rufnummer";
            this.Rufnummer.MinimumWidth = 6;
            this.Rufnummer.Name = "Rufnummer";
            this.Rufnummer.ReadOnly = true;
            this.Rufnummer.Width = 125;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.MinimumWidth = 6;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 125;
            // 
            // Verbinden
            // 
            this.Verbinden.HeaderText = "Verbinden";
            this.Verbinden.MinimumWidth = 6;
            this.Verbinden.Name = "Verbinden";
            this.Verbinden.ReadOnly = true;
            this.Verbinden.Width = 125;
            // 
            // SecVoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ClientSize = new System.Drawing.Size(1067, 554);
            this.Controls.Add(this.awayButton);
            this.Controls.Add(this.disconnectButton);
            this.Controls.Add(this.micMuteButton);
            this.Controls.Add(this.talkingState);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "SecVoice";
            this.Text = "SecVoice - nicht verbunden";
            this.TransparencyKey = System.Drawing.Color.Blue;
            this.Closed += new System.EventHandler(this.SecVoice_Closed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.connectionTab.ResumeLayout(false);
            this.connectionTab.PerformLayout();
            this.phoneBook.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.dataGridView1)).EndInit();
            this.settingsTab.ResumeLayout(false);
            this.appSettingsGroup.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.audioSettingsGroup.ResumeLayout(false);
            this.audioSettingsGroup.PerformLayout();
            this.encryptionSettingsGroup.ResumeLayout(false);
            this.encryptionSettingsGroup.PerformLayout();
            this.aboutPage.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label languageLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox languageDropdown;
        private System.Windows.Forms.Label ownNumberLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox bitrateDropdown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label currentKeypairLabel;
        private System.Windows.Forms.CheckBox developerModeCheckBox;
        private System.Windows.Forms.Button checkForUpdatesButton;
        private System.Windows.Forms.Label currentVersionLabel;
        private System.Windows.Forms.CheckBox autoUpdateCheckBox;
        private System.Windows.Forms.TabPage aboutPage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox startOnBootCheckBox;
        private System.Windows.Forms.Button generateKeypairButton;
        private System.Windows.Forms.GroupBox appSettingsGroup;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage connectionTab;
        private System.Windows.Forms.TabPage phoneBook;
        private System.Windows.Forms.TabPage settingsTab;
        private System.Windows.Forms.Label talkingState;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TextBox numberTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button micMuteButton;
        private System.Windows.Forms.Button getPhoneBookDataButton;
        private System.Windows.Forms.Button disconnectButton;
        private System.Windows.Forms.Button imBoredButton;
        private System.Windows.Forms.Button awayButton;
        private System.Windows.Forms.GroupBox encryptionSettingsGroup;
        private System.Windows.Forms.Label privateKeyLabel;
        private System.Windows.Forms.Label publicKeyLabel;
        private System.Windows.Forms.GroupBox audioSettingsGroup;
        private System.Windows.Forms.Button privateKeyFileSelectButton;
        private System.Windows.Forms.Button publicKeyFileSelectButton;
        private System.Windows.Forms.ComboBox audioOutputDeviceDropdown;
        private System.Windows.Forms.ComboBox audioInputDeviceDropdown;
        private System.Windows.Forms.Label audioOutputLabel;
        private System.Windows.Forms.Label audioInputLabel;
        private System.Windows.Forms.ComboBox sampleRateDropdown;
        private System.Windows.Forms.Label sampleRateLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox serverAdressTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The grid's four columns are added in this order, which matches the value order passed to
        /// Rows.Add and the column index 1 read as the number in dataGridView1_CellContentClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rufnummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewButtonColumn Verbinden;
    }
}
