using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NicheXploit.Tests
{
    public class ShowResultTests
    {
        private ShowResult result;
        private ListView list;

        /// <summary>
        /// Shows the channels of the report on "bread" and "cake".
        /// </summary>
        public ShowResultTests()
        {
            Main main = App.Start();
            ReportTests.Report(main, Path.Combine(App.Work, Guid.NewGuid() + ".html"));
            Ui.Post(() => Ui.Get<Button>(main, "btnShowChannels").PerformClick());
            result = Ui.Open<ShowResult>();
            list = Ui.Get<ListView>(result, "lvChannels");
        }

        private string[] Rows()
        {
            return Ui.Run(() => list.Items.Cast<ListViewItem>().Select(x => x.Text + " " + x.SubItems[1].Text).ToArray());
        }

        private T Open<T>(string button) where T : Form
        {
            Ui.Post(() => Ui.Get<Button>(result, button).PerformClick());
            return Ui.Open<T>();
        }

        private static string Enter(Form dialog, string text)
        {
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(dialog, "txtChannel").Text = text;
                Ui.Get<Button>(dialog, "btnAdd").PerformClick();
            });
            return string.Join("|", Ui.TakeMessages());
        }

        [Fact]
        public void AddChannelPutsItFirstAndRefusesRepeatsBlanksAndUnknownIds()
        {
            AddaChannel dialog = Open<AddaChannel>("btnAddChannels");
            Assert.Equal("", Enter(dialog, "UCfit00002"));
            Assert.False(Ui.Run(() => dialog.Visible));
            Assert.Equal(new[] { "1 Yoga Mornings", "2 Daily Bread Kitchen", "3 Sourdough Sam", "4 Weekend Baker", "5 Cake Studio", "6 Pastry Lab" }, Rows());
            Assert.Equal("UCfit00002", Checker.channels.Last().URL);

            dialog = Open<AddaChannel>("btnAddChannels");
            Assert.Equal("Channel Already Listed: This channel is already listed.", Enter(dialog, "https://www.youtube.com/channel/UCfit00002?view=0"));
            Assert.Equal("Channel Required: Please enter a channel ID or channel URL.", Enter(dialog, "  "));
            Assert.Equal("Channel Not Found: No channel was found for UCnothing.", Enter(dialog, "UCnothing"));
            Ui.Run(() => dialog.Close());
            Assert.Equal(6, Rows().Length);
        }

        [Fact]
        public void BlacklistDialogAndContextMenuShareOneList()
        {
            Ui.Run(() =>
            {
                list.Items[3].Selected = true;
                list.ContextMenuStrip.Items[0].PerformClick();
            });
            Assert.Equal(new[] { "1 Daily Bread Kitchen", "2 Sourdough Sam", "3 Weekend Baker", "4 Pastry Lab" }, Rows());

            AddaBlackListChannel dialog = Open<AddaBlackListChannel>("btnAddBlacklist");
            ListView blacklist = Ui.Get<ListView>(dialog, "lvBlackList");
            Assert.Equal("", Enter(dialog, "UCgard0002"));
            Assert.Equal("Channel Required: Please enter a channel ID or channel URL.", Enter(dialog, ""));
            Assert.Equal(new[] { "Cake Studio", "Veggie Patch Diaries" }, Ui.Run(() => blacklist.Items.Cast<ListViewItem>().Select(x => x.Text).ToArray()));
            Ui.Run(() =>
            {
                blacklist.Items[0].Selected = true;
                Ui.Get<Button>(dialog, "btnRemove").PerformClick();
            });
            Assert.Equal(new[] { "UCgard0002" }, ChannelManager.GetBlackListedChannels().Select(x => x.URL));
            Ui.Run(() => dialog.Close());
        }

        [Fact]
        public void RemoveAndDeleteTakeSelectedRowsOutAndCtrlASelectsAll()
        {
            Ui.Run(() =>
            {
                list.Items[0].Selected = true;
                list.Items[2].Selected = true;
                list.ContextMenuStrip.Items[1].PerformClick();
            });
            Assert.Equal(new[] { "1 Sourdough Sam", "2 Cake Studio", "3 Pastry Lab" }, Rows());
            Assert.Equal(new[] { "Sourdough Sam", "Cake Studio", "Pastry Lab" }, Checker.channels.Select(x => x.Title));

            Ui.Run(() =>
            {
                Ui.Call(result, "lvChannels_KeyDown", list, new KeyEventArgs(Keys.Control | Keys.A));
                Assert.Equal(3, list.SelectedItems.Count);
                Ui.Get<Button>(result, "btnDelete").PerformClick();
                result.Close();
            });
            Assert.Empty(Rows());
            Assert.Empty(Checker.channels);
        }
    }
}
