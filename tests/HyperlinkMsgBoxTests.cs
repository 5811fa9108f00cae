using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenmeBex;

namespace HRcalendar.Tests
{
    public class HyperlinkMsgBoxTests
    {
        [Fact]
        public void ShowLinksTheHilightAndAnswersWithTheButtonPressed()
        {
            LinkArea link = new LinkArea();
            string[] buttons = null;
            DialogResult result = Dialogs.Answer(
                () => HyperlinkMsgBox.Show("To purchase visit vendor.example today.", "HRcalendar", "vendor.example", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Error),
                box =>
                {
                    link = Dialogs.Find<LinkLabel>(box, "linkCaption").LinkArea;
                    buttons = new[] { "button1", "button2", "button3" }.Select(n => Dialogs.Find<Button>(box, n)).Where(b => b.Visible).Select(b => b.Text).ToArray();
                    Dialogs.Find<Button>(box, "button2").PerformClick();
                });
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(new LinkArea(18, 14), link);
            Assert.Equal(new[] { "OK", "Cancel" }, buttons);
        }

        [Fact]
        public void ShowLinksTheWholeTextWhenTheHilightIsMissing()
        {
            LinkArea link = new LinkArea();
            string[] buttons = null;
            DialogResult result = Dialogs.Answer(
                () => HyperlinkMsgBox.Show("No update is available.", "Check", "vendor.example", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.None),
                box =>
                {
                    link = Dialogs.Find<LinkLabel>(box, "linkCaption").LinkArea;
                    buttons = new[] { "button1", "button2", "button3" }.Select(n => Dialogs.Find<Button>(box, n)).Where(b => b.Visible).Select(b => b.Text).ToArray();
                    Dialogs.Find<Button>(box, "button1").PerformClick();
                });
            Assert.Equal(DialogResult.Yes, result);
            Assert.Equal(new LinkArea(0, 23), link);
            Assert.Equal(new[] { "Yes", "No", "Cancel" }, buttons);
        }
    }
}
