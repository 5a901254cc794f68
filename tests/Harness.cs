using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SecVoice.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SecVoice.Tests
{
    /// <summary>
    /// Runs the server stand-in on 127.0.0.1:16550, where the client looks for its server.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process _server;

        public ServerFixture()
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(ServerFixture).Assembly.Location), "SecVoiceServer.exe");
            this._server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            Ui.WaitFor(() =>
            {
                try
                {
                    new TcpClient("127.0.0.1", 16550).Close();
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }, "the server stand-in to listen");
        }

        public void Dispose()
        {
            this._server.Kill();
            this._server.WaitForExit();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Waits for the windows of the program and acts on them on their own threads.
    /// </summary>
    internal static class Ui
    {
        private static int counter;

        /// <summary>
        /// A user name no other test has taken on this server.
        /// </summary>
        public static string UniqueName(string name)
        {
            return name + Interlocked.Increment(ref counter) + "_" + Process.GetCurrentProcess().Id;
        }

        public static T WaitFor<T>(Func<T> probe, string what)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                T value = probe();
                if (!Equals(value, default(T)))
                {
                    return value;
                }

                Thread.Sleep(50);
            }

            throw new TimeoutException("waited in vain for " + what);
        }

        /// <summary>
        /// The open window with this title.
        /// </summary>
        public static Form Dialog(string title)
        {
            return WaitFor(() => OpenForms().FirstOrDefault(f => f.Text == title), "a window titled " + title);
        }

        public static Form[] OpenForms()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().Where(f => f.IsHandleCreated).ToArray();
            }
            catch (InvalidOperationException)
            {
                return new Form[0];
            }
        }

        /// <summary>
        /// The text of a message box, which Mono's MessageBox draws itself instead of in a label.
        /// </summary>
        public static string MessageText(Form box)
        {
            return (string) box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(box);
        }

        /// <summary>
        /// Answers a dialog as its button would, and waits for it to close.
        /// </summary>
        public static void Answer(Form dialog, DialogResult result)
        {
            Do(dialog, () => dialog.DialogResult = result);
            WaitFor(() => !OpenForms().Contains(dialog), "the dialog to close");
        }

        /// <summary>
        /// Runs the action and gives the exceptions that reached a window's thread meanwhile.
        /// </summary>
        public static List<Exception> Errors(Action action)
        {
            var errors = new List<Exception>();
            ThreadExceptionEventHandler handler = (sender, e) => errors.Add(e.Exception);
            Application.ThreadException += handler;
            try
            {
                action();
            }
            finally
            {
                Application.ThreadException -= handler;
            }

            return errors;
        }

        public static T On<T>(Control control, Func<T> read)
        {
            return (T) control.Invoke(read);
        }

        /// <summary>
        /// Queues an action, such as a click that may open a modal dialog, on the control's thread.
        /// </summary>
        public static void Do(Control control, Action action)
        {
            control.BeginInvoke(action);
        }

        /// <summary>
        /// Shows the button's tab, as a user would, and clicks the button.
        /// </summary>
        public static void Click(Form form, string buttonName)
        {
            var button = (Button) form.Controls.Find(buttonName, true)[0];
            Do(form, () =>
            {
                for (Control c = button; c.Parent != null; c = c.Parent)
                {
                    (c.Parent as TabControl)?.SelectTab((TabPage) c);
                }

                button.PerformClick();
            });
        }
    }

    /// <summary>
    /// One start of the program, as Program.Main runs it, on a thread of its own.
    /// </summary>
    internal sealed class Client
    {
        private readonly ManualResetEventSlim _ended = new ManualResetEventSlim();
        public SecVoice Window;

        /// <summary>
        /// True once Program.Main returned.
        /// </summary>
        public bool Ended()
        {
            return this._ended.Wait(TimeSpan.FromSeconds(20));
        }

        /// <summary>
        /// Lets the next start be a first run with the default settings.
        /// </summary>
        public static void NewUser()
        {
            Settings.Default.firstRun = true;
            Settings.Default.language = "de";
            Settings.Default.phoneBook = (string) Settings.Default.Properties["phoneBook"].DefaultValue;
            Settings.Default.Save();
        }

        /// <summary>
        /// Starts the program without waiting for its window.
        /// </summary>
        public static Client Launch()
        {
            var client = new Client();
            var thread = new Thread(() =>
            {
                Program.Main();
                client._ended.Set();
            });
            thread.SetApartmentState(ApartmentState.STA);
            // A start that a failing test leaves waiting in a dialog does not keep the runner alive.
            thread.IsBackground = true;
            thread.Start();
            return client;
        }

        /// <summary>
        /// Starts the program and waits for its window; name answers the first run's prompt.
        /// </summary>
        public static Client Start(string name = null)
        {
            SecVoice before = Program.GetSecVoice;
            Client client = Launch();
            if (name != null)
            {
                Form prompt = Ui.Dialog("Benutzername");
                Ui.Do(prompt, () =>
                {
                    prompt.Controls.OfType<TextBox>().Single().Text = name;
                    prompt.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
            }

            // Mono reports IsHandleCreated while Form1_Load still runs, but Invoke only reaches the
            // window's thread once InvokeRequired is true; until then it runs on the caller's.
            client.Window = Ui.WaitFor(() =>
            {
                SecVoice window = Program.GetSecVoice;
                return window != before && window.InvokeRequired ? window : null;
            }, "the main window");
            Ui.On(client.Window, () => true);
            return client;
        }

        public string Text(string controlName)
        {
            return Ui.On(this.Window, () => this.Window.Controls.Find(controlName, true)[0].Text);
        }

        /// <summary>
        /// Text of the status bar's item: 0 the status, 2 the ping.
        /// </summary>
        public string StatusBar(int item)
        {
            var strip = (StatusStrip) this.Window.Controls.Find("statusStrip1", true)[0];
            return Ui.On(this.Window, () => strip.Items[item].Text);
        }

        public void WaitForStatus(int item, string text)
        {
            Ui.WaitFor(() => StatusBar(item) == text, "status " + text);
        }

        public void Type(string controlName, string text)
        {
            Ui.On(this.Window, () => this.Window.Controls.Find(controlName, true)[0].Text = text);
        }

        /// <summary>
        /// Closes the window and waits for the program to end.
        /// </summary>
        public void Close()
        {
            if (!this._ended.IsSet)
            {
                Ui.Do(this.Window, () => this.Window.Close());
                Assert.True(Ended(), "the program did not end");
            }
        }
    }
}
