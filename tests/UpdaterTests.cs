using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace NicheXploit.Tests
{
    public class UpdaterTests
    {
        private static Process Serve(string version)
        {
            string file = Path.Combine(App.Work, "version.txt");
            File.WriteAllText(file, version);
            return App.StartServer("update_server.py", new System.Uri(global::Functions.Settings.App_URL).Port, file);
        }

        private static string[] MessagesAfter(ThreadStart check)
        {
            check();
            Ui.Run(() => { });
            Thread.Sleep(500);
            return Ui.TakeMessages().ToArray();
        }

        [Fact]
        public void ShowingMainTellsOnceOfANewerVersion()
        {
            Process server = Serve("9.9.9.9");
            App.Start();
            Ui.WaitFor(() => Ui.Messages.Count > 0, 10000);
            Thread.Sleep(500);
            string message = Assert.Single(Ui.TakeMessages());
            Assert.StartsWith("Update available: A new version of ", message);
            Assert.EndsWith(" is available: 9.9.9.9. You are running 1.0.0.0.", message);
            App.StopServer(server);
        }

        [Fact]
        public void SameVersionOrNoServerSaysNothing()
        {
            App.Start();
            Updater updater = new Updater("/NicheXploit.exe");
            Process server = Serve("1.0.0.0");
            Assert.Empty(MessagesAfter(updater.CheckUpdate));
            App.StopServer(server);
            Assert.Empty(MessagesAfter(updater.CheckUpdate));
        }
    }
}
