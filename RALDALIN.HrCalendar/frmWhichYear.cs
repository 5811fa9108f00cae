/*
 * Asks only for a year and the reason option. The employee group and date boxes of the base are
 * hidden, so OK skips date parsing and goes straight to build, which copies both into the public
 * outputs.
 */
using System;
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Absentee Calendar: asks for the year to draw and whether each day shows its last absence
    /// with the reason number (includeReason) or the codes of all its absences. Read year,
    /// reportName (the window title) and includeReason after OK.
    /// </summary>
    public class frmWhichYear : frmReportDialog
    {
        private Label labelYear;
        private NumericUpDown numericUpDownYear;
        private CheckBox checkBoxReason;
        public int year;
        public string reportName = "";
        public bool includeReason;

        public frmWhichYear()
        {
            InitializeComponent();
            // Set after InitializeComponent has fixed the 1900 to 2100 range; a value outside that
            // range would throw.
            numericUpDownYear.Value = DateTime.Today.Year;
        }

        protected override void build()
        {
            year = (int)numericUpDownYear.Value;
            includeReason = checkBoxReason.Checked;
            reportName = "Absentee Calendar " + year;
        }

        private void InitializeComponent()
        {
            this.labelYear = new System.Windows.Forms.Label();
            this.numericUpDownYear = new System.Windows.Forms.NumericUpDown();
            this.checkBoxReason = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYear)).BeginInit();
            this.groupBoxEmpolyee.Visible = false;
            this.labelStart.Visible = false;
            this.textBoxStart.Visible = false;
            this.labelEnd.Visible = false;
            this.textBoxEnd.Visible = false;
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new System.Drawing.Point(12, 15);
            this.labelYear.Name = "labelYear";
            this.labelYear.TabIndex = 5;
            this.labelYear.Text = "&Year:";
            this.numericUpDownYear.Location = new System.Drawing.Point(64, 12);
            this.numericUpDownYear.Maximum = new decimal(2100);
            this.numericUpDownYear.Minimum = new decimal(1900);
            this.numericUpDownYear.Name = "numericUpDownYear";
            this.numericUpDownYear.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownYear.TabIndex = 6;
            this.checkBoxReason.AutoSize = true;
            this.checkBoxReason.Checked = true;
            this.checkBoxReason.Location = new System.Drawing.Point(12, 42);
            this.checkBoxReason.Name = "checkBoxReason";
            this.checkBoxReason.TabIndex = 7;
            this.checkBoxReason.Text = "Show &Reason Numbers";
            this.ClientSize = new System.Drawing.Size(260, 106);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.numericUpDownYear);
            this.Controls.Add(this.checkBoxReason);
            this.Name = "frmWhichYear";
            this.Text = "Absentee Calendar";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYear)).EndInit();
        }
    }
}
