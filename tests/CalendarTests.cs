using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALDALIN.HrCalendar;
using RALDALIN.HrCalendar.DAO;
using Xunit;

namespace HRcalendar.Tests
{
    public class CalendarTests : DbTest
    {
        const string ssn = "111-11-1111";

        public CalendarTests()
        {
            License.maximumYear = DateTime.Today.Year;
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME, FIRST_NAME) VALUES (@p0, 'Ames', 'Ann')", ssn);
            Sql("INSERT INTO CREASON4 (REASON_ID, REASON) VALUES (12, 'Illness')");
        }

        /// <summary>
        /// Opens the employee's calendar as the Calendar command does and types the text into the
        /// cell of the given day of this month, ending with Enter.
        /// </summary>
        static frmHRcalendar TypeInDay(int day, string text)
        {
            frmHRcalendar calendar = new frmHRcalendar();
            calendar.SSN = ssn;
            calendar.EmployeeTable = new HRCompany().getEmployees(true).Tables[0];
            calendar.Show();
            DayCell cell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == day);
            TextBox box = Dialogs.Find<TextBox>(cell, "txtCell");
            box.Text = text;
            Dialogs.Key(box, '\r');
            return calendar;
        }

        [Fact]
        public void EntryTypedInADayCellIsSavedAndListed()
        {
            using (frmHRcalendar calendar = TypeInDay(3, "V:1D"))
            {
                Assert.Equal("V T D 1.000", Sql("SELECT CONCAT_WS(' ', CODE, SUB_CODE, UNITS, DURATION) FROM ABSENT5 WHERE SSN = @p0 AND `WHEN` = @p1",
                    ssn, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 3)));
                DayCell cell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 3);
                Assert.Single(Dialogs.Find<ListBox>(cell, "listBoxCell").Items);
            }
        }

        [Fact]
        public void EntryAddedThroughTheEntryDialogIsSavedWithItsDetails()
        {
            using (frmHRcalendar calendar = TypeInDay(7, ""))
            {
                calendar.selectCell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 7);
                Dialogs.Answer(Dialogs.Find<Button>(calendar, "btnEdit").PerformClick, entry =>
                {
                    ComboBox code = Dialogs.Find<ComboBox>(entry, "cbCode");
                    code.SelectedIndex = code.FindString("Sick");
                    Dialogs.Find<ComboBox>(entry, "cbReason").SelectedValue = 12m;
                    Dialogs.Find<TextBox>(entry, "txtLength").Text = "4";
                    Dialogs.Find<ComboBox>(entry, "cbDays").SelectedIndex = 1;
                    Dialogs.Find<CheckBox>(entry, "cbUnexcused").Checked = true;
                    Dialogs.Find<RichTextBox>(entry, "TxtNotes").Text = "Flu";
                    Dialogs.Find<Button>(entry, "btnOk").PerformClick();
                });
                Assert.Equal("S T 12 1 H 4.000 Flu", Sql("SELECT CONCAT_WS(' ', CODE, SUB_CODE, REASON_ID, UNEXCUSED, UNITS, DURATION, NOTES) FROM ABSENT5 WHERE `WHEN` = @p0",
                    new DateTime(DateTime.Today.Year, DateTime.Today.Month, 7)));
            }
        }

        [Fact]
        public void NewEntryAbandonedWithoutSavingClosesTheEntryDialog()
        {
            using (frmHRcalendar calendar = TypeInDay(7, ""))
            {
                calendar.selectCell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 7);
                Dialogs.Answer(Dialogs.Find<Button>(calendar, "btnEdit").PerformClick, Dialogs.Press("Cancel"), Dialogs.Press("No"));
                Assert.True(calendar.Enabled);
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM ABSENT5"));
            }
        }

        [Fact]
        public void EntryDeletedAfterAnEditInTheSameCellStaysDeleted()
        {
            using (frmHRcalendar calendar = TypeInDay(10, "V:1D"))
            {
                DayCell cell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 10);
                ListBox entries = Dialogs.Find<ListBox>(cell, "listBoxCell");
                MethodInfo doubleClick = typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Action open = () => { entries.SelectedIndex = 0; doubleClick.Invoke(entries, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) }); };
                Dialogs.Answer(open, entry => Dialogs.Find<Button>(entry, "btnOk").PerformClick());
                Dialogs.Answer(open, entry => Dialogs.Find<Button>(entry, "btnDelete").PerformClick(), Dialogs.Press("Yes"), Dialogs.Press("OK"));
                Dialogs.Key(Dialogs.Find<TextBox>(cell, "txtCell"), '\r');
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM ABSENT5"));
            }
        }

        [Fact]
        public void TurningTheWheelOnTheYearStepsTheYearBack()
        {
            using (frmHRcalendar calendar = TypeInDay(1, ""))
            {
                HRCombox year = Dialogs.Find<HRCombox>(calendar, "comboBoxYear");
                typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(year, new object[] { new HandledMouseEventArgs(MouseButtons.None, 0, 0, 0, -120) });
                Assert.Equal((DateTime.Today.Year - 1).ToString(), year.Text);
            }
        }

        [Theory]
        [InlineData("A12U:2.5H", "A 12 1 0 H 2.500")]   // known reason, unexcused, hours
        [InlineData("S99!N", "S 0 0 1 D 1.000")]        // unknown reason dropped, warning and notice, a day by default
        [InlineData("T:30M", "T 0 0 0 M 30.000")]
        public void ShorthandGivesCodeReasonFlagsAndLength(string typed, string saved)
        {
            using (TypeInDay(5, typed))
                Assert.Equal(saved, Sql("SELECT CONCAT_WS(' ', CODE, REASON_ID, UNEXCUSED, V_WARN, UNITS, DURATION) FROM ABSENT5"));
        }
    }
}
