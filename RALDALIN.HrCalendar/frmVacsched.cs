namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Vacation Scheduling: the vacation days off in a date range. Set ssn before showing it; read
    /// filename, selection and reportname after OK.
    /// </summary>
    public class frmVacsched : frmReportDialog
    {
        public string filename = "vacsched.rpt";
        public string reportname = "";

        public frmVacsched()
        {
            this.Name = "frmVacsched";
            this.Text = "Vacation Scheduling Report";
        }

        protected override void build()
        {
            title = "\"Vacation Scheduling";
            // Earned days and balance adjustments are not days off.
            addSelection("{View_Absent.CODE} = \"V\" and not ({View_Absent.SUB_CODE} in [\"E\",\"=\"])");
            addDates("{View_Absent.WHEN}");
            addEmployees("View_Absent");
            reportname = title + "\"";
        }
    }
}
