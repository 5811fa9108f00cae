/*
 * Drives frmPersonalInformation and frmEmployeeList through their named controls against a
 * database that each test seeds with raw SQL, then checks the stored PERSON4 and ABSENT5 rows and
 * the fields the forms expose. Open assigns the form's public fields before Show, and Type writes
 * straight into a text box found by name. The tests cover a new save, an edit that changes the
 * SSN, refused SSNs, and deletes from the employee list, including a delete after the information
 * form has stepped to another record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALDALIN.HrCalendar;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;
using Xunit;

namespace HRcalendar.Tests
{
    public class PersonalInformationTests : DbTest
    {
        /// <summary>
        /// Sets the mode flag, the SSN and a fresh employee table from HRCompany before Show, so
        /// the form is shown with these values; isSave true is the new-employee path.
        /// </summary>
        static frmPersonalInformation Open(bool isSave, string ssn)
        {
            frmPersonalInformation form = new frmPersonalInformation();
            form.isSave = isSave;
            form.ssn = ssn;
            form.EmployeeTable = new HRCompany().getEmployees(false).Tables[0];
            form.Show();
            return form;
        }

        /// <summary>
        /// Replaces the whole text of the named box at once, so no key events are simulated.
        /// </summary>
        static void Type(Form form, string box, string text)
        {
            Dialogs.Find<TextBox>(form, box).Text = text;
        }

        [Fact]
        public void NewEmployeeIsSaved()
        {
            // The row with SSN 1 is the one the form is opened on; the last assertion expects it
            // to stay in EmployeeTable beside the new row.
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME) VALUES ('1', 'Old')");
            Sql("INSERT INTO DEPART (DEPT_ID, DEPARTMENT) VALUES (7, 'Sales')");
            using (frmPersonalInformation form = Open(true, "1"))
            {
                bool sent = false;
                form.sent += saveNew => sent = saveNew;
                Type(form, "textBoxLastName", "Smith");
                Type(form, "textBoxSSN", "123-45-6789");
                Type(form, "textBoxHire", new DateTime(2020, 3, 1).ToShortDateString());
                // The value is set as a decimal, 7m, the same type the test later reads back from
                // DEPT_ID.
                Dialogs.Find<ComboBox>(form, "comboBoxDept").SelectedValue = 7m;
                Dialogs.Find<Button>(form, "buttonSave").PerformClick();

                Person4 person = new HREmployee().getPersons("123-45-6789");
                Assert.Equal("Smith", person.LAST_NAME);
                Assert.Equal(7m, person.DEPT_ID);
                Assert.Equal(new DateTime(2020, 3, 1), person.HIRE);
                // No birth date was typed, so BIRTH must be stored as DBNull and not as a default
                // date.
                Assert.Equal(DBNull.Value, person.BIRTH);
                // The sent handler must receive true, newSave must be set, and ssn must follow the
                // SSN just saved.
                Assert.True(sent && form.newSave);
                Assert.Equal("123-45-6789", form.ssn);
                // Selecting both SSNs checks that the table gained the new row and kept the
                // original one.
                Assert.Equal(2, form.EmployeeTable.Select("SSN IN ('1', '123-45-6789')").Length);
            }
        }

        [Fact]
        public void EditIsSavedAndAChangedSsnTakesTheCalendarAlong()
        {
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME, BIRTH) VALUES ('1', 'Smith', '1980-05-04')");
            // WHEN is quoted with backticks because it is a reserved word in SQL.
            Sql("INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE) VALUES ('1', '2024-01-02', '2024-01-02')");
            using (frmPersonalInformation form = Open(false, "1"))
            {
                Type(form, "textBoxLastName", "Jones");
                // Changing the key from 1 to 2 must move both the person row and its ABSENT5 row
                // to 2, leaving no PERSON4 row under 1.
                Type(form, "textBoxSSN", "2");
                // An emptied birth box must clear the stored birth date to DBNull.
                Type(form, "textBoxBirth", "");
                Dialogs.Find<Button>(form, "buttonSave").PerformClick();

                Assert.Equal("Jones", new HREmployee().getPersons("2").LAST_NAME);
                Assert.Equal(DBNull.Value, new HREmployee().getPersons("2").BIRTH);
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM PERSON4 WHERE SSN = '1'"));
                Assert.Equal(1L, Sql("SELECT COUNT(*) FROM ABSENT5 WHERE SSN = '2'"));
                Assert.Equal("2", form.ssn);
            }
        }

        [Fact]
        public void DuplicateAndEmptySsnAreRefused()
        {
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME) VALUES ('1', 'Smith')");
            using (frmPersonalInformation form = Open(true, "1"))
            {
                Type(form, "textBoxLastName", "Jones");
                Type(form, "textBoxSSN", "1");
                // Each refused save raises a message that is answered with OK: first for an SSN
                // already held by the existing row, then for one made only of a space.
                Dialogs.Answer(() => Dialogs.Find<Button>(form, "buttonSave").PerformClick(), Dialogs.Press("OK"));
                Type(form, "textBoxSSN", " ");
                Dialogs.Answer(() => Dialogs.Find<Button>(form, "buttonSave").PerformClick(), Dialogs.Press("OK"));

                // Neither attempt may insert a row or overwrite the existing one, and newSave
                // stays false.
                Assert.Equal(1L, Sql("SELECT COUNT(*) FROM PERSON4"));
                Assert.Equal("Smith", new HREmployee().getPersons("1").LAST_NAME);
                Assert.False(form.newSave);
                // Closing the form raises a question, which is answered No.
                Dialogs.Answer(() => form.Close(), Dialogs.Press("No"));
            }
        }

        [Fact]
        public void EmployeeListDeletesTheEmployeeWithTheCalendar()
        {
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME) VALUES ('1', 'Adams'), ('2', 'Brown')");
            Sql("INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE) VALUES ('1', '2024-01-02', '2024-01-02'), ('2', '2024-01-02', '2024-01-02')");
            using (frmEmployeeList list = new frmEmployeeList())
            {
                list.Show();
                // Index 0 is the first employee shown; the assertions expect it to be SSN 1, since
                // only SSN 2 remains after the delete.
                Dialogs.Find<HRListBoxComponent>(list, "ListBoxEmployee").SelectedIndex = 0;
                // Confirming with Yes must remove the person row and only that SSN's ABSENT5 rows;
                // the list's SSN then points at the remaining employee.
                Dialogs.Answer(() => Dialogs.Find<Button>(list, "btnDelete").PerformClick(), Dialogs.Press("Yes"));

                Assert.Equal("2", Sql("SELECT GROUP_CONCAT(SSN) FROM PERSON4"));
                Assert.Equal("2", Sql("SELECT GROUP_CONCAT(SSN) FROM ABSENT5"));
                Assert.Equal("2", list.SSN);
            }
        }

        [Fact]
        public void EmployeeListDeletesTheHighlightedEmployeeAfterPersonalInformationMovedOn()
        {
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME) VALUES ('1', 'Adams'), ('2', 'Brown')");
            using (frmEmployeeList list = new frmEmployeeList())
            {
                list.Show();
                Dialogs.Find<HRListBoxComponent>(list, "ListBoxEmployee").SelectedIndex = 0;
                // The information form steps to the next employee and closes; the delete that
                // follows must still remove SSN 1, the row highlighted in the list, not the one
                // the information form moved to.
                Dialogs.Answer(Dialogs.Find<Button>(list, "btnPersonInfo").PerformClick, info =>
                {
                    Dialogs.Find<Button>(info, "buttonNext").PerformClick();
                    Dialogs.Find<Button>(info, "buttonClose").PerformClick();
                });
                Dialogs.Answer(Dialogs.Find<Button>(list, "btnDelete").PerformClick, Dialogs.Press("Yes"));
            }
            Assert.Equal("2", Sql("SELECT GROUP_CONCAT(SSN) FROM PERSON4"));
        }
    }
}
