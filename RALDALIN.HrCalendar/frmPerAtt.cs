/*
 * build turns the dialog's choices into report strings with frmReportDialog helpers: the title
 * with the date range, an employee selection on Person4, and the two abscodes formulas over
 * Absent5.
 */
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Perfect Attendance: the employees with no absence in a date range. The abscodes formula is
    /// true for an entry that breaks attendance: one in the range with a checked code (sTempFor),
    /// or with the usual codes absent, sick and tardy (formula) when none is checked. Set ssn before
    /// showing it; read filename, selection, formula, sTempFor and reportname after OK.
    /// </summary>
    public class frmPerAtt : frmReportDialog
    {
        private GroupBox groupBoxCodes;
        private CheckBox checkBoxAbsent;
        private CheckBox checkBoxSick;
        private CheckBox checkBoxTardy;
        private CheckBox checkBoxLayoff;
        private CheckBox checkBoxVarcation;
        public string filename = "perfatt.rpt";
        public string formula = "";
        public string sTempFor = "";
        public string reportname = "";

        public frmPerAtt()
        {
            InitializeComponent();
        }

        protected override void build()
        {
            // The title opens with a quote that only reportname closes, which gives the report a
            // quoted string.
            title = "\"Perfect Attendance, " + dateRange();
            addEmployees("Person4");
            string codes = "";
            // Each checked box adds its Tag letter, quoted and comma-separated, in this order.
            // With Absent and Layoff checked, codes becomes "A","L" and sTempFor reads the date
            // clause, then {Absent5.CODE} in ["A","L"], then the sub-code exclusion.
            foreach (CheckBox code in new CheckBox[] { checkBoxAbsent, checkBoxSick, checkBoxTardy, checkBoxLayoff, checkBoxVarcation })
            {
                if (code.Checked)
                    codes += (codes.Length == 0 ? "\"" : ",\"") + code.Tag + "\"";
            }
            formula = abscodes("\"A\",\"S\",\"T\"");
            sTempFor = codes.Length == 0 ? "" : abscodes(codes);
            reportname = title + "\"";
        }

        /// <summary>
        /// Earned days and balance adjustments are never absences.
        /// </summary>
        private string abscodes(string codes)
        {
            // dateClause, a base helper, supplies the range test on {Absent5.WHEN}.
            return dateClause("{Absent5.WHEN}") + " and {Absent5.CODE} in [" + codes + "] and not ({Absent5.SUB_CODE} in [\"E\",\"=\"])";
        }

        private void InitializeComponent()
        {
            this.groupBoxCodes = new System.Windows.Forms.GroupBox();
            this.checkBoxAbsent = new System.Windows.Forms.CheckBox();
            this.checkBoxSick = new System.Windows.Forms.CheckBox();
            this.checkBoxTardy = new System.Windows.Forms.CheckBox();
            this.checkBoxLayoff = new System.Windows.Forms.CheckBox();
            this.checkBoxVarcation = new System.Windows.Forms.CheckBox();
            this.groupBoxCodes.Controls.Add(this.checkBoxAbsent);
            this.groupBoxCodes.Controls.Add(this.checkBoxSick);
            this.groupBoxCodes.Controls.Add(this.checkBoxTardy);
            this.groupBoxCodes.Controls.Add(this.checkBoxLayoff);
            this.groupBoxCodes.Controls.Add(this.checkBoxVarcation);
            this.groupBoxCodes.Location = new System.Drawing.Point(12, 112);
            this.groupBoxCodes.Name = "groupBoxCodes";
            this.groupBoxCodes.Size = new System.Drawing.Size(236, 88);
            this.groupBoxCodes.TabIndex = 5;
            this.groupBoxCodes.TabStop = false;
            this.groupBoxCodes.Text = "Codes Counted as Absences";
            this.checkBoxAbsent.AutoSize = true;
            this.checkBoxAbsent.Checked = true;
            this.checkBoxAbsent.Location = new System.Drawing.Point(8, 18);
            this.checkBoxAbsent.Name = "checkBoxAbsent";
            this.checkBoxAbsent.TabIndex = 0;
            this.checkBoxAbsent.Tag = "A";
            this.checkBoxAbsent.Text = "&Absent";
            this.checkBoxSick.AutoSize = true;
            this.checkBoxSick.Checked = true;
            this.checkBoxSick.Location = new System.Drawing.Point(8, 40);
            this.checkBoxSick.Name = "checkBoxSick";
            this.checkBoxSick.TabIndex = 1;
            this.checkBoxSick.Tag = "S";
            this.checkBoxSick.Text = "&Sick";
            this.checkBoxTardy.AutoSize = true;
            this.checkBoxTardy.Checked = true;
            this.checkBoxTardy.Location = new System.Drawing.Point(8, 62);
            this.checkBoxTardy.Name = "checkBoxTardy";
            this.checkBoxTardy.TabIndex = 2;
            this.checkBoxTardy.Tag = "T";
            this.checkBoxTardy.Text = "&Tardy";
            this.checkBoxLayoff.AutoSize = true;
            this.checkBoxLayoff.Location = new System.Drawing.Point(120, 18);
            this.checkBoxLayoff.Name = "checkBoxLayoff";
            this.checkBoxLayoff.TabIndex = 3;
            this.checkBoxLayoff.Tag = "L";
            this.checkBoxLayoff.Text = "&Layoff";
            this.checkBoxVarcation.AutoSize = true;
            this.checkBoxVarcation.Location = new System.Drawing.Point(120, 40);
            this.checkBoxVarcation.Name = "checkBoxVarcation";
            this.checkBoxVarcation.TabIndex = 4;
            this.checkBoxVarcation.Tag = "V";
            this.checkBoxVarcation.Text = "&Vacation";
            this.ClientSize = new System.Drawing.Size(260, 244);
            this.Controls.Add(this.groupBoxCodes);
            this.Name = "frmPerAtt";
            this.Text = "Perfect Attendance Report";
        }
    }
}
