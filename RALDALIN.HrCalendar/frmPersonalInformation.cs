/*
 * Edits one employee with controls built in code. addField lays out each caption and box and
 * stores a Person4 property name in the box's Tag, and loadPerson and readPerson use reflection on
 * those names to move values between boxes and a Person4. Load binds the lookup lists, finds ssn's
 * row in EmployeeTable and decides whether a new employee is shown. save checks and writes through
 * the HREmployee DAO, mirrors the result into EmployeeTable and reloads; leavePerson guards
 * navigation and closing by comparing the boxes with the stored record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;
using RALDALIN.HrCalendar.ShareLib;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Shows and saves the PERSON4 fields of the employee whose SSN is in ssn, or of a new employee
    /// when isSave is true. When EmployeeTable is set, the navigation buttons step through its rows,
    /// and a saved employee is written into it, so the caller's list shows the change.
    /// </summary>
    public class frmPersonalInformation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Raised with true when a new employee is saved.
        /// </summary>
        public delegate void setNewSave(bool saveNew);
        /// <summary>
        /// Raised only by save, after the first insert of a new employee and the table update.
        /// </summary>
        public event setNewSave sent;

        /// <summary>
        /// The employee shown. A new employee keeps the caller's SSN here until it is saved.
        /// </summary>
        public string ssn = "";
        /// <summary>
        /// True while the form shows a new employee that is not saved yet.
        /// </summary>
        public bool isSave;
        /// <summary>
        /// Set true once a new employee has been saved; nothing in this form clears it.
        /// </summary>
        public bool newSave;
        /// <summary>
        /// The caller's list table, matched by its SSN column; left null, navigation stays disabled
        /// and saves touch no table.
        /// </summary>
        public DataTable EmployeeTable;
        public frmEmployeeList employeeList;

        /// <summary>
        /// Row index in EmployeeTable of the employee shown; stays 0 when ssn matches no row.
        /// </summary>
        private int bindingPosition = 0;
        private HREmployee employeeDao = new HREmployee();

        private System.Windows.Forms.TabControl tabControlPerson;
        private System.Windows.Forms.TabPage tabPageEmployee;
        private System.Windows.Forms.TabPage tabPageJob;
        private System.Windows.Forms.TabPage tabPageOther;
        private System.Windows.Forms.TextBox textBoxSSN;
        private System.Windows.Forms.ComboBox comboBoxBranch;
        private System.Windows.Forms.ComboBox comboBoxDept;
        private System.Windows.Forms.ComboBox comboBoxPosition;
        private System.Windows.Forms.ComboBox comboBoxJobStat;
        private System.Windows.Forms.ComboBox comboBoxEEORace;
        private System.Windows.Forms.ComboBox comboBoxEEOServ;
        private System.Windows.Forms.Label labelNotes1;
        private System.Windows.Forms.Label labelNotes2;
        private System.Windows.Forms.GroupBox groupBoxNavigate;
        private System.Windows.Forms.Button buttonFirst;
        private System.Windows.Forms.Button buttonPre;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonLast;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;

        public frmPersonalInformation()
        {
            this.InitializeComponent();
        }

        private void frmPersonalInformation_Load(object sender, EventArgs e)
        {
            HRCompany companyDao = new HRCompany();
            // The lists are bound before loadPerson runs, so the stored ids can select their rows.
            fillList(comboBoxBranch, new HRBranch().getBranch(), "BRANCH", "BRANCH_ID");
            fillList(comboBoxDept, new HRDept().getDept(), "DEPARTMENT", "DEPT_ID");
            fillList(comboBoxPosition, new HRposition().getPosition(), "POSITION", "POSN_ID");
            fillList(comboBoxJobStat, companyDao.getJobStatesList(), "JOBSTAT", "JOBSTAT_ID");
            fillList(comboBoxEEORace, companyDao.getEEORaceList(), "EEORACE", "EEORACE_ID");
            fillList(comboBoxEEOServ, companyDao.getEEOServiceList(), "EEOSERV", "EEOSERV_ID");
            CompanyPreference preference = companyDao.getCompanyInfo();
            // A blank caption keeps the designer's "Notes 1" or "Notes 2".
            if (preference != null && preference.N1_Label.Trim().Length > 0)
                labelNotes1.Text = preference.N1_Label;
            if (preference != null && preference.N2_Label.Trim().Length > 0)
                labelNotes2.Text = preference.N2_Label;

            if (EmployeeTable != null)
            {
                // There is no break, so if the SSN appears twice the last matching row wins.
                for (int i = 0; i < EmployeeTable.Rows.Count; i++)
                    if (EmployeeTable.Rows[i]["SSN"].ToString() == ssn)
                        bindingPosition = i;
            }
            // Navigation needs at least one row, since moveTo takes the position modulo the row
            // count.
            groupBoxNavigate.Enabled = EmployeeTable != null && EmployeeTable.Rows.Count > 0;
            // With no employee to show, the form starts on a new one.
            isSave = isSave || !employeeDao.checkSSN(ssn);
            loadPerson();
        }

        /// <summary>
        /// Binds the list with a blank first row (id 0) for "none".
        /// </summary>
        private static void fillList(ComboBox box, DataSet ds, string display, string value)
        {
            DataTable table = ds.Tables[0];
            DataRow blank = table.NewRow();
            // The blank row goes into the DataSet's own table, so the source passed in gains it
            // too. Id 0 selects it on load and is what readPerson stores for "none".
            blank[value] = 0m;
            blank[display] = "";
            table.Rows.InsertAt(blank, 0);
            box.DisplayMember = display;
            box.ValueMember = value;
            box.DataSource = table;
        }

        /// <summary>
        /// The boxes on the pages; each one's Tag is the Person4 property it shows.
        /// </summary>
        private IEnumerable<Control> fields()
        {
            // Yields page by page in the order addField added the boxes; captions are skipped
            // because addField gives them no Tag.
            foreach (TabPage page in tabControlPerson.TabPages)
                foreach (Control box in page.Controls)
                    if (box.Tag != null)
                        yield return box;
        }

        /// <summary>
        /// The stored record of the employee shown; for a new one the blank record.
        /// </summary>
        private Person4 storedPerson()
        {
            // getPersons is called on each use, so reads and comparisons start from the record as
            // stored now, not as first loaded.
            return employeeDao.getPersons(isSave ? "" : ssn);
        }

        private void loadPerson()
        {
            Person4 person = storedPerson();
            foreach (Control box in fields())
            {
                // Tags must spell Person4 property names exactly; otherwise GetProperty returns
                // null and this line throws.
                object value = typeof(Person4).GetProperty((string)box.Tag).GetValue(person, null);
                // Chosen by control type first. Text boxes show DateTime values as short date
                // strings in the current culture and anything else by ToString, so a DBNull date
                // gives an empty box.
                if (box is ComboBox)
                    ((ComboBox)box).SelectedValue = value;
                else if (box is CheckBox)
                    ((CheckBox)box).Checked = (bool)value;
                else if (box is NumericUpDown)
                    ((NumericUpDown)box).Value = (decimal)value;
                else if (value is DateTime)
                    box.Text = ((DateTime)value).ToShortDateString();
                else
                    box.Text = value.ToString();
            }
            this.Text = isSave ? "Personal Information - New Employee" : "Personal Information for " + person.FIRST_NAME + " " + person.LAST_NAME;
        }

        /// <summary>
        /// The stored record with the shown fields taken from the boxes; an empty date box gives
        /// DBNull. Null, with the box focused, when a date does not read.
        /// </summary>
        private Person4 readPerson()
        {
            // Starting from the stored record keeps every property without a box at its stored
            // value.
            Person4 person = storedPerson();
            foreach (Control box in fields())
            {
                PropertyInfo property = typeof(Person4).GetProperty((string)box.Tag);
                object value = box.Text;
                DateTime date;
                // Combo values become decimals, with no selection read as 0. A text box whose
                // property is typed object is handled as a date.
                if (box is ComboBox)
                    value = Convert.ToDecimal(((ComboBox)box).SelectedValue ?? 0m);
                else if (box is CheckBox)
                    value = ((CheckBox)box).Checked;
                else if (box is NumericUpDown)
                    value = ((NumericUpDown)box).Value;
                else if (property.PropertyType == typeof(object) && box.Text.Trim().Length == 0)
                    value = DBNull.Value;
                else if (property.PropertyType == typeof(object) && DateTime.TryParse(box.Text, out date))
                    value = date;
                else if (property.PropertyType == typeof(object))
                {
                    // addField put each box straight on its TabPage, so Parent is the page to
                    // bring forward; "abc" in Hire Date, for example, switches to the Job page and
                    // focuses that box.
                    tabControlPerson.SelectedTab = (TabPage)box.Parent;
                    box.Focus();
                    return null;
                }
                property.SetValue(person, value, null);
            }
            return person;
        }

        /// <summary>
        /// Adds a new employee or rewrites the shown one. An unreadable date, an empty SSN and an SSN
        /// that another employee has are refused.
        /// </summary>
        private bool save()
        {
            Person4 person = readPerson();
            if (person == null)
                return refuse(HRConsts.personDateMsg);
            // Spaces around the SSN are dropped before the checks and the write.
            person.SSN = person.SSN.Trim();
            // && binds before ||. The save is refused when the SSN is empty, or when the employee
            // is new or the SSN was changed and checkSSN finds it. An existing employee keeping
            // its own SSN skips the lookup, so it never counts as its own duplicate.
            if (person.SSN.Length == 0 || (isSave || person.SSN != ssn) && employeeDao.checkSSN(person.SSN))
            {
                tabControlPerson.SelectedTab = tabPageEmployee;
                textBoxSSN.Focus();
                return refuse(person.SSN.Length == 0 ? HRConsts.personSSNMsg : HRConsts.duplicateSSNMsg);
            }
            // The update receives the edited record and the SSN the form loaded, which is the old
            // key when the SSN was changed.
            if (isSave)
                employeeDao.insertPerson(person);
            else
                employeeDao.updatePerson(person, ssn);
            // Must run before ssn and isSave change: updateEmployeeTable finds the row by the old
            // ssn and uses isSave to decide on a new row.
            updateEmployeeTable(person);
            ssn = person.SSN;
            if (isSave)
            {
                isSave = false;
                newSave = true;
                if (sent != null)
                    sent(true);
            }
            // Reloading shows what was stored and puts the saved name in the caption.
            loadPerson();
            return true;
        }

        private static bool refuse(string message)
        {
            MessageBox.Show(message, HRConsts.personTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Writes the saved employee into its row of EmployeeTable, or a new row for a new employee,
        /// and repaints the employee list whose rows these are.
        /// </summary>
        private void updateEmployeeTable(Person4 person)
        {
            if (EmployeeTable == null)
                return;
            // A new employee gets a fresh row and an existing one its matching row; the row stays
            // null when the caller's table does not hold it.
            DataRow row = isSave ? EmployeeTable.NewRow() : null;
            if (!isSave)
                foreach (DataRow r in EmployeeTable.Rows)
                    if (r["SSN"].ToString() == ssn)
                        row = r;
            if (row == null)
                return;
            // Only columns named like a Person4 property are filled, and a null value is written
            // as DBNull.
            foreach (DataColumn column in EmployeeTable.Columns)
            {
                PropertyInfo property = typeof(Person4).GetProperty(column.ColumnName);
                if (property != null)
                    row[column] = property.GetValue(person, null) ?? DBNull.Value;
            }
            if (isSave)
                EmployeeTable.Rows.Add(row);
            // The navigation point moves to this row, and the table now has at least one row, so
            // the buttons can be enabled.
            bindingPosition = EmployeeTable.Rows.IndexOf(row);
            groupBoxNavigate.Enabled = true;
            if (employeeList != null)
                employeeList.Refresh();
        }

        /// <summary>
        /// Before another employee is shown or the form closes: asks whether to save changes.
        /// False keeps the user on this employee.
        /// </summary>
        private bool leavePerson()
        {
            Person4 person = readPerson();
            // An unreadable date gives null and counts as a change, so the question is asked.
            // Equality is Person4.Equals against a fresh read.
            if (person != null && person.Equals(storedPerson()))
                return true;
            DialogResult answer = MessageBox.Show(HRConsts.personChangeMsg, HRConsts.personTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // No leaves without saving, Yes leaves only if save succeeds, and Cancel stays.
            return answer == DialogResult.No || answer == DialogResult.Yes && save();
        }

        /// <summary>
        /// Shows the employee at that row of EmployeeTable; positions wrap around.
        /// </summary>
        private void moveTo(int position)
        {
            if (!leavePerson())
                return;
            // Wraps in both directions: with 5 rows, -1 gives (-1+5)%5 = 4, the last row, and 5
            // gives 10%5 = 0.
            bindingPosition = (position + EmployeeTable.Rows.Count) % EmployeeTable.Rows.Count;
            ssn = EmployeeTable.Rows[bindingPosition]["SSN"].ToString();
            // A row from the table is an existing employee, even if a new one was shown before.
            isSave = false;
            loadPerson();
        }

        private void buttonFirst_Click(object sender, EventArgs e)
        {
            moveTo(0);
        }

        private void buttonPre_Click(object sender, EventArgs e)
        {
            moveTo(bindingPosition - 1);
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            moveTo(bindingPosition + 1);
        }

        private void buttonLast_Click(object sender, EventArgs e)
        {
            moveTo(-1);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            save();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPersonalInformation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs for the Close button, which only calls Close; a refused or cancelled save
            // keeps the form open.
            e.Cancel = !leavePerson();
        }

        /// <summary>
        /// Puts the caption and the box on the next line of the page, in two columns of eight
        /// lines. column is the Person4 property the box shows.
        /// </summary>
        private Label addField(TabPage page, string caption, Control box, string column)
        {
            int line = page.Controls.Count / 2;
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(8 + 290 * (line / 8), 12 + 27 * (line % 8));
            label.Text = caption;
            box.Location = new System.Drawing.Point(label.Left + 115, label.Top - 3);
            box.Size = new System.Drawing.Size(160, 20);
            // Tab order follows the line, running down the first column, then the second.
            box.TabIndex = line;
            box.Tag = column;
            page.Controls.Add(label);
            page.Controls.Add(box);
            // Returned so the Notes captions can be kept and retitled from the preference on load.
            return label;
        }

        private static TextBox textBox(string name, int maxLength)
        {
            TextBox box = new TextBox();
            box.Name = name;
            box.MaxLength = maxLength;
            return box;
        }

        private static ComboBox comboBox(string name)
        {
            ComboBox box = new ComboBox();
            box.Name = name;
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            return box;
        }

        private static NumericUpDown numericUpDown(string name)
        {
            NumericUpDown box = new NumericUpDown();
            box.Name = name;
            // The minimum stays at NumericUpDown's default of 0, so exemptions range from 0 to
            // 999.
            box.Maximum = 999;
            return box;
        }

        private static Button button(string name, string text, int x, int y)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Location = new System.Drawing.Point(x, y);
            button.Size = new System.Drawing.Size(60, 23);
            button.UseVisualStyleBackColor = true;
            return button;
        }

        /// <summary>
        /// The order of the addField calls sets each page's layout, tab order and field order; the
        /// Employee page's 14 fields put 8 in the first column and 6 in the second. checkBoxI9
        /// needs no field because it is reached only through fields().
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlPerson = new System.Windows.Forms.TabControl();
            this.tabPageEmployee = new System.Windows.Forms.TabPage();
            this.tabPageJob = new System.Windows.Forms.TabPage();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.textBoxSSN = textBox("textBoxSSN", 11);
            this.comboBoxBranch = comboBox("comboBoxBranch");
            this.comboBoxDept = comboBox("comboBoxDept");
            this.comboBoxPosition = comboBox("comboBoxPosition");
            this.comboBoxJobStat = comboBox("comboBoxJobStat");
            this.comboBoxEEORace = comboBox("comboBoxEEORace");
            this.comboBoxEEOServ = comboBox("comboBoxEEOServ");
            CheckBox checkBoxI9 = new CheckBox();
            checkBoxI9.Name = "checkBoxI9";
            this.groupBoxNavigate = new System.Windows.Forms.GroupBox();
            this.buttonFirst = button("buttonFirst", "|<<&First", 6, 19);
            this.buttonPre = button("buttonPre", "<--&Pre", 70, 19);
            this.buttonNext = button("buttonNext", "&Next-->", 134, 19);
            this.buttonLast = button("buttonLast", "&Last>>|", 198, 19);
            this.buttonSave = button("buttonSave", "&Save", 420, 300);
            this.buttonClose = button("buttonClose", "&Close", 490, 300);
            this.tabControlPerson.SuspendLayout();
            this.groupBoxNavigate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageEmployee
            // 
            this.tabPageEmployee.Name = "tabPageEmployee";
            this.tabPageEmployee.Text = "Employee";
            this.tabPageEmployee.UseVisualStyleBackColor = true;
            this.addField(this.tabPageEmployee, "Last Name", textBox("textBoxLastName", 30), "LAST_NAME");
            this.addField(this.tabPageEmployee, "First Name", textBox("textBoxFirstName", 30), "FIRST_NAME");
            this.addField(this.tabPageEmployee, "Employee ID", textBox("textBoxEmployID", 15), "EMPLOY_ID");
            this.addField(this.tabPageEmployee, "SSN", this.textBoxSSN, "SSN");
            this.addField(this.tabPageEmployee, "Address", textBox("textBoxAddr1", 40), "ADDR1");
            this.addField(this.tabPageEmployee, "", textBox("textBoxAddr2", 40), "ADDR2");
            this.addField(this.tabPageEmployee, "City", textBox("textBoxCity", 30), "CITY");
            this.addField(this.tabPageEmployee, "State", textBox("textBoxState", 2), "STATE");
            this.addField(this.tabPageEmployee, "Zip", textBox("textBoxZip", 10), "ZIP");
            this.addField(this.tabPageEmployee, "Home Phone", textBox("textBoxHomePhone", 14), "HOME_PHONE");
            this.addField(this.tabPageEmployee, "Work Phone", textBox("textBoxWorkPhone", 14), "WORK_PHONE");
            this.addField(this.tabPageEmployee, "Cellular", textBox("textBoxCellular", 14), "CELLULAR");
            this.addField(this.tabPageEmployee, "Pager", textBox("textBoxPager", 14), "PAGER");
            this.addField(this.tabPageEmployee, "E-mail", textBox("textBoxEMail", 60), "E_MAIL");
            // 
            // tabPageJob
            // 
            this.tabPageJob.Name = "tabPageJob";
            this.tabPageJob.Text = "Job";
            this.tabPageJob.UseVisualStyleBackColor = true;
            this.addField(this.tabPageJob, "Branch", this.comboBoxBranch, "BRANCH_ID");
            this.addField(this.tabPageJob, "Department", this.comboBoxDept, "DEPT_ID");
            this.addField(this.tabPageJob, "Position", this.comboBoxPosition, "POSN_ID");
            this.addField(this.tabPageJob, "Employment Status", this.comboBoxJobStat, "JOBSTAT_ID");
            this.addField(this.tabPageJob, "EEO Race", this.comboBoxEEORace, "EEORACE_ID");
            this.addField(this.tabPageJob, "EEO Service", this.comboBoxEEOServ, "EEOSERV_ID");
            this.addField(this.tabPageJob, "I-9 on File", checkBoxI9, "I_9_FLAG");
            this.addField(this.tabPageJob, "I-9 Expires", textBox("textBoxI9Exp", 10), "I_9_EXP");
            this.addField(this.tabPageJob, "Birth Date", textBox("textBoxBirth", 10), "BIRTH");
            this.addField(this.tabPageJob, "Hire Date", textBox("textBoxHire", 10), "HIRE");
            this.addField(this.tabPageJob, "Termination Date", textBox("textBoxTerminate", 10), "TERMINATE");
            this.addField(this.tabPageJob, "Last Review", textBox("textBoxLastRevu", 10), "LAST_REVU");
            this.addField(this.tabPageJob, "Next Review", textBox("textBoxNextRevu", 10), "NEXT_REVU");
            // 
            // tabPageOther
            // 
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Text = "Other";
            this.tabPageOther.UseVisualStyleBackColor = true;
            this.addField(this.tabPageOther, "Marital Status", textBox("textBoxMaritlSta", 10), "MARITL_STA");
            this.addField(this.tabPageOther, "Spouse", textBox("textBoxSpouse", 40), "SPOUSE");
            this.addField(this.tabPageOther, "State Exemptions", numericUpDown("numericUpDownStExemps"), "ST_EXEMPS");
            this.addField(this.tabPageOther, "Federal Exemptions", numericUpDown("numericUpDownFedExemps"), "FED_EXEMPS");
            this.addField(this.tabPageOther, "Military", textBox("textBoxMilitary", 20), "MILITARY");
            this.addField(this.tabPageOther, "Driver's Licence", textBox("textBoxDriveLic", 20), "DRIVE_LIC");
            this.addField(this.tabPageOther, "Licence State", textBox("textBoxDriveSt", 2), "DRIVE_ST");
            this.addField(this.tabPageOther, "Licence Expires", textBox("textBoxDriveExp", 10), "DRIVE_EXP");
            this.addField(this.tabPageOther, "Emergency Contact", textBox("textBoxEmergCont", 40), "EMERG_CONT");
            this.addField(this.tabPageOther, "Emergency Address", textBox("textBoxEmergAddr", 80), "EMERG_ADDR");
            this.addField(this.tabPageOther, "Emergency Phone", textBox("textBoxEmergPh1", 14), "EMERG_PH1");
            this.addField(this.tabPageOther, "Emergency Phone 2", textBox("textBoxEmergPh2", 14), "EMERG_PH2");
            this.labelNotes1 = this.addField(this.tabPageOther, "Notes 1", textBox("textBoxNotes1", 255), "NOTES1");
            this.labelNotes2 = this.addField(this.tabPageOther, "Notes 2", textBox("textBoxNotes2", 255), "NOTES2");
            // 
            // tabControlPerson
            // 
            this.tabControlPerson.Controls.Add(this.tabPageEmployee);
            this.tabControlPerson.Controls.Add(this.tabPageJob);
            this.tabControlPerson.Controls.Add(this.tabPageOther);
            this.tabControlPerson.Location = new System.Drawing.Point(8, 8);
            this.tabControlPerson.Name = "tabControlPerson";
            this.tabControlPerson.SelectedIndex = 0;
            this.tabControlPerson.Size = new System.Drawing.Size(590, 260);
            this.tabControlPerson.TabIndex = 0;
            // 
            // groupBoxNavigate
            // 
            this.groupBoxNavigate.Controls.Add(this.buttonFirst);
            this.groupBoxNavigate.Controls.Add(this.buttonPre);
            this.groupBoxNavigate.Controls.Add(this.buttonNext);
            this.groupBoxNavigate.Controls.Add(this.buttonLast);
            this.groupBoxNavigate.Location = new System.Drawing.Point(8, 276);
            this.groupBoxNavigate.Name = "groupBoxNavigate";
            this.groupBoxNavigate.Size = new System.Drawing.Size(266, 52);
            this.groupBoxNavigate.TabIndex = 1;
            this.groupBoxNavigate.TabStop = false;
            this.groupBoxNavigate.Text = "Navigate to another employee...";
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
            this.buttonPre.Click += new System.EventHandler(this.buttonPre_Click);
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // frmPersonalInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 336);
            this.Controls.Add(this.tabControlPerson);
            this.Controls.Add(this.groupBoxNavigate);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPersonalInformation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmPersonalInformation_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPersonalInformation_FormClosing);
            this.tabControlPerson.ResumeLayout(false);
            this.groupBoxNavigate.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
