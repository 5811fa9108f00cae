/*
 * Runs the lookup-list forms that share one layout: id and name boxes, a list, and create, edit
 * and delete buttons. The theory takes each form through create, a change of id and name, and
 * delete. It checks that a row in another table using the old id moves to the new one. Further
 * tests cover the reason form's points and refusals, the benefit's company-pays flag and the
 * branch form's extra fields. Enter types an id and a name and clicks a button, and Refused
 * answers a rule box by its title.
 */
using System;
using System.Windows.Forms;
using RALDALIN.HrCalendar;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;
using Xunit;

namespace HRcalendar.Tests
{
    public class CompanyListTests : DbTest
    {
        [Theory]
        [InlineData(typeof(frmDepartmentList), "DEPART", "DEPT_ID", "DEPARTMENT", "SALHIST SET `DATE` = NOW(),")]
        [InlineData(typeof(frmPosition), "`POSITION`", "POSN_ID", "`POSITION`", "PERSON4 SET")]
        [InlineData(typeof(frmEmployeeStatusList), "JOBSTAT", "JOBSTAT_ID", "JOBSTAT", "PERSON4 SET")]
        [InlineData(typeof(frmEEORaceList), "EEORACE", "EEORACE_ID", "EEORACE", "PERSON4 SET")]
        [InlineData(typeof(frmEEOService), "EEOSERV", "EEOSERV_ID", "EEOSERV", "PERSON4 SET")]
        [InlineData(typeof(frmPaymentFrequencies), "FREQUENC", "NUM_PER_YR", "FREQ_NAME", "BENYGIVE SET BENYNAM_ID = 1, START_DATE = NOW(),")]
        [InlineData(typeof(frmReason), "CREASON4", "REASON_ID", "REASON", "ABSENT5 SET `WHEN` = NOW(), END_DATE = NOW(),")]
        [InlineData(typeof(frmBenefit), "BENYNAME", "BENYNAM_ID", "BENYNAME", "BENYGIVE SET START_DATE = NOW(),")]
        public void ListFormAddsChangesAndRemovesARowAndWhatUsesTheIdFollowsIt(Type type, string table, string id, string name, string user)
        {
            using (Form form = (Form)Activator.CreateInstance(type))
            {
                form.Show();
                Enter(form, "7", "First", "btnCreate");
                Assert.Equal("First", Sql("SELECT " + name + " FROM " + table + " WHERE " + id + " = 7"));
                // This builds, for example, INSERT INTO PERSON4 SET SSN = '1', POSN_ID = 7.
                Sql("INSERT INTO " + user + " SSN = '1', " + id + " = 7");
                Dialogs.Find<ListBox>(form, "listBoxItems").SelectedIndex = 0;
                // Changing the selected row to id 8 must rename it and carry the new id into the
                // table that used 7.
                Enter(form, "8", "Second", "btnEdit");
                Assert.Equal("8 Second", Sql("SELECT GROUP_CONCAT(" + id + ", ' ', " + name + ") FROM " + table));
                // The first word of user is that table's name; ids read back as decimals, hence
                // 8m.
                Assert.Equal(8m, Sql("SELECT " + id + " FROM " + user.Split(' ')[0]));
                Dialogs.Find<ListBox>(form, "listBoxItems").SelectedIndex = 0;
                // Delete asks for confirmation, and Yes removes the row.
                Dialogs.Answer(() => Dialogs.Find<Button>(form, "btnDelete").PerformClick(), Dialogs.Press("Yes"));
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM " + table));
            }
        }

        [Fact]
        public void ReasonKeepsItsPointsAndBadIdsDuplicatesEmptyNamesAndPointsAreRefused()
        {
            using (frmReason form = new frmReason())
            {
                form.Show();
                TextBox points = Dialogs.Find<TextBox>(form, "txtBoxPoints");
                // A negative value is accepted and stored as -1.5.
                points.Text = "-1.5";
                Enter(form, "12", "Illness", "btnCreate");
                Assert.Equal(-1.5m, Sql("SELECT POINTS FROM CREASON4 WHERE REASON_ID = 12"));
                // The refused cases are an id that is not a number, id 100, the duplicate id 12, a
                // blank name, and 100 points. Each must raise the form's own box and add no row.
                foreach (string[] bad in new[] { new[] { "1a", "Flu", "0" }, new[] { "100", "Flu", "0" }, new[] { "12", "Flu", "0" }, new[] { "13", " ", "0" }, new[] { "13", "Flu", "100" } })
                {
                    points.Text = bad[2];
                    Dialogs.Answer(() => Enter(form, bad[0], bad[1], "btnCreate"), Refused("Reason Codes"));
                }
                Assert.Equal(1L, Sql("SELECT COUNT(*) FROM CREASON4"));
            }
        }

        [Fact]
        public void BenefitKeepsWhetherTheCompanyPays()
        {
            using (frmBenefit form = new frmBenefit())
            {
                form.Show();
                Dialogs.Find<CheckBox>(form, "chkCompyPays").Checked = true;
                Enter(form, "1", "Dental", "btnCreate");
                // COMPY_PAYS reads back as a boolean true.
                Assert.Equal(true, Sql("SELECT COMPY_PAYS FROM BENYNAME"));
            }
        }

        [Fact]
        public void BranchFormKeepsTheBranchThatGetBranchFinds()
        {
            using (frmBranchOfficeList form = new frmBranchOfficeList())
            {
                form.Show();
                // Default hours, city and fax are filled in once; Enter retypes only id and name,
                // so the edit keeps them.
                Dialogs.Find<TextBox>(form, "txtBoxDEF_HRS").Text = "7.5";
                Dialogs.Find<TextBox>(form, "txtBoxCITY").Text = "Springfield";
                Dialogs.Find<TextBox>(form, "txtBoxFAX").Text = "555-0100";
                Enter(form, "3", "Main", "btnCreate");
                Sql("INSERT INTO PERSON4 (SSN, BRANCH_ID) VALUES ('1', 3)");
                Dialogs.Find<ListBox>(form, "listBoxItems").SelectedIndex = 0;
                Enter(form, "4", "North", "btnEdit");
                // getBranch finds the branch by its new id, and PERSON4.BRANCH_ID has followed it
                // to 4.
                OfficeBranch branch = new HRCompany().getBranch(4);
                Assert.Equal(new object[] { "North", 7.5m, "Springfield", "555-0100", 4m }, new object[] { branch.BranchName, branch.DEF_HRS, branch.City, branch.Fax, Sql("SELECT BRANCH_ID FROM PERSON4") });

                Dialogs.Find<ListBox>(form, "listBoxItems").SelectedIndex = 0;
                Dialogs.Answer(() => Dialogs.Find<Button>(form, "btnDelete").PerformClick(), Dialogs.Press("Yes"));
                // The fields are blank again, and a branch needs its default hours.
                Dialogs.Answer(() => Enter(form, "5", "South", "btnCreate"), Refused("Branch Offices"));
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM BRANCH"));
            }
        }

        /// <summary>
        /// Answers the box of a rule the form checks, which has the form's title; a failure of the
        /// database would have the program's.
        /// </summary>
        static Action<Form> Refused(string title)
        {
            return box =>
            {
                Assert.Equal(title, box.Text);
                Dialogs.Press("OK")(box);
            };
        }

        static void Enter(Form form, string id, string name, string button)
        {
            // Only the id and the name are typed; the other fields keep whatever the test set
            // before.
            Dialogs.Find<TextBox>(form, "txtBoxId").Text = id;
            Dialogs.Find<TextBox>(form, "txtBoxName").Text = name;
            Dialogs.Find<Button>(form, button).PerformClick();
        }
    }
}
