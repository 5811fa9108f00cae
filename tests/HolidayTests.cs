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
            Sql("INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE, CODE) VALUES ('222-22-2222', '2026-12-25', '2026-12-25', 'V')");
            using (frmHolidays form = new frmHolidays())
            {
                form.Show();
                Dialogs.Find<DateTimePicker>(form, "timePickHolidays").Value = new DateTime(2026, 12, 25);
                Dialogs.Find<TextBox>(form, "txtBoxName").Text = "Christmas";
                Dialogs.Find<Button>(form, "btnCreate").PerformClick();

                Assert.Equal("Christmas", Sql("SELECT TITLE FROM CHOLIDAY WHERE `WHEN` = '2026-12-25'"));
                // An employee with an entry that day keeps it and gets no holiday.
                Assert.Equal("111-11-1111", Sql("SELECT GROUP_CONCAT(SSN) FROM ABSENT5 WHERE CODE = 'H' AND DURATION = 1 AND UNITS = 'D'"));

                Dialogs.Find<ListBox>(form, "listBoxHolidays").SelectedIndex = 0;
                Dialogs.Answer(Dialogs.Find<Button>(form, "btnDelete").PerformClick, Dialogs.Press("Yes"));
            }
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM CHOLIDAY"));
            Assert.Equal("V", Sql("SELECT GROUP_CONCAT(CODE) FROM ABSENT5"));
        }
    }
}
