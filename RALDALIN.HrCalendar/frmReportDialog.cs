using System;
using System.Globalization;
using System.Windows.Forms;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;
using RALDALIN.HrCalendar.ShareLib;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Base of the small report dialogs: the current employee or all active employees, a date
    /// range, OK and Cancel. A dialog hides the parts it does not use, adds its own controls and
    /// fills its outputs in build, which OK calls once the dates parse. selection is the Crystal
    /// record selection formula; title is the report title, which build opens with a double quote
    /// and closes at the end. A dialog sets its controls and ClientSize without SuspendLayout: under
    /// Mono a size set while layout is suspended leaves the anchored OK and Cancel buttons in place.
    /// </summary>
    public class frmReportDialog : Form
    {
        public string selection = "";
        public string ssn = "";
        protected string title = "";
        protected DateTime start;
        protected DateTime end;
        protected GroupBox groupBoxEmpolyee;
        protected RadioButton radioButtonCurEmpOnly;
        protected RadioButton radioButtonAllEmp;
        protected Label labelStart;
        protected TextBox textBoxStart;
        protected Label labelEnd;
        protected TextBox textBoxEnd;
        protected Button buttonOk;
        protected Button buttonCan;

        public frmReportDialog()
        {
            InitializeComponent();
            textBoxStart.Text = "01/01/" + DateTime.Today.Year;
            textBoxEnd.Text = "12/31/" + DateTime.Today.Year;
        }

        protected virtual void build()
        {
        }

        private void frmReportDialog_Load(object sender, EventArgs e)
        {
            // With no current employee only the whole company can be chosen.
            radioButtonCurEmpOnly.Enabled = ssn.Length > 0;
            radioButtonCurEmpOnly.Checked = ssn.Length > 0;
            radioButtonAllEmp.Checked = ssn.Length == 0;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A dialog that hides the dates has none to read.
            if (textBoxStart.Visible && !(readDate(textBoxStart, HRConsts.errorStartDay, out start) && readDate(textBoxEnd, HRConsts.errorEndDay, out end)))
                return;
            selection = "";
            build();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads a date typed as MM/dd/yyyy; when it does not parse, says so and keeps the dialog open.
        /// </summary>
        private static bool readDate(TextBox box, string message, out DateTime date)
        {
            if (DateTime.TryParse(box.Text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return true;
            MessageBox.Show(message, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            box.Focus();
            return false;
        }

        /// <summary>
        /// Adds a clause to the selection, joined with "and".
        /// </summary>
        protected void addSelection(string clause)
        {
            selection = selection.Length == 0 ? clause : selection + " and " + clause;
        }

        /// <summary>
        /// The chosen dates on a date field, e.g. {View_Absent.WHEN} in Date(2024,01,01) to Date(2024,12,31).
        /// </summary>
        protected string dateClause(string field)
        {
            return field + " in Date(" + start.ToString("yyyy,MM,dd", CultureInfo.InvariantCulture) + ") to Date(" + end.ToString("yyyy,MM,dd", CultureInfo.InvariantCulture) + ")";
        }

        protected string dateRange()
        {
            return start.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + " - " + end.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        protected void addDates(string field)
        {
            addSelection(dateClause(field));
            title += ", " + dateRange();
        }

        /// <summary>
        /// The current employee by SSN, or the active employees of the whole company, on a table or
        /// view that has SSN, TERMINATE and HIRE.
        /// </summary>
        protected void addEmployees(string table)
        {
            string t = "{" + table + ".";
            if (radioButtonCurEmpOnly.Checked)
            {
                Person4 person = new HREmployee().getPersons(ssn);
                // Quotes are doubled in the formula's string, and left out of the quoted title.
                addSelection("( " + t + "SSN} = \"" + ssn.Replace("\"", "\"\"") + "\" )");
                title += ", " + (person.FIRST_NAME + " " + person.LAST_NAME).Replace("\"", "");
            }
            else
            {
                // Active: no termination date, a future one, one before the hire date, or no hire date.
                addSelection("( isnull(" + t + "TERMINATE}) or " + t + "TERMINATE} > Today or " + t + "TERMINATE} < " + t + "HIRE} or isnull(" + t + "HIRE}) )");
                title += ", Entire Company, Active Only";
            }
        }

        private void InitializeComponent()
        {
            this.groupBoxEmpolyee = new System.Windows.Forms.GroupBox();
            this.radioButtonCurEmpOnly = new System.Windows.Forms.RadioButton();
            this.radioButtonAllEmp = new System.Windows.Forms.RadioButton();
            this.labelStart = new System.Windows.Forms.Label();
            this.textBoxStart = new System.Windows.Forms.TextBox();
            this.labelEnd = new System.Windows.Forms.Label();
            this.textBoxEnd = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCan = new System.Windows.Forms.Button();
            this.groupBoxEmpolyee.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEmpolyee
            // 
            this.groupBoxEmpolyee.Controls.Add(this.radioButtonCurEmpOnly);
            this.groupBoxEmpolyee.Controls.Add(this.radioButtonAllEmp);
            this.groupBoxEmpolyee.Location = new System.Drawing.Point(12, 8);
            this.groupBoxEmpolyee.Name = "groupBoxEmpolyee";
            this.groupBoxEmpolyee.Size = new System.Drawing.Size(236, 66);
            this.groupBoxEmpolyee.TabIndex = 0;
            this.groupBoxEmpolyee.TabStop = false;
            this.groupBoxEmpolyee.Text = "Employees";
            this.radioButtonCurEmpOnly.AutoSize = true;
            this.radioButtonCurEmpOnly.Location = new System.Drawing.Point(8, 18);
            this.radioButtonCurEmpOnly.Name = "radioButtonCurEmpOnly";
            this.radioButtonCurEmpOnly.TabIndex = 0;
            this.radioButtonCurEmpOnly.Text = "C&urrent Employee Only";
            this.radioButtonAllEmp.AutoSize = true;
            this.radioButtonAllEmp.Location = new System.Drawing.Point(8, 40);
            this.radioButtonAllEmp.Name = "radioButtonAllEmp";
            this.radioButtonAllEmp.TabIndex = 1;
            this.radioButtonAllEmp.Text = "&All Active Employees";
            // 
            // dates
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(12, 87);
            this.labelStart.Name = "labelStart";
            this.labelStart.TabIndex = 1;
            this.labelStart.Text = "&From:";
            this.textBoxStart.Location = new System.Drawing.Point(52, 84);
            this.textBoxStart.Name = "textBoxStart";
            this.textBoxStart.Size = new System.Drawing.Size(76, 20);
            this.textBoxStart.TabIndex = 2;
            this.labelEnd.AutoSize = true;
            this.labelEnd.Location = new System.Drawing.Point(140, 87);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.TabIndex = 3;
            this.labelEnd.Text = "&To:";
            this.textBoxEnd.Location = new System.Drawing.Point(172, 84);
            this.textBoxEnd.Name = "textBoxEnd";
            this.textBoxEnd.Size = new System.Drawing.Size(76, 20);
            this.textBoxEnd.TabIndex = 4;
            // 
            // buttonOk, buttonCan
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOk.Location = new System.Drawing.Point(112, 114);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(64, 23);
            this.buttonOk.TabIndex = 20;
            this.buttonOk.Text = "&OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonCan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCan.Location = new System.Drawing.Point(184, 114);
            this.buttonCan.Name = "buttonCan";
            this.buttonCan.Size = new System.Drawing.Size(64, 23);
            this.buttonCan.TabIndex = 21;
            this.buttonCan.Text = "&Cancel";
            this.buttonCan.UseVisualStyleBackColor = true;
            // 
            // frmReportDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCan;
            this.ClientSize = new System.Drawing.Size(260, 148);
            this.Controls.Add(this.groupBoxEmpolyee);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.textBoxStart);
            this.Controls.Add(this.labelEnd);
            this.Controls.Add(this.textBoxEnd);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCan);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmReportDialog_Load);
            this.groupBoxEmpolyee.ResumeLayout(false);
            this.groupBoxEmpolyee.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
