using System;
using System.Windows.Forms;
using Xunit;

namespace NicheXploit.Tests
{
    public class ProxiesTests
    {
        private static Proxies OpenProxies(Main main)
        {
            Ui.Post(() => Ui.Get<Button>(main, "btnProxy").PerformClick());
            return Ui.Open<Proxies>();
        }

        private static string Save(Proxies window, string text)
        {
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(window, "txtProxies").Text = text;
                Ui.Get<Button>(window, "btnSaveSettings").PerformClick();
            });
            return string.Join("|", Ui.TakeMessages());
        }

        private static string Reopen(Main main, Proxies window)
        {
            Ui.Run(() => Ui.Get<Button>(window, "btnClose").PerformClick());
            Proxies reopened = OpenProxies(main);
            string text = Ui.Run(() => Ui.Get<TextBox>(reopened, "txtProxies").Text);
            Ui.Run(() => reopened.Close());
            return text;
        }

        [Fact]
        public void SavedProxiesComeBackWhenTheWindowReopens()
        {
            Main main = App.Start();
            Proxies window = OpenProxies(main);
            Assert.Equal("Proxy Required: Please enter Proxy URL", Save(window, ""));
            string lines = string.Join(Environment.NewLine, "127.0.0.1:8081 (me:secret)", "127.0.0.1:8082(secret)", "127.0.0.1:8083", "127.0.0.1");
            Assert.Equal("Proxies saved: The proxies list has been saved.", Save(window, lines));
            Assert.Equal(4, Globals.Proxies.Count);
            Assert.Equal(lines.Replace(" (", "("), Reopen(main, window));
        }

        [Fact]
        public void TestMarksOnlyTheDeadProxyAndSaveKeepsTheLiveOne()
        {
            Loopback live = Loopback.Http("<html>proxied</html>");
            int dead = Loopback.FreePort();
            Main main = App.Start();
            Proxies window = OpenProxies(main);
            TextBox box = Ui.Get<TextBox>(window, "txtProxies");
            Ui.Run(() =>
            {
                box.Text = "127.0.0.1:" + live.Port + Environment.NewLine + "127.0.0.1:" + dead;
                Ui.Get<Button>(window, "btnTestProxies").PerformClick();
            });
            Ui.WaitFor(() => box.Enabled && box.Text.EndsWith("//Finished testing"));
            string[] lines = Ui.Run(() => box.Lines);
            Assert.Equal(new[] { "127.0.0.1:" + live.Port, "//127.0.0.1:" + dead + " - not working", "", "//Finished testing" }, lines);
            Assert.StartsWith("GET http://alexa.com", live.Received[0]);
            Ui.Run(() => Ui.Get<Button>(window, "btnSaveSettings").PerformClick());
            Ui.TakeMessages();
            Assert.Equal("127.0.0.1:" + live.Port, Reopen(main, window));
            live.Stop();
        }

        [Fact]
        public void GetProxyInfoReadsEachLineFormatTheWindowTeaches()
        {
            Manager.ProxyInfo full = Manager.GetProxyInfo("127.0.0.1:80 (myuser:mypass)");
            Assert.Equal(new[] { "127.0.0.1", "80", "myuser", "mypass" }, new[] { full.Address, full.Port, full.UserID, full.Password });
            Manager.ProxyInfo password = Manager.GetProxyInfo("127.0.0.1:80(mypass)");
            Assert.Equal(new[] { "127.0.0.1", "80", "", "mypass" }, new[] { password.Address, password.Port, password.UserID, password.Password });
            Manager.ProxyInfo port = Manager.GetProxyInfo("127.0.0.1:80");
            Assert.Equal(new[] { "127.0.0.1", "80", "", "" }, new[] { port.Address, port.Port, port.UserID, port.Password });
            Manager.ProxyInfo address = Manager.GetProxyInfo("127.0.0.1");
            Assert.Equal(new[] { "127.0.0.1", "", "", "" }, new[] { address.Address, address.Port, address.UserID, address.Password });
        }
    }
}
