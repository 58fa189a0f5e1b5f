using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NicheXploit.Tests
{
    using Channel = ChannelManager.Channel;

    public class ReportTests
    {
        private static void Set(Main main, string name, string text)
        {
            Ui.Get<Control>(main, name).Text = text;
        }

        /// <summary>
        /// Step 1 with "Home Baking", "bread" and "cake"; step 2 with CPM 2.50, sales of 20 at 1 %,
        /// break-even 500 and 50 a video; Next, and the report saved at path.
        /// </summary>
        public static string Report(Main main, string path)
        {
            Fill(main);
            Ui.Post(() => main.btnNext.PerformClick());
            return Saved(main, path);
        }

        private static void Fill(Main main)
        {
            Ui.Run(() =>
            {
                Set(main, "txtNicheName", "Home Baking");
                Set(main, "txtKeyword1", "bread");
                Set(main, "txtKeyword3", "cake");
                main.btnNext.PerformClick();
                Ui.Get<CheckBox>(main, "chkAdvertisment").Checked = true;
                Set(main, "txtViewValue", "2.50");
                Ui.Get<CheckBox>(main, "chkSales").Checked = true;
                Set(main, "txtViewSaleValue", "20");
                Set(main, "comboSaleExpectedConversion", "1");
                Set(main, "txtBreakEvenValue", "500");
                Set(main, "txtInvestment", "50");
            });
        }

        private static string Saved(Main main, string path)
        {
            Ui.SaveAs(path);
            Ui.WaitFor(() => main.panelpart3.Visible && main.reportFileName == path && Globals.Status.isClosed);
            return File.ReadAllText(path);
        }

        private static string Section(string report, string heading)
        {
            string part = report.Substring(report.IndexOf("<h2>" + heading + "</h2>") + heading.Length);
            return part.Contains("<h2>") ? part.Substring(0, part.IndexOf("<h2>")) : part;
        }

        private static void Figure(string report, int step, string value)
        {
            Assert.Matches("<tr><td>" + step + "\\. [^<]*</td><td>" + value.Replace("$", "\\$") + "</td></tr>", report);
        }

        /// <summary>
        /// Shows the Status window and runs the report on this thread, as the worker does.
        /// </summary>
        private static string Analyze(Action analyze, string path)
        {
            Main main = Globals.MainWindow;
            Ui.Run(() =>
            {
                Globals.Status = new Status();
                Globals.Status.Show(main);
            });
            analyze();
            Ui.WaitFor(() => main.panelpart3.Visible && main.reportFileName == path);
            return File.ReadAllText(path);
        }

        [Fact]
        public void ReportFromTheStandInHoldsTheFiguresWorkedOutByHand()
        {
            Main main = App.Start();
            string path = Path.Combine(App.Work, "home-baking.html");
            string report = Report(main, path);

            Assert.Contains("<h1>Niche report: Home Baking</h1>", report);
            Assert.Contains("<p>Keywords: bread, cake</p>", report);
            Assert.Contains("<tr><td>Advertisement, value of each 1,000 views</td><td>$2.50</td></tr>", report);
            Assert.Contains("<tr><td>Sales, value of each sale</td><td>$20.00 at 1% conversion</td></tr>", report);
            Assert.Contains("<tr><td>Monthly break-even</td><td>$500.00</td></tr>", report);
            Assert.Contains("<tr><td>Expense per video</td><td>$50.00</td></tr>", report);
            // 2.50 / 1,000 + 20 * 1 % a view.
            Assert.Contains("<tr><td>Earnings of one view</td><td>$0.2025</td></tr>", report);

            // bread: Daily Bread Kitchen, Sourdough Sam, Weekend Baker; cake: Cake Studio, Weekend
            // Baker, Pastry Lab. 12,000 and 150,000 views earn 2,430 and 30,375 in 46+ and 75+
            // months, under 500 a month; the others earn thousands a month.
            Figure(report, 1, "5");
            Figure(report, 3, "3 of 5");
            Figure(report, 5, "2 of 5");
            // 7,562,000 views * 0.2025 / 280 videos.
            Figure(report, 6, "$5,468.95");
            // Pastry Lab, the youngest that earns well, with the fewest videos: 25 * 50.
            int pastryMonths = (int)((DateTime.Now - new DateTime(2024, 2, 14, 15, 0, 0, DateTimeKind.Utc).ToLocalTime()).TotalDays / 30);
            Figure(report, 7, pastryMonths + " months");
            Figure(report, 9, "$1,250.00");
            string earning = Section(report, "Channels that earn well");
            string failed = Section(report, "Channels that failed");
            Assert.Equal(3, new[] { "Daily Bread Kitchen", "Cake Studio", "Pastry Lab" }.Count(x => earning.Contains(x) && !failed.Contains(x)));
            Assert.Equal(2, new[] { "Sourdough Sam", "Weekend Baker" }.Count(x => failed.Contains(x) && !earning.Contains(x)));
        }

        [Fact]
        public void AnalyzeAgainLeavesOutRemovedAndBlacklistedChannelsWithoutANewSearch()
        {
            Main main = App.Start();
            Report(main, Path.Combine(App.Work, "first.html"));
            // A channel no search finds: only the kept list can bring it into the next report.
            Checker.channels.Add(ChannelManager.GetChannels("UCphoto001")[0]);
            Ui.Post(() => Ui.Get<Button>(main, "btnShowChannels").PerformClick());
            ShowResult result = Ui.Open<ShowResult>();
            ListView list = Ui.Get<ListView>(result, "lvChannels");
            Ui.Run(() =>
            {
                list.Items.Cast<ListViewItem>().Single(x => x.SubItems[1].Text == "Weekend Baker").Selected = true;
                Ui.Get<Button>(result, "btnDelete").PerformClick();
                list.Items.Cast<ListViewItem>().Single(x => x.SubItems[1].Text == "Sourdough Sam").Selected = true;
                list.ContextMenuStrip.Items[0].PerformClick();
                result.Close();
            });
            Ui.Post(() => Ui.Get<Button>(main, "btnReportAgain").PerformClick());
            string again = Saved(main, Path.Combine(App.Work, "again.html"));

            Figure(again, 1, "4");
            Assert.Contains("Street Photo Walks", again);
            Assert.DoesNotContain("Weekend Baker", again);
            Assert.DoesNotContain("Sourdough Sam", again);
            Assert.Equal(new[] { "UCbake0003" }, ChannelManager.GetBlackListedChannels().Select(x => x.URL));

            // Back to step 1 and Next again is a new search: the removed channel is found again.
            Ui.Run(() => main.btnBack.PerformClick());
            Ui.Run(() => main.btnBack.PerformClick());
            string anew = Report(main, Path.Combine(App.Work, "anew.html"));
            Assert.Contains("Weekend Baker", anew);
            Assert.DoesNotContain("Street Photo Walks", anew);
        }

        [Fact]
        public void ChannelAtTheBreakEvenEarnsWellAndOneJustBelowFails()
        {
            App.Start();
            DateTime tenMonths = DateTime.Now.AddDays(-301);
            Checker.channels = new List<Channel>()
            {
                new Channel() { Title = "At Break Even", URL = "UCat", PublishAt = tenMonths, Views = 100000, TotalVideos = 40, date = "" },
                new Channel() { Title = "Just Below", URL = "UCbelow", PublishAt = tenMonths, Views = 99999, TotalVideos = 10, date = "" }
            };
            // CPM 10: 0.01 a view, so 1,000 and 999.99 over ten months against 100 a month.
            Globals.Information = new Information() { NicheName = "Edge", Keyword1 = "edge", Advertisment = true, LeadAdvValue = 0.01m, MonthlyBreakeven = 100, ExpensePerVideo = 20 };
            string path = Path.Combine(App.Work, "edge.html");
            string report = Analyze(() => Checker.GetInformationAgain(path), path);

            Figure(report, 3, "1 of 2");
            Figure(report, 4, "10.0 months");
            Figure(report, 7, "10 months");
            // 301 days over 40 videos.
            Figure(report, 8, "7.5 days");
            Figure(report, 9, "$800.00");
            Assert.Contains("At Break Even", Section(report, "Channels that earn well"));
            Assert.Contains("Just Below", Section(report, "Channels that failed"));
        }

        [Fact]
        public void NoChannelFoundSaysSo()
        {
            App.Start();
            Globals.Information = new Information() { NicheName = "Airships", Keyword2 = "zeppelin", Sales = true, LeadSaleValue = 10, LeadSaleExpectedConversion = 5, MonthlyBreakeven = 100, ExpensePerVideo = 20 };
            string path = Path.Combine(App.Work, "none.html");
            string report = Analyze(() => Checker.GetInformation(path), path);
            Assert.Contains("<p>No channel was found for these keywords.</p>", report);
            Assert.Empty(Checker.channels);
        }

        [Fact]
        public void MissingInputGivesMainsErrorAndStartsNoReport()
        {
            Main main = App.Start();
            Globals.CheckerBackgroundWorker = null;
            Func<string> error = () => Ui.Get<Label>(main, "lblError").Text;
            Ui.Run(() =>
            {
                main.btnNext.PerformClick();
                Assert.Equal("Please enter a niche name.", error());
                Set(main, "txtNicheName", "Home Baking");
                main.btnNext.PerformClick();
                Assert.Equal("Please enter at least one keyword.", error());
                Set(main, "txtKeyword5", "bread");
                main.btnNext.PerformClick();
                Assert.True(main.panelpart2.Visible);
                Set(main, "txtBreakEvenValue", "500");
                Set(main, "txtInvestment", "50");
                main.btnNext.PerformClick();
                Assert.StartsWith("You must select at least one monetization method.", error());
                Ui.Get<CheckBox>(main, "chkPromVideos").Checked = true;
                Set(main, "txtViewPromoValue", "4");
                Set(main, "txtBreakEvenValue", "0");
                main.btnNext.PerformClick();
                Assert.Equal("Please enter your estimated monthly break even figure", error());
            });
            Assert.Null(Globals.CheckerBackgroundWorker);
        }

        [Fact]
        public void NextWhileAReportRunsLeavesItsValuesAlone()
        {
            Main main = App.Start();
            Fill(main);
            ManualResetEvent release = new ManualResetEvent(false);
            Globals.CheckerBackgroundWorker = new BackgroundWorker();
            Globals.CheckerBackgroundWorker.DoWork += (s, e) => release.WaitOne();
            Globals.CheckerBackgroundWorker.RunWorkerAsync();
            try
            {
                Ui.Run(() => main.btnNext.PerformClick());
                Assert.Equal("NicheXploit is current generating a report.\r\n Please try later", Ui.Run(() => Ui.Get<Label>(main, "lblError").Text));
                Assert.Equal(0, Globals.Information.LeadAdvValue);
                Assert.Equal(0, Globals.Information.MonthlyBreakeven);
            }
            finally
            {
                release.Set();
                Globals.CheckerBackgroundWorker = null;
            }
        }

        [Fact]
        public void AFailedReportClosesStatusAndShowsWhy()
        {
            Main main = App.Start();
            Fill(main);
            // The user's copy of the database is gone, so the blacklist can't be read.
            File.Delete(Path.Combine(Globals.GetAppDataPath(), "nichexploit.db"));
            Ui.Post(() => main.btnNext.PerformClick());
            Ui.SaveAs(Path.Combine(App.Work, "failed.html"));
            Ui.WaitFor(() => Ui.Get<Label>(main, "lblError").Text.Length > 0, 10000);
            Ui.Run(() =>
            {
                Assert.StartsWith("The report could not be made: ", Ui.Get<Label>(main, "lblError").Text);
                Assert.True(Globals.Status.isClosed);
                Assert.True(main.panelpart2.Visible);
            });
        }

        [Fact]
        public void HideSendsStatusToTheTrayAndADoubleClickBringsItBack()
        {
            App.Start();
            Ui.Run(() =>
            {
                Status status = new Status();
                status.Show();
                status.btnHide.PerformClick();
                Assert.False(status.ShowInTaskbar);
                Assert.False(status.isClosed);
                Assert.True(Ui.Get<NotifyIcon>(status, "notifyIcon1").Visible);
                Ui.Call(status, "notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(status.ShowInTaskbar);
                Assert.True(status.Visible);
                status.CloseThreadSafe();
            });
        }
    }
}
