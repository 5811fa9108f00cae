/*
 * Shows one employee's benefits in an owner-drawn list and lets the user add, edit and delete
 * them, or switch to another employee. The ssn field is the state everything shares: Load, the
 * navigation buttons, Search and the Add dialog write it, and fillListbox reads it to fetch and
 * format that employee's rows through HRBenefit. When EmployeeTable is given, it is bound to
 * bindingSourceBeny. The navigation handlers move that source, and afterMove copies the new row's
 * SSN into ssn, retitles the form and reloads the list. Edit and Delete take their key values from
 * the selected DataRow, then reload the list and disable themselves again.
 */
using System;
using System.Windows.Forms;
using RALDALIN.HrCalendar.ShareLib;
using System.Drawing;
using RALDALIN.HrCalendar.DAO;
using System.Data;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Lists the benefits of the employee whose SSN is in ssn. When EmployeeTable is set, the
    /// navigation buttons step through its rows and load each employee in turn.
    /// </summary>
    public class frmBenefitList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only Load assigns this, from Find. The navigation handlers read
        /// bindingSourceBeny.Position instead and do not update this field.
        /// </summary>
        public int bindingPosition = 0;
        /// <summary>
        /// May stay null. The binding source is then empty, Position is -1 and Count is 0, so Next
        /// takes its wrap branch, and afterMove keeps the current ssn and just reloads the list.
        /// </summary>
        public System.Data.DataTable EmployeeTable;
        private System.ComponentModel.IContainer components;
        private HRListBoxComponent hrListBoxComponentBen;
        private System.Windows.Forms.Label labelBenifitName;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.Label labelEnddate;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPre;
        private System.Windows.Forms.Button buttonLast;
        private System.Windows.Forms.Button buttonFirst;
        private System.Windows.Forms.GroupBox groupBoxNavigateBeny;
        /// <summary>
        /// Position is the index of the current employee in EmployeeTable. afterMove relies on that
        /// index to find the SSN.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceBeny;

        /// <summary>
        /// The caller sets this before the form loads. Navigation, search and the Add dialog can
        /// all replace it later.
        /// </summary>
        public string ssn = "";

        public frmBenefitList()
        {
            this.InitializeComponent();
        }

        private void buttonFirst_Click(object sender, EventArgs e)
        {
            this.bindingSourceBeny.MoveFirst();
            this.afterMove();
        }

        /// <summary>
        /// Edit and Delete start disabled because nothing is selected yet. A click on the list
        /// enables them.
        /// </summary>
        public void frmBenefitList_Load(object sender, System.EventArgs e)
        {
            this.buttonEdit.Enabled = false;
            this.buttonDel.Enabled = false;

            this.Text = "Benefits for " + Util.getPersonName(this.ssn);
            this.fillListbox();
            // Bind before Find, because Find searches the bound list. Find returns -1 when no row
            // has this SSN.
            this.bindingSourceBeny.DataSource = this.EmployeeTable;
            if (EmployeeTable != null)
            {
                // For example, if the third row holds this SSN, Find returns 2. The source starts
                // there, so a later Next moves to the fourth employee.
                bindingPosition = bindingSourceBeny.Find("SSN", ssn);
                bindingSourceBeny.Position = bindingPosition;
            }
        }



        /// <summary>
        /// Reloads the list for the current ssn from a newly fetched table. A table with no rows
        /// just clears the list.
        /// </summary>
        public void fillListbox()
        {
            try
            {
                HRBenefit benefitDao = new HRBenefit();
                // The loop below reads START_DATE, END_DATE and BENYNAM_ID from this table, and
                // the list draws BENYNAME.
                DataTable allBenyTable = benefitDao.getAllBenyList(ssn);
                // These display columns hold the dates as MM/dd/yyyy text. For example, 7 March
                // 2014 becomes "03/07/2014".
                allBenyTable.Columns.Add(new DataColumn("VSTART_DATE"));
                allBenyTable.Columns.Add(new DataColumn("VEND_DATE"));

                if (allBenyTable.Rows.Count > 0)
                {
                    //set properties
                    hrListBoxComponentBen.colwidth[0] = 0;
                    // Slot i of colname names the DataRow column the list component draws in slot
                    // i, and colwidth holds that slot's width. These names must exist in
                    // allBenyTable, including the two columns added above.
                    hrListBoxComponentBen.colname[0] = "BENYNAME";
                    hrListBoxComponentBen.colwidth[1] = 200;
                    hrListBoxComponentBen.colname[1] = "VSTART_DATE";
                    hrListBoxComponentBen.colwidth[2] = 70;
                    hrListBoxComponentBen.colname[2] = "VEND_DATE";

                    // fillListbox runs after every add, edit, delete, search and move, so old
                    // items are cleared before new ones are added.
                    hrListBoxComponentBen.Items.Clear();
                    for (int i = 0; i < allBenyTable.Rows.Count; i++)
                    {
                        DataRow dr = allBenyTable.Rows[i];
                        // A DBNull value gives an empty string, so only real dates reach the cast.
                        // A missing date leaves its display column null.
                        if (dr["START_DATE"].ToString().Length != 0)
                        {
                            // The cast needs the column to hold DateTime values. Any other
                            // non-empty type throws, and the catch below then empties the list.
                            DateTime tempStartDate = (DateTime)dr["START_DATE"];
                            string strStartDate = tempStartDate.ToString("MM/dd/yyyy");
                            dr["VSTART_DATE"] = strStartDate;
                        }
                        if (dr["END_DATE"].ToString().Length != 0)
                        {
                            DateTime tempEndDate = (DateTime)dr["END_DATE"];
                            string strEndDate = tempEndDate.ToString("MM/dd/yyyy");
                            dr["VEND_DATE"] = strEndDate;
                        }

                        // The DataRow itself is the list item. Edit and Delete read BENYNAM_ID and
                        // START_DATE back from the selected row.
                        hrListBoxComponentBen.Items.Add(dr);
                    }
                    hrListBoxComponentBen.Refresh();
                }
                else
                {
                    hrListBoxComponentBen.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                // A list that cannot be read is left empty, and the user is told why.
                hrListBoxComponentBen.Items.Clear();
                // The error text comes straight from the exception, so the user sees whatever the
                // data layer or the cast reported.
                MessageBox.Show(ex.Message, HRConsts.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            frmBenentry frm = new frmBenentry();
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            frm.isEdit = false;
            frm.ssn = ssn;
            // Only an OK result reloads the list and takes the SSN back from the dialog.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog can return a different SSN. The form then shows that employee, but
                // the binding position stays where it was.
                ssn = frm.ssn;
                fillListbox();
            }
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
            // disposed here.
            frm.Dispose();
        }

        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            frmBenentry frmben = new frmBenentry();
            frmben.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            DataRow selected_Beny = null;
			if (hrListBoxComponentBen.SelectedItem!=null)
			{
				selected_Beny = (DataRow)hrListBoxComponentBen.SelectedItem;
			}
			// A click on the list can enable Edit without selecting a row. This returns before the
			// dialog opens.
			if (selected_Beny == null)
			{
				return;
			}
			// For editing one.
			frmben.isEdit=true;
			frmben.ssn = ssn;
            // A benefit is identified by SSN, benefit name id and start date. Delete passes the
            // same three values.
            frmben.benGive.SSN = ssn;
            // The values round-trip through text. A BENYNAM_ID of 12 becomes "12" and then 12m.
            // START_DATE is formatted and parsed with the current culture's date format.
            frmben.benGive.Benyname_ID = System.Convert.ToDecimal(selected_Beny["BENYNAM_ID"].ToString());
            frmben.benGive.Start_Date = System.Convert.ToDateTime(selected_Beny["START_DATE"].ToString());

            // The list reloads whatever the dialog returns. Edit and Delete are then disabled
            // again because the reload clears the selection.
            frmben.ShowDialog();
            frmben.Dispose();

            // The reload replaces every list item with fresh DataRows, so the old selection cannot
            // carry over.
            fillListbox();
            this.buttonEdit.Enabled = false;
            this.buttonDel.Enabled = false;
        }

        /// <summary>
        /// Only this Click event enables the buttons. Changing the selection with the keyboard does
        /// not raise it.
        /// </summary>
        private void hrListBoxComponentBen_Click(object sender, System.EventArgs e)
        {
            this.buttonEdit.Enabled = true;
            this.buttonDel.Enabled = true;
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void buttonDel_Click(object sender, System.EventArgs e)
        {
            // Nothing is deleted until the user confirms.
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(HRConsts.deleteBenefitMessage, HRConsts.deleteBenefitTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Information);
            // Only Yes deletes. No and Cancel return early and leave the buttons as they were.
            if (result == DialogResult.Yes)
            {
                DataRow selected_Beny = null;
				if (hrListBoxComponentBen.SelectedItem!=null)
				{
					selected_Beny = (DataRow)hrListBoxComponentBen.SelectedItem;
				}
				// If nothing is selected, it returns without deleting or reloading, even after the
				// user answered Yes.
				if (selected_Beny == null)
				{
					return;
				}
                HRBenefit benefitDao = new HRBenefit();
                // These are the same three key values that Edit passes to the dialog.
                benefitDao.deleteBeny(ssn, System.Convert.ToDecimal(selected_Beny["BENYNAM_ID"].ToString()), System.Convert.ToDateTime(selected_Beny["START_DATE"].ToString()));
                fillListbox();
            }
            else
            {
                return;
            }
            // Reached only after a deletion. The reload has cleared the selection, so Edit and
            // Delete are disabled again.
            this.buttonEdit.Enabled = false;
            this.buttonDel.Enabled = false;
        }

        /// <summary>
        /// Reads the SSN from EmployeeTable.Rows at the binding position. This assumes the binding
        /// source is neither sorted nor filtered, so its position and the row index agree.
        /// </summary>
        private void afterMove()
        {
            if (EmployeeTable != null)
            {
                // For example, Position 3 reads Rows[3]["SSN"].
                ssn = EmployeeTable.Rows[bindingSourceBeny.Position]["SSN"].ToString();
            }
            this.Text = "Benefits for " + Util.getPersonName(ssn);
            // The list reloads even without EmployeeTable, using the ssn already held.
            fillListbox();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Next on the last employee wraps around to the first. Pre on the first wraps around
            // to the last.
            if (bindingSourceBeny.Position != bindingSourceBeny.Count - 1)
            {
                // With 5 employees, Position 4 equals Count - 1, so the else branch runs and
                // MoveFirst returns to index 0.
                this.bindingSourceBeny.MoveNext();
            }
            else
            {
                this.bindingSourceBeny.MoveFirst();
            }

            this.afterMove();
        }

        private void buttonPre_Click(object sender, EventArgs e)
        {
            if (bindingSourceBeny.Position != 0)
            {
                // With 5 employees, Position 0 takes the else branch, and MoveLast goes to index
                // 4.
                this.bindingSourceBeny.MovePrevious();
            }
            else
            {
                this.bindingSourceBeny.MoveLast();
            }

            this.afterMove();
        }

        private void buttonLast_Click(object sender, EventArgs e)
        {
            this.bindingSourceBeny.MoveLast();
            this.afterMove();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            frmSearchLastName frm = new frmSearchLastName();
            frm.StartPosition = FormStartPosition.CenterParent;
            // Cancel leaves ssn, the title and the list unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Search changes ssn but not the binding position. The next Next or Pre therefore
                // moves from the previously navigated row.
                ssn = frm.SSN;
                this.Text = "Benefits for " + Util.getPersonName(ssn);
                fillListbox();
            }
            // The search dialog is disposed whatever its result, since ShowDialog only hid it.
            frm.Dispose();
        }

        // <summary>
        // Clean up any resources being used.
        // </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose() was called, rather than a finalizer. Only then are
            // managed components such as bindingSourceBeny and the list component released through
            // the container they were created with.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form releases its own controls and window handle.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelBenifitName = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.labelEnddate = new System.Windows.Forms.Label();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPre = new System.Windows.Forms.Button();
            this.buttonLast = new System.Windows.Forms.Button();
            this.buttonFirst = new System.Windows.Forms.Button();
            this.groupBoxNavigateBeny = new System.Windows.Forms.GroupBox();
            this.bindingSourceBeny = new System.Windows.Forms.BindingSource(this.components);
            this.hrListBoxComponentBen = new RALDALIN.HrCalendar.HRListBoxComponent(this.components);
            this.groupBoxNavigateBeny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeny)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBenifitName
            // 
            this.labelBenifitName.AutoSize = true;
            this.labelBenifitName.Location = new System.Drawing.Point(12, 9);
            this.labelBenifitName.Name = "labelBenifitName";
            this.labelBenifitName.Size = new System.Drawing.Size(71, 13);
            this.labelBenifitName.TabIndex = 1;
            this.labelBenifitName.Text = "Benefit Name";
            // 
            // labelStartDate
            // 
            this.labelStartDate.AutoSize = true;
            this.labelStartDate.Location = new System.Drawing.Point(215, 9);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(55, 13);
            this.labelStartDate.TabIndex = 2;
            this.labelStartDate.Text = "Start Date";
            // 
            // labelEnddate
            // 
            this.labelEnddate.AutoSize = true;
            this.labelEnddate.Location = new System.Drawing.Point(285, 9);
            this.labelEnddate.Name = "labelEnddate";
            this.labelEnddate.Size = new System.Drawing.Size(52, 13);
            this.labelEnddate.TabIndex = 3;
            this.labelEnddate.Text = "End Date";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(384, 25);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(55, 23);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "&Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Location = new System.Drawing.Point(385, 67);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(55, 23);
            this.buttonDel.TabIndex = 5;
            this.buttonDel.Text = "&Delete";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(385, 108);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(55, 23);
            this.buttonEdit.TabIndex = 6;
            this.buttonEdit.Text = "&Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(385, 154);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(55, 23);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "&Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(302, 32);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(55, 23);
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.Text = "&Search..";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(241, 32);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(55, 23);
            this.buttonNext.TabIndex = 3;
            this.buttonNext.Text = "&Next-->";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPre
            // 
            this.buttonPre.Location = new System.Drawing.Point(180, 32);
            this.buttonPre.Name = "buttonPre";
            this.buttonPre.Size = new System.Drawing.Size(55, 23);
            this.buttonPre.TabIndex = 2;
            this.buttonPre.Text = "<--&Pre";
            this.buttonPre.UseVisualStyleBackColor = true;
            this.buttonPre.Click += new System.EventHandler(this.buttonPre_Click);
            // 
            // buttonLast
            // 
            this.buttonLast.Location = new System.Drawing.Point(67, 30);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(55, 23);
            this.buttonLast.TabIndex = 1;
            this.buttonLast.Text = "&Last>>|";
            this.buttonLast.UseVisualStyleBackColor = true;
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
            // 
            // buttonFirst
            // 
            this.buttonFirst.Location = new System.Drawing.Point(6, 30);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(55, 23);
            this.buttonFirst.TabIndex = 0;
            this.buttonFirst.Text = "|<<&First";
            this.buttonFirst.UseVisualStyleBackColor = true;
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
            // 
            // groupBoxNavigateBeny
            // 
            this.groupBoxNavigateBeny.Controls.Add(this.buttonSearch);
            this.groupBoxNavigateBeny.Controls.Add(this.buttonNext);
            this.groupBoxNavigateBeny.Controls.Add(this.buttonPre);
            this.groupBoxNavigateBeny.Controls.Add(this.buttonLast);
            this.groupBoxNavigateBeny.Controls.Add(this.buttonFirst);
            this.groupBoxNavigateBeny.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupBoxNavigateBeny.Location = new System.Drawing.Point(15, 175);
            this.groupBoxNavigateBeny.Name = "groupBoxNavigateBeny";
            this.groupBoxNavigateBeny.Size = new System.Drawing.Size(363, 61);
            this.groupBoxNavigateBeny.TabIndex = 8;
            this.groupBoxNavigateBeny.TabStop = false;
            this.groupBoxNavigateBeny.Text = "Navigate to another employee...";
            // 
            // hrListBoxComponentBen
            // 
            this.hrListBoxComponentBen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.hrListBoxComponentBen.FormattingEnabled = true;
            this.hrListBoxComponentBen.Location = new System.Drawing.Point(15, 25);
            this.hrListBoxComponentBen.Name = "hrListBoxComponentBen";
            this.hrListBoxComponentBen.Size = new System.Drawing.Size(363, 134);
            this.hrListBoxComponentBen.TabIndex = 0;
            this.hrListBoxComponentBen.Click += new System.EventHandler(this.hrListBoxComponentBen_Click);
            // 
            // frmBenefitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 248);
            this.Controls.Add(this.groupBoxNavigateBeny);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.labelEnddate);
            this.Controls.Add(this.labelStartDate);
            this.Controls.Add(this.labelBenifitName);
            this.Controls.Add(this.hrListBoxComponentBen);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBenefitList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmBenefitList_Load);
            this.groupBoxNavigateBeny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeny)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
