/*
 * Checks the main MDI window's menus on a window built fresh for each test, with three employees
 * and the first one current: navigation and the title, the absence calendar on screen and in
 * print, the windows the menus open and the window commands. Menu items are private fields of
 * MainForm, read by reflection and clicked with PerformClick. Dialogs they open are answered
 * through Dialogs.Answer, and results are read from the MDI children, the database or the pixels
 * drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RALDALIN.HrCalendar;
using RALDALIN.HrCalendar.DAO;
using Xunit;

namespace HRcalendar.Tests
{
    /// <summary>
    /// The main window's own jobs, behind the key dialog: the window is shown without its Shown
    /// step, which asks for the key, and gets the employee list the way that step gives it.
    /// </summary>
    public class MainFormTests : DbTest, IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own window, disposed in
        /// Dispose.
        /// </summary>
        readonly MainForm main = new MainForm();

        public MainFormTests()
        {
            License.maximumYear = DateTime.Today.Year;
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME, FIRST_NAME) VALUES ('1', 'Ames', 'Ann'), ('2', 'Baker', 'Bob'), ('3', 'Cole', 'Cy')");
            main.Shown -= main.MainForm_Shown;
            main.Show();
            main.SSN = "1";
            main.RefreshBinding("1", new HRCompany().getEmployees(true).Tables[0]);
        }

        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>
        /// Reads a private instance field of MainForm by name; a wrong name makes GetField return
        /// null and the call throw.
        /// </summary>
        T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        void Choose(string item)
        {
            Field<ToolStripItem>(item).PerformClick();
        }

        [Fact]
        public void NavigationWrapsAndTheTitleFollowsTheEmployee()
        {
            // From the first of the three employees, Previous wraps to the last, "3", and Next
            // from there wraps back to "1".
            Choose("PreviousEmployee");
            Assert.Equal("3", main.SSN);
            Assert.Equal("HRcalendar - Cy Cole", main.Text);
            Choose("NextEmployee");
            Assert.Equal("1", main.SSN);
            Choose("LastEmployee");
            Assert.Equal("HRcalendar - Cy Cole", main.Text);
            Choose("FirstEmployee");
            Assert.Equal("HRcalendar - Ann Ames", main.Text);
        }
    
        [Fact]
        public void AbsenteeCalendarOpensForTheChosenYearAndPrintsThroughDrawAll()
        {
            Sql("INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE, CODE, REASON_ID) VALUES ('1', '2025-03-10', '2025-03-10', 'V', 4)");
            // The year dialog gets a year before OK, the year of the absence inserted above.
            Dialogs.Answer(() => Choose("abentToolStripMenuItem"), which =>
            {
                Dialogs.Find<NumericUpDown>(which, "numericUpDownYear").Value = 2025;
                Dialogs.Find<Button>(which, "buttonOk").PerformClick();
            });
            // Single fails unless exactly one calendar window has opened.
            frmReportAbSence calendar = main.MdiChildren.OfType<frmReportAbSence>().Single();
            Assert.Equal("Absentee Calendar 2025 , Ann Ames", calendar.Text);
            Assert.True(Field<ToolStripItem>("menuPrintPreview").Available);
            using (Bitmap window = Picture(calendar))
                Assert.True(Drawn(window));

            PrintDocument document = Field<PrintDocument>("printDocument");
            // A PreviewPrintController draws the pages into images instead of sending them to a
            // printer, so the page can be looked at; Single also needs the calendar to print on
            // one page.
            PreviewPrintController preview = new PreviewPrintController();
            document.PrintController = preview;
            // Printed in a day-first culture, as the days are read month first whatever the culture.
            Dialogs.DayFirst(document.Print);
            Assert.True(Drawn((Bitmap)preview.GetPreviewPageInfo().Single().Image));
        }

        /// <summary>
        /// The caller disposes the picture.
        /// </summary>
        static Bitmap Picture(Control window)
        {
            Bitmap picture = new Bitmap(window.Width, window.Height);
            window.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
            return picture;
        }

        /// <summary>
        /// Looks at every fourth pixel across and down and is true if any has a red value under
        /// 128; a 400 by 300 picture gives 100 by 75, so 7500 pixels are looked at.
        /// </summary>
        static bool Drawn(Bitmap page)
        {
            return Enumerable.Range(0, page.Width / 4).SelectMany(x => Enumerable.Range(0, page.Height / 4).Select(y => page.GetPixel(x * 4, y * 4))).Any(c => c.R < 128);
        }

        [Fact]
        public void DialogsOfTheMenusAreDisposedOnceClosed()
        {
            // Each item must open exactly one dialog: a second would be unexpected to Answer, and
            // none would leave the answer unused.
            foreach (string item in new[] { "braToolStripMenuItem", "departmentsToolStripMenuItem", "positionsToolStripMenuItem", "employmentToolStripMenuItem",
                "resoncodesToolStripMenuItem", "benifToolStripMenuItem", "paymentToolStripMenuItem", "holidaysToolStripMenuItem", "toolStripMenuItemCompany",
                "personInformationToolStripMenuItem", "benifitsToolStripMenuItem", "salaryHistoryToolStripMenuItem", "abentToolStripMenuItem",
                "absenceeToolStripMenuItem", "timeWorkToolStripMenuItem", "vacationToolStripMenuItem", "vcationSchedulingToolStripMenuItem",
                "salaryHistoryToolStripMenuItem1", "employeeBinToolStripMenuItem", "employeeListToolStripMenuItem", "eventRemainToolStripMenuItem",
                "prefectAttenceToolStripMenuItem", "oneMonthsBirthdayToolStripMenuItem", "lastToolStripMenuItem", "showToolStripMenuItem" })
            {
                Form dialog = null;
                Dialogs.Answer(() => Choose(item), shown => (dialog = shown).Close());
                // A form shown modally is not disposed by Close, so the menu code itself must
                // dispose it once it returns.
                Assert.True(dialog.IsDisposed, item);
            }
        }

        [Fact]
        public void PrintAndPrintPreviewEachWorkAfterTheOther()
        {
            // The year dialog is taken as it opens, by pressing OK.
            Dialogs.Answer(() => Choose("abentToolStripMenuItem"), Dialogs.Press("OK"));
            Assert.True(Previewed());
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Printing is checked by the count of files in the PDF folder in the user's home,
            // counted first as the folder may hold earlier files.
            int printed = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs).Length : 0;
            Dialogs.Answer(() => Choose("menuPrintReport"), Dialogs.Press("OK"));
            // The file may appear after the menu call returns, so the count is polled up to 100
            // times, 200 ms apart.
            for (int wait = 0; wait < 100 && (!Directory.Exists(pdfs) || Directory.GetFiles(pdfs).Length == printed); wait++)
                Thread.Sleep(200);
            Assert.Equal(printed + 1, Directory.GetFiles(pdfs).Length);
            // Preview must still draw after a print.
            Assert.True(Previewed());
        }

        bool Previewed()
        {
            Choose("menuPrintPreview");
            // Last takes the newest preview window, as an earlier one from this test may still be
            // among the MDI children.
            using (Bitmap page = Picture(Dialogs.AllControls(main.MdiChildren.OfType<PrintPreviewDialog>().Last()).OfType<PrintPreviewControl>().Single()))
                return Drawn(page);
        }

        [Fact]
        public void AbsenteeCalendarWindowShowsNoReasonForReasonZero()
        {
            // A V entry with sub code T and reason 0, dated in the current year.
            Sql("INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE, CODE, SUB_CODE, REASON_ID) VALUES ('1', @p0, @p0, 'V', 'T', 0)", new DateTime(DateTime.Today.Year, 1, 5));
            Dialogs.Answer(() => Choose("abentToolStripMenuItem"), Dialogs.Press("OK"));
            frmReportAbSence calendar = main.MdiChildren.OfType<frmReportAbSence>().Single();
            byte[] withReasons = Png(calendar);
            calendar.includeReason = false;
            // The pictures are compared as PNG bytes, since Bitmap has no value equality; equal
            // pictures with includeReason off mean reason 0 drew nothing of its own.
            Assert.Equal(withReasons, Png(calendar));
        }

        static byte[] Png(Control window)
        {
            using (Bitmap picture = Picture(window))
            using (MemoryStream png = new MemoryStream())
            {
                picture.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        [Fact]
        public void EmployeeListOfTheCurrentEmployeeHasTheNameInTheTitle()
        {
            Dialogs.Answer(() => Choose("employeeListToolStripMenuItem"), list =>
            {
                // Set turns the radio button on; the true given is not read for radio buttons.
                Dialogs.Set(list, "rbEmployee", true);
                Dialogs.Press("OK")(list);
            });
            Assert.Contains(", Sorted by Name, Ann Ames,", main.MdiChildren.OfType<frmReport>().Single().Text);
        }

        [Fact]
        public void TimeWorkedOfAllEmployeesOmitsTheTerminated()
        {
            Dialogs.Answer(() => Choose("timeWorkToolStripMenuItem"), times =>
            {
                // Clicked through OnClick rather than set, so the button's Click handlers run as
                // they would for a mouse.
                Dialogs.Click(Dialogs.Find<RadioButton>(times, "radioButtonAllEmp"));
                Dialogs.Press("OK")(times);
            });
            frmReport report = main.MdiChildren.OfType<frmReport>().Single();
            Assert.EndsWith(", Entire Company, Active Only \"", report.Text);
            // The report window holds one text box showing the report's selection, which must
            // leave out employees with a TERMINATE value.
            Assert.Contains("isnull({View_time.TERMINATE})", Dialogs.AllControls(Dialogs.Find<Control>(report, "ReportViewer")).OfType<TextBox>().Single().Text);
        }

        [Fact]
        public void FixedReportOpensTheReportWindowWithItsFileAndTitle()
        {
            // This item opens its report window with no dialog.
            Choose("corportToolStripMenuItem");
            frmReport report = main.MdiChildren.OfType<frmReport>().Single();
            Assert.Equal("Company Holiday List", report.Text);
            Assert.Contains("HOLLIST.rpt", Dialogs.AllControls(Dialogs.Find<Control>(report, "ReportViewer")).OfType<TextBox>().Single().Text);
        }

        [Fact]
        public void WindowCommandsArrangeTheOpenWindows()
        {
            Choose("corportToolStripMenuItem");
            // Two report windows of the same kind give two MDI children to arrange.
            Choose("corportToolStripMenuItem");
            Choose("titleToolStripMenuItem");
            Form[] windows = main.MdiChildren;
            // After the first window command both windows have the same width, one above the
            // other.
            Assert.Equal(windows[0].Width, windows[1].Width);
            Assert.NotEqual(windows[0].Top, windows[1].Top);
            Choose("caToolStripMenuItem");
            // After the second, the windows are moved apart sideways as well.
            Assert.NotEqual(windows[0].Left, windows[1].Left);
            Choose("toolBarToolStripMenuItem");
            // The toolbar item hides the toolbar.
            Assert.False(Field<ToolStrip>("toolbarMain").Visible);
        }
    }
}
