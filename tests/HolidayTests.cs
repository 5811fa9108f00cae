/*
 * Drives the holiday window: adding a holiday stores it and gives the employees a one-day H
 * absence on that day, deleting it removes both, and a holiday that cannot be saved leaves the
 * rows and the window's inputs as they were. Message boxes are answered through Dialogs.Answer,
 * and the adding test runs in a day-first culture.
 */
using System;
using System.Windows.Forms;
using RALDALIN.HrCalendar;
using Xunit;

namespace HRcalendar.Tests
{
    public class HolidayTests : DbTest
    {
        [Fact]
        public void HolidayAddedGivesEveryEmployeeTheDayOffAndDeletingRemovesBoth()
        {
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME) VALUES ('111-11-1111', 'Ames'), ('222-22-2222', 'Baker')");
            // The second employee already has a V entry on the holiday's day, so only the first
            // should be given the holiday.
            Sql("INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE, CODE) VALUES ('222-22-2222', '2026-12-25', '2026-12-25', 'V')");
            // In a day-first culture, as the date is read month first whatever the culture.
            Dialogs.DayFirst(() =>
            {
                using (frmHolidays form = new frmHolidays())
                {
                    form.Show();
                    Dialogs.Find<DateTimePicker>(form, "timePickHolidays").Value = new DateTime(2026, 12, 25);
                    Dialogs.Find<TextBox>(form, "txtBoxName").Text = "Christmas";
                    // Answer with no answers: Create must open no dialog, as any would fail the
                    // test.
                    Dialogs.Answer(Dialogs.Find<Button>(form, "btnCreate").PerformClick);

                    Assert.Equal("Christmas", Sql("SELECT TITLE FROM CHOLIDAY WHERE `WHEN` = '2026-12-25'"));
                    // An employee with an entry that day keeps it and gets no holiday.
                    Assert.Equal("111-11-1111", Sql("SELECT GROUP_CONCAT(SSN) FROM ABSENT5 WHERE CODE = 'H' AND DURATION = 1 AND UNITS = 'D'"));

                    Dialogs.Find<ListBox>(form, "listBoxHolidays").SelectedIndex = 0;
                    // Deleting asks first, and Yes confirms it.
                    Dialogs.Answer(Dialogs.Find<Button>(form, "btnDelete").PerformClick, Dialogs.Press("Yes"));
                }
            });
            // Outside DayFirst: the holiday is gone and the only absence left is the V entry from
            // before, so deleting removed just the H row it had added.
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM CHOLIDAY"));
            Assert.Equal("V", Sql("SELECT GROUP_CONCAT(CODE) FROM ABSENT5"));
        }

        [Fact]
        public void HolidayThatCannotBeSavedSaysSoAndKeepsTheInputs()
        {
            // Two holidays, the first of them in date order selected further down.
            Sql("INSERT INTO CHOLIDAY (`WHEN`, TITLE) VALUES ('2026-01-01', 'New Year'), ('2026-07-04', 'Independence Day')");
            using (frmHolidays form = new frmHolidays())
            {
                form.Show();
                DateTimePicker date = Dialogs.Find<DateTimePicker>(form, "timePickHolidays");
                TextBox name = Dialogs.Find<TextBox>(form, "txtBoxName");
                // An added holiday needs a length.
                date.Value = new DateTime(2026, 11, 26);
                name.Text = "Thanksgiving";
                Dialogs.Find<TextBox>(form, "txtlength").Text = "";
                // With a date and a name but an empty length, Create is refused with a message
                // box, which the OK answer closes.
                Dialogs.Answer(Dialogs.Find<Button>(form, "btnCreate").PerformClick, Dialogs.Press("OK"));
                Assert.Equal("Thanksgiving", name.Text);
                // A holiday cannot move onto the day of another.
                Dialogs.Find<ListBox>(form, "listBoxHolidays").SelectedIndex = 0;
                date.Value = new DateTime(2026, 7, 4);
                Dialogs.Answer(Dialogs.Find<Button>(form, "btnEdit").PerformClick, Dialogs.Press("OK"));
                // Selecting the first holiday loaded its name into the box, and the refused edit
                // leaves it there.
                Assert.Equal("New Year", name.Text);
            }
            // Both holidays are stored unchanged, listed in date order.
            Assert.Equal("2026-01-01 New Year,2026-07-04 Independence Day", Sql("SELECT GROUP_CONCAT(CONCAT_WS(' ', DATE(`WHEN`), TITLE) ORDER BY `WHEN`) FROM CHOLIDAY"));
        }
    }
}
