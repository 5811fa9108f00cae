/*
 * Calls HyperlinkMsgBox.Show with different button sets and answers it through Dialogs.Answer,
 * reading inside the answer which part of the caption is linked and which of its three buttons are
 * visible, then checking the result Show returns for the button pressed. One test clicks the link
 * and checks, through a script put in the BROWSER variable, which URL was opened.
 */
using System;
using System.IO;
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
                    // Read while the box is still open, since Answer returns only after the box
                    // has closed.
                    link = Dialogs.Find<LinkLabel>(box, "linkCaption").LinkArea;
                    // The visible buttons, in order, give the button set shown: two of the three
                    // for OKCancel.
                    buttons = new[] { "button1", "button2", "button3" }.Select(n => Dialogs.Find<Button>(box, n)).Where(b => b.Visible).Select(b => b.Text).ToArray();
                    // button2 is the second button, Cancel here, and Show returns its result.
                    Dialogs.Find<Button>(box, "button2").PerformClick();
                });
            Assert.Equal(DialogResult.Cancel, result);
            // The highlight starts after "To purchase visit ", 18 characters, and is 14 long, the
            // length of the highlight text.
            Assert.Equal(new LinkArea(18, 14), link);
            Assert.Equal(new[] { "OK", "Cancel" }, buttons);
        }

        [Fact]
        public void ClickOnTheLinkOpensItsUrlInTheBrowser()
        {
            // The browser is a script that writes the url it is given, found by xdg-open in BROWSER.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string opened = Path.Combine(dir, "opened");
            // The script writes its first argument to the file named opened, and echo adds a
            // newline after it.
            File.WriteAllText(Path.Combine(dir, "browser.sh"), "echo \"$1\" > " + opened + "\n");
            Environment.SetEnvironmentVariable("BROWSER", "sh " + Path.Combine(dir, "browser.sh"));
            try
            {
                Dialogs.Answer(
                    () => HyperlinkMsgBox.Show("Read the Mono documentation at mono-project.com.", "Example", "mono-project.com", "https://www.mono-project.com", MessageBoxButtons.OK, MessageBoxIcon.Information),
                    box =>
                    {
                        LinkLabel link = Dialogs.Find<LinkLabel>(box, "linkCaption");
                        // OnLinkClicked is raised for the box's first link, as a mouse click on it
                        // would raise it.
                        Dialogs.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                        Dialogs.Press("OK")(box);
                    });
                // The browser runs apart from the test, so the file is polled up to 100 times, 100
                // ms apart.
                for (int i = 0; i < 100 && !File.Exists(opened); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Equal("https://www.mono-project.com\n", File.ReadAllText(opened));
            }
            finally
            {
                // The variable and the folder are removed even when an assertion fails.
                Environment.SetEnvironmentVariable("BROWSER", null);
                Directory.Delete(dir, true);
            }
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
                    // button1 is the first of the three buttons, Yes here.
                    Dialogs.Find<Button>(box, "button1").PerformClick();
                });
            Assert.Equal(DialogResult.Yes, result);
            // The highlight text does not occur in the message, so the link covers all 23
            // characters of it.
            Assert.Equal(new LinkArea(0, 23), link);
            Assert.Equal(new[] { "Yes", "No", "Cancel" }, buttons);
        }
    }
}
