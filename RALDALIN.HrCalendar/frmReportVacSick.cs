/*
 * Collects the options for the vacation and sick report. build, which the base OK calls once the
 * dates parse, adds three clauses joined by "and": the day codes, the date range on
 * View_Absent.WHEN and then the employee clause. The title grows at each step and is closed with a
 * quote as reportName.
 */
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Vacation/Sick Day Tracking: the vacation and sick days earned, taken and adjusted in a date
    /// range. Set SSN before showing it; read rptName, selection, detail (true lists each entry),
    /// print_range (the range as a quoted text) and reportName after OK.
    /// </summary>
    public class frmReportVacSick : frmReportDialog
    {
        private Label labelDays;
        private ComboBox comboBoxDays;
        private CheckBox checkBoxDetail;
        public string rptName = "vacsick.rpt";
        public string detail = "";
        public string print_range = "";
        public string reportName = "";

        public frmReportVacSick()
        {
            InitializeComponent();
        }

        public string SSN
        {
            get { return ssn; }
            // Setting a non-empty SSN before the dialog loads enables and checks Current Employee
            // Only; left empty, only All Active Employees can be chosen.
            set { ssn = value; }
        }

        protected override void build()
        {
            // In the order of the list: both, vacation, sick.
            string[] codes = { "[\"V\",\"S\"]", "[\"V\"]", "[\"S\"]" };
            title = "\"Vacation/Sick Day Tracking, " + comboBoxDays.Text;
            // SelectedIndex indexes codes directly, so the list items and codes must keep the same
            // order; e.g. index 2, Sick, gives {View_Absent.CODE} in ["S"].
            addSelection("{View_Absent.CODE} in " + codes[comboBoxDays.SelectedIndex]);
            addDates("{View_Absent.WHEN}");
            addEmployees("View_Absent");
            detail = checkBoxDetail.Checked ? "true" : "false";
            print_range = "\"" + dateRange() + "\"";
            reportName = title + "\"";
        }

        private void InitializeComponent()
        {
            this.labelDays = new System.Windows.Forms.Label();
            this.comboBoxDays = new System.Windows.Forms.ComboBox();
            this.checkBoxDetail = new System.Windows.Forms.CheckBox();
            this.labelDays.AutoSize = true;
            this.labelDays.Location = new System.Drawing.Point(12, 117);
            this.labelDays.Name = "labelDays";
            this.labelDays.TabIndex = 5;
            this.labelDays.Text = "&Days:";
            this.comboBoxDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDays.Items.AddRange(new object[] { "Vacation and Sick", "Vacation", "Sick" });
            this.comboBoxDays.Location = new System.Drawing.Point(52, 114);
            this.comboBoxDays.Name = "comboBoxDays";
            this.comboBoxDays.SelectedIndex = 0;
            this.comboBoxDays.Size = new System.Drawing.Size(196, 21);
            this.comboBoxDays.TabIndex = 6;
            this.checkBoxDetail.AutoSize = true;
            this.checkBoxDetail.Checked = true;
            this.checkBoxDetail.Location = new System.Drawing.Point(12, 142);
            this.checkBoxDetail.Name = "checkBoxDetail";
            this.checkBoxDetail.TabIndex = 7;
            this.checkBoxDetail.Text = "Show &Each Entry";
            this.ClientSize = new System.Drawing.Size(260, 204);
            this.Controls.Add(this.labelDays);
            this.Controls.Add(this.comboBoxDays);
            this.Controls.Add(this.checkBoxDetail);
            this.Name = "frmReportVacSick";
            this.Text = "Vacation/Sick Day Tracking Report";
        }
    }
}
