using System.Windows.Forms;
using Xunit;

namespace NicheXploit.Tests
{
    public class AppTests
    {
        [Fact]
        public void MainOpensOnStepOneWithItsImagesAndCloseAsksFirst()
        {
            Main main = App.Start();
            Ui.Run(() =>
            {
                Assert.True(main.panelpart1.Visible);
                Assert.False(main.panelpart2.Visible);
                Assert.Equal("NicheXploit PRO By Valtevia", main.Text);
                Assert.NotNull(Ui.Get<PictureBox>(main, "pictureBox1").Image);
                Assert.NotNull(Ui.Get<PictureBox>(main, "picError").Image);
            });
            Ui.Answer = DialogResult.No;
            Ui.Run(() => Ui.Get<Button>(main, "btnClose").PerformClick());
            Assert.Contains("Exit NicheXploit?: Do you really want to exit NicheXploit?", Ui.TakeMessages());
            Assert.True(Ui.Run(() => main.Visible));
            Ui.Answer = DialogResult.OK;
        }
    }
}
