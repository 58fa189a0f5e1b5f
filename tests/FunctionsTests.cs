using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Functions;
using Xunit;

namespace NicheXploit.Tests
{
    using Web = global::Functions.Functions;

    public class FunctionsTests
    {
        static FunctionsTests()
        {
            Directory.CreateDirectory(App.Work);
        }

        [Fact]
        public void MakeHTMLSafeDropsScriptsAndEventsAndKeepsSafeMarkup()
        {
            Assert.Equal("<p>Hi <b>there</b></p>", "<p onclick=\"steal()\">Hi <b>there</b><script>alert(1)</script></p>".MakeHTMLSafe());
            Assert.Null(((string)null).SanitizeHTML());
            Assert.Equal("", "".MakeHTMLSafe());
        }

        [Fact]
        public void PagesComeDirectlyAndThroughAProxyThatAsksForALogin()
        {
            Loopback server = Loopback.Http("<html>page</html>");
            Assert.Equal("<html>page</html>", Web.GetWebPageData("http://127.0.0.1:" + server.Port + "/a"));
            Assert.Equal("GET /a HTTP/1.1", server.Received[0]);
            Assert.Equal("<html>page</html>", Web.GetWebPageData("http://example.invalid/b", "http://127.0.0.1:" + server.Port));
            Assert.Equal("GET http://example.invalid/b HTTP/1.1", server.Received[1]);
            server.Stop();
            Loopback proxy = Loopback.Http("<html>behind login</html>", true);
            Assert.Equal("<html>behind login</html>", Web.GetWebPageData("http://example.invalid/c", "http://127.0.0.1:" + proxy.Port, "pass", "user"));
            Assert.Equal("GET http://example.invalid/c HTTP/1.1 Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("user:pass")), proxy.Received.Last());
            proxy.Stop();
        }

        [Fact]
        public void MailAndErrorReportsReachTheServerAndFailWithoutIt()
        {
            string attachment = Path.Combine(App.Work, "notes.txt");
            File.WriteAllText(attachment, "attached notes");
            int port = Convert.ToInt32(Settings.MailPort);
            Loopback server = Loopback.Smtp(port);
            Assert.True(Email.SendMail("user@localhost", "Your report", "<h1>Report ready</h1>", "app@localhost", new List<string>() { attachment }));
            // Sent or not, the attachment is let go: the file can be opened alone again.
            File.Open(attachment, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            Assert.False(Email.SendMail("user@localhost", "Your report", "<p>x</p>", "app@localhost", new List<string>() { attachment, Path.Combine(App.Work, "missing.txt") }));
            File.Open(attachment, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            Assert.True(Email.SendError(new InvalidOperationException("Disk is full")));
            server.Stop();
            Assert.Contains("Subject: Your report", server.Received[0]);
            Assert.Contains("<h1>Report ready</h1>", server.Received[0]);
            Assert.Contains("notes.txt", server.Received[0]);
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("attached notes")), server.Received[0]);
            Assert.Contains("Disk is full", server.Received[1]);

            Assert.False(Email.SendMail("user@localhost", "Your report", "<p>x</p>"));
            Assert.False(Email.SendError(new Exception("lost")));
        }

        [Fact]
        public void TruncateCountsTheSuffixAndRejectsOneThatLeavesNoText()
        {
            Assert.Equal("hello...", "hello world".Truncate(8));
            Assert.Equal("hello", "hello".Truncate(5));
            Assert.Equal("hell~", "hello world".Truncate(5, "~"));
            Assert.Throws<ArgumentException>(() => "hi".Truncate(3, "..."));
            Assert.Throws<ArgumentException>(() => "hi".Truncate(0));
        }

        [Fact]
        public void AddParameterToURLRewritesAParameterInPlace()
        {
            Assert.Equal("http://a/p?id=1", "http://a/p".AddParameterToURL("id", "1"));
            Assert.Equal("http://a/p?x=2&id=1", "http://a/p?x=2".AddParameterToURL("id", "1"));
            Assert.Equal("http://a/p?id=3&x=2", "http://a/p?id=1&x=2".AddParameterToURL("id", "3"));
            // "xid=" holds "id=", so the rewrite branch runs and adds id at the end.
            Assert.Equal("http://a/p?xid=1&id=3", "http://a/p?xid=1".AddParameterToURL("id", "3"));
        }

        [Fact]
        public void RelativeTimeTurnsAtThirtyDayMonthsAndAtThreeHundredSixtyDays()
        {
            DateTime now = DateTime.UtcNow;
            Assert.Equal("29 days ago", Web.GetRelativeTime(now.AddDays(-29.5)));
            Assert.Equal("One month ago", Web.GetRelativeTime(now.AddDays(-59.5)));
            Assert.Equal("2 months ago", Web.GetRelativeTime(now.AddDays(-60.5)));
            Assert.Equal("11 months ago", Web.GetRelativeTime(now.AddDays(-359.5)));
            Assert.Equal("One year ago", Web.GetRelativeTime(now.AddDays(-360.5)));
            Assert.Equal("2 years ago", Web.GetRelativeTime(now.AddDays(-730.5)));
        }

        [Fact]
        public void ParseToDateReadsTheUsersMonthNamesAndFallsBackToNow()
        {
            Assert.Equal(new DateTime(2024, 3, 5), "2024-03-05".ParseToDate());
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(new DateTime(2024, 3, 5), "05 März 2024".ParseToDate("dd MMMM yyyy"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            DateTime before = DateTime.Now;
            DateTime parsed = "not a date".ParseToDate();
            Assert.InRange(parsed, before, DateTime.Now);
        }
    }
}
