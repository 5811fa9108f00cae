/*
 * Turns the dialog's choices into three outputs for a time-worked report: an .rpt file name, a
 * record selection formula over View_time fields, and a quoted report title. Load fills the
 * date-range, branch, department and status combos and the reason list, then sets defaults that
 * depend on whether ssn is empty. The radio and check click handlers enable, reset and hide the
 * limit controls, and the picker key handlers blank or restore the date text. On OK,
 * buttonOk_Click checks both dates and then appends clauses to selection in a fixed order: date,
 * employee, codes, reasons, terminated. It appends a matching piece to reportname at each step.
 */
namespace RALDALIN.HrCalendar
{
    using RALDALIN.HrCalendar.DAO;
    using RALDALIN.HrCalendar.Entity;
    using RALDALIN.HrCalendar.ShareLib;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// A modal filter dialog. Set ssn before showing it, then read filename, selection and
    /// reportname after an OK result.
    /// </summary>
    public class frmTimeworked : Form
    {
        /// <summary>
        /// Set by OK to one of four emptim*.rpt names, chosen by the Notes and Page Break boxes.
        /// </summary>
        public string filename = "";
        /// <summary>
        /// Owns the reason list box, which is created with this container, so Dispose releases it
        /// too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxEmpolyee;
        private System.Windows.Forms.GroupBox groupBoxCodes;
        private System.Windows.Forms.RadioButton radioButtonMulEmp;
        private System.Windows.Forms.RadioButton radioButtonAllEmp;
        private System.Windows.Forms.RadioButton radioButtonCurEmpOnly;
        private System.Windows.Forms.CheckBox checkBoxOmitTerEmp;
        private System.Windows.Forms.CheckBox checkBoxEmpstatus;
        private System.Windows.Forms.CheckBox checkBoxDept;
        private System.Windows.Forms.CheckBox checkBoxBranch;
        private System.Windows.Forms.ComboBox comboBoxEmpStatus;
        private System.Windows.Forms.ComboBox comboBoxDept;
        private System.Windows.Forms.ComboBox comboBoxBranch;
        private System.Windows.Forms.Label labelDateRange;
        private System.Windows.Forms.ComboBox comboBoxDateRange;
        private System.Windows.Forms.CheckBox checkBoxNotes;
        private System.Windows.Forms.CheckBox checkBoxPage;
        private System.Windows.Forms.Button buttonCan;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.CheckBox checkBoxEventReminder;
        private System.Windows.Forms.CheckBox checkBoxQcode;
        private System.Windows.Forms.CheckBox checkBoxPcode;
        private System.Windows.Forms.CheckBox checkBoxDoubleOvertime;
        private System.Windows.Forms.CheckBox checkBoxOverTime;
        private System.Windows.Forms.CheckBox checkBoxRegularTimeWorked;
        private System.Windows.Forms.CheckBox checkBoxOtherblank;
        private System.Windows.Forms.CheckBox checkBoxHoliday;
        private System.Windows.Forms.CheckBox checkBoxVarcation;
        private System.Windows.Forms.CheckBox checkBoxLayoff;
        private System.Windows.Forms.CheckBox checkBoxSick;
        private System.Windows.Forms.CheckBox checkBoxTardy;
        private System.Windows.Forms.CheckBox checkBoxAbsent;
        private System.Windows.Forms.CheckBox checkBoxComEvent;
        private System.Windows.Forms.Label labelReason;
        /// <summary>
        /// Multi-select list whose items are DataRows from getReasonList. OK reads REASON_ID from
        /// each selected row.
        /// </summary>
        private HRListBoxComponent hrListBoxComponentReason;
        /// <summary>
        /// Both pickers start with CustomFormat " " from the designer, so they show empty until
        /// Load sets values and the MM/dd/yyyy format.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        /// <summary>
        /// Ends up wrapped in double quotes, for example "Time Worked, YearToDate, Entire Company"
        /// with the quote characters included.
        /// </summary>
        public string reportname = "";
        /// <summary>
        /// The Between Dates branch of OK appends to the current value, while the named-range
        /// branch replaces it.
        /// </summary>
        public string selection = "";
        /// <summary>
        /// Read only in Load and in Current Employee Only mode, where it is passed to
        /// HREmployee.getPersons.
        /// </summary>
        public string ssn = "";

        public frmTimeworked()
        {
            // Builds the controls and wires every handler. No data is loaded until the Load event
            // runs.
            this.InitializeComponent();
        }

        private void buttonCan_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, so the caller should not use filename,
            // selection or reportname.
            this.Close();
        }

        /// <summary>
        /// Both dates are checked before any field is written, so a failed check leaves all three
        /// outputs as they were.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The invariant culture reads month first, which matches the MM/dd/yyyy format the
            // pickers are given.
            try
            {
                // A picker blanked with Delete has CustomFormat " ", so its Text is a space and
                // this parse fails. The dialog then stays open, and no output field has been
                // touched yet.
                Convert.ToDateTime(this.dateTimePickerStart.Text.Trim(), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                MessageBox.Show(HRConsts.errorStartDay, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Returning here keeps the dialog open so the user can correct the date.
                return;
            }
            try
            {
                // The end picker is checked the same way. A blank " " trims to an empty string,
                // which does not parse.
                Convert.ToDateTime(this.dateTimePickerEnd.Text.Trim(), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                MessageBox.Show(HRConsts.errorEndDay, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Notes picks the "n" variants. Page break picks emptim2*, and no page break picks
            // emptim3*.
            if (this.checkBoxNotes.Checked)
            {
                if (this.checkBoxPage.Checked)
                {
                    this.filename = "emptim2n.rpt";
                }
                else
                {
                    this.filename = "emptim3n.rpt";
                }
                // The title opens with a double quote, and the closing one is added just before
                // DialogResult is set. This makes the whole title a quoted string literal.
                this.reportname = "\"Time Worked With Notes";
            }
            else
            {
                if (this.checkBoxPage.Checked)
                {
                    this.filename = "emptim2.rpt";
                }
                else
                {
                    this.filename = "emptim3.rpt";
                }
                this.reportname = "\"Time Worked";
            }
            // Only "Between Dates" uses the pickers. Every named range ignores them, even if they
            // are visible with dates.
            if (this.comboBoxDateRange.SelectedValue.Equals("0"))
            {
                string date = this.dateTimePickerStart.Text;
                // For picker text in MM/dd/yyyy form, formatDate returns yyyy,MM,dd. The clause
                // becomes {View_time.WHEN} in Date(yyyy,MM,dd) to Date(yyyy,MM,dd ).
                date = this.formatDate(date);
                this.selection = this.selection + "{View_time.WHEN} in Date(" + date + ") to Date(";
                date = this.dateTimePickerEnd.Text;
                date = this.formatDate(date);
                this.selection = this.selection + date + " )";
                // The title uses the raw picker text rather than the reordered form, so it reads
                // like MM/dd/yyyy - MM/dd/yyyy.
                this.reportname = this.reportname + ", " + this.dateTimePickerStart.Text + " - " + this.dateTimePickerEnd.Text;
            }
            else
            {
                // This assigns rather than appends. The chosen display text, e.g. "YearToDate",
                // becomes the range name after "in", giving {View_time.WHEN} in YearToDate.
                this.selection = "{View_time.WHEN} in " + this.comboBoxDateRange.Text;
                this.reportname = this.reportname + ", " + this.comboBoxDateRange.Text;
            }
            if (this.radioButtonCurEmpOnly.Checked)
            {
                // The SSN in the clause comes from the looked-up person record, not directly from
                // the ssn field, and is wrapped in double quotes.
                HREmployee employee = new HREmployee();
                Person4 person = employee.getPersons(this.ssn);
                this.selection = this.selection + " and ( {View_time.SSN} = \"" + person.SSN + "\")";
                // Quotes around stored names are stripped so they do not end the quoted title
                // early.
                this.reportname = this.reportname + ", " + person.FIRST_NAME.TrimStart('"').TrimEnd('"') + " " + person.LAST_NAME.TrimStart('"').TrimEnd('"');
            }
            if (this.radioButtonAllEmp.Checked)
            {
                // All Employees adds no employee clause. Its active-only limit comes from the
                // terminated clause further down, which set_MultipleEmp leaves checked.
                this.reportname = this.reportname + ", Entire Company";
            }
            if (this.radioButtonMulEmp.Checked)
            {
                // The Items.Count check avoids calling ToString on a null SelectedValue when the
                // list loaded no rows. The IDs are inserted unquoted.
                if (this.checkBoxBranch.Checked && (this.comboBoxBranch.Items.Count > 0))
                {
                    this.selection = this.selection + " and ( {View_time.BRANCH_ID} = " + this.comboBoxBranch.SelectedValue.ToString() + " )";
                    this.reportname = this.reportname + ", " + this.comboBoxBranch.Text;
                }
                if (this.checkBoxDept.Checked && (this.comboBoxDept.Items.Count > 0))
                {
                    this.selection = this.selection + " and ( {View_time.DEPT_ID} = " + this.comboBoxDept.SelectedValue.ToString() + " )";
                    this.reportname = this.reportname + ", " + this.comboBoxDept.Text;
                }
                if (this.checkBoxEmpstatus.Checked && (this.comboBoxEmpStatus.Items.Count > 0))
                {
                    this.selection = this.selection + " and ( {View_time.JOBSTAT_ID} = " + this.comboBoxEmpStatus.SelectedValue.ToString() + " )";
                    this.reportname = this.reportname + " ," + this.comboBoxEmpStatus.Text;
                }
            }
            // The separator is written before each code: "[" before the first one and ","
            // after that. For example, with Absent and Sick checked the result is {View_time.CODE}
            // in ["A","S"]).
            string separator = "[";
            // This opens a parenthesis that is closed by the "])" appended once the code list is
            // complete.
            this.selection = this.selection + " and ({View_time.CODE} in ";
            if (this.checkBoxAbsent.Checked)
            {
                this.selection = this.selection + separator + "\"A\"";
                separator = ",";
            }
            if (this.checkBoxLayoff.Checked)
            {
                this.selection = this.selection + separator + "\"L\"";
                separator = ",";
            }
            if (this.checkBoxSick.Checked)
            {
                this.selection = this.selection + separator + "\"S\"";
                separator = ",";
            }
            if (this.checkBoxTardy.Checked)
            {
                this.selection = this.selection + separator + "\"T\"";
                separator = ",";
            }
            if (this.checkBoxVarcation.Checked)
            {
                this.selection = this.selection + separator + "\"V\"";
                separator = ",";
            }
            if (this.checkBoxHoliday.Checked)
            {
                this.selection = this.selection + separator + "\"H\"";
                separator = ",";
            }
            if (this.checkBoxRegularTimeWorked.Checked)
            {
                this.selection = this.selection + separator + "\"R\"";
                separator = ",";
            }
            if (this.checkBoxOverTime.Checked)
            {
                this.selection = this.selection + separator + "\"O\"";
                separator = ",";
            }
            if (this.checkBoxDoubleOvertime.Checked)
            {
                this.selection = this.selection + separator + "\"D\"";
                separator = ",";
            }
            if (this.checkBoxPcode.Checked)
            {
                this.selection = this.selection + separator + "\"P\"";
                separator = ",";
            }
            if (this.checkBoxQcode.Checked)
            {
                this.selection = this.selection + separator + "\"Q\"";
                separator = ",";
            }
            if (this.checkBoxEventReminder.Checked)
            {
                this.selection = this.selection + separator + "\"E\"";
                separator = ",";
            }
            if (this.checkBoxComEvent.Checked)
            {
                this.selection = this.selection + separator + "\"C\"";
                separator = ",";
            }
            // "Other (blank)" adds two codes, a single space and "Z".
            if (this.checkBoxOtherblank.Checked)
            {
                this.selection = this.selection + separator + "\" \"";
                separator = ",";
                this.selection = this.selection + separator + "\"Z\"";
                separator = ",";
            }
            // If separator is still "[", no code was checked. The list then gets the single entry "-"
            // instead of being left open or empty.
            if (separator.Equals("["))
            {
                // With no code checked, the code clause reads " and ({View_time.CODE} in
                // [\"-\"])".
                this.selection = this.selection + "[\"-\"])";
            }
            else
            {
                this.selection = this.selection + "])";
            }
            // Three cases. No reason selected gives REASON_ID in [0]. All selected adds no reason
            // clause. A partial selection lists the chosen REASON_IDs.
            if (this.hrListBoxComponentReason.SelectedItems.Count == 0)
            {
                this.selection = this.selection + " and ( {View_time.REASON_ID} in [0] )";
            }
            else if (this.hrListBoxComponentReason.SelectedItems.Count != this.hrListBoxComponentReason.Items.Count)
            {
                this.selection = this.selection + " and ( {View_time.REASON_ID} in [";
                // Commas go between items. For example, selecting the reasons with REASON_ID 3 and
                // 7 out of five gives " and ( {View_time.REASON_ID} in [3,7] )".
                for (int i = 0; i < this.hrListBoxComponentReason.SelectedItems.Count; i++)
                {
                    if (i > 0)
                    {
                        this.selection = this.selection + ",";
                    }
                    if (this.hrListBoxComponentReason.SelectedItems[i] != null)
                    {
                        // Items are the DataRows added by load_ListBox, so this cast depends on
                        // that method adding rows rather than strings.
                        DataRow reasonRow = (DataRow) this.hrListBoxComponentReason.SelectedItems[i];
                        // The ID is appended through the object's string form, with no quotes.
                        this.selection = this.selection + reasonRow["REASON_ID"];
                    }
                }
                this.selection = this.selection + "] )";
            }
            // The clause keeps rows with no termination date, a future termination, a termination
            // earlier than the hire date, or no hire date.
            if (this.checkBoxOmitTerEmp.Checked)
            {
                // Because the clause is joined with "and", it narrows whatever employee filter was
                // built above.
                this.selection = this.selection + " and ( isnull({View_time.TERMINATE}) or {View_time.TERMINATE} > Today or {View_time.TERMINATE} < {View_time.HIRE}  or isnull({View_time.HIRE}))";
                this.reportname = this.reportname + ", Active Only ";
            }
            // This closes the quote opened when reportname was first assigned, so the quote must
            // be added after every other title piece.
            this.reportname = this.reportname + "\"";
            // Setting DialogResult on a modal form closes it. The caller then reads filename,
            // selection and reportname.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Click fires after Checked has toggled, so each combo's Enabled state follows the new
        /// Checked value of its box.
        /// </summary>
        private void checkBoxBranch_Click(object sender, EventArgs e)
        {
            if (this.checkBoxBranch.Checked)
            {
                this.comboBoxBranch.Enabled = true;
            }
            else
            {
                this.comboBoxBranch.Enabled = false;
            }
        }

        private void checkBoxDept_Click(object sender, EventArgs e)
        {
            if (this.checkBoxDept.Checked)
            {
                this.comboBoxDept.Enabled = true;
            }
            else
            {
                this.comboBoxDept.Enabled = false;
            }
        }

        private void checkBoxEmpstatus_Click(object sender, EventArgs e)
        {
            if (this.checkBoxEmpstatus.Checked)
            {
                this.comboBoxEmpStatus.Enabled = true;
            }
            else
            {
                this.comboBoxEmpStatus.Enabled = false;
            }
        }

        private void comboBoxDateRange_SelectedValueChanged(object sender, EventArgs e)
        {
            // The date pickers are shown only for "Between Dates" (value "0"). This also runs
            // while the DataSource is being bound during Load.
            if (!this.comboBoxDateRange.SelectedValue.ToString().Equals("0"))
            {
                this.dateTimePickerStart.Visible = false;
                this.dateTimePickerEnd.Visible = false;
            }
            else
            {
                this.dateTimePickerStart.Visible = true;
                this.dateTimePickerEnd.Visible = true;
            }
        }

        /// <summary>
        /// Standard dispose. Components holds the reason list box, so it is released with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This expects the MM/dd/yyyy text the pickers show and reorders it for the formula's
        /// Date(y,m,d). For example, "MM/dd/yyyy" becomes "yyyy,MM,dd". Text shorter than 10
        /// characters makes Substring throw.
        /// </summary>
        private string formatDate(string date)
        {
            // Characters 0-1 are read as month, 3-4 as day and 6-9 as year. The separators at
            // positions 2 and 5 are skipped.
            string month = date.Substring(0, 2);
            string day = date.Substring(3, 2);
            string year = date.Substring(6, 4);
            return (year + "," + month + "," + day);
        }

        /// <summary>
        /// Combos are bound first, then the ssn defaults are applied, then the codes and reasons
        /// are set, and the dates are assigned last.
        /// </summary>
        private void frmTimeworked_Load(object sender, EventArgs e)
        {
            // Binding the range table selects its first row, Between Dates, so the pickers start
            // visible.
            this.load_Combobox(this.comboBoxDateRange);
            // Unlike load_ListBox, these three database loads have no try, so an exception from
            // them leaves Load.
            this.load_Combobox(this.comboBoxBranch);
            this.load_Combobox(this.comboBoxDept);
            this.load_Combobox(this.comboBoxEmpStatus);
            // An empty ssn means there is no current employee. "Current Employee Only" is
            // disabled, and "Omit Terminated" is forced on and locked. With an ssn, that option is
            // preselected and page break is disabled, since only one employee is reported.
            if (this.ssn.Length == 0)
            {
                // No radio button is checked in this branch. Until one is clicked, OK adds no
                // employee clause, but the forced terminated clause still applies.
                this.radioButtonCurEmpOnly.Enabled = false;
                this.checkBoxOmitTerEmp.Checked = true;
                this.checkBoxOmitTerEmp.Enabled = false;
                this.checkBoxBranch.Enabled = false;
                this.checkBoxDept.Enabled = false;
                this.checkBoxEmpstatus.Enabled = false;
                this.comboBoxBranch.Enabled = false;
                this.comboBoxDept.Enabled = false;
                this.comboBoxEmpStatus.Enabled = false;
            }
            else
            {
                // Setting Checked in code does not raise Click. radioButtonCurEmpOnly_Click
                // therefore does not run here, and the controls it would change keep their
                // designer settings.
                this.radioButtonCurEmpOnly.Checked = true;
                this.checkBoxPage.Enabled = false;
            }
            // load_ListBox must run before the loop below, which selects every reason so the
            // default adds no reason clause.
            this.set_Code();
            this.load_ListBox();
            // Set as values, then shown: Mono parses Text with the picker's current format.
            this.dateTimePickerStart.Value = new DateTime(DateTime.Today.Year, 1, 1);
            this.dateTimePickerEnd.Value = DateTime.Today;
            this.dateTimePickerStart.CustomFormat = "MM/dd/yyyy";
            this.dateTimePickerEnd.CustomFormat = "MM/dd/yyyy";
            for (int i = 0; i < this.hrListBoxComponentReason.Items.Count; i++)
            {
                this.hrListBoxComponentReason.SetSelected(i, true);
            }
        }

        /// <summary>
        /// Designer layout. The event wiring here is the only place that connects the handlers
        /// below to their controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxEmpolyee = new System.Windows.Forms.GroupBox();
            this.comboBoxEmpStatus = new System.Windows.Forms.ComboBox();
            this.comboBoxDept = new System.Windows.Forms.ComboBox();
            this.comboBoxBranch = new System.Windows.Forms.ComboBox();
            this.checkBoxOmitTerEmp = new System.Windows.Forms.CheckBox();
            this.checkBoxEmpstatus = new System.Windows.Forms.CheckBox();
            this.checkBoxDept = new System.Windows.Forms.CheckBox();
            this.checkBoxBranch = new System.Windows.Forms.CheckBox();
            this.radioButtonMulEmp = new System.Windows.Forms.RadioButton();
            this.radioButtonAllEmp = new System.Windows.Forms.RadioButton();
            this.radioButtonCurEmpOnly = new System.Windows.Forms.RadioButton();
            this.groupBoxCodes = new System.Windows.Forms.GroupBox();
            this.checkBoxComEvent = new System.Windows.Forms.CheckBox();
            this.checkBoxEventReminder = new System.Windows.Forms.CheckBox();
            this.checkBoxQcode = new System.Windows.Forms.CheckBox();
            this.checkBoxPcode = new System.Windows.Forms.CheckBox();
            this.checkBoxDoubleOvertime = new System.Windows.Forms.CheckBox();
            this.checkBoxOverTime = new System.Windows.Forms.CheckBox();
            this.checkBoxRegularTimeWorked = new System.Windows.Forms.CheckBox();
            this.checkBoxOtherblank = new System.Windows.Forms.CheckBox();
            this.checkBoxHoliday = new System.Windows.Forms.CheckBox();
            this.checkBoxVarcation = new System.Windows.Forms.CheckBox();
            this.checkBoxLayoff = new System.Windows.Forms.CheckBox();
            this.checkBoxSick = new System.Windows.Forms.CheckBox();
            this.checkBoxTardy = new System.Windows.Forms.CheckBox();
            this.checkBoxAbsent = new System.Windows.Forms.CheckBox();
            this.labelDateRange = new System.Windows.Forms.Label();
            this.comboBoxDateRange = new System.Windows.Forms.ComboBox();
            this.checkBoxNotes = new System.Windows.Forms.CheckBox();
            this.checkBoxPage = new System.Windows.Forms.CheckBox();
            this.buttonCan = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.labelReason = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.hrListBoxComponentReason = new HRListBoxComponent(this.components);
            this.groupBoxEmpolyee.SuspendLayout();
            this.groupBoxCodes.SuspendLayout();
            this.SuspendLayout();
            this.groupBoxEmpolyee.Controls.Add(this.comboBoxEmpStatus);
            this.groupBoxEmpolyee.Controls.Add(this.comboBoxDept);
            this.groupBoxEmpolyee.Controls.Add(this.comboBoxBranch);
            this.groupBoxEmpolyee.Controls.Add(this.checkBoxOmitTerEmp);
            this.groupBoxEmpolyee.Controls.Add(this.checkBoxEmpstatus);
            this.groupBoxEmpolyee.Controls.Add(this.checkBoxDept);
            this.groupBoxEmpolyee.Controls.Add(this.checkBoxBranch);
            this.groupBoxEmpolyee.Controls.Add(this.radioButtonMulEmp);
            this.groupBoxEmpolyee.Controls.Add(this.radioButtonAllEmp);
            this.groupBoxEmpolyee.Controls.Add(this.radioButtonCurEmpOnly);
            this.groupBoxEmpolyee.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupBoxEmpolyee.Location = new System.Drawing.Point(11, 12);
            this.groupBoxEmpolyee.Name = "groupBoxEmpolyee";
            this.groupBoxEmpolyee.Size = new System.Drawing.Size(223, 179);
            this.groupBoxEmpolyee.TabIndex = 0;
            this.groupBoxEmpolyee.TabStop = false;
            this.groupBoxEmpolyee.Text = "Employees";
            this.comboBoxEmpStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmpStatus.FormattingEnabled = true;
            this.comboBoxEmpStatus.Location = new System.Drawing.Point(119, 132);
            this.comboBoxEmpStatus.Name = "comboBoxEmpStatus";
            this.comboBoxEmpStatus.Size = new System.Drawing.Size(94, 21);
            this.comboBoxEmpStatus.TabIndex = 9;
            this.comboBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDept.FormattingEnabled = true;
            this.comboBoxDept.Location = new System.Drawing.Point(119, 107);
            this.comboBoxDept.Name = "comboBoxDept";
            this.comboBoxDept.Size = new System.Drawing.Size(94, 21);
            this.comboBoxDept.TabIndex = 8;
            this.comboBoxBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBranch.FormattingEnabled = true;
            this.comboBoxBranch.Location = new System.Drawing.Point(118, 82);
            this.comboBoxBranch.Name = "comboBoxBranch";
            this.comboBoxBranch.Size = new System.Drawing.Size(95, 21);
            this.comboBoxBranch.TabIndex = 7;
            this.checkBoxOmitTerEmp.AutoSize = true;
            this.checkBoxOmitTerEmp.Location = new System.Drawing.Point(17, 157);
            this.checkBoxOmitTerEmp.Name = "checkBoxOmitTerEmp";
            this.checkBoxOmitTerEmp.Size = new System.Drawing.Size(157, 17);
            this.checkBoxOmitTerEmp.TabIndex = 6;
            this.checkBoxOmitTerEmp.Text = "Omit &Terminated Employees";
            this.checkBoxOmitTerEmp.UseVisualStyleBackColor = true;
            this.checkBoxEmpstatus.AutoSize = true;
            this.checkBoxEmpstatus.Location = new System.Drawing.Point(17, 134);
            this.checkBoxEmpstatus.Name = "checkBoxEmpstatus";
            this.checkBoxEmpstatus.Size = new System.Drawing.Size(89, 17);
            this.checkBoxEmpstatus.TabIndex = 5;
            this.checkBoxEmpstatus.Text = "&Emp . Status:";
            this.checkBoxEmpstatus.UseVisualStyleBackColor = true;
            this.checkBoxEmpstatus.Click += new System.EventHandler(this.checkBoxEmpstatus_Click);
            this.checkBoxDept.AutoSize = true;
            this.checkBoxDept.Location = new System.Drawing.Point(17, 111);
            this.checkBoxDept.Name = "checkBoxDept";
            this.checkBoxDept.Size = new System.Drawing.Size(52, 17);
            this.checkBoxDept.TabIndex = 4;
            this.checkBoxDept.Text = "&Dept:";
            this.checkBoxDept.UseVisualStyleBackColor = true;
            this.checkBoxDept.Click += new System.EventHandler(this.checkBoxDept_Click);
            this.checkBoxBranch.AutoSize = true;
            this.checkBoxBranch.Location = new System.Drawing.Point(16, 86);
            this.checkBoxBranch.Name = "checkBoxBranch";
            this.checkBoxBranch.Size = new System.Drawing.Size(63, 17);
            this.checkBoxBranch.TabIndex = 3;
            this.checkBoxBranch.Text = "&Branch:";
            this.checkBoxBranch.UseVisualStyleBackColor = true;
            this.checkBoxBranch.Click += new System.EventHandler(this.checkBoxBranch_Click);
            this.radioButtonMulEmp.AutoSize = true;
            this.radioButtonMulEmp.Location = new System.Drawing.Point(6, 65);
            this.radioButtonMulEmp.Name = "radioButtonMulEmp";
            this.radioButtonMulEmp.Size = new System.Drawing.Size(171, 17);
            this.radioButtonMulEmp.TabIndex = 2;
            this.radioButtonMulEmp.TabStop = true;
            this.radioButtonMulEmp.Text = "&Multiple Employees, Limited by:";
            this.radioButtonMulEmp.UseVisualStyleBackColor = true;
            this.radioButtonMulEmp.Click += new System.EventHandler(this.radioButtonMulEmp_Click);
            this.radioButtonAllEmp.AutoSize = true;
            this.radioButtonAllEmp.Location = new System.Drawing.Point(6, 42);
            this.radioButtonAllEmp.Name = "radioButtonAllEmp";
            this.radioButtonAllEmp.Size = new System.Drawing.Size(123, 17);
            this.radioButtonAllEmp.TabIndex = 1;
            this.radioButtonAllEmp.TabStop = true;
            this.radioButtonAllEmp.Text = "&All Active Employees";
            this.radioButtonAllEmp.UseVisualStyleBackColor = true;
            this.radioButtonAllEmp.Click += new System.EventHandler(this.radioButtonAllEmp_Click);
            this.radioButtonCurEmpOnly.AutoSize = true;
            this.radioButtonCurEmpOnly.Location = new System.Drawing.Point(6, 19);
            this.radioButtonCurEmpOnly.Name = "radioButtonCurEmpOnly";
            this.radioButtonCurEmpOnly.Size = new System.Drawing.Size(132, 17);
            this.radioButtonCurEmpOnly.TabIndex = 0;
            this.radioButtonCurEmpOnly.TabStop = true;
            this.radioButtonCurEmpOnly.Text = "C&urrent Employee Only";
            this.radioButtonCurEmpOnly.UseVisualStyleBackColor = true;
            this.radioButtonCurEmpOnly.Click += new System.EventHandler(this.radioButtonCurEmpOnly_Click);
            this.groupBoxCodes.Controls.Add(this.checkBoxComEvent);
            this.groupBoxCodes.Controls.Add(this.checkBoxEventReminder);
            this.groupBoxCodes.Controls.Add(this.checkBoxQcode);
            this.groupBoxCodes.Controls.Add(this.checkBoxPcode);
            this.groupBoxCodes.Controls.Add(this.checkBoxDoubleOvertime);
            this.groupBoxCodes.Controls.Add(this.checkBoxOverTime);
            this.groupBoxCodes.Controls.Add(this.checkBoxRegularTimeWorked);
            this.groupBoxCodes.Controls.Add(this.checkBoxOtherblank);
            this.groupBoxCodes.Controls.Add(this.checkBoxHoliday);
            this.groupBoxCodes.Controls.Add(this.checkBoxVarcation);
            this.groupBoxCodes.Controls.Add(this.checkBoxLayoff);
            this.groupBoxCodes.Controls.Add(this.checkBoxSick);
            this.groupBoxCodes.Controls.Add(this.checkBoxTardy);
            this.groupBoxCodes.Controls.Add(this.checkBoxAbsent);
            this.groupBoxCodes.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupBoxCodes.Location = new System.Drawing.Point(251, 12);
            this.groupBoxCodes.Name = "groupBoxCodes";
            this.groupBoxCodes.Size = new System.Drawing.Size(244, 179);
            this.groupBoxCodes.TabIndex = 1;
            this.groupBoxCodes.TabStop = false;
            this.groupBoxCodes.Text = "Codes";
            this.checkBoxComEvent.AutoSize = true;
            this.checkBoxComEvent.Location = new System.Drawing.Point(108, 157);
            this.checkBoxComEvent.Name = "checkBoxComEvent";
            this.checkBoxComEvent.Size = new System.Drawing.Size(107, 17);
            this.checkBoxComEvent.TabIndex = 13;
            this.checkBoxComEvent.Text = "Completed Event";
            this.checkBoxComEvent.UseVisualStyleBackColor = true;
            this.checkBoxEventReminder.AutoSize = true;
            this.checkBoxEventReminder.Location = new System.Drawing.Point(108, 138);
            this.checkBoxEventReminder.Name = "checkBoxEventReminder";
            this.checkBoxEventReminder.Size = new System.Drawing.Size(102, 17);
            this.checkBoxEventReminder.TabIndex = 12;
            this.checkBoxEventReminder.Text = "Event Reminder";
            this.checkBoxEventReminder.UseVisualStyleBackColor = true;
            this.checkBoxQcode.AutoSize = true;
            this.checkBoxQcode.Location = new System.Drawing.Point(108, 115);
            this.checkBoxQcode.Name = "checkBoxQcode";
            this.checkBoxQcode.Size = new System.Drawing.Size(62, 17);
            this.checkBoxQcode.TabIndex = 11;
            this.checkBoxQcode.Text = "Q Code";
            this.checkBoxQcode.UseVisualStyleBackColor = true;
            this.checkBoxPcode.AutoSize = true;
            this.checkBoxPcode.Location = new System.Drawing.Point(108, 90);
            this.checkBoxPcode.Name = "checkBoxPcode";
            this.checkBoxPcode.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPcode.TabIndex = 10;
            this.checkBoxPcode.Text = "P Code";
            this.checkBoxPcode.UseVisualStyleBackColor = true;
            this.checkBoxDoubleOvertime.AutoSize = true;
            this.checkBoxDoubleOvertime.Location = new System.Drawing.Point(108, 66);
            this.checkBoxDoubleOvertime.Name = "checkBoxDoubleOvertime";
            this.checkBoxDoubleOvertime.Size = new System.Drawing.Size(105, 17);
            this.checkBoxDoubleOvertime.TabIndex = 9;
            this.checkBoxDoubleOvertime.Text = "Double Overtime";
            this.checkBoxDoubleOvertime.UseVisualStyleBackColor = true;
            this.checkBoxOverTime.AutoSize = true;
            this.checkBoxOverTime.Location = new System.Drawing.Point(108, 43);
            this.checkBoxOverTime.Name = "checkBoxOverTime";
            this.checkBoxOverTime.Size = new System.Drawing.Size(109, 17);
            this.checkBoxOverTime.TabIndex = 8;
            this.checkBoxOverTime.Text = "Overtime Worked";
            this.checkBoxOverTime.UseVisualStyleBackColor = true;
            this.checkBoxRegularTimeWorked.AutoSize = true;
            this.checkBoxRegularTimeWorked.Location = new System.Drawing.Point(108, 20);
            this.checkBoxRegularTimeWorked.Name = "checkBoxRegularTimeWorked";
            this.checkBoxRegularTimeWorked.Size = new System.Drawing.Size(130, 17);
            this.checkBoxRegularTimeWorked.TabIndex = 7;
            this.checkBoxRegularTimeWorked.Text = "Regular Time Worked";
            this.checkBoxRegularTimeWorked.UseVisualStyleBackColor = true;
            this.checkBoxOtherblank.AutoSize = true;
            this.checkBoxOtherblank.Location = new System.Drawing.Point(14, 156);
            this.checkBoxOtherblank.Name = "checkBoxOtherblank";
            this.checkBoxOtherblank.Size = new System.Drawing.Size(87, 17);
            this.checkBoxOtherblank.TabIndex = 6;
            this.checkBoxOtherblank.Text = "Other (blank)";
            this.checkBoxOtherblank.UseVisualStyleBackColor = true;
            this.checkBoxHoliday.AutoSize = true;
            this.checkBoxHoliday.Location = new System.Drawing.Point(14, 134);
            this.checkBoxHoliday.Name = "checkBoxHoliday";
            this.checkBoxHoliday.Size = new System.Drawing.Size(61, 17);
            this.checkBoxHoliday.TabIndex = 5;
            this.checkBoxHoliday.Text = "Holiday";
            this.checkBoxHoliday.UseVisualStyleBackColor = true;
            this.checkBoxVarcation.AutoSize = true;
            this.checkBoxVarcation.Location = new System.Drawing.Point(14, 113);
            this.checkBoxVarcation.Name = "checkBoxVarcation";
            this.checkBoxVarcation.Size = new System.Drawing.Size(68, 17);
            this.checkBoxVarcation.TabIndex = 4;
            this.checkBoxVarcation.Text = "Vacation";
            this.checkBoxVarcation.UseVisualStyleBackColor = true;
            this.checkBoxLayoff.AutoSize = true;
            this.checkBoxLayoff.Location = new System.Drawing.Point(14, 43);
            this.checkBoxLayoff.Name = "checkBoxLayoff";
            this.checkBoxLayoff.Size = new System.Drawing.Size(55, 17);
            this.checkBoxLayoff.TabIndex = 3;
            this.checkBoxLayoff.Text = "Layoff";
            this.checkBoxLayoff.UseVisualStyleBackColor = true;
            this.checkBoxSick.AutoSize = true;
            this.checkBoxSick.Location = new System.Drawing.Point(14, 66);
            this.checkBoxSick.Name = "checkBoxSick";
            this.checkBoxSick.Size = new System.Drawing.Size(47, 17);
            this.checkBoxSick.TabIndex = 2;
            this.checkBoxSick.Text = "Sick";
            this.checkBoxSick.UseVisualStyleBackColor = true;
            this.checkBoxTardy.AutoSize = true;
            this.checkBoxTardy.Location = new System.Drawing.Point(14, 90);
            this.checkBoxTardy.Name = "checkBoxTardy";
            this.checkBoxTardy.Size = new System.Drawing.Size(53, 17);
            this.checkBoxTardy.TabIndex = 1;
            this.checkBoxTardy.Text = "Tardy";
            this.checkBoxTardy.UseVisualStyleBackColor = true;
            this.checkBoxAbsent.AutoSize = true;
            this.checkBoxAbsent.Location = new System.Drawing.Point(14, 20);
            this.checkBoxAbsent.Name = "checkBoxAbsent";
            this.checkBoxAbsent.Size = new System.Drawing.Size(59, 17);
            this.checkBoxAbsent.TabIndex = 0;
            this.checkBoxAbsent.Text = "Absent";
            this.checkBoxAbsent.UseVisualStyleBackColor = true;
            this.labelDateRange.AutoSize = true;
            this.labelDateRange.Location = new System.Drawing.Point(8, 202);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Size = new System.Drawing.Size(68, 13);
            this.labelDateRange.TabIndex = 2;
            this.labelDateRange.Text = "Date Ra&nge:";
            this.comboBoxDateRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateRange.FormattingEnabled = true;
            this.comboBoxDateRange.Location = new System.Drawing.Point(84, 199);
            this.comboBoxDateRange.Name = "comboBoxDateRange";
            this.comboBoxDateRange.Size = new System.Drawing.Size(150, 21);
            this.comboBoxDateRange.TabIndex = 3;
            this.comboBoxDateRange.SelectedValueChanged += new System.EventHandler(this.comboBoxDateRange_SelectedValueChanged);
            this.checkBoxNotes.AutoSize = true;
            this.checkBoxNotes.Location = new System.Drawing.Point(17, 251);
            this.checkBoxNotes.Name = "checkBoxNotes";
            this.checkBoxNotes.Size = new System.Drawing.Size(92, 17);
            this.checkBoxNotes.TabIndex = 6;
            this.checkBoxNotes.Text = "&Include Notes";
            this.checkBoxNotes.UseVisualStyleBackColor = true;
            this.checkBoxPage.AutoSize = true;
            this.checkBoxPage.Location = new System.Drawing.Point(17, 294);
            this.checkBoxPage.Name = "checkBoxPage";
            this.checkBoxPage.Size = new System.Drawing.Size(159, 17);
            this.checkBoxPage.TabIndex = 8;
            this.checkBoxPage.Text = "&Page Break Each Employee";
            this.checkBoxPage.UseVisualStyleBackColor = true;
            this.buttonCan.Location = new System.Drawing.Point(251, 317);
            this.buttonCan.Name = "buttonCan";
            this.buttonCan.Size = new System.Drawing.Size(55, 23);
            this.buttonCan.TabIndex = 9;
            this.buttonCan.Text = "&Cancel";
            this.buttonCan.UseVisualStyleBackColor = true;
            this.buttonCan.Click += new System.EventHandler(this.buttonCan_Click);
            this.buttonOk.Location = new System.Drawing.Point(130, 317);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(55, 23);
            this.buttonOk.TabIndex = 10;
            this.buttonOk.Text = "&OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.labelReason.AutoSize = true;
            this.labelReason.Location = new System.Drawing.Point(248, 199);
            this.labelReason.Name = "labelReason";
            this.labelReason.Size = new System.Drawing.Size(49, 13);
            this.labelReason.TabIndex = 11;
            this.labelReason.Text = "&Reasons";
            this.dateTimePickerEnd.CustomFormat = " ";
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(143, 226);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(92, 20);
            this.dateTimePickerEnd.TabIndex = 18;
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
            this.dateTimePickerEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePickerEnd_KeyPress);
            this.dateTimePickerEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerEnd_KeyDown);
            this.dateTimePickerStart.CustomFormat = " ";
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStart.Location = new System.Drawing.Point(47, 226);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(91, 20);
            this.dateTimePickerStart.TabIndex = 17;
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
            this.dateTimePickerStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePickerStart_KeyPress);
            this.dateTimePickerStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerStart_KeyDown);
            this.hrListBoxComponentReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.hrListBoxComponentReason.FormattingEnabled = true;
            this.hrListBoxComponentReason.Location = new System.Drawing.Point(251, 225);
            this.hrListBoxComponentReason.Name = "hrListBoxComponentReason";
            this.hrListBoxComponentReason.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.hrListBoxComponentReason.Size = new System.Drawing.Size(234, 82);
            this.hrListBoxComponentReason.TabIndex = 12;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 352);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.hrListBoxComponentReason);
            this.Controls.Add(this.labelReason);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCan);
            this.Controls.Add(this.checkBoxPage);
            this.Controls.Add(this.checkBoxNotes);
            this.Controls.Add(this.comboBoxDateRange);
            this.Controls.Add(this.labelDateRange);
            this.Controls.Add(this.groupBoxCodes);
            this.Controls.Add(this.groupBoxEmpolyee);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTimeworked";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Time Worked Report";
            this.Load += new System.EventHandler(this.frmTimeworked_Load);
            this.groupBoxEmpolyee.ResumeLayout(false);
            this.groupBoxEmpolyee.PerformLayout();
            this.groupBoxCodes.ResumeLayout(false);
            this.groupBoxCodes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The argument is compared by reference against the four combos, so any other combo is
        /// left untouched. Each branch sets DataSource before DisplayMember and ValueMember.
        /// </summary>
        private void load_Combobox(ComboBox combox)
        {
            if (combox == this.comboBoxDateRange)
            {
                DataTable table = new DataTable();
                table.Columns.Add(new DataColumn("display"));
                table.Columns.Add(new DataColumn("value"));
                // Only index 0 ("Between Dates") is handled specially. Every other display text
                // goes verbatim into the selection formula as a range name, so these entries must
                // keep their exact spelling, and "Between Dates" must stay first.
                string[] rangeNames = new string[] { 
                    "Between Dates", "WeekToDateFromSun", "MonthToDate", "YearToDate", "Last7Days", "Last4WeeksToSun", "LastFullWeek", "LastFullMonth", "AllDatesToToday", "AllDatesToYesterday", 
                    "AllDatesFromToday", "AllDatesFromTomorrow", "Aged0To30Days", "Aged31To60Days", "Aged61To90Days", "Over90Days", "Next30Days", "Next31To60Days", "Next61To90Days", "Next91To365Days", 
                    "Calendar1stQtr", "Calendar2ndQtr", "Calendar3rdQtr", "Calendar4thQtr", "Calendar1stHalf", "Calendar2ndHalf", "LastYearMTD", "LastYearYTD"
                 };
                for (int i = 0; i < rangeNames.Length; i++)
                {
                    DataRow row = table.NewRow();
                    row["display"] = rangeNames[i];
                    // The value column has no declared type, so it holds strings and the index is
                    // stored as text ("0", "1", ...). This is why buttonOk_Click and
                    // comboBoxDateRange_SelectedValueChanged compare against the string "0".
                    row["value"] = i;
                    table.Rows.Add(row);
                }
                this.comboBoxDateRange.DataSource = table;
                this.comboBoxDateRange.DisplayMember = "display";
                this.comboBoxDateRange.ValueMember = "value";
            }
            if (combox == this.comboBoxBranch)
            {
                HRBranch branch = new HRBranch();
                // Only the first table of the returned DataSet is bound. It must have BRANCH and
                // BRANCH_ID columns for the display and for the ID used in the OK formula.
                this.comboBoxBranch.DataSource = branch.getBranch().Tables[0];
                this.comboBoxBranch.DisplayMember = "BRANCH";
                this.comboBoxBranch.ValueMember = "BRANCH_ID";
            }
            if (combox == this.comboBoxDept)
            {
                HRDept dept = new HRDept();
                // DEPT_ID becomes the SelectedValue that OK inserts into the DEPT_ID clause.
                this.comboBoxDept.DataSource = dept.getDept().Tables[0];
                this.comboBoxDept.DisplayMember = "DEPARTMENT";
                this.comboBoxDept.ValueMember = "DEPT_ID";
            }
            if (combox == this.comboBoxEmpStatus)
            {
                HRCompany company = new HRCompany();
                // JOBSTAT_ID becomes the SelectedValue that OK inserts into the JOBSTAT_ID clause.
                this.comboBoxEmpStatus.DataSource = company.getJobStatesList().Tables[0];
                this.comboBoxEmpStatus.DisplayMember = "JOBSTAT";
                this.comboBoxEmpStatus.ValueMember = "JOBSTAT_ID";
            }
        }

        private void load_ListBox()
        {
            // Any failure is swallowed and leaves the list empty. Then nothing gets selected, and
            // OK adds REASON_ID in [0].
            try
            {
                HRCompany company = new HRCompany();
                DataSet reasons = company.getReasonList();
                if (reasons.Tables[0].Rows.Count > 0)
                {
                    // These column settings are applied only when at least one reason row exists.
                    this.hrListBoxComponentReason.colwidth[0] = 0f;
                    this.hrListBoxComponentReason.colname[0] = "REASON";
                    for (int i = 0; i < reasons.Tables[0].Rows.Count; i++)
                    {
                        DataRow row = reasons.Tables[0].Rows[i];
                        // Deleted rows are skipped, because reading their fields throws.
                        if (row.RowState != DataRowState.Deleted)
                        {
                            this.hrListBoxComponentReason.Items.Add(row);
                        }
                    }
                    // The list is owner-drawn, so Refresh repaints it after the rows are added.
                    this.hrListBoxComponentReason.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }

        private void dateTimePickerEnd_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete produces no character, so no KeyPress follows to restore the format, and the
            // box stays blank until another key or a value change.
            if (e.KeyValue == Convert.ToInt32(Keys.Delete))
            {
                DateTimePicker picker = (DateTimePicker) sender;
                // A single space as the custom format shows an empty box. The Value is kept, but
                // Text becomes " ".
                picker.CustomFormat = " ";
            }
        }

        private void dateTimePickerEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            DateTimePicker picker = (DateTimePicker) sender;
            // Any typed key or value change restores the MM/dd/yyyy format, so Text parses again
            // and matches the positions formatDate reads.
            picker.CustomFormat = "MM/dd/yyyy";
        }

        private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker picker = (DateTimePicker) sender;
            picker.CustomFormat = "MM/dd/yyyy";
        }

        /// <summary>
        /// The start picker's three handlers mirror the end picker's: Delete blanks the text, and a
        /// typed key or value change restores MM/dd/yyyy.
        /// </summary>
        private void dateTimePickerStart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == Convert.ToInt32(Keys.Delete))
            {
                DateTimePicker picker = (DateTimePicker) sender;
                picker.CustomFormat = " ";
            }
        }

        private void dateTimePickerStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            DateTimePicker picker = (DateTimePicker) sender;
            picker.CustomFormat = "MM/dd/yyyy";
        }

        private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker picker = (DateTimePicker) sender;
            picker.CustomFormat = "MM/dd/yyyy";
        }

        /// <summary>
        /// set_MultipleEmp(false) checks and locks Omit Terminated, and then the box is hidden. Its
        /// clause and the ", Active Only" title piece still apply on OK.
        /// </summary>
        private void radioButtonAllEmp_Click(object sender, EventArgs e)
        {
            this.set_MultipleEmp(false);
            this.checkBoxPage.Enabled = true;
            this.checkBoxOmitTerEmp.Visible = false;
        }

        /// <summary>
        /// The limit controls are disabled directly rather than through set_MultipleEmp, so their
        /// Checked states are kept. OK reads them only in multiple mode.
        /// </summary>
        private void radioButtonCurEmpOnly_Click(object sender, EventArgs e)
        {
            this.checkBoxBranch.Enabled = false;
            this.checkBoxDept.Enabled = false;
            this.checkBoxEmpstatus.Enabled = false;
            this.checkBoxOmitTerEmp.Enabled = false;
            this.comboBoxBranch.Enabled = false;
            this.comboBoxDept.Enabled = false;
            this.comboBoxEmpStatus.Enabled = false;
            // Only this mode leaves "Omit Terminated" unchecked.
            this.checkBoxOmitTerEmp.Checked = false;
            this.checkBoxPage.Enabled = false;
            this.checkBoxOmitTerEmp.Visible = true;
        }

        /// <summary>
        /// The limit boxes are enabled and unchecked. The combos change their Enabled state only
        /// through the box click handlers.
        /// </summary>
        private void radioButtonMulEmp_Click(object sender, EventArgs e)
        {
            this.set_MultipleEmp(true);
            this.checkBoxPage.Enabled = true;
            this.checkBoxOmitTerEmp.Visible = true;
        }

        /// <summary>
        /// Only these three codes start checked. All the other code boxes keep the designer's
        /// unchecked state.
        /// </summary>
        private void set_Code()
        {
            this.checkBoxRegularTimeWorked.Checked = true;
            this.checkBoxOverTime.Checked = true;
            this.checkBoxDoubleOvertime.Checked = true;
        }

        /// <summary>
        /// Each switch of the employee mode clears the three limit boxes. "Omit Terminated" is
        /// always checked and is editable only in multiple mode.
        /// </summary>
        private void set_MultipleEmp(bool multi)
        {
            this.checkBoxBranch.Enabled = multi;
            this.checkBoxBranch.Checked = false;
            this.checkBoxDept.Enabled = multi;
            this.checkBoxDept.Checked = false;
            this.checkBoxEmpstatus.Enabled = multi;
            this.checkBoxEmpstatus.Checked = false;
            this.checkBoxOmitTerEmp.Checked = true;
            this.checkBoxOmitTerEmp.Enabled = multi;
        }
    }
}
