/*
 * Drives the benefit list, salary history and last-name search windows for one employee, as a user
 * would. Each test opens a form, presses its buttons, and answers the modal entry windows and
 * message boxes through Dialogs.Answer, which uses its answers in order and needs every one of
 * them used. After each step the rows are read back with Sql, whose @p0 is the first value given
 * after the query, so a test checks what was stored and not only what the window shows. The
 * constructor's rows give every test two employees, one benefit name with id 3 and two pay
 * frequencies.
 */
using System;
using System.Windows.Forms;
using RALDALIN.HrCalendar;
using RALDALIN.HrCalendar.DAO;
using Xunit;

namespace HRcalendar.Tests
{
    /// <summary>
    /// Benefits, salary history and the last-name search, opened for an employee as the Employee
    /// menu opens them.
    /// </summary>
    public class EmployeeRecordTests : DbTest
    {
        /// <summary>
        /// The employee that every benefit and salary row is written for; the second person
        /// inserted below serves mostly the last-name search.
        /// </summary>
        const string ssn = "111-11-1111";

        /// <summary>
        /// xUnit builds a new instance for each test, so these rows are inserted before every test;
        /// benefit id 3 and the frequencies 12 and 26 are the values the entry combo boxes are set
        /// to below.
        /// </summary>
        public EmployeeRecordTests()
        {
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME, FIRST_NAME) VALUES (@p0, 'Ames', 'Ann'), ('222-22-2222', 'Baker', 'Bob')", ssn);
            Sql("INSERT INTO BENYNAME VALUES (3, 'Dental', 1)");
            Sql("INSERT INTO FREQUENC VALUES (12, 'Monthly'), (26, 'Bi-Weekly')");
        }

        [Fact]
        public void BenefitAddedChangedAndDeleted()
        {
            // The list is given the employees as getEmployees returns them, and its title, checked
            // below, names the employee of ssn.
            using (frmBenefitList list = new frmBenefitList { ssn = ssn, EmployeeTable = new HRCompany().getEmployees(true).Tables[0] })
            {
                list.Show();
                Assert.Equal("Benefits for Ann Ames", list.Text);
                // Add opens the entry as a modal dialog, so the press runs inside Answer and the
                // lambda fills in that dialog; OK must both save and close it, or Answer fails the
                // test once the dialog has stayed open too long.
                Dialogs.Answer(Dialogs.Find<Button>(list, "buttonAdd").PerformClick, entry =>
                {
                    Dialogs.Find<ComboBox>(entry, "comboBoxEntryBen").SelectedValue = 3m;
                    Dialogs.Find<ComboBox>(entry, "comboBoxEntryFre").SelectedValue = 12m;
                    Dialogs.Find<DateTimePicker>(entry, "dateTimePickerEntryStart").Value = new DateTime(2026, 1, 1);
                    Dialogs.Find<TextBox>(entry, "textBoxEntryAmount").Text = "100";
                    Dialogs.Find<Button>(entry, "buttonOK").PerformClick();
                });
                // CONCAT_WS joins the columns with spaces and IFNULL shows a missing end date as a
                // dash, so the string reads: benefit 3, the start at midnight, no end, 12 payments
                // a year, amount 100.00.
                Assert.Equal("3 2026-01-01 00:00:00 - 12 100.00", Sql("SELECT CONCAT_WS(' ', BENYNAM_ID, START_DATE, IFNULL(END_DATE, '-'), NUM_PER_YR, AMOUNT) FROM BENYGIVE WHERE SSN = @p0", ssn));

                ListBox benefits = Dialogs.Find<ListBox>(list, "hrListBoxComponentBen");
                benefits.SelectedIndex = 0;
                // Setting SelectedIndex does not raise Click, so the click a mouse would give is
                // raised as well before Edit is pressed.
                Dialogs.Click(benefits);
                Dialogs.Answer(Dialogs.Find<Button>(list, "buttonEdit").PerformClick, entry =>
                {
                    Dialogs.Find<DateTimePicker>(entry, "dateTimePickerEntryEnd").Value = new DateTime(2026, 6, 30);
                    Dialogs.Find<TextBox>(entry, "textBoxEntryAmount").Text = "150";
                    Dialogs.Find<Button>(entry, "buttonOK").PerformClick();
                });
                // Only the end date and the amount change; the benefit, start and frequency chosen
                // at Add stay as they were.
                Assert.Equal("3 2026-01-01 00:00:00 2026-06-30 00:00:00 12 150.00", Sql("SELECT CONCAT_WS(' ', BENYNAM_ID, START_DATE, IFNULL(END_DATE, '-'), NUM_PER_YR, AMOUNT) FROM BENYGIVE"));

                benefits.SelectedIndex = 0;
                Dialogs.Click(benefits);
                // Delete asks first and the Yes answer confirms it; COUNT(*) comes back as a long,
                // so the expected zero is 0L.
                Dialogs.Answer(Dialogs.Find<Button>(list, "buttonDel").PerformClick, Dialogs.Press("Yes"));
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM BENYGIVE"));
            }
        }

        [Fact]
        public void BenefitEntryCancelledLeavesTheListWorking()
        {
            using (frmBenefitList list = new frmBenefitList { ssn = ssn, EmployeeTable = new HRCompany().getEmployees(true).Tables[0] })
            {
                list.Show();
                // Cancel is the only answer, so the entry must open no message box of its own;
                // afterwards the list must be enabled again and no row may have been saved.
                Dialogs.Answer(Dialogs.Find<Button>(list, "buttonAdd").PerformClick, Dialogs.Press("Cancel"));
                Assert.True(list.Enabled);
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM BENYGIVE"));
            }
        }

        [Fact]
        public void SalaryAddedChangedAndDeleted()
        {
            using (frmSalaryHistory history = new frmSalaryHistory { ssn = ssn, EmployeeTable = new HRCompany().getEmployees(true).Tables[0] })
            {
                history.Show();
                Dialogs.Answer(Dialogs.Find<Button>(history, "buttonSalAdd").PerformClick, entry =>
                {
                    Dialogs.Find<DateTimePicker>(entry, "dateTimePickerSalEnStartDate").Value = new DateTime(2026, 2, 1);
                    Dialogs.Find<TextBox>(entry, "textBoxSalEntryAmount").Text = "2500";
                    // Raising OnKeyPress runs the box's KeyPress handlers but does not insert the
                    // character, so the amount saved stays 2500.00 and not 25000.
                    Dialogs.Key(Dialogs.Find<TextBox>(entry, "textBoxSalEntryAmount"), '0');
                    Dialogs.Find<ComboBox>(entry, "comboBoxSalEntryFre").SelectedValue = 26m;
                    Dialogs.Find<Button>(entry, "buttonSalEntryOk").PerformClick();
                });
                // DATE is quoted with backticks as a column name; the row keeps the start, the
                // amount and the 26 payments a year chosen.
                Assert.Equal("2026-02-01 00:00:00 2500.00 26", Sql("SELECT CONCAT_WS(' ', `DATE`, AMOUNT, NUM_PER_YR) FROM SALHIST WHERE SSN = @p0", ssn));

                ListBox salaries = Dialogs.Find<ListBox>(history, "hrListBoxComponentSaHistory");
                salaries.SelectedIndex = 0;
                Dialogs.Click(salaries);
                Dialogs.Answer(Dialogs.Find<Button>(history, "buttonSalEdit").PerformClick, entry =>
                {
                    Dialogs.Find<TextBox>(entry, "textBoxSalEntryAmount").Text = "2700";
                    Dialogs.Key(Dialogs.Find<TextBox>(entry, "textBoxSalEntryAmount"), '0');
                    Dialogs.Find<Button>(entry, "buttonSalEntryOk").PerformClick();
                });
                // Only the amount changes; the start date and frequency from Add stay.
                Assert.Equal("2026-02-01 00:00:00 2700.00 26", Sql("SELECT CONCAT_WS(' ', `DATE`, AMOUNT, NUM_PER_YR) FROM SALHIST WHERE SSN = @p0", ssn));

                salaries.SelectedIndex = 0;
                Dialogs.Click(salaries);
                Dialogs.Answer(Dialogs.Find<Button>(history, "buttonSalDel").PerformClick, Dialogs.Press("Yes"));
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM SALHIST"));
            }
        }

        /// <summary>
        /// Each case starts from one saved benefit of 50 and tries to add a second that the form
        /// refuses.
        /// </summary>
        [Theory]
        [InlineData(1, "100")]      // the same benefit from the same day is there already
        [InlineData(2, "1.2.3")]    // the amount is no number
        public void BenefitThatCannotBeSavedSaysSoAndKeepsTheEntryOpen(int startDay, string amount)
        {
            Sql("INSERT INTO BENYGIVE (SSN, BENYNAM_ID, START_DATE, NUM_PER_YR, AMOUNT) VALUES (@p0, 3, '2026-01-01', 12, 50)", ssn);
            using (frmBenefitList list = new frmBenefitList { ssn = ssn })
            {
                list.Show();
                Dialogs.Answer(Dialogs.Find<Button>(list, "buttonAdd").PerformClick, entry =>
                {
                    Dialogs.Find<ComboBox>(entry, "comboBoxEntryBen").SelectedValue = 3m;
                    Dialogs.Find<DateTimePicker>(entry, "dateTimePickerEntryStart").Value = new DateTime(2026, 1, startDay);
                    Dialogs.Find<TextBox>(entry, "textBoxEntryAmount").Text = amount;
                    Dialogs.Find<Button>(entry, "buttonOK").PerformClick();
                    // The OK press opens a message box from inside this answer, and Answer hands
                    // that box the next answer, Press("OK"), while this one is still running; the
                    // entry is still open afterwards, so its Cancel closes it.
                    Dialogs.Press("Cancel")(entry);
                }, Dialogs.Press("OK"));
                // GROUP_CONCAT over all rows gives just "50.00" only when the one row inserted
                // above is the only row there.
                Assert.Equal("50.00", Sql("SELECT GROUP_CONCAT(AMOUNT) FROM BENYGIVE"));
            }
        }

        [Theory]
        [InlineData(1, "100")]      // the employee has a salary from that day already
        [InlineData(2, "1.2.3")]    // the amount is no number
        public void SalaryThatCannotBeSavedSaysSoAndKeepsTheEntryOpen(int day, string amount)
        {
            // This salary starts on the first of the month, the day the first case enters again.
            Sql("INSERT INTO SALHIST (SSN, `DATE`, AMOUNT) VALUES (@p0, '2026-02-01', 2500)", ssn);
            using (frmSalaryHistory history = new frmSalaryHistory { ssn = ssn })
            {
                history.Show();
                Dialogs.Answer(Dialogs.Find<Button>(history, "buttonSalAdd").PerformClick, entry =>
                {
                    Dialogs.Find<DateTimePicker>(entry, "dateTimePickerSalEnStartDate").Value = new DateTime(2026, 2, day);
                    Dialogs.Find<TextBox>(entry, "textBoxSalEntryAmount").Text = amount;
                    Dialogs.Key(Dialogs.Find<TextBox>(entry, "textBoxSalEntryAmount"), '0');
                    Dialogs.Find<Button>(entry, "buttonSalEntryOk").PerformClick();
                    // The entry stayed open after the refused OK, so its Cancel button closes it.
                    Dialogs.Find<Button>(entry, "buttonSalEntryCancel").PerformClick();
                }, Dialogs.Press("OK"));
                Assert.Equal("2500.00", Sql("SELECT GROUP_CONCAT(AMOUNT) FROM SALHIST"));
            }
        }

        /// <summary>
        /// Both dates fall on the 20th, which can be no month, so a date read month first cannot
        /// stand for the same day; the reads run after DayFirst has put the culture back and
        /// compare DateTime values, not text.
        /// </summary>
        [Fact]
        public void BenefitAndSalaryEnteredInADayFirstCultureKeepTheirDates()
        {
            Dialogs.DayFirst(() =>
            {
                using (frmBenefitList list = new frmBenefitList { ssn = ssn })
                {
                    list.Show();
                    Dialogs.Answer(Dialogs.Find<Button>(list, "buttonAdd").PerformClick, entry =>
                    {
                        Dialogs.Find<ComboBox>(entry, "comboBoxEntryBen").SelectedValue = 3m;
                        Dialogs.Find<DateTimePicker>(entry, "dateTimePickerEntryStart").Value = new DateTime(2026, 1, 20);
                        Dialogs.Find<Button>(entry, "buttonOK").PerformClick();
                    });
                }
                using (frmSalaryHistory history = new frmSalaryHistory { ssn = ssn })
                {
                    history.Show();
                    Dialogs.Answer(Dialogs.Find<Button>(history, "buttonSalAdd").PerformClick, entry =>
                    {
                        Dialogs.Find<DateTimePicker>(entry, "dateTimePickerSalEnStartDate").Value = new DateTime(2026, 2, 20);
                        // Only a key press reaches the amount box here, and as raised it leaves
                        // the text as it was.
                        Dialogs.Key(Dialogs.Find<TextBox>(entry, "textBoxSalEntryAmount"), '0');
                        Dialogs.Find<Button>(entry, "buttonSalEntryOk").PerformClick();
                    });
                }
            });
            Assert.Equal(new DateTime(2026, 1, 20), Sql("SELECT START_DATE FROM BENYGIVE"));
            Assert.Equal(new DateTime(2026, 2, 20), Sql("SELECT `DATE` FROM SALHIST"));
        }

        [Fact]
        public void SearchForLastNameFindsTheEmployeeOrSaysThereIsNone()
        {
            using (frmSearchLastName search = new frmSearchLastName())
            {
                search.Show();
                // The start of a last name, in lower case, is enough to find that employee; SSN
                // then holds that employee's SSN and the form's result is OK.
                Dialogs.Find<TextBox>(search, "txtBoxLastName").Text = "bak";
                Dialogs.Find<Button>(search, "btnOk").PerformClick();
                Assert.Equal("222-22-2222", search.SSN);
                Assert.Equal(DialogResult.OK, search.DialogResult);
            }
            using (frmSearchLastName search = new frmSearchLastName())
            {
                search.Show();
                Dialogs.Find<TextBox>(search, "txtBoxLastName").Text = "Cole";
                // A name with no match opens a message box, answered OK, and leaves SSN empty.
                Dialogs.Answer(Dialogs.Find<Button>(search, "btnOk").PerformClick, Dialogs.Press("OK"));
                Assert.Equal("", search.SSN);
            }
        }
    }
}
