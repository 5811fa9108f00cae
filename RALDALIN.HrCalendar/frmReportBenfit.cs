/*
 * Turns the dialog's choices into a record selection and a quoted report title. build adds the
 * employee filter first, then, when the box is ticked, an end-date filter, and closes the quote in
 * reportName.
 */
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Employee Benefits: the benefits of the current employee or of all active employees, those
    /// not ended yet only when asked. Set SSN before showing it; read selection and reportName
    /// after OK.
    /// </summary>
    public class frmReportBenfit : frmReportDialog
    {
        private CheckBox checkBoxCurrent;
        public string reportName = "";

        public frmReportBenfit()
        {
            InitializeComponent();
        }

        public string SSN
        {
            get { return ssn; }
            set { ssn = value; }
        }

        protected override void build()
        {
            title = "\"Employee Benefits";
            addEmployees("Person4");
            if (checkBoxCurrent.Checked)
            {
                // A benefit with no end date counts as current, as does one ending today or later.
                addSelection("( isnull({BENYGIVE.END_DATE}) or {BENYGIVE.END_DATE} >= Today )");
                title += ", Current Benefits Only";
            }
            // title opens with a quote mark, so this closing one makes reportName a complete
            // quoted string.
            reportName = title + "\"";
        }

        private void InitializeComponent()
        {
            this.checkBoxCurrent = new System.Windows.Forms.CheckBox();
            this.labelStart.Visible = false;
            this.textBoxStart.Visible = false;
            this.labelEnd.Visible = false;
            this.textBoxEnd.Visible = false;
            this.checkBoxCurrent.AutoSize = true;
            this.checkBoxCurrent.Checked = true;
            this.checkBoxCurrent.Location = new System.Drawing.Point(12, 86);
            this.checkBoxCurrent.Name = "checkBoxCurrent";
            this.checkBoxCurrent.TabIndex = 5;
            this.checkBoxCurrent.Text = "Current &Benefits Only";
            this.Controls.Add(this.checkBoxCurrent);
            this.Name = "frmReportBenfit";
            this.Text = "Employee Benefits Report";
        }
    }
}
