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
        public string filename = "";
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
        private HRListBoxComponent hrListBoxComponentReason;
        private System.Windows.Forms.DateTimePicker maskedTextBoxEnd;
        private System.Windows.Forms.DateTimePicker maskedTextBoxStart;
        public string reportname = "";
        public string selection = "";
        public string ssn = "";

        public frmTimeworked()
        {
            this.InitializeComponent();
        }

        private void buttonCan_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A picker blanked with Delete has CustomFormat " ", so its Text is a space and
                // this parse fails. The dialog then stays open, and no output field has been
                // touched yet.
                Convert.ToDateTime(this.maskedTextBoxStart.Text.Trim(), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                MessageBox.Show(HRConsts.errorStartDay, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                Convert.ToDateTime(this.maskedTextBoxEnd.Text.Trim(), CultureInfo.InvariantCulture);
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
            if (this.comboBoxDateRange.SelectedValue.Equals("0"))
            {
                string to = "";
                to = this.maskedTextBoxStart.Text.ToString();
                to = this.formatDate(to);
                this.selection = this.selection + "{View_time.WHEN} in Date(" + to + ") to Date(";
                to = this.maskedTextBoxEnd.Text.ToString();
                to = this.formatDate(to);
                this.selection = this.selection + to + " )";
                this.reportname = this.reportname + ", " + this.maskedTextBoxStart.Text.ToString() + " - " + this.maskedTextBoxEnd.Text.ToString();
            }
            else
            {
                // This assigns rather than appends. The chosen display text, e.g. "YearToDate",
                // becomes the range name after "in", giving {View_time.WHEN} in YearToDate.
                this.selection = "{View_time.WHEN} in " + this.comboBoxDateRange.Text.ToString();
                this.reportname = this.reportname + ", " + this.comboBoxDateRange.Text.ToString();
            }
            if (this.radioButtonCurEmpOnly.Checked)
            {
                RALDALIN.HrCalendar.DAO.HREmployee employee = new RALDALIN.HrCalendar.DAO.HREmployee();
                Person4 persons = new Person4();
                persons = employee.getPersons(this.ssn);
                this.selection = this.selection + " and ( {View_time.SSN} = \"" + persons.SSN + "\")";
                // Quotes around stored names are stripped so they do not end the quoted title
                // early.
                this.reportname = this.reportname + ", " + persons.FIRST_NAME.TrimStart(new char[] { '"' }).TrimEnd(new char[] { '"' }) + " " + persons.LAST_NAME.TrimStart(new char[] { '"' }).TrimEnd(new char[] { '"' });
            }
            if (this.radioButtonAllEmp.Checked)
            {
                this.reportname = this.reportname + ", Entire Company";
            }
            if (this.radioButtonMulEmp.Checked)
            {
                // The Items.Count check avoids calling ToString on a null SelectedValue when the
                // list loaded no rows. The IDs are inserted unquoted.
                if (this.checkBoxBranch.Checked && (this.comboBoxBranch.Items.Count > 0))
                {
                    this.selection = this.selection + " and ( {View_time.BRANCH_ID} = " + this.comboBoxBranch.SelectedValue.ToString() + " )";
                    this.reportname = this.reportname + ", " + this.comboBoxBranch.Text.ToString();
                }
                if (this.checkBoxDept.Checked && (this.comboBoxDept.Items.Count > 0))
                {
                    this.selection = this.selection + " and ( {View_time.DEPT_ID} = " + this.comboBoxDept.SelectedValue.ToString() + " )";
                    this.reportname = this.reportname + ", " + this.comboBoxDept.Text.ToString();
                }
                if (this.checkBoxEmpstatus.Checked && (this.comboBoxEmpStatus.Items.Count > 0))
                {
                    this.selection = this.selection + " and ( {View_time.JOBSTAT_ID} = " + this.comboBoxEmpStatus.SelectedValue.ToString() + " )";
                    this.reportname = this.reportname + " ," + this.comboBoxEmpStatus.Text.ToString();
                }
            }
            // str4 is the separator written before each code: "[" before the first one and ","
            // after that. For example, with Absent and Sick checked the result is {View_time.CODE}
            // in ["A","S"]).
            string str4 = "[";
            this.selection = this.selection + " and ({View_time.CODE} in ";
            if (this.checkBoxAbsent.Checked)
            {
                this.selection = this.selection + str4 + "\"A\"";
                str4 = ",";
            }
            if (this.checkBoxLayoff.Checked)
            {
                this.selection = this.selection + str4 + "\"L\"";
                str4 = ",";
            }
            if (this.checkBoxSick.Checked)
            {
                this.selection = this.selection + str4 + "\"S\"";
                str4 = ",";
            }
            if (this.checkBoxTardy.Checked)
            {
                this.selection = this.selection + str4 + "\"T\"";
                str4 = ",";
            }
            if (this.checkBoxVarcation.Checked)
            {
                this.selection = this.selection + str4 + "\"V\"";
                str4 = ",";
            }
            if (this.checkBoxHoliday.Checked)
            {
                this.selection = this.selection + str4 + "\"H\"";
                str4 = ",";
            }
            if (this.checkBoxRegularTimeWorked.Checked)
            {
                this.selection = this.selection + str4 + "\"R\"";
                str4 = ",";
            }
            if (this.checkBoxOverTime.Checked)
            {
                this.selection = this.selection + str4 + "\"O\"";
                str4 = ",";
            }
            if (this.checkBoxDoubleOvertime.Checked)
            {
                this.selection = this.selection + str4 + "\"D\"";
                str4 = ",";
            }
            if (this.checkBoxPcode.Checked)
            {
                this.selection = this.selection + str4 + "\"P\"";
                str4 = ",";
            }
            if (this.checkBoxQcode.Checked)
            {
                this.selection = this.selection + str4 + "\"Q\"";
                str4 = ",";
            }
            if (this.checkBoxEventReminder.Checked)
            {
                this.selection = this.selection + str4 + "\"E\"";
                str4 = ",";
            }
            if (this.checkBoxComEvent.Checked)
            {
                this.selection = this.selection + str4 + "\"C\"";
                str4 = ",";
            }
            // "Other (blank)" adds two codes, a single space and "Z".
            if (this.checkBoxOtherblank.Checked)
            {
                this.selection = this.selection + str4 + "\" \"";
                str4 = ",";
                this.selection = this.selection + str4 + "\"Z\"";
                str4 = ",";
            }
            // If str4 is still "[", no code was checked. The list then gets the single entry "-"
            // instead of being left open or empty. Substring(0) is the whole string.
            if (str4.Substring(0).Equals("["))
            {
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
                for (int i = 0; i < this.hrListBoxComponentReason.SelectedItems.Count; i++)
                {
                    if (i > 0)
                    {
                        this.selection = this.selection + ",";
                    }
                    if (this.hrListBoxComponentReason.SelectedItems[i] != null)
                    {
                        DataRow selectedItems = null;
                        // Items are the DataRows added by load_ListBox, so this cast depends on
                        // that method adding rows rather than strings.
                        selectedItems = (DataRow) this.hrListBoxComponentReason.SelectedItems[i];
                        string str5 = selectedItems["REASON_ID"].ToString();
                        this.selection = this.selection + str5;
                    }
                }
                this.selection = this.selection + "] )";
            }
            if (this.checkBoxOmitTerEmp.Checked)
            {
                this.selection = this.selection + " and ( isnull({View_time.TERMINATE}) or {View_time.TERMINATE} > Today or {View_time.TERMINATE} < {View_time.HIRE}  or isnull({View_time.HIRE}))";
                this.reportname = this.reportname + ", Active Only ";
            }
            this.reportname = this.reportname + "\"";
            // Setting DialogResult on a modal form closes it. The caller then reads filename,
            // selection and reportname.
            base.DialogResult = DialogResult.OK;
        }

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
                this.maskedTextBoxStart.Visible = false;
                this.maskedTextBoxEnd.Visible = false;
            }
            else
            {
                this.maskedTextBoxStart.Visible = true;
                this.maskedTextBoxEnd.Visible = true;
            }
        }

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
            string str = date.Substring(0, 2);
            string str2 = date.Substring(3, 2);
            string str3 = date.Substring(6, 4);
            return (str3 + "," + str + "," + str2);
        }

        private void frmABSREPTDIALOG_Load(object sender, EventArgs e)
        {
            this.load_Combobox(this.comboBoxDateRange);
            this.load_Combobox(this.comboBoxBranch);
            this.load_Combobox(this.comboBoxDept);
            this.load_Combobox(this.comboBoxEmpStatus);
            // An empty ssn means there is no current employee. "Current Employee Only" is
            // disabled, and "Omit Terminated" is forced on and locked. With an ssn, that option is
            // preselected and page break is disabled, since only one employee is reported.
            if (this.ssn.Length == 0)
            {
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
                this.radioButtonCurEmpOnly.Checked = true;
                this.checkBoxPage.Enabled = false;
            }
            // load_ListBox must run before the loop below, which selects every reason so the
            // default adds no reason clause.
            this.set_Code();
            this.load_ListBox();
            // Assigning Text changes Value, which raises ValueChanged and switches each picker
            // from the blank format to MM/dd/yyyy.
            // Set as values, then shown: Mono parses Text with the picker's current format.
            this.maskedTextBoxStart.Value = new DateTime(DateTime.Today.Year, 1, 1);
            this.maskedTextBoxEnd.Value = DateTime.Today;
            this.maskedTextBoxStart.CustomFormat = "MM/dd/yyyy";
            this.maskedTextBoxEnd.CustomFormat = "MM/dd/yyyy";
            for (int i = 0; i < this.hrListBoxComponentReason.Items.Count; i++)
            {
                this.hrListBoxComponentReason.SetSelected(i, true);
            }
        }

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
            this.maskedTextBoxEnd = new System.Windows.Forms.DateTimePicker();
            this.maskedTextBoxStart = new System.Windows.Forms.DateTimePicker();
            this.hrListBoxComponentReason = new HRListBoxComponent(this.components);
            this.groupBoxEmpolyee.SuspendLayout();
            this.groupBoxCodes.SuspendLayout();
            base.SuspendLayout();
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
            this.groupBoxEmpolyee.Size = new System.Drawing.Size(0xdf, 0xb3);
            this.groupBoxEmpolyee.TabIndex = 0;
            this.groupBoxEmpolyee.TabStop = false;
            this.groupBoxEmpolyee.Text = "Employees";
            this.comboBoxEmpStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmpStatus.FormattingEnabled = true;
            this.comboBoxEmpStatus.Location = new System.Drawing.Point(0x77, 0x84);
            this.comboBoxEmpStatus.Name = "comboBoxEmpStatus";
            this.comboBoxEmpStatus.Size = new System.Drawing.Size(0x5e, 0x15);
            this.comboBoxEmpStatus.TabIndex = 9;
            this.comboBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDept.FormattingEnabled = true;
            this.comboBoxDept.Location = new System.Drawing.Point(0x77, 0x6b);
            this.comboBoxDept.Name = "comboBoxDept";
            this.comboBoxDept.Size = new System.Drawing.Size(0x5e, 0x15);
            this.comboBoxDept.TabIndex = 8;
            this.comboBoxBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBranch.FormattingEnabled = true;
            this.comboBoxBranch.Location = new System.Drawing.Point(0x76, 0x52);
            this.comboBoxBranch.Name = "comboBoxBranch";
            this.comboBoxBranch.Size = new System.Drawing.Size(0x5f, 0x15);
            this.comboBoxBranch.TabIndex = 7;
            this.checkBoxOmitTerEmp.AutoSize = true;
            this.checkBoxOmitTerEmp.Location = new System.Drawing.Point(0x11, 0x9d);
            this.checkBoxOmitTerEmp.Name = "checkBoxOmitTerEmp";
            this.checkBoxOmitTerEmp.Size = new System.Drawing.Size(0x9d, 0x11);
            this.checkBoxOmitTerEmp.TabIndex = 6;
            this.checkBoxOmitTerEmp.Text = "Omit &Terminated Employees";
            this.checkBoxOmitTerEmp.UseVisualStyleBackColor = true;
            this.checkBoxEmpstatus.AutoSize = true;
            this.checkBoxEmpstatus.Location = new System.Drawing.Point(0x11, 0x86);
            this.checkBoxEmpstatus.Name = "checkBoxEmpstatus";
            this.checkBoxEmpstatus.Size = new System.Drawing.Size(0x59, 0x11);
            this.checkBoxEmpstatus.TabIndex = 5;
            this.checkBoxEmpstatus.Text = "&Emp . Status:";
            this.checkBoxEmpstatus.UseVisualStyleBackColor = true;
            this.checkBoxEmpstatus.Click += new System.EventHandler(this.checkBoxEmpstatus_Click);
            this.checkBoxDept.AutoSize = true;
            this.checkBoxDept.Location = new System.Drawing.Point(0x11, 0x6f);
            this.checkBoxDept.Name = "checkBoxDept";
            this.checkBoxDept.Size = new System.Drawing.Size(0x34, 0x11);
            this.checkBoxDept.TabIndex = 4;
            this.checkBoxDept.Text = "&Dept:";
            this.checkBoxDept.UseVisualStyleBackColor = true;
            this.checkBoxDept.Click += new System.EventHandler(this.checkBoxDept_Click);
            this.checkBoxBranch.AutoSize = true;
            this.checkBoxBranch.Location = new System.Drawing.Point(0x10, 0x56);
            this.checkBoxBranch.Name = "checkBoxBranch";
            this.checkBoxBranch.Size = new System.Drawing.Size(0x3f, 0x11);
            this.checkBoxBranch.TabIndex = 3;
            this.checkBoxBranch.Text = "&Branch:";
            this.checkBoxBranch.UseVisualStyleBackColor = true;
            this.checkBoxBranch.Click += new System.EventHandler(this.checkBoxBranch_Click);
            this.radioButtonMulEmp.AutoSize = true;
            this.radioButtonMulEmp.Location = new System.Drawing.Point(6, 0x41);
            this.radioButtonMulEmp.Name = "radioButtonMulEmp";
            this.radioButtonMulEmp.Size = new System.Drawing.Size(171, 0x11);
            this.radioButtonMulEmp.TabIndex = 2;
            this.radioButtonMulEmp.TabStop = true;
            this.radioButtonMulEmp.Text = "&Multiple Employees, Limited by:";
            this.radioButtonMulEmp.UseVisualStyleBackColor = true;
            this.radioButtonMulEmp.Click += new System.EventHandler(this.radioButtonMulEmp_Click);
            this.radioButtonAllEmp.AutoSize = true;
            this.radioButtonAllEmp.Location = new System.Drawing.Point(6, 0x2a);
            this.radioButtonAllEmp.Name = "radioButtonAllEmp";
            this.radioButtonAllEmp.Size = new System.Drawing.Size(0x7b, 0x11);
            this.radioButtonAllEmp.TabIndex = 1;
            this.radioButtonAllEmp.TabStop = true;
            this.radioButtonAllEmp.Text = "&All Active Employees";
            this.radioButtonAllEmp.UseVisualStyleBackColor = true;
            this.radioButtonAllEmp.Click += new System.EventHandler(this.radioButtonAllEmp_Click);
            this.radioButtonCurEmpOnly.AutoSize = true;
            this.radioButtonCurEmpOnly.Location = new System.Drawing.Point(6, 19);
            this.radioButtonCurEmpOnly.Name = "radioButtonCurEmpOnly";
            this.radioButtonCurEmpOnly.Size = new System.Drawing.Size(132, 0x11);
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
            this.groupBoxCodes.Location = new System.Drawing.Point(0xfb, 12);
            this.groupBoxCodes.Name = "groupBoxCodes";
            this.groupBoxCodes.Size = new System.Drawing.Size(0xf4, 0xb3);
            this.groupBoxCodes.TabIndex = 1;
            this.groupBoxCodes.TabStop = false;
            this.groupBoxCodes.Text = "Codes";
            this.checkBoxComEvent.AutoSize = true;
            this.checkBoxComEvent.Location = new System.Drawing.Point(0x6c, 0x9d);
            this.checkBoxComEvent.Name = "checkBoxComEvent";
            this.checkBoxComEvent.Size = new System.Drawing.Size(0x6b, 0x11);
            this.checkBoxComEvent.TabIndex = 13;
            this.checkBoxComEvent.Text = "Completed Event";
            this.checkBoxComEvent.UseVisualStyleBackColor = true;
            this.checkBoxEventReminder.AutoSize = true;
            this.checkBoxEventReminder.Location = new System.Drawing.Point(0x6c, 0x8a);
            this.checkBoxEventReminder.Name = "checkBoxEventReminder";
            this.checkBoxEventReminder.Size = new System.Drawing.Size(0x66, 0x11);
            this.checkBoxEventReminder.TabIndex = 12;
            this.checkBoxEventReminder.Text = "Event Reminder";
            this.checkBoxEventReminder.UseVisualStyleBackColor = true;
            this.checkBoxQcode.AutoSize = true;
            this.checkBoxQcode.Location = new System.Drawing.Point(0x6c, 0x73);
            this.checkBoxQcode.Name = "checkBoxQcode";
            this.checkBoxQcode.Size = new System.Drawing.Size(0x3e, 0x11);
            this.checkBoxQcode.TabIndex = 11;
            this.checkBoxQcode.Text = "Q Code";
            this.checkBoxQcode.UseVisualStyleBackColor = true;
            this.checkBoxPcode.AutoSize = true;
            this.checkBoxPcode.Location = new System.Drawing.Point(0x6c, 90);
            this.checkBoxPcode.Name = "checkBoxPcode";
            this.checkBoxPcode.Size = new System.Drawing.Size(0x3d, 0x11);
            this.checkBoxPcode.TabIndex = 10;
            this.checkBoxPcode.Text = "P Code";
            this.checkBoxPcode.UseVisualStyleBackColor = true;
            this.checkBoxDoubleOvertime.AutoSize = true;
            this.checkBoxDoubleOvertime.Location = new System.Drawing.Point(0x6c, 0x42);
            this.checkBoxDoubleOvertime.Name = "checkBoxDoubleOvertime";
            this.checkBoxDoubleOvertime.Size = new System.Drawing.Size(0x69, 0x11);
            this.checkBoxDoubleOvertime.TabIndex = 9;
            this.checkBoxDoubleOvertime.Text = "Double Overtime";
            this.checkBoxDoubleOvertime.UseVisualStyleBackColor = true;
            this.checkBoxOverTime.AutoSize = true;
            this.checkBoxOverTime.Location = new System.Drawing.Point(0x6c, 0x2b);
            this.checkBoxOverTime.Name = "checkBoxOverTime";
            this.checkBoxOverTime.Size = new System.Drawing.Size(0x6d, 0x11);
            this.checkBoxOverTime.TabIndex = 8;
            this.checkBoxOverTime.Text = "Overtime Worked";
            this.checkBoxOverTime.UseVisualStyleBackColor = true;
            this.checkBoxRegularTimeWorked.AutoSize = true;
            this.checkBoxRegularTimeWorked.Location = new System.Drawing.Point(0x6c, 20);
            this.checkBoxRegularTimeWorked.Name = "checkBoxRegularTimeWorked";
            this.checkBoxRegularTimeWorked.Size = new System.Drawing.Size(130, 0x11);
            this.checkBoxRegularTimeWorked.TabIndex = 7;
            this.checkBoxRegularTimeWorked.Text = "Regular Time Worked";
            this.checkBoxRegularTimeWorked.UseVisualStyleBackColor = true;
            this.checkBoxOtherblank.AutoSize = true;
            this.checkBoxOtherblank.Location = new System.Drawing.Point(14, 0x9c);
            this.checkBoxOtherblank.Name = "checkBoxOtherblank";
            this.checkBoxOtherblank.Size = new System.Drawing.Size(0x57, 0x11);
            this.checkBoxOtherblank.TabIndex = 6;
            this.checkBoxOtherblank.Text = "Other (blank)";
            this.checkBoxOtherblank.UseVisualStyleBackColor = true;
            this.checkBoxHoliday.AutoSize = true;
            this.checkBoxHoliday.Location = new System.Drawing.Point(14, 0x86);
            this.checkBoxHoliday.Name = "checkBoxHoliday";
            this.checkBoxHoliday.Size = new System.Drawing.Size(0x3d, 0x11);
            this.checkBoxHoliday.TabIndex = 5;
            this.checkBoxHoliday.Text = "Holiday";
            this.checkBoxHoliday.UseVisualStyleBackColor = true;
            this.checkBoxVarcation.AutoSize = true;
            this.checkBoxVarcation.Location = new System.Drawing.Point(14, 0x71);
            this.checkBoxVarcation.Name = "checkBoxVarcation";
            this.checkBoxVarcation.Size = new System.Drawing.Size(0x44, 0x11);
            this.checkBoxVarcation.TabIndex = 4;
            this.checkBoxVarcation.Text = "Vacation";
            this.checkBoxVarcation.UseVisualStyleBackColor = true;
            this.checkBoxLayoff.AutoSize = true;
            this.checkBoxLayoff.Location = new System.Drawing.Point(14, 0x2b);
            this.checkBoxLayoff.Name = "checkBoxLayoff";
            this.checkBoxLayoff.Size = new System.Drawing.Size(0x37, 0x11);
            this.checkBoxLayoff.TabIndex = 3;
            this.checkBoxLayoff.Text = "Layoff";
            this.checkBoxLayoff.UseVisualStyleBackColor = true;
            this.checkBoxSick.AutoSize = true;
            this.checkBoxSick.Location = new System.Drawing.Point(14, 0x42);
            this.checkBoxSick.Name = "checkBoxSick";
            this.checkBoxSick.Size = new System.Drawing.Size(0x2f, 0x11);
            this.checkBoxSick.TabIndex = 2;
            this.checkBoxSick.Text = "Sick";
            this.checkBoxSick.UseVisualStyleBackColor = true;
            this.checkBoxTardy.AutoSize = true;
            this.checkBoxTardy.Location = new System.Drawing.Point(14, 90);
            this.checkBoxTardy.Name = "checkBoxTardy";
            this.checkBoxTardy.Size = new System.Drawing.Size(0x35, 0x11);
            this.checkBoxTardy.TabIndex = 1;
            this.checkBoxTardy.Text = "Tardy";
            this.checkBoxTardy.UseVisualStyleBackColor = true;
            this.checkBoxAbsent.AutoSize = true;
            this.checkBoxAbsent.Location = new System.Drawing.Point(14, 20);
            this.checkBoxAbsent.Name = "checkBoxAbsent";
            this.checkBoxAbsent.Size = new System.Drawing.Size(0x3b, 0x11);
            this.checkBoxAbsent.TabIndex = 0;
            this.checkBoxAbsent.Text = "Absent";
            this.checkBoxAbsent.UseVisualStyleBackColor = true;
            this.labelDateRange.AutoSize = true;
            this.labelDateRange.Location = new System.Drawing.Point(8, 0xca);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Size = new System.Drawing.Size(0x44, 13);
            this.labelDateRange.TabIndex = 2;
            this.labelDateRange.Text = "Date Ra&nge:";
            this.comboBoxDateRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateRange.FormattingEnabled = true;
            this.comboBoxDateRange.Location = new System.Drawing.Point(0x54, 0xc7);
            this.comboBoxDateRange.Name = "comboBoxDateRange";
            this.comboBoxDateRange.Size = new System.Drawing.Size(150, 0x15);
            this.comboBoxDateRange.TabIndex = 3;
            this.comboBoxDateRange.SelectedValueChanged += new System.EventHandler(this.comboBoxDateRange_SelectedValueChanged);
            this.checkBoxNotes.AutoSize = true;
            this.checkBoxNotes.Location = new System.Drawing.Point(0x11, 0xfb);
            this.checkBoxNotes.Name = "checkBoxNotes";
            this.checkBoxNotes.Size = new System.Drawing.Size(0x5c, 0x11);
            this.checkBoxNotes.TabIndex = 6;
            this.checkBoxNotes.Text = "&Include Notes";
            this.checkBoxNotes.UseVisualStyleBackColor = true;
            this.checkBoxPage.AutoSize = true;
            this.checkBoxPage.Location = new System.Drawing.Point(0x11, 0x126);
            this.checkBoxPage.Name = "checkBoxPage";
            this.checkBoxPage.Size = new System.Drawing.Size(0x9f, 0x11);
            this.checkBoxPage.TabIndex = 8;
            this.checkBoxPage.Text = "&Page Break Each Employee";
            this.checkBoxPage.UseVisualStyleBackColor = true;
            this.buttonCan.Location = new System.Drawing.Point(0xfb, 0x13d);
            this.buttonCan.Name = "buttonCan";
            this.buttonCan.Size = new System.Drawing.Size(0x37, 0x17);
            this.buttonCan.TabIndex = 9;
            this.buttonCan.Text = "&Cancel";
            this.buttonCan.UseVisualStyleBackColor = true;
            this.buttonCan.Click += new System.EventHandler(this.buttonCan_Click);
            this.buttonOk.Location = new System.Drawing.Point(130, 0x13d);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(0x37, 0x17);
            this.buttonOk.TabIndex = 10;
            this.buttonOk.Text = "&OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.labelReason.AutoSize = true;
            this.labelReason.Location = new System.Drawing.Point(0xf8, 0xc7);
            this.labelReason.Name = "labelReason";
            this.labelReason.Size = new System.Drawing.Size(0x31, 13);
            this.labelReason.TabIndex = 11;
            this.labelReason.Text = "&Reasons";
            this.maskedTextBoxEnd.CustomFormat = " ";
            this.maskedTextBoxEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.maskedTextBoxEnd.Location = new System.Drawing.Point(0x8f, 0xe2);
            this.maskedTextBoxEnd.Name = "maskedTextBoxEnd";
            this.maskedTextBoxEnd.Size = new System.Drawing.Size(0x5c, 20);
            this.maskedTextBoxEnd.TabIndex = 0x12;
            this.maskedTextBoxEnd.ValueChanged += new System.EventHandler(this.maskedTextBoxEnd_ValueChanged);
            this.maskedTextBoxEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBoxEnd_KeyPress);
            this.maskedTextBoxEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedTextBoxEnd_KeyDown);
            this.maskedTextBoxStart.CustomFormat = " ";
            this.maskedTextBoxStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.maskedTextBoxStart.Location = new System.Drawing.Point(0x2f, 0xe2);
            this.maskedTextBoxStart.Name = "maskedTextBoxStart";
            this.maskedTextBoxStart.Size = new System.Drawing.Size(0x5b, 20);
            this.maskedTextBoxStart.TabIndex = 0x11;
            this.maskedTextBoxStart.ValueChanged += new System.EventHandler(this.maskedTextBoxStart_ValueChanged);
            this.maskedTextBoxStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBoxStart_KeyPress);
            this.maskedTextBoxStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedTextBoxStart_KeyDown);
            this.hrListBoxComponentReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.hrListBoxComponentReason.FormattingEnabled = true;
            this.hrListBoxComponentReason.Location = new System.Drawing.Point(0xfb, 0xe1);
            this.hrListBoxComponentReason.Name = "hrListBoxComponentReason";
            this.hrListBoxComponentReason.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.hrListBoxComponentReason.Size = new System.Drawing.Size(0xea, 0x52);
            this.hrListBoxComponentReason.TabIndex = 12;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1f1, 0x160);
            base.Controls.Add(this.maskedTextBoxEnd);
            base.Controls.Add(this.maskedTextBoxStart);
            base.Controls.Add(this.hrListBoxComponentReason);
            base.Controls.Add(this.labelReason);
            base.Controls.Add(this.buttonOk);
            base.Controls.Add(this.buttonCan);
            base.Controls.Add(this.checkBoxPage);
            base.Controls.Add(this.checkBoxNotes);
            base.Controls.Add(this.comboBoxDateRange);
            base.Controls.Add(this.labelDateRange);
            base.Controls.Add(this.groupBoxCodes);
            base.Controls.Add(this.groupBoxEmpolyee);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "frmTimeworked";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "Time Worked Report";
            base.Load += new System.EventHandler(this.frmABSREPTDIALOG_Load);
            this.groupBoxEmpolyee.ResumeLayout(false);
            this.groupBoxEmpolyee.PerformLayout();
            this.groupBoxCodes.ResumeLayout(false);
            this.groupBoxCodes.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void load_Combobox(ComboBox combox)
        {
            if (combox == this.comboBoxDateRange)
            {
                new DataSet();
                DataTable table = new DataTable();
                DataColumn column = new DataColumn("display");
                DataColumn column2 = new DataColumn("value");
                table.Columns.Add(column);
                table.Columns.Add(column2);
                // Only index 0 ("Between Dates") is handled specially. Every other display text
                // goes verbatim into the selection formula as a range name, so these entries must
                // keep their exact spelling, and "Between Dates" must stay first.
                string[] strArray = new string[] { 
                    "Between Dates", "WeekToDateFromSun", "MonthToDate", "YearToDate", "Last7Days", "Last4WeeksToSun", "LastFullWeek", "LastFullMonth", "AllDatesToToday", "AllDatesToYesterday", 
                    "AllDatesFromToday", "AllDatesFromTomorrow", "Aged0To30Days", "Aged31To60Days", "Aged61To90Days", "Over90Days", "Next30Days", "Next31To60Days", "Next61To90Days", "Next91To365Days", 
                    "Calendar1stQtr", "Calendar2ndQtr", "Calendar3rdQtr", "Calendar4thQtr", "Calendar1stHalf", "Calendar2ndHalf", "LastYearMTD", "LastYearYTD"
                 };
                for (int i = 0; i < strArray.Length; i++)
                {
                    DataRow row = table.NewRow();
                    row["display"] = strArray[i].ToString();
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
                DataSet set1 = new DataSet();
                HRBranch branch = new HRBranch();
                set1 = branch.getBranch();
                this.comboBoxBranch.DataSource = set1.Tables[0];
                this.comboBoxBranch.DisplayMember = "BRANCH";
                this.comboBoxBranch.ValueMember = "BRANCH_ID";
            }
            if (combox == this.comboBoxDept)
            {
                DataSet set2 = new DataSet();
                HRDept dept = new HRDept();
                set2 = dept.getDept();
                this.comboBoxDept.DataSource = set2.Tables[0];
                this.comboBoxDept.DisplayMember = "DEPARTMENT";
                this.comboBoxDept.ValueMember = "DEPT_ID";
            }
            if (combox == this.comboBoxEmpStatus)
            {
                DataSet set3 = new DataSet();
                HRCompany company = new HRCompany();
                set3 = company.getJobStatesList();
                this.comboBoxEmpStatus.DataSource = set3.Tables[0];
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
                DataSet set = new DataSet();
                set = company.getReasonList();
                if (set.Tables[0].Rows.Count > 0)
                {
                    this.hrListBoxComponentReason.colwidth[0] = 0f;
                    this.hrListBoxComponentReason.colname[0] = "REASON";
                    for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                    {
                        DataRow row = set.Tables[0].Rows[i];
                        // Deleted rows are skipped, because reading their fields throws.
                        if (row.RowState != DataRowState.Deleted)
                        {
                            this.hrListBoxComponentReason.Items.Add(row);
                        }
                    }
                    this.hrListBoxComponentReason.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }

        private void maskedTextBoxEnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == Convert.ToInt32(Keys.Delete))
            {
                System.Windows.Forms.Control control = (DateTimePicker) sender;
                DateTimePicker picker = (DateTimePicker) control;
                // A single space as the custom format shows an empty box. The Value is kept, but
                // Text becomes " ".
                picker.CustomFormat = " ";
            }
        }

        private void maskedTextBoxEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Windows.Forms.Control control = (DateTimePicker) sender;
            DateTimePicker picker = (DateTimePicker) control;
            // Any typed key or value change restores the MM/dd/yyyy format, so Text parses again
            // and matches the positions formatDate reads.
            picker.CustomFormat = "MM/dd/yyyy";
        }

        private void maskedTextBoxEnd_ValueChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Control control = (DateTimePicker) sender;
            DateTimePicker picker = (DateTimePicker) control;
            picker.CustomFormat = "MM/dd/yyyy";
        }

        private void maskedTextBoxStart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == Convert.ToInt32(Keys.Delete))
            {
                System.Windows.Forms.Control control = (DateTimePicker) sender;
                DateTimePicker picker = (DateTimePicker) control;
                picker.CustomFormat = " ";
            }
        }

        private void maskedTextBoxStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Windows.Forms.Control control = (DateTimePicker) sender;
            DateTimePicker picker = (DateTimePicker) control;
            picker.CustomFormat = "MM/dd/yyyy";
        }

        private void maskedTextBoxStart_ValueChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Control control = (DateTimePicker) sender;
            DateTimePicker picker = (DateTimePicker) control;
            picker.CustomFormat = "MM/dd/yyyy";
        }

        private void radioButtonAllEmp_Click(object sender, EventArgs e)
        {
            this.set_MultipleEmp(false);
            this.checkBoxPage.Enabled = true;
            this.checkBoxOmitTerEmp.Visible = false;
        }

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

        private void radioButtonMulEmp_Click(object sender, EventArgs e)
        {
            this.set_MultipleEmp(true);
            this.checkBoxPage.Enabled = true;
            this.checkBoxOmitTerEmp.Visible = true;
        }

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
