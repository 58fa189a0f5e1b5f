using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Functions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NicheXploit.Tests
{
    /// <summary>
    /// One UI thread with a message loop for every test. Each message box that opens there is
    /// recorded as "caption: text" and answered with Answer.
    /// </summary>
    public static class Ui
    {
        private static Control marshal;
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control created = null;
            Thread thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };
                timer.Tick += (s, e) => AnswerMessageBoxes();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(ready.WaitOne(30000), "No UI thread: is DISPLAY set to a running X server?");
            marshal = created;
        }

        private static void AnswerMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.Visible).ToList())
            {
                lock (Messages)
                {
                    Messages.Add(form.Text + ": " + Get<string>(form, "msgbox_text"));
                }
                form.DialogResult = Answer;
            }
        }

        public static List<string> TakeMessages()
        {
            lock (Messages)
            {
                List<string> taken = Messages.ToList();
                Messages.Clear();
                return taken;
            }
        }

        public static void Run(Action action)
        {
            marshal.Invoke(action);
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            marshal.Invoke(new Action(() => result = func()));
            return result;
        }

        /// <summary>
        /// For what opens a modal window: the test goes on while the window's own loop runs.
        /// </summary>
        public static void Post(Action action)
        {
            marshal.BeginInvoke(action);
        }

        public static void WaitFor(Func<bool> condition, int milliseconds = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!Run(condition))
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    throw new TimeoutException("Condition not met in " + milliseconds + " ms");
                }
                Thread.Sleep(50);
            }
        }

        public static T Open<T>() where T : Form
        {
            T form = null;
            WaitFor(() => (form = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible)) != null);
            return form;
        }

        /// <summary>
        /// Answers the save dialog that is opening with a full path, as a user would.
        /// </summary>
        public static void SaveAs(string path)
        {
            Form dialog = null;
            WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Text == "Save As")) != null);
            Run(() =>
            {
                dialog.Controls.OfType<ComboBox>().First(x => x.Text.EndsWith(".html")).Text = path;
                dialog.Controls.OfType<Button>().First(x => x.Text == "Save").PerformClick();
            });
        }

        /// <summary>
        /// A private field or control of a form, by name.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }
    }

    /// <summary>
    /// Starts the program as Splash does once its licence check has passed (the database copied
    /// into the user's folder, Main created and shown), with the stand-ins that tests use.
    /// </summary>
    public static class App
    {
        public static readonly string Work = Path.Combine(Path.GetTempPath(), "nichexploit-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string Stubs = FindStubs();
        private static readonly List<Process> servers = new List<Process>();

        static App()
        {
            // In the test runner's domain, Mono stops reading appSettings once HttpUtility has
            // parsed a query; Settings keeps what it read before that.
            string[] settings = { Settings.App_URL, Settings.MailSMTP, Settings.MailPort, Settings.MailLogin, Settings.MailPass, Settings.EmailWebsite };
            Directory.CreateDirectory(Work);
            // The user's folder of the program lies in the test's own folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Work);
            AppDomain.CurrentDomain.DomainUnload += (s, e) => servers.ForEach(StopServer);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => servers.ForEach(StopServer);
            StartServer("youtube_api.py", new Uri(Settings.YouTube_API_URL).Port);
        }

        private static string FindStubs()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                folder = Path.GetDirectoryName(folder);
            }
            return Path.Combine(folder, "stubs");
        }

        public static Process StartServer(string script, int port, params string[] args)
        {
            Assert.False(Listening(port), "Port " + port + " is taken: stop what listens there");
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, script) + "\" " + port + " " + string.Join(" ", args.Select(x => "\"" + x + "\"")));
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            Process server = Process.Start(info);
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            servers.Add(server);
            for (int i = 0; !Listening(port); i++)
            {
                Assert.True(i < 200 && !server.HasExited, script + " did not start");
                Thread.Sleep(50);
            }
            return server;
        }

        public static void StopServer(Process server)
        {
            if (!server.HasExited)
            {
                server.Kill();
                server.WaitForExit();
            }
        }

        public static bool Listening(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public static Main Start()
        {
            return Ui.Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                {
                    form.Hide();
                }
                string programFolder = AppDomain.CurrentDomain.BaseDirectory;
                Directory.CreateDirectory(Globals.GetAppDataPath());
                File.Copy(Path.Combine(programFolder, "nichexploit.db"), Path.Combine(Globals.GetAppDataPath(), "nichexploit.db"), true);
                Globals.Splash = new Splash();
                Globals.MainWindow = new Main();
                Globals.MainWindow.Show();
                Ui.TakeMessages();
                return Globals.MainWindow;
            });
        }
    }

    /// <summary>
    /// A peer on a loopback port: an HTTP server (or proxy) that answers every request with one
    /// page, or an SMTP sink. What each connection sent is kept in Received.
    /// </summary>
    public class Loopback
    {
        public readonly int Port;
        public readonly List<string> Received = new List<string>();
        private readonly TcpListener listener;
        private readonly Func<StreamReader, StreamWriter, string> talk;

        public Loopback(Func<StreamReader, StreamWriter, string> talk, int port = 0)
        {
            this.talk = talk;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public static int FreePort()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    StreamWriter writer = new StreamWriter(stream) { NewLine = "\r\n", AutoFlush = true };
                    string got = talk(new StreamReader(stream), writer);
                    lock (Received)
                    {
                        Received.Add(got);
                    }
                    writer.Flush();
                }
            }
        }

        public void Stop()
        {
            listener.Stop();
        }

        /// <summary>
        /// Keeps each request's first line: an absolute URL there means it came as a proxy. With
        /// proxyLogin it answers 407 until a request brings a Proxy-Authorization, kept after the line.
        /// </summary>
        public static Loopback Http(string page, bool proxyLogin = false)
        {
            return new Loopback((reader, writer) =>
            {
                // The answer goes out once the request is kept, so a test that has it can read it.
                writer.AutoFlush = false;
                string request = reader.ReadLine();
                string login = null;
                for (string header; !string.IsNullOrEmpty(header = reader.ReadLine());)
                {
                    if (header.StartsWith("Proxy-Authorization: "))
                    {
                        login = header.Substring("Proxy-Authorization: ".Length);
                    }
                }
                if (proxyLogin && login == null)
                {
                    writer.Write("HTTP/1.1 407 Proxy Authentication Required\r\nProxy-Authenticate: Basic realm=\"proxy\"\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                    return request;
                }
                writer.Write("HTTP/1.1 200 OK\r\nContent-Type: text/html\r\nContent-Length: " + page.Length + "\r\nConnection: close\r\n\r\n" + page);
                return login == null ? request : request + " " + login;
            });
        }

        /// <summary>
        /// Takes any login and keeps each message's data, soft line breaks joined.
        /// </summary>
        public static Loopback Smtp(int port)
        {
            return new Loopback((reader, writer) =>
            {
                StringBuilder data = new StringBuilder();
                writer.WriteLine("220 localhost ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string command = line.ToUpperInvariant();
                    if (command.StartsWith("EHLO"))
                    {
                        writer.WriteLine("250-localhost");
                        writer.WriteLine("250 AUTH PLAIN LOGIN");
                    }
                    else if (command == "AUTH LOGIN" || command == "AUTH PLAIN")
                    {
                        for (int i = command == "AUTH LOGIN" ? 2 : 1; i > 0; i--)
                        {
                            writer.WriteLine("334 ");
                            reader.ReadLine();
                        }
                        writer.WriteLine("235 ok");
                    }
                    else if (command.StartsWith("AUTH"))
                    {
                        writer.WriteLine("235 ok");
                    }
                    else if (command == "DATA")
                    {
                        writer.WriteLine("354 go on");
                        while ((line = reader.ReadLine()) != ".")
                        {
                            data.AppendLine(line);
                        }
                        writer.WriteLine("250 queued");
                    }
                    else if (command == "QUIT")
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                    {
                        writer.WriteLine("250 ok");
                    }
                }
                return data.ToString().Replace("=\r\n", "");
            }, port);
        }
    }
}
