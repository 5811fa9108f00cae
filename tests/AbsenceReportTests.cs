/*
 * Drives three report dialogs over a database seeded with one employee, two reasons and one
 * branch, and checks the report file, selection formula and quoted title each one produces. Each
 * test shows its dialog, sets controls by name, clicks OK and reads the dialog's public fields.
 * The base DbTest constructor runs first and empties the tables, so each test starts with exactly
 * these rows.
 */
using System;
using System.Windows.Forms;
using RALDALIN.HrCalendar;
using Xunit;

namespace HRcalendar.Tests
{
    /// <summary>
    /// The Absence, Time Worked and Employee Lists/Labels dialogs: the report file, selection
    /// formula and title each computes from the choices made.
    /// </summary>
    public class AbsenceReportTests : DbTest
    {
        public AbsenceReportTests()
        {
            // The employee's first and last name appear together in the absence title as "Ann
            // Ames".
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME, FIRST_NAME) VALUES ('111-11-1111', 'Ames', 'Ann')");
            Sql("INSERT INTO CREASON4 (REASON_ID, REASON) VALUES (3, 'Illness'), (5, 'Weather')");
            // No test sets a branch, so this single branch, id 2 named North, is what the branch
            // formulas and titles are expected to hold.
            Sql("INSERT INTO BRANCH (BRANCH_ID, BRANCH) VALUES (2, 'North')");
        }

        [Fact]
        public void AbsenceDialogSelectsTheEmployeeDatesAndCodes()
        {
            using (frmABSREPTDIALOG dialog = new frmABSREPTDIALOG { ssn = "111-11-1111" })
            {
                dialog.Show();
                // Current employee only, with the absent, sick and notes boxes checked, leads to
                // empabs2n.rpt and the code and SUB_CODE lists asserted below.
                Dialogs.Set(dialog, "dateTimePickerStart", new DateTime(2026, 1, 1), "dateTimePickerEnd", new DateTime(2026, 6, 30),
                    "radioButtonCurEmpOnly", true, "checkBoxAbsent", true, "checkBoxSick", true, "checkBoxNotes", true);
                // In a day-first culture, as the dates are read month first whatever the culture.
                Dialogs.Answer(() => Dialogs.DayFirst(Dialogs.Find<Button>(dialog, "buttonOk").PerformClick));
                Assert.Equal("empabs2n.rpt", dialog.filename);
                // Dates go into the formula as Date(yyyy,MM,dd) and into the title as MM/dd/yyyy
                // even under the day-first culture, so 1 January 2026 reads 2026,01,01 and
                // 01/01/2026. SUB_CODE must be blank, T, the text NULL or a real null.
                Assert.Equal("{View_Absent.WHEN} in Date(2026,01,01) to Date(2026,06,30 ) and ( {View_Absent.SSN} = \"111-11-1111\") and ({View_Absent.CODE} in [\"A\",\"L\",\"S\",\"T\",\"V\",\"P\",\"Q\",\" \",\"Z\"])"
                    + " and (( {View_Absent.SUB_CODE} = \" \" ) or ( {View_Absent.SUB_CODE} = \"T\" ) or({View_Absent.SUB_CODE}=\"NULL\") or( isnull({View_Absent.SUB_CODE})))", dialog.selection);
                // The title is wrapped in double quotes and ends with the employee's name.
                Assert.Equal("\"Absences With Notes, 01/01/2026 - 06/30/2026, Ann Ames\"", dialog.reportname);
            }
        }

        [Fact]
        public void TimeWorkedDialogSelectsABranchAndTheTimeCodes()
        {
            using (frmTimeworked dialog = new frmTimeworked { ssn = "111-11-1111" })
            {
                dialog.Show();
                // Several employees plus the branch box change the filter from SSN to BRANCH_ID =
                // 2 and put the branch name in the title. Regular time and overtime give the codes
                // R, O and D.
                Dialogs.Set(dialog, "dateTimePickerStart", new DateTime(2026, 3, 1), "dateTimePickerEnd", new DateTime(2026, 3, 31),
                    "radioButtonMulEmp", true, "checkBoxBranch", true, "checkBoxRegularTimeWorked", true, "checkBoxOverTime", true);
                Dialogs.Answer(() => Dialogs.DayFirst(Dialogs.Find<Button>(dialog, "buttonOk").PerformClick));
                Assert.Equal("emptim3.rpt", dialog.filename);
                Assert.Equal("{View_time.WHEN} in Date(2026,03,01) to Date(2026,03,31 ) and ( {View_time.BRANCH_ID} = 2 ) and ({View_time.CODE} in [\"R\",\"O\",\"D\"])", dialog.selection);
                Assert.Equal("\"Time Worked, 03/01/2026 - 03/31/2026, North\"", dialog.reportname);
            }
        }

        [Fact]
        public void EmployeeListDialogGivesTheStyleSortAndFilter()
        {
            // SSN is set, but all employees are chosen, so the expected formula has no SSN clause.
            using (frmReportEmployeeList dialog = new frmReportEmployeeList { SSN = "111-11-1111" })
            {
                dialog.Show();
                // Style index 1 selects empdall.rpt, titled Multi-Line Detail, and the sort is by
                // {@fullname}, shown in the title as Sorted by Name.
                Dialogs.Set(dialog, "comboStyle", 1, "rbAllEmployee", true, "rbBranch", true);
                Dialogs.Find<Button>(dialog, "btnOK").PerformClick();
                Assert.Equal("empdall.rpt", dialog.fileName);
                // An employee counts as active when TERMINATE is null, later than today or earlier
                // than HIRE, or when HIRE is null; the title then reads Active Only.
                Assert.Equal(" ( {View_EmpDLL.BRANCH_ID} = 2 ) and ( isnull({View_EmpDLL.TERMINATE}) or {View_EmpDLL.TERMINATE} > Today or {View_EmpDLL.TERMINATE} < {View_EmpDLL.HIRE}  or isnull({View_EmpDLL.HIRE}))", dialog.selection);
                Assert.Equal("\"Employee List Multi-Line Detail, Sorted by Name, North, Active Only\"", dialog.reportName);
                Assert.Equal("{@fullname}", dialog.sortString);
            }
        }
    }
}
