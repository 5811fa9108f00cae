/*
 * A review report dialog whose base OK parses the dates before calling build. build picks the last
 * or next review field and adds its date range and the employee clause to the selection. It then
 * picks the sort and closes the title as reportName. The employee group is hidden, so the employee
 * clause follows the choice Load makes: all active employees unless ssn is set.
 */
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Last/Next Reviews: the active employees whose last or next review falls in a date range,
    /// sorted by name or by that date. Read rptName, selection, sortString, print_range (the range
    /// as a quoted text) and reportName after OK.
    /// </summary>
    public class frmReportReview : frmReportDialog
    {
        private GroupBox groupBoxReview;
        private RadioButton radioButtonLast;
        private RadioButton radioButtonNext;
        private Label labelSort;
        private ComboBox comboSort;
        public string rptName = "reviews.rpt";
        public string sortString = "";
        public string print_range = "";
        public string reportName = "";

        public frmReportReview()
        {
            InitializeComponent();
        }

        protected override void build()
        {
            string field = radioButtonLast.Checked ? "{Person4.LAST_REVU}" : "{Person4.NEXT_REVU}";
            title = radioButtonLast.Checked ? "\"Last Reviews" : "\"Next Reviews";
            addDates(field);
            addEmployees("Person4");
            // Index 0 is Name, sorted on the report's fullname formula; index 1 sorts on the same
            // review field the dates were read from.
            sortString = comboSort.SelectedIndex == 0 ? "{@fullname}" : field;
            title += ", Sorted by " + comboSort.Text;
            print_range = "\"" + dateRange() + "\"";
            reportName = title + "\"";
        }

        private void InitializeComponent()
        {
            this.groupBoxReview = new System.Windows.Forms.GroupBox();
            this.radioButtonLast = new System.Windows.Forms.RadioButton();
            this.radioButtonNext = new System.Windows.Forms.RadioButton();
            this.labelSort = new System.Windows.Forms.Label();
            this.comboSort = new System.Windows.Forms.ComboBox();
            this.groupBoxEmpolyee.Visible = false;
            this.groupBoxReview.Controls.Add(this.radioButtonLast);
            this.groupBoxReview.Controls.Add(this.radioButtonNext);
            this.groupBoxReview.Location = new System.Drawing.Point(12, 8);
            this.groupBoxReview.Name = "groupBoxReview";
            this.groupBoxReview.Size = new System.Drawing.Size(236, 66);
            this.groupBoxReview.TabIndex = 0;
            this.groupBoxReview.TabStop = false;
            this.groupBoxReview.Text = "Reviews";
            this.radioButtonLast.AutoSize = true;
            this.radioButtonLast.Location = new System.Drawing.Point(8, 18);
            this.radioButtonLast.Name = "radioButtonLast";
            this.radioButtonLast.TabIndex = 0;
            this.radioButtonLast.Text = "&Last Reviews";
            this.radioButtonNext.AutoSize = true;
            this.radioButtonNext.Checked = true;
            this.radioButtonNext.Location = new System.Drawing.Point(8, 40);
            this.radioButtonNext.Name = "radioButtonNext";
            this.radioButtonNext.TabIndex = 1;
            this.radioButtonNext.Text = "&Next Reviews";
            this.labelSort.AutoSize = true;
            this.labelSort.Location = new System.Drawing.Point(12, 117);
            this.labelSort.Name = "labelSort";
            this.labelSort.TabIndex = 5;
            this.labelSort.Text = "&Sort by:";
            this.comboSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSort.Items.AddRange(new object[] { "Name", "Review Date" });
            this.comboSort.Location = new System.Drawing.Point(64, 114);
            this.comboSort.Name = "comboSort";
            this.comboSort.SelectedIndex = 0;
            this.comboSort.Size = new System.Drawing.Size(184, 21);
            this.comboSort.TabIndex = 6;
            this.ClientSize = new System.Drawing.Size(260, 178);
            this.Controls.Add(this.groupBoxReview);
            this.Controls.Add(this.labelSort);
            this.Controls.Add(this.comboSort);
            this.Name = "frmReportReview";
            this.Text = "Last/Next Reviews Report";
        }
    }
}
