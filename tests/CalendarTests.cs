/*
 * Drives the employee calendar form as a user would: typing shorthand into a day cell, opening the
 * entry dialog for a new or existing entry, and reading the ABSENT5 rows the form writes.
 * TypeInDay opens each calendar over the active employee table, types into the chosen day of the
 * current month and presses Enter. Most tests therefore begin with one typed entry or with none.
 * The constructor sets the licence's maximum year to this year, which decides the year the
 * calendar opens on, and seeds one employee and reason 12. Several tests run under a day-first
 * culture to check that dates land on the right day.
 */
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
        /// <summary>
        /// Used by the seed row, TypeInDay and the queries, so the calendar opens on the employee
        /// whose rows are checked.
        /// </summary>
        const string ssn = "111-11-1111";

        public CalendarTests()
        {
            // The calendar opens on the maximum year (2009 when it is 0, per
            // CalendarOpensOnTheLastYearTheLicenceAllows). Without this line, the cells would not
            // match dates built from DateTime.Today.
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
            // getEmployees(true) leaves out terminated staff, as DataLayerTests checks.
            calendar.EmployeeTable = new HRCompany().getEmployees(true).Tables[0];
            calendar.Show();
            // Hidden cells are skipped. Single fails the test unless exactly one visible cell has
            // this day.
            DayCell cell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == day);
            TextBox box = Dialogs.Find<TextBox>(cell, "txtCell");
            box.Text = text;
            // Enter on an empty text saves nothing, so TypeInDay(day, "") only opens the calendar;
            // the tests that count zero rows rely on this.
            Dialogs.Key(box, '\r');
            return calendar;
        }

        [Fact]
        public void EntryTypedInADayCellIsSavedAndListed()
        {
            using (frmHRcalendar calendar = TypeInDay(3, "V:1D"))
            {
                // The shorthand V:1D saves code V, SUB_CODE T, units D and duration 1.000.
                // CONCAT_WS joins the columns with spaces.
                Assert.Equal("V T D 1.000", Sql("SELECT CONCAT_WS(' ', CODE, SUB_CODE, UNITS, DURATION) FROM ABSENT5 WHERE SSN = @p0 AND `WHEN` = @p1",
                    ssn, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 3)));
                DayCell cell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 3);
                // The saved entry also appears as exactly one line in the cell's list.
                Assert.Single(Dialogs.Find<ListBox>(cell, "listBoxCell").Items);
            }
        }

        [Fact]
        public void EntryAddedThroughTheEntryDialogIsSavedWithItsDetails()
        {
            // Under a day-first culture, the entry made through the dialog must still start and
            // end on the 20th of this month.
            Dialogs.DayFirst(() =>
            {
                using (frmHRcalendar calendar = TypeInDay(20, ""))
                {
                    // btnEdit acts on the calendar's selected cell, so the test sets selectCell
                    // itself.
                    calendar.selectCell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 20);
                    Dialogs.Answer(Dialogs.Find<Button>(calendar, "btnEdit").PerformClick, entry =>
                    {
                        ComboBox code = Dialogs.Find<ComboBox>(entry, "cbCode");
                        code.SelectedIndex = code.FindString("Sick");
                        // Reason 12 is the seeded Illness row; the value is given as a decimal.
                        Dialogs.Find<ComboBox>(entry, "cbReason").SelectedValue = 12m;
                        Dialogs.Find<TextBox>(entry, "txtLength").Text = "4";
                        // Days index 1 saves units H, and the length of 4 is saved as duration
                        // 4.000.
                        Dialogs.Find<ComboBox>(entry, "cbDays").SelectedIndex = 1;
                        Dialogs.Find<CheckBox>(entry, "cbUnexcused").Checked = true;
                        Dialogs.Find<RichTextBox>(entry, "TxtNotes").Text = "Flu";
                        Dialogs.Find<Button>(entry, "btnOk").PerformClick();
                    });
                    // Expected order: code S, SUB_CODE T, reason 12, unexcused 1, units H,
                    // duration 4.000, notes Flu.
                    Assert.Equal("S T 12 1 H 4.000 Flu", Sql("SELECT CONCAT_WS(' ', CODE, SUB_CODE, REASON_ID, UNEXCUSED, UNITS, DURATION, NOTES) FROM ABSENT5 WHERE `WHEN` = @p0 AND END_DATE = @p0",
                        new DateTime(DateTime.Today.Year, DateTime.Today.Month, 20)));
                }
            });
        }

        /// <summary>
        /// Each case puts text the dialog cannot read into one box: an empty date, a lone minus
        /// sign for points, or a length with two decimal points.
        /// </summary>
        [Theory]
        [InlineData("txtDate", "")]
        [InlineData("txtBoxPoints", "-")]
        [InlineData("txtLength", "1.2.3")]
        public void EntryDialogSavesNothingItCannotRead(string box, string text)
        {
            using (frmHRcalendar calendar = TypeInDay(7, ""))
            {
                calendar.selectCell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 7);
                Dialogs.Answer(Dialogs.Find<Button>(calendar, "btnEdit").PerformClick, entry =>
                {
                    Dialogs.Find<Control>(entry, box).Text = text;
                    // OK, then Cancel with Yes to save, each keep the dialog open; Cancel with No closes it.
                    Dialogs.Find<Button>(entry, "btnOk").PerformClick();
                    Dialogs.Find<Button>(entry, "btnCancel").PerformClick();
                    Dialogs.Find<Button>(entry, "btnCancel").PerformClick();
                }, Dialogs.Press("OK"), Dialogs.Press("OK"), Dialogs.Press("Yes"), Dialogs.Press("OK"), Dialogs.Press("No"));
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM ABSENT5"));
            }
        }

        [Fact]
        public void EditedEntryShowsAndSavesItsTakenOrEarnedChoice()
        {
            // A vacation day already earned, SUB_CODE E, on the 9th. The dialog must show it as
            // cbPQ index 1, and choosing index 0 saves it as taken, T.
            Sql("INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE, CODE, SUB_CODE, UNITS, DURATION) VALUES (@p0, @p1, @p1, 'V', 'E', 'D', 1)", ssn, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 9));
            using (frmHRcalendar calendar = TypeInDay(9, ""))
            {
                ListBox entries = Dialogs.Find<ListBox>(calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 9), "listBoxCell");
                entries.SelectedIndex = 0;
                // Double-clicking an entry opens it for editing. OnMouseDoubleClick is protected,
                // so the test invokes it by reflection with a left-button double-click event.
                Dialogs.Answer(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(entries, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) }), entry =>
                {
                    ComboBox takenOrEarned = Dialogs.Find<ComboBox>(entry, "cbPQ");
                    Assert.True(takenOrEarned.Visible);
                    Assert.Equal(1, takenOrEarned.SelectedIndex);
                    takenOrEarned.SelectedIndex = 0;
                    Dialogs.Find<Button>(entry, "btnOk").PerformClick();
                });
                Assert.Equal("T", Sql("SELECT SUB_CODE FROM ABSENT5"));
            }
        }

        [Fact]
        public void NewEntryAbandonedWithoutSavingClosesTheEntryDialog()
        {
            using (frmHRcalendar calendar = TypeInDay(7, ""))
            {
                calendar.selectCell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 7);
                // Cancel on a new entry, then No to saving, must close the entry dialog, leave the
                // calendar enabled and save nothing.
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
                // Selects the first listed entry and double-clicks it; the test uses this twice,
                // first to save the entry unchanged, then to delete it.
                Action open = () => { entries.SelectedIndex = 0; doubleClick.Invoke(entries, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) }); };
                Dialogs.Answer(open, entry => Dialogs.Find<Button>(entry, "btnOk").PerformClick());
                Dialogs.Answer(open, entry => Dialogs.Find<Button>(entry, "btnDelete").PerformClick(), Dialogs.Press("Yes"), Dialogs.Press("OK"));
                // Pressing Enter in the cell after the delete must not write the earlier edit
                // back.
                Dialogs.Key(Dialogs.Find<TextBox>(cell, "txtCell"), '\r');
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM ABSENT5"));
            }
        }

        [Theory]
        [InlineData(0, 2009)]
        [InlineData(2025, 2025)]
        public void CalendarOpensOnTheLastYearTheLicenceAllows(int maximumYear, int shown)
        {
            License.maximumYear = maximumYear;
            using (frmHRcalendar calendar = TypeInDay(1, ""))
            {
                Assert.Equal(shown.ToString(), Dialogs.Find<HRCombox>(calendar, "comboBoxYear").Text);
                Assert.All(calendar.Controls.OfType<DayCell>().Where(c => c.Visible), c => Assert.Equal(shown, c.year));
            }
        }

        [Fact]
        public void TurningTheWheelOnTheYearStepsTheYearBack()
        {
            using (frmHRcalendar calendar = TypeInDay(1, ""))
            {
                HRCombox year = Dialogs.Find<HRCombox>(calendar, "comboBoxYear");
                // A wheel delta of -120, one notch turned back toward the user, steps the year
                // down by one.
                typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(year, new object[] { new HandledMouseEventArgs(MouseButtons.None, 0, 0, 0, -120) });
                Assert.Equal((DateTime.Today.Year - 1).ToString(), year.Text);
            }
        }

        /// <summary>
        /// The saved columns are CODE, REASON_ID, UNEXCUSED, V_WARN, UNITS and DURATION. A12U:2.5H
        /// gives reason 12, unexcused and 2.5 hours. Both T:30M and T:30m give 30 minutes, so the
        /// unit letter is read in either case.
        /// </summary>
        [Theory]
        [InlineData("A12U:2.5H", "A 12 1 0 H 2.500")]   // known reason, unexcused, hours
        [InlineData("S99!N", "S 0 0 1 D 1.000")]        // unknown reason dropped, warning and notice, a day by default
        [InlineData("T:30M", "T 0 0 0 M 30.000")]
        [InlineData("T:30m", "T 0 0 0 M 30.000")]
        public void ShorthandGivesCodeReasonFlagsAndLength(string typed, string saved)
        {
            // REASON_ID reads 0 rather than being skipped, so a missing or unknown reason is
            // stored as 0, not as NULL, which CONCAT_WS would leave out.
            using (TypeInDay(5, typed))
                Assert.Equal(saved, Sql("SELECT CONCAT_WS(' ', CODE, REASON_ID, UNEXCUSED, V_WARN, UNITS, DURATION) FROM ABSENT5"));
        }

        [Fact]
        public void EntryTypedInADayFirstCultureLandsOnItsDay()
        {
            Dialogs.DayFirst(() =>
            {
                using (frmHRcalendar calendar = TypeInDay(20, "V:1D"))
                {
                    DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    // The 20th is the 1st plus 19 days. The first cell must also carry the real
                    // weekday of the 1st, so the month is laid out from the correct start day.
                    Assert.Equal(first.AddDays(19), Sql("SELECT `WHEN` FROM ABSENT5"));
                    Assert.Equal(first.DayOfWeek.ToString(), calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 1).week);
                }
            });
        }

        [Fact]
        public void PointsTakenOutOfAnEntryAreCleared()
        {
            // V:1D2P adds 2 points. Clicking the listed entry puts its shorthand back in the box,
            // and retyping it without 2P must clear POINTS to 0.00 rather than keep 2.
            using (frmHRcalendar calendar = TypeInDay(4, "V:1D2P"))
            {
                DayCell cell = calendar.Controls.OfType<DayCell>().Single(c => c.Visible && c.day == 4);
                ListBox entries = Dialogs.Find<ListBox>(cell, "listBoxCell");
                entries.SelectedIndex = 0;
                Dialogs.Click(entries);
                TextBox box = Dialogs.Find<TextBox>(cell, "txtCell");
                Assert.Equal("V:1D2P", box.Text);
                box.Text = "V:1D";
                Dialogs.Key(box, '\r');
                Assert.Equal("1.000 0.00", Sql("SELECT CONCAT_WS(' ', DURATION, POINTS) FROM ABSENT5"));
            }
        }
    }
}
