/*
 * Lets the user pick one month and turns it into report settings. The constructor fills the combo
 * with invariant month names and preselects today's month. build then adds a selection on
 * Person4.BIRTH and the employee filter, and sets the strings callers read.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// One Month's Birthdays: the active employees born in a chosen month. Read rptName,
    /// selection, print_range (the month as a quoted text) and reportName after OK.
    /// </summary>
    public class frmReportBirthday : frmReportDialog
    {
        private Label labelMonth;
        private ComboBox comboMonth;
        public string rptName = "birthday.rpt";
        public string print_range = "";
        public string reportName = "";

        public frmReportBirthday()
        {
            InitializeComponent();
            for (int month = 1; month <= 12; month++)
                comboMonth.Items.Add(DateTimeFormatInfo.InvariantInfo.GetMonthName(month));
            // Items run January to December from index 0, so March is index 2.
            comboMonth.SelectedIndex = DateTime.Today.Month - 1;
        }

        protected override void build()
        {
            // title opens a quote it does not close; reportName adds the closing quote.
            title = "\"Birthdays in " + comboMonth.Text;
            // Index plus one gives the month number: March at index 2 yields
            // Month({Person4.BIRTH}) = 3.
            addSelection("Month({Person4.BIRTH}) = " + (comboMonth.SelectedIndex + 1));
            addEmployees("Person4");
            print_range = "\"" + comboMonth.Text + "\"";
            reportName = title + "\"";
        }

        private void InitializeComponent()
        {
            this.labelMonth = new System.Windows.Forms.Label();
            this.comboMonth = new System.Windows.Forms.ComboBox();
            this.groupBoxEmpolyee.Visible = false;
            this.labelStart.Visible = false;
            this.textBoxStart.Visible = false;
            this.labelEnd.Visible = false;
            this.textBoxEnd.Visible = false;
            this.labelMonth.AutoSize = true;
            this.labelMonth.Location = new System.Drawing.Point(12, 15);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.TabIndex = 5;
            this.labelMonth.Text = "&Month:";
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.Location = new System.Drawing.Point(64, 12);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(184, 21);
            this.comboMonth.TabIndex = 6;
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.Controls.Add(this.labelMonth);
            this.Controls.Add(this.comboMonth);
            this.Name = "frmReportBirthday";
            this.Text = "One Month's Birthdays Report";
        }
    }
}
