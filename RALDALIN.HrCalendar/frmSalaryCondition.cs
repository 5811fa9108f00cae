namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Salary History: the salary entries of the current employee or of all active employees. Set
    /// SSN and reportName (the title, opened with a double quote) before showing it; read selection
    /// and reportName after OK.
    /// </summary>
    public class frmSalaryCondition : frmReportDialog
    {
        public string reportName = "";

        public frmSalaryCondition()
        {
            this.labelStart.Visible = false;
            this.textBoxStart.Visible = false;
            this.labelEnd.Visible = false;
            this.textBoxEnd.Visible = false;
            this.ClientSize = new System.Drawing.Size(260, 116);
            this.Name = "frmSalaryCondition";
            this.Text = "Salary History Report";
        }

        public string SSN
        {
            get { return ssn; }
            set { ssn = value; }
        }

        protected override void build()
        {
            title = reportName;
            addEmployees("Person4");
            reportName = title + "\"";
        }
    }
}
