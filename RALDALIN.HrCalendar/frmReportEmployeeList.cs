/*
 * Dialog that collects a report style, a sort order and an employee filter, and on OK leaves a
 * report file name, a sort field, a record selection formula and a quoted title in public fields
 * for the caller to read. On load, the style and sort combos are filled from the fixed arrays
 * below, and the branch, department and status combos are filled from HRCompany lists. The caller
 * must set SSN before showing the form, because a non-empty SSN is what enables the
 * single-employee option. btnOK_Click picks a view name from the chosen file, and every field
 * reference in the sort and selection strings is prefixed with that view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using RALDALIN.HrCalendar.DAO;
using System.Data;

namespace RALDALIN.HrCalendar
{
    public class frmReportEmployeeList : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.GroupBox gbEmployee;
        private System.Windows.Forms.ComboBox comboStyle;
        private System.Windows.Forms.ComboBox comboSort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private CachedBENLIST cachedBENLIST1;
        private System.Windows.Forms.ComboBox comboDept;
        private System.Windows.Forms.ComboBox comboBranch;
        private System.Windows.Forms.RadioButton rbAllEmployee;
        private System.Windows.Forms.RadioButton rbEmployee;
        private System.Windows.Forms.CheckBox cbOmit;
        private System.Windows.Forms.ComboBox comboStatus;
        private System.Windows.Forms.RadioButton rbEmpStatus;
        private System.Windows.Forms.RadioButton rbDept;
        private System.Windows.Forms.RadioButton rbBranch;

        private RALDALIN.HrCalendar.DAO.HREmployee employee =
             new RALDALIN.HrCalendar.DAO.HREmployee();
        private RALDALIN.HrCalendar.DAO.HRCompany company =
            new RALDALIN.HrCalendar.DAO.HRCompany();
        /// <summary>
        /// These are outputs read after the dialog returns OK. btnOK_Click starts reportName with a
        /// double quote and closes it at the end, so the whole title is a quoted literal.
        /// </summary>
        public string reportName = "";
        public string selection = "";
        /// <summary>
        /// SSN, first and last are inputs set by the caller. SSN is embedded in the selection
        /// formula, and first and last are appended to the title.
        /// </summary>
        public string SSN = "";
        public string first = "";
        public string last = "";
        public string fileName = "";
        public string sortString = "";
        /// <summary>
        /// Only the three non-label styles set this to true; the label styles leave it at its
        /// existing value.
        /// </summary>
        public bool showTitle;

        /// <summary>
        /// The order must match sortStrings in btnOK_Click, because comboSort.SelectedIndex indexes
        /// that array directly.
        /// </summary>
        private string[] EmpListReportSortByComboBoxData = new string[]{
															  "Name",
															  "SSN",
															  "Employee ID",
															  "Department",
															  "Position",
															  "Hire Date"
														  };

        /// <summary>
        /// The index order must match the if chain in btnOK_Click that maps indexes 0 to 6 onto
        /// report files.
        /// </summary>
        private string[] EmpListReportStyleComboBoxData = new string[]{
															   "One Line Summary",
															   "Multi-Line Detail",
															   "Full Page Data Sheet",
															   "Avery 5160/5260 (3c,10r)",
															   "Avery 5161/5261 (2c,10r)",
															   "Avery 5162/5262 (2c,7r)",
															   "Avery 5266 (2c,15r)"
														   };

        public frmReportEmployeeList()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblStyle = new System.Windows.Forms.Label();
            this.lblSort = new System.Windows.Forms.Label();
            this.gbEmployee = new System.Windows.Forms.GroupBox();
            this.rbEmpStatus = new System.Windows.Forms.RadioButton();
            this.rbDept = new System.Windows.Forms.RadioButton();
            this.rbBranch = new System.Windows.Forms.RadioButton();
            this.comboStatus = new System.Windows.Forms.ComboBox();
            this.comboDept = new System.Windows.Forms.ComboBox();
            this.comboBranch = new System.Windows.Forms.ComboBox();
            this.rbAllEmployee = new System.Windows.Forms.RadioButton();
            this.rbEmployee = new System.Windows.Forms.RadioButton();
            this.comboStyle = new System.Windows.Forms.ComboBox();
            this.comboSort = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cachedBENLIST1 = new CachedBENLIST();
            this.cbOmit = new System.Windows.Forms.CheckBox();
            this.gbEmployee.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.Location = new System.Drawing.Point(8, 20);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(68, 13);
            this.lblStyle.TabIndex = 0;
            this.lblStyle.Text = "&Report Style:";
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.Location = new System.Drawing.Point(8, 75);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(44, 13);
            this.lblSort.TabIndex = 1;
            this.lblSort.Text = "&Sort By:";
            // 
            // gbEmployee
            // 
            this.gbEmployee.Controls.Add(this.rbEmpStatus);
            this.gbEmployee.Controls.Add(this.rbDept);
            this.gbEmployee.Controls.Add(this.rbBranch);
            this.gbEmployee.Controls.Add(this.comboStatus);
            this.gbEmployee.Controls.Add(this.comboDept);
            this.gbEmployee.Controls.Add(this.comboBranch);
            this.gbEmployee.Controls.Add(this.rbAllEmployee);
            this.gbEmployee.Controls.Add(this.rbEmployee);
            this.gbEmployee.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbEmployee.Location = new System.Drawing.Point(154, 6);
            this.gbEmployee.Name = "gbEmployee";
            this.gbEmployee.Size = new System.Drawing.Size(207, 133);
            this.gbEmployee.TabIndex = 2;
            this.gbEmployee.TabStop = false;
            this.gbEmployee.Text = "&Which Employees";
            // 
            // rbEmpStatus
            // 
            this.rbEmpStatus.AutoSize = true;
            this.rbEmpStatus.Location = new System.Drawing.Point(12, 84);
            this.rbEmpStatus.Name = "rbEmpStatus";
            this.rbEmpStatus.Size = new System.Drawing.Size(79, 17);
            this.rbEmpStatus.TabIndex = 21;
            this.rbEmpStatus.TabStop = true;
            this.rbEmpStatus.Text = "Emp.Status";
            this.rbEmpStatus.UseVisualStyleBackColor = true;
            this.rbEmpStatus.CheckedChanged += new System.EventHandler(this.rbEmpStatus_CheckedChanged);
            // 
            // rbDept
            // 
            this.rbDept.AutoSize = true;
            this.rbDept.Location = new System.Drawing.Point(12, 61);
            this.rbDept.Name = "rbDept";
            this.rbDept.Size = new System.Drawing.Size(80, 17);
            this.rbDept.TabIndex = 20;
            this.rbDept.TabStop = true;
            this.rbDept.Text = "Department";
            this.rbDept.UseVisualStyleBackColor = true;
            this.rbDept.CheckedChanged += new System.EventHandler(this.rbDept_CheckedChanged);
            // 
            // rbBranch
            // 
            this.rbBranch.AutoSize = true;
            this.rbBranch.Location = new System.Drawing.Point(12, 39);
            this.rbBranch.Name = "rbBranch";
            this.rbBranch.Size = new System.Drawing.Size(59, 17);
            this.rbBranch.TabIndex = 19;
            this.rbBranch.TabStop = true;
            this.rbBranch.Text = "Branch";
            this.rbBranch.UseVisualStyleBackColor = true;
            this.rbBranch.CheckedChanged += new System.EventHandler(this.rbBranch_CheckedChanged);
            // 
            // comboStatus
            // 
            this.comboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStatus.FormattingEnabled = true;
            this.comboStatus.Location = new System.Drawing.Point(97, 84);
            this.comboStatus.Name = "comboStatus";
            this.comboStatus.Size = new System.Drawing.Size(99, 21);
            this.comboStatus.TabIndex = 18;
            // 
            // comboDept
            // 
            this.comboDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDept.FormattingEnabled = true;
            this.comboDept.Location = new System.Drawing.Point(97, 59);
            this.comboDept.Name = "comboDept";
            this.comboDept.Size = new System.Drawing.Size(99, 21);
            this.comboDept.TabIndex = 17;
            // 
            // comboBranch
            // 
            this.comboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBranch.FormattingEnabled = true;
            this.comboBranch.Location = new System.Drawing.Point(97, 35);
            this.comboBranch.Name = "comboBranch";
            this.comboBranch.Size = new System.Drawing.Size(99, 21);
            this.comboBranch.TabIndex = 16;
            // 
            // rbAllEmployee
            // 
            this.rbAllEmployee.AutoSize = true;
            this.rbAllEmployee.Location = new System.Drawing.Point(12, 17);
            this.rbAllEmployee.Name = "rbAllEmployee";
            this.rbAllEmployee.Size = new System.Drawing.Size(99, 17);
            this.rbAllEmployee.TabIndex = 10;
            this.rbAllEmployee.TabStop = true;
            this.rbAllEmployee.Text = "Entire Company";
            this.rbAllEmployee.UseVisualStyleBackColor = true;
            // 
            // rbEmployee
            // 
            this.rbEmployee.AutoSize = true;
            this.rbEmployee.Location = new System.Drawing.Point(12, 107);
            this.rbEmployee.Name = "rbEmployee";
            this.rbEmployee.Size = new System.Drawing.Size(132, 17);
            this.rbEmployee.TabIndex = 9;
            this.rbEmployee.TabStop = true;
            this.rbEmployee.Text = "Current Employee Only";
            this.rbEmployee.UseVisualStyleBackColor = true;
            // 
            // comboStyle
            // 
            this.comboStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStyle.FormattingEnabled = true;
            this.comboStyle.Location = new System.Drawing.Point(11, 36);
            this.comboStyle.Name = "comboStyle";
            this.comboStyle.Size = new System.Drawing.Size(137, 21);
            this.comboStyle.TabIndex = 3;
            // 
            // comboSort
            // 
            this.comboSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSort.FormattingEnabled = true;
            this.comboSort.Location = new System.Drawing.Point(11, 90);
            this.comboSort.Name = "comboSort";
            this.comboSort.Size = new System.Drawing.Size(137, 21);
            this.comboSort.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(19, 134);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(51, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(84, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(53, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbOmit
            // 
            this.cbOmit.AutoSize = true;
            this.cbOmit.Location = new System.Drawing.Point(166, 145);
            this.cbOmit.Name = "cbOmit";
            this.cbOmit.Size = new System.Drawing.Size(160, 17);
            this.cbOmit.TabIndex = 15;
            this.cbOmit.Text = "Omit Terminated  Employees";
            this.cbOmit.UseVisualStyleBackColor = true;
            // 
            // frmReportEmployeeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 171);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbOmit);
            this.Controls.Add(this.comboSort);
            this.Controls.Add(this.comboStyle);
            this.Controls.Add(this.gbEmployee);
            this.Controls.Add(this.lblSort);
            this.Controls.Add(this.lblStyle);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportEmployeeList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Employee List Report";
            this.Load += new System.EventHandler(this.frmReportEmployeeList_Load);
            this.gbEmployee.ResumeLayout(false);
            this.gbEmployee.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Each style branch below sets fileName; the title is then extended step by step with the
        /// sort, the filter and the active-only note.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            //Style
            if (comboStyle.SelectedIndex == 0)
            {
                fileName = "empsall.rpt";
                showTitle = true;
                reportName = "\"Employee List One-Line Summary";
            }
            else if (comboStyle.SelectedIndex == 1)
            {
                fileName = "empdall.rpt";
                showTitle = true;
                reportName = "\"Employee List Multi-Line Detail";
            }
            else if (comboStyle.SelectedIndex == 2)
            {
                fileName = "empdata.rpt";
                showTitle = true;
                reportName = "\"Employee List Full-Page Data Sheet";
            }
            else if (comboStyle.SelectedIndex == 3)
            {
                fileName = "lab5160.rpt";

                reportName = "\"Avery 5160/5260 Address Labels (3 columns 10 rows)";
            }
            else if (comboStyle.SelectedIndex == 4)
            {
                fileName = "lab5161.rpt";
                reportName = "\"Avery 5161/5261 Address Labels (2 columns 10 rows)";
            }
            else if (comboStyle.SelectedIndex == 5)
            {
                fileName = "lab5162.rpt";
                reportName = "\"Avery 5162/5262 Address Labels (2 columns 7 rows)";
            }
            else if (comboStyle.SelectedIndex == 6)
            {
                fileName = "lab5266.rpt";
                reportName = "\"Avery 5266 File Folder Labels (2 columns 15 rows)";
            }

            // Only the two detail styles have their own views; the summary and every label style
            // share View_Lab5XXX.
            string viewName = string.Empty;
            if (fileName.Equals("empsall.rpt"))
            {
                viewName = "View_Lab5XXX";
            }
            else if (fileName.Equals("empdall.rpt"))
            {
                viewName = "View_EmpDLL";
            }
            else if (fileName.Equals("empdata.rpt"))
            {
                viewName = "View_EMPData";
            }
            else
            {
                viewName = "View_Lab5XXX";
            }
            // For example, choosing Full Page Data Sheet sorted by Hire Date gives index 5 and
            // "{View_EMPData.HIRE}". Name uses the {@fullname} formula, which has no view prefix.
            string[] sortStrings = new string[]
            {
              "{@fullname}",
              "{" + viewName + ".SSN}",
              "{" + viewName + ".EMPLOY_ID}",
              "{" + viewName + ".DEPARTMENT}",
              "{" + viewName + ".POSITION}",
              "{" + viewName + ".HIRE}"
            };


            sortString = sortStrings[comboSort.SelectedIndex];
            reportName = reportName + ", Sorted by " + comboSort.Text;
            // The radios share one group, so at most one branch runs. If the chosen list has no
            // items, no filter and no title text are added.
            if (rbAllEmployee.Checked)
            {
                reportName = reportName + ", Entire Company";
            }
            else if (rbBranch.Checked && comboBranch.Items.Count > 0)
            {
                string BranchID = comboBranch.SelectedValue.ToString();
                // The ID is inserted without quotes, as a numeric comparison. For example,
                // BRANCH_ID 3 with a label style gives " ( {View_Lab5XXX.BRANCH_ID} = 3 )".
                selection = " ( {" + viewName + ".BRANCH_ID} = " + BranchID + " )";
                reportName = reportName + ", " + comboBranch.Text;
            }
            else if (rbDept.Checked && comboDept.Items.Count > 0)
            {
                string dept = comboDept.SelectedValue.ToString();

                // When selection already holds text, " and " is added so the new condition narrows
                // the existing one.
                if (selection.Length > 0)
                {
                    selection = selection + " and ";
                }

                selection = selection + "( {" + viewName + ".DEPT_ID} = " + dept + " )";

                reportName = reportName + ", " + comboDept.Text;
            }
            else if (rbEmpStatus.Checked && comboStatus.Items.Count > 0)
            {
                string status = comboStatus.SelectedValue.ToString();
                if (selection.Length > 0)
                {
                    selection = selection + " and ";
                }
                selection = selection + "( {" + viewName + ".JOBSTAT_ID} = " + status + " )";

                reportName = reportName + ", " + comboStatus.Text;
            }
            else if (rbEmployee.Checked)
            {

                // SSN is compared as a string literal, and any embedded double quotes are doubled
                // so the value stays inside the quotes.
                selection = "( {" + viewName + ".SSN} = \"" + SSN.Replace("\"", "\"\"") + "\" )";

                reportName = reportName + ", " + first + " " + last;
            }

            // An employee counts as active if TERMINATE is null, later than today, earlier than
            // HIRE, or if HIRE is null. This clause is joined with "and" to any earlier filter.
            if (cbOmit.Checked)
            {
                if (selection.Length > 0)
                {
                    selection = selection + " and ";
                }
                selection = selection + "( isnull({" + viewName + ".TERMINATE}) or {" + viewName + ".TERMINATE} > Today or {" + viewName + ".TERMINATE} < {" + viewName + ".HIRE}"
                        + "  or isnull({" + viewName + ".HIRE}))";

                reportName = reportName + ", Active Only";
            }

            reportName = reportName + "\"";

            // Setting DialogResult closes the modal form and returns OK to the caller's
            // ShowDialog.
            DialogResult = DialogResult.OK;

        }


        /// <summary>
        /// Binds the combo to a two-column table whose value is the array index, stored as text.
        /// SelectedValue therefore mirrors SelectedIndex, and btnOK_Click relies on that index.
        /// </summary>
        public void fillCombox(ComboBox combox, string[] items)
        {
            DataTable table = new DataTable();
            DataColumn colDis = new DataColumn("display");
            DataColumn colVal = new DataColumn("value");

            table.Columns.Add(colDis);
            table.Columns.Add(colVal);

            for (int i = 0; i < items.Length; i++)
            {
                DataRow row = table.NewRow();

                row["display"] = items[i];
                row["value"] = i;

                table.Rows.Add(row);
            }
            combox.DataSource = table;
            combox.DisplayMember = "display";
            combox.ValueMember = "value";
        }

        private void frmReportEmployeeList_Load(object sender, System.EventArgs e)
        {
            this.fillCombox(comboStyle, EmpListReportStyleComboBoxData);
            this.fillCombox(comboSort, EmpListReportSortByComboBoxData);
            // Without a caller-supplied SSN, the current-employee option cannot be chosen, since
            // there would be nothing to match.
            if (SSN.Length > 0)
            {
                rbEmployee.Enabled = true;
            }
            else
            {
                rbEmployee.Enabled = false;
            }

            // Only the first table of each result is bound. The ID value members become the
            // numbers that btnOK_Click places in the selection formula.
            DataSet ds = company.getBranchOfficeList();
            comboBranch.DataSource = ds.Tables[0];
            comboBranch.DisplayMember = "BRANCH";
            comboBranch.ValueMember = "BRANCH_ID";

            ds = company.getDepartList();
            comboDept.DataSource = ds.Tables[0];
            comboDept.DisplayMember = "DEPARTMENT";
            comboDept.ValueMember = "DEPT_ID";

            ds = company.getJobStatesList();
            comboStatus.DataSource = ds.Tables[0];
            comboStatus.DisplayMember = "JOBSTAT";
            comboStatus.ValueMember = "JOBSTAT_ID";

            // All filter combos start disabled, and each radio's CheckedChanged handler enables
            // its own combo.
            comboBranch.Enabled = false;
            comboDept.Enabled = false;
            comboStatus.Enabled = false;

            // Checking rbAllEmployee here sets the default filter; the active-only checkbox also
            // starts checked.
            rbAllEmployee.Checked = true;
            cbOmit.Checked = true;
        }

        /// <summary>
        /// Cancel closes the dialog without touching the output fields.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so the combo's enabled state
        /// always follows its radio; the other two handlers below work the same way.
        /// </summary>
        private void rbBranch_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbBranch.Checked)
            {
                comboBranch.Enabled = true;
            }
            else
            {
                comboBranch.Enabled = false;
            }
        }

        private void rbDept_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbDept.Checked)
            {
                comboDept.Enabled = true;
            }
            else
            {
                comboDept.Enabled = false;
            }
        }

        private void rbEmpStatus_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbEmpStatus.Checked)
            {
                comboStatus.Enabled = true;
            }
            else
            {
                comboStatus.Enabled = false;
            }
        }

    }
}
