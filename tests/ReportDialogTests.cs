/*
 * Runs each report dialog by setting its named controls and pressing OK, then compares the
 * selection formulas, titles and report file names it exposes against exact strings. Ok shows the
 * dialog, passes name/value pairs to Dialogs.Set and clicks buttonOk; OkInMarch puts a March range
 * into the start and end boxes ahead of the test's own choices. The constructor seeds one person
 * with SSN 1, so dialogs given that SSN can add the person's name to the title. Active builds the
 * active-employee clause for any table, and the last two tests cover an unparsable date and
 * frmReport displaying what a dialog computed.
 */
using System.Linq;
using System.Windows.Forms;
using RALDALIN.HrCalendar;
using Xunit;

namespace HRcalendar.Tests
{
    /// <summary>
    /// The report dialogs, each with choices set and OK pressed, and what frmReport shows of one.
    /// </summary>
    public class ReportDialogTests : DbTest
    {
        /// <summary>
        /// Shared tail of every date-range clause; the end box is typed without a leading zero in
        /// the month, yet the formula still shows two-digit months and days.
        /// </summary>
        const string March = " in Date(2024,03,01) to Date(2024,03,31)";

        /// <summary>
        /// Swaps the {T. prefix for a table name, so the same clause can be checked against
        /// View_Absent or Person4. An employee counts as active when TERMINATE is null, in the
        /// future or earlier than HIRE, or when HIRE is null.
        /// </summary>
        static string Active(string table)
        {
            return "( isnull({T.TERMINATE}) or {T.TERMINATE} > Today or {T.TERMINATE} < {T.HIRE} or isnull({T.HIRE}) )".Replace("{T.", "{" + table + ".");
        }

        /// <summary>
        /// Shows the dialog, sets each named control to its value and presses OK.
        /// </summary>
        static T Ok<T>(T dialog, params object[] choices) where T : Form
        {
            dialog.Show();
            Dialogs.Set(dialog, choices);
            Dialogs.Find<Button>(dialog, "buttonOk").PerformClick();
            return dialog;
        }

        static T OkInMarch<T>(T dialog, params object[] choices) where T : Form
        {
            // Places the range pairs before the caller's choices in one flat name/value array.
            return Ok(dialog, new object[] { "textBoxStart", "03/01/2024", "textBoxEnd", "3/31/2024" }.Concat(choices).ToArray());
        }

        public ReportDialogTests()
        {
            Sql("INSERT INTO PERSON4 (SSN, FIRST_NAME, LAST_NAME) VALUES ('1', 'Ann', 'Lee')");
        }

        [Fact]
        public void WhichYearGivesTheYearAndWhetherReasonsShow()
        {
            // Clearing checkBoxReason turns includeReason off, and the chosen year is appended to
            // reportName.
            using (frmWhichYear d = Ok(new frmWhichYear(), "numericUpDownYear", 2023, "checkBoxReason", false))
            {
                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.Equal(2023, d.year);
                Assert.False(d.includeReason);
                Assert.Equal("Absentee Calendar 2023", d.reportName);
            }
        }

        [Fact]
        public void VacSickTracksTheChosenDaysOfTheCurrentEmployee()
        {
            // comboDays index 1 selects vacation code V, the selection is pinned to SSN 1, and the
            // title ends with the seeded person's name; detail comes back as the string "false",
            // not a bool.
            using (frmReportVacSick d = OkInMarch(new frmReportVacSick { SSN = "1" }, "comboBoxDays", 1, "checkBoxDetail", false))
            {
                Assert.Equal("{View_Absent.CODE} in [\"V\"] and {View_Absent.WHEN}" + March + " and ( {View_Absent.SSN} = \"1\" )", d.selection);
                Assert.Equal("\"Vacation/Sick Day Tracking, Vacation, 03/01/2024 - 03/31/2024, Ann Lee\"", d.reportName);
                Assert.Equal("\"03/01/2024 - 03/31/2024\"", d.print_range);
                Assert.Equal("false", d.detail);
                Assert.Equal("vacsick.rpt", d.rptName);
            }
        }

        [Fact]
        public void VacschedListsVacationDaysOffOfActiveEmployees()
        {
            using (frmVacsched d = OkInMarch(new frmVacsched()))
            {
                // SUB_CODE values E and = are excluded, and with no employee chosen the title
                // reads Entire Company, Active Only.
                Assert.Equal("{View_Absent.CODE} = \"V\" and not ({View_Absent.SUB_CODE} in [\"E\",\"=\"]) and {View_Absent.WHEN}" + March + " and " + Active("View_Absent"), d.selection);
                Assert.Equal("\"Vacation Scheduling, 03/01/2024 - 03/31/2024, Entire Company, Active Only\"", d.reportname);
            }
        }

        [Fact]
        public void EveReminderTakesCompletedRemindersWhenAsked()
        {
            // checkBoxComEvent adds code C beside E, and radioButtonAllEmp makes the selection
            // ignore ssn and use the active clause instead.
            using (frmEveReminder d = OkInMarch(new frmEveReminder { ssn = "1" }, "radioButtonAllEmp", true, "checkBoxComEvent", true))
            {
                Assert.Equal("{View_Absent.CODE} in [\"E\",\"C\"] and {View_Absent.WHEN}" + March + " and " + Active("View_Absent"), d.selection);
                Assert.Equal("\"Event Reminders With Completed, 03/01/2024 - 03/31/2024, Entire Company, Active Only\"", d.reportname);
            }
        }

        [Fact]
        public void PerAttCountsTheCheckedCodesOrElseTheUsualOnes()
        {
            // Only Layoff is checked, so sTempFor holds the L clause while formula keeps A, S and
            // T; selection only pins the SSN.
            using (frmPerAtt d = OkInMarch(new frmPerAtt { ssn = "1" }, "checkBoxAbsent", false, "checkBoxSick", false, "checkBoxTardy", false, "checkBoxLayoff", true))
            {
                const string rest = "] and not ({Absent5.SUB_CODE} in [\"E\",\"=\"])";
                Assert.Equal("( {Person4.SSN} = \"1\" )", d.selection);
                Assert.Equal("{Absent5.WHEN}" + March + " and {Absent5.CODE} in [\"L\"" + rest, d.sTempFor);
                Assert.Equal("{Absent5.WHEN}" + March + " and {Absent5.CODE} in [\"A\",\"S\",\"T\"" + rest, d.formula);
                Assert.Equal("\"Perfect Attendance, 03/01/2024 - 03/31/2024, Ann Lee\"", d.reportname);
                // Pressing OK again with Layoff cleared empties sTempFor, so the value is
                // recomputed on each OK.
                Ok(d, "checkBoxLayoff", false);
                Assert.Equal("", d.sTempFor);
            }
        }

        [Fact]
        public void SalaryConditionClosesTheTitleItIsGiven()
        {
            // The given title opens with a quote and has no closing one; the dialog appends the
            // name and closes the quote.
            using (frmSalaryCondition d = Ok(new frmSalaryCondition { SSN = "1", reportName = "\"Salary History" }))
            {
                Assert.Equal("( {Person4.SSN} = \"1\" )", d.selection);
                Assert.Equal("\"Salary History, Ann Lee\"", d.reportName);
            }
        }

        [Fact]
        public void ReportBenfitKeepsCurrentBenefitsOfActiveEmployees()
        {
            using (frmReportBenfit d = Ok(new frmReportBenfit()))
            {
                // A benefit counts as current when END_DATE is null, today or later.
                Assert.Equal(Active("Person4") + " and ( isnull({BENYGIVE.END_DATE}) or {BENYGIVE.END_DATE} >= Today )", d.selection);
                Assert.Equal("\"Employee Benefits, Entire Company, Active Only, Current Benefits Only\"", d.reportName);
            }
        }

        [Fact]
        public void ReportReviewSelectsAndSortsOnTheChosenReviewDate()
        {
            // With radioButtonLast on and comboSort at index 1, LAST_REVU drives both the
            // selection and sortString, and reviews.rpt is the report file.
            using (frmReportReview d = OkInMarch(new frmReportReview(), "radioButtonLast", true, "comboSort", 1))
            {
                Assert.Equal("{Person4.LAST_REVU}" + March + " and " + Active("Person4"), d.selection);
                Assert.Equal("{Person4.LAST_REVU}", d.sortString);
                Assert.Equal("\"Last Reviews, 03/01/2024 - 03/31/2024, Entire Company, Active Only, Sorted by Review Date\"", d.reportName);
                Assert.Equal("reviews.rpt", d.rptName);
            }
        }

        [Fact]
        public void ReportBirthdaySelectsTheMonth()
        {
            // comboMonth is zero-based: index 2 becomes Month = 3, and both the title and
            // print_range spell it March.
            using (frmReportBirthday d = Ok(new frmReportBirthday(), "comboMonth", 2))
            {
                Assert.Equal("Month({Person4.BIRTH}) = 3 and " + Active("Person4"), d.selection);
                Assert.Equal("\"Birthdays in March, Entire Company, Active Only\"", d.reportName);
                Assert.Equal("\"March\"", d.print_range);
            }
        }

        [Fact]
        public void ADateThatDoesNotParseKeepsTheDialogOpen()
        {
            using (frmVacsched d = new frmVacsched())
            {
                // Month 13 does not parse; the message is answered OK, DialogResult stays None and
                // reportname stays empty.
                Dialogs.Answer(() => Ok(d, "textBoxEnd", "13/45/2024"), Dialogs.Press("OK"));
                Assert.Equal(DialogResult.None, d.DialogResult);
                Assert.Equal("", d.reportname);
            }
        }

        [Fact]
        public void TheReportWindowShowsWhatTheDialogComputed()
        {
            using (frmVacsched d = OkInMarch(new frmVacsched()))
            using (frmReport report = new frmReport())
            {
                // Gives frmReport the dialog's file, a null data set, the Title formula and the
                // selection.
                report.setReportSource(d.filename);
                report.setReportDataSet(null);
                report.setFormula("Title", d.reportname);
                report.setReportSelectionFormula(d.selection);
                report.Show();
                // Single throws unless the viewer holds exactly one TextBox; its text lists the
                // file, the selection and the Title formula, each line ending in CRLF.
                string page = Dialogs.AllControls(Dialogs.Find<Control>(report, "ReportViewer")).OfType<TextBox>().Single().Text;
                Assert.Contains("vacsched.rpt\r\nSelection: " + d.selection + "\r\nFormula Title: " + d.reportname + "\r\n", page);
            }
        }
    }
}
