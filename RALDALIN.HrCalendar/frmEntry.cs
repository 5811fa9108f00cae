/*
 * Dialog for adding or editing one absence or note entry for a day on the calendar. Before showing
 * it, the caller sets add and dayCell, and for editing also abSence. On load it fills the reason
 * and code lists. It then either seeds the date from dayCell or copies abSence into the controls
 * after snapshotting it into oldAbSences. OK and Cancel both copy the controls into abSence
 * through setAbSenceValue; Cancel then compares the result with the snapshot through
 * compareAbSence and asks whether to save before calling HREmployee's insert or update. Whether
 * cbPQ is shown, which is set by cbCode's change handler and on load, later decides whether a sub
 * code is read from it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RALDALIN.HrCalendar.Entity;
using System.Data;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.ShareLib;
using System.Globalization;


namespace RALDALIN.HrCalendar
{
	public class frmEntry : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private GroupBox gbOccurrence;
        private GroupBox gbWarnings;
        private GroupBox gbLengthofOccurence;
        private RichTextBox TxtNotes;
        private Label lblNotes;
        private Label label3;
        private Label label2;
        private Label lblCode;
        private Button btnOk;
        private Button btnCancel;
        private Button btnDelete;
        private TextBox txtBoxPoints;
        private ComboBox cbReason;
        private ComboBox cbCode;
        private CheckBox cbUnexcused;
        private CheckBox cbWritten;
        private CheckBox cbVerbal;
        private Label label4;
        private TextBox txtLength;
        private ComboBox cbDays;
        private ComboBox cbPQ;
        private MaskedTextBox txtDate;
        /// <summary>
        /// Entry being worked on. In edit mode the caller supplies it and setAbSenceValue writes
        /// into it in place; in add mode OK and Cancel replace it with a new object first.
        /// </summary>
        public AbSences abSence;
        /// <summary>
        /// Field-by-field copy of abSence taken on load in edit mode, used as the baseline by
        /// compareAbSence.
        /// </summary>
        public AbSences oldAbSences;
        /// <summary>
        /// Day the entry belongs to: it gives the date for a new entry, the SSN stored on save, the
        /// window title and the delete action, so it must be set before the form loads.
        /// </summary>
        public DayCell dayCell;
        public string SSN;
        private HREmployee HREmployee = new HREmployee();
        /// <summary>
        /// True inserts a new entry and false edits abSence; it is read at load, OK and Cancel, so
        /// it must be set before the form is shown.
        /// </summary>
        public bool add = true; 
        public string Action = "";
        public frmEntry()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

       
        #region Windows Form Designer generated code
       
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbOccurrence = new System.Windows.Forms.GroupBox();
            this.cbPQ = new System.Windows.Forms.ComboBox();
            this.txtBoxPoints = new System.Windows.Forms.TextBox();
            this.cbReason = new System.Windows.Forms.ComboBox();
            this.cbCode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.gbWarnings = new System.Windows.Forms.GroupBox();
            this.cbUnexcused = new System.Windows.Forms.CheckBox();
            this.cbWritten = new System.Windows.Forms.CheckBox();
            this.cbVerbal = new System.Windows.Forms.CheckBox();
            this.gbLengthofOccurence = new System.Windows.Forms.GroupBox();
            this.txtDate = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.cbDays = new System.Windows.Forms.ComboBox();
            this.TxtNotes = new System.Windows.Forms.RichTextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.gbOccurrence.SuspendLayout();
            this.gbWarnings.SuspendLayout();
            this.gbLengthofOccurence.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOccurrence
            // 
            this.gbOccurrence.Controls.Add(this.cbPQ);
            this.gbOccurrence.Controls.Add(this.txtBoxPoints);
            this.gbOccurrence.Controls.Add(this.cbReason);
            this.gbOccurrence.Controls.Add(this.cbCode);
            this.gbOccurrence.Controls.Add(this.label3);
            this.gbOccurrence.Controls.Add(this.label2);
            this.gbOccurrence.Controls.Add(this.lblCode);
            this.gbOccurrence.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.gbOccurrence.ForeColor = System.Drawing.Color.Black;
            this.gbOccurrence.Location = new System.Drawing.Point(6, 3);
            this.gbOccurrence.Name = "gbOccurrence";
            this.gbOccurrence.Size = new System.Drawing.Size(249, 105);
            this.gbOccurrence.TabIndex = 0;
            this.gbOccurrence.TabStop = false;
            this.gbOccurrence.Text = "Occurence Type";
            // 
            // cbPQ
            // 
            this.cbPQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPQ.FormattingEnabled = true;
            this.cbPQ.Items.AddRange(new object[] {
            "Taken",
            "Eamed",
            "=Balance Adjust"});
            this.cbPQ.Location = new System.Drawing.Point(173, 21);
            this.cbPQ.Name = "cbPQ";
            this.cbPQ.Size = new System.Drawing.Size(73, 21);
            this.cbPQ.TabIndex = 2;
            this.cbPQ.SelectedIndexChanged += new System.EventHandler(this.cbPQ_SelectedIndexChanged);
            // 
            // txtBoxPoints
            // 
            this.txtBoxPoints.Location = new System.Drawing.Point(47, 77);
            this.txtBoxPoints.Name = "txtBoxPoints";
            this.txtBoxPoints.Size = new System.Drawing.Size(66, 20);
            this.txtBoxPoints.TabIndex = 4;
            this.txtBoxPoints.Text = "0.00";
            this.txtBoxPoints.TextChanged += new System.EventHandler(this.txtBoxPoints_TextChanged);
            this.txtBoxPoints.Leave += new System.EventHandler(this.txtBoxPoints_Leave);
            this.txtBoxPoints.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxPoints_KeyPress);
            // 
            // cbReason
            // 
            this.cbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReason.FormattingEnabled = true;
            this.cbReason.Location = new System.Drawing.Point(47, 48);
            this.cbReason.Name = "cbReason";
            this.cbReason.Size = new System.Drawing.Size(199, 21);
            this.cbReason.TabIndex = 3;
            // 
            // cbCode
            // 
            this.cbCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCode.FormattingEnabled = true;
            this.cbCode.Items.AddRange(new object[] {
            "Absent",
            "Vacation",
            "Holiday",
            "Layoff",
            "Sick ",
            "Tardy",
            "Regular Time Worked",
            "Overtime Worked",
            "Double Overtime",
            " Other",
            "Event Reminder",
            "Complete Reminder"});
            this.cbCode.Location = new System.Drawing.Point(47, 21);
            this.cbCode.Name = "cbCode";
            this.cbCode.Size = new System.Drawing.Size(120, 21);
            this.cbCode.TabIndex = 1;
            this.cbCode.SelectedIndexChanged += new System.EventHandler(this.cbCode_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Points:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Reason:";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 23);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(35, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code:";
            // 
            // gbWarnings
            // 
            this.gbWarnings.Controls.Add(this.cbUnexcused);
            this.gbWarnings.Controls.Add(this.cbWritten);
            this.gbWarnings.Controls.Add(this.cbVerbal);
            this.gbWarnings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.gbWarnings.ForeColor = System.Drawing.Color.Black;
            this.gbWarnings.Location = new System.Drawing.Point(262, 3);
            this.gbWarnings.Name = "gbWarnings";
            this.gbWarnings.Size = new System.Drawing.Size(90, 105);
            this.gbWarnings.TabIndex = 5;
            this.gbWarnings.TabStop = false;
            this.gbWarnings.Text = "Warnings";
            // 
            // cbUnexcused
            // 
            this.cbUnexcused.AutoSize = true;
            this.cbUnexcused.Location = new System.Drawing.Point(7, 77);
            this.cbUnexcused.Name = "cbUnexcused";
            this.cbUnexcused.Size = new System.Drawing.Size(80, 17);
            this.cbUnexcused.TabIndex = 8;
            this.cbUnexcused.Text = "Unexcused";
            this.cbUnexcused.UseVisualStyleBackColor = true;
            // 
            // cbWritten
            // 
            this.cbWritten.AutoSize = true;
            this.cbWritten.Location = new System.Drawing.Point(7, 53);
            this.cbWritten.Name = "cbWritten";
            this.cbWritten.Size = new System.Drawing.Size(60, 17);
            this.cbWritten.TabIndex = 7;
            this.cbWritten.Text = "Written";
            this.cbWritten.UseVisualStyleBackColor = true;
            // 
            // cbVerbal
            // 
            this.cbVerbal.AutoSize = true;
            this.cbVerbal.Location = new System.Drawing.Point(7, 26);
            this.cbVerbal.Name = "cbVerbal";
            this.cbVerbal.Size = new System.Drawing.Size(56, 17);
            this.cbVerbal.TabIndex = 6;
            this.cbVerbal.Text = "Verbal";
            this.cbVerbal.UseVisualStyleBackColor = true;
            // 
            // gbLengthofOccurence
            // 
            this.gbLengthofOccurence.Controls.Add(this.txtDate);
            this.gbLengthofOccurence.Controls.Add(this.label4);
            this.gbLengthofOccurence.Controls.Add(this.txtLength);
            this.gbLengthofOccurence.Controls.Add(this.cbDays);
            this.gbLengthofOccurence.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.gbLengthofOccurence.ForeColor = System.Drawing.Color.Black;
            this.gbLengthofOccurence.Location = new System.Drawing.Point(357, 3);
            this.gbLengthofOccurence.Name = "gbLengthofOccurence";
            this.gbLengthofOccurence.Size = new System.Drawing.Size(134, 105);
            this.gbLengthofOccurence.TabIndex = 9;
            this.gbLengthofOccurence.TabStop = false;
            this.gbLengthofOccurence.Text = "Length of Occurrence";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(9, 74);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '#';
            this.txtDate.Size = new System.Drawing.Size(75, 20);
            this.txtDate.TabIndex = 12;
            this.txtDate.ValidatingType = typeof(System.DateTime);
            this.txtDate.Leave += new System.EventHandler(this.txtDate_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Last Date of Occurrence:";
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(7, 22);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(45, 20);
            this.txtLength.TabIndex = 10;
            this.txtLength.Text = "1.00";
            this.txtLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLength_KeyPress);
            // 
            // cbDays
            // 
            this.cbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDays.FormattingEnabled = true;
            this.cbDays.Items.AddRange(new object[] {
            "Day(s)",
            "Hour(s)",
            "Minute(s)"});
            this.cbDays.Location = new System.Drawing.Point(63, 22);
            this.cbDays.Name = "cbDays";
            this.cbDays.Size = new System.Drawing.Size(61, 21);
            this.cbDays.TabIndex = 11;
            // 
            // TxtNotes
            // 
            this.TxtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.TxtNotes.Location = new System.Drawing.Point(6, 132);
            this.TxtNotes.Name = "TxtNotes";
            this.TxtNotes.Size = new System.Drawing.Size(485, 224);
            this.TxtNotes.TabIndex = 13;
            this.TxtNotes.Text = "";
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblNotes.Location = new System.Drawing.Point(4, 114);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(38, 13);
            this.lblNotes.TabIndex = 4;
            this.lblNotes.Text = "Notes:";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(78, 368);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(50, 23);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(227, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(50, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(359, 368);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 23);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 403);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.TxtNotes);
            this.Controls.Add(this.gbLengthofOccurence);
            this.Controls.Add(this.gbWarnings);
            this.Controls.Add(this.gbOccurrence);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEntry";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Occurrence/Note Data Entry";
            this.Load += new System.EventHandler(this.frmEntry_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEntry_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEntry_FormClosing);
            this.gbOccurrence.ResumeLayout(false);
            this.gbOccurrence.PerformLayout();
            this.gbWarnings.ResumeLayout(false);
            this.gbWarnings.PerformLayout();
            this.gbLengthofOccurence.ResumeLayout(false);
            this.gbLengthofOccurence.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Source of the reason list and of the company labels appended to the code list.
        /// </summary>
        HRCompany HRCompanyDao = new HRCompany();
        //add reason id to combobox
        public void fillReason()
        {
            DataSet ds = HRCompanyDao.getReasonList();
            // The display column is added to a copy, so the table returned by the data set keeps
            // its own columns.
            DataTable dtReason = ds.Tables[0].Copy();
            dtReason.Columns.Add(new DataColumn("displayReason",typeof(string)));
            bool hasZeroReason = false;
            
            if (dtReason != null && dtReason.Rows.Count > 0)
            {
                for (int i = 0; i < dtReason.Rows.Count; i++)
                {
                    // Each non-zero row shows its id before its text, so id 3 with reason Late
                    // shows "3 Late"; a zero row keeps an empty display text.
                    if (!dtReason.Rows[i]["Reason_id"].ToString().Equals("0"))
                    {
                        dtReason.Rows[i]["displayReason"] = dtReason.Rows[i]["Reason_id"].ToString() + " " + dtReason.Rows[i]["Reason"].ToString();
                    }
                    else
                    {
                        hasZeroReason = true;
                    }
                }
            }
            // Makes sure a zero entry exists to mean no reason. Without one, a blank row with id 0
            // is put first; choosing it leaves cbReason.Text empty, which setAbSenceValue reads as
            // reason 0.
            if (!hasZeroReason)
            {
                DataRow dr = dtReason.NewRow();
                dr["Reason_Id"] = 0;
                dr["Reason"] = "";
                dtReason.Rows.InsertAt(dr, 0);
                dtReason.AcceptChanges();
            }
            cbReason.DataSource = dtReason;
            cbReason.ValueMember = "Reason_Id";
            cbReason.DisplayMember = "displayReason";
        }
        //format number string posted to screen
       public string formatString(decimal number)
        {
            // Strips trailing zeros after a '.' and then a bare trailing '.': 2.500 gives "2.5",
            // 3.00 gives "3." and then "3", and 100 is returned unchanged because it has no '.'.
            // Only '.' is looked for, so a number that the current culture renders with another
            // separator comes back as it was.
            string result = number.ToString();

            if (result.IndexOf(".") != -1)
            {
                // Once a non-zero digit is the last character, the i == Length-1 test can no
                // longer pass, so only the trailing run of zeros is removed.
                for (int i = result.Length - 1; i > 0; i--)
                {
                    if (result[i] == '0' && i == result.Length - 1)
                    {
                        result = result.Remove(i, 1);
                    }
                }
                if (result[result.Length - 1].Equals('.'))
                {
                    result = result.Remove(result.Length - 1, 1);
                }
            }
            return result;
        }

        public void addPQCode()
        {
            // Selecting Absent fires cbCode_SelectedIndexChanged, which hides cbPQ.
            cbCode.SelectedIndex = 0;
            CompanyPreference cp = HRCompanyDao.getCompanyInfo();
            // Company labels are appended after the built-in codes only when not blank. Their
            // first letter becomes the stored code, and a first letter of P or Q makes cbPQ
            // appear.
            if (cp != null  && cp.P_Label!=null && cp.P_Label.Trim().Length>0)
            {
                cbCode.Items.Add(cp.P_Label);
            }
             if (cp != null && cp.Q_label!=null&&cp.Q_label.Trim().Length > 0)
            {
                 cbCode.Items.Add(cp.Q_label);
             }
            
        }

        private void setCodeSelect(string code)
        {
            // An empty or null code becomes a space, which matches " Other"; setAbSenceValue
            // stores that entry as an empty code, so the two round-trip.
            if (code == null || code.Length == 0)
            {
                code = " ";
            }
            // The first item whose first character equals code wins. A code longer than one
            // character matches nothing, and the selection stays where addPQCode left it.
            for (int i = 0; i < cbCode.Items.Count; i++)
            {
                string v = cbCode.Items[i].ToString();
                if (v.Substring(0, 1).Equals(code))
                {
                    cbCode.SelectedIndex = i;
                    return;
                }
            }
        }
        private void frmEntry_Load(object sender, System.EventArgs e)
        {
            //for add
            if (add)
            {
                fillReason();
                addPQCode();
                // A new entry starts with the sub code selector hidden until a code that uses it
                // is chosen.
                cbPQ.Visible = false;
                // The date box gets the day's existing entry end date when there is one, and
                // otherwise the day itself.
                if (dayCell != null)
                {
                    if (dayCell.personAbsences != null)
                    {

                        txtDate.Text = dayCell.personAbsences.End_Date.ToString("MM/dd/yyyy");
                    }
                    else
                    {
                        // The text is built as month/day/year and parsed month first, whatever the
                        // user's locale.
                        txtDate.Text = Convert.ToDateTime(dayCell.month + "/" + dayCell.day + "/" + dayCell.year, CultureInfo.InvariantCulture).ToString("MM/dd/yyyy");
                    }
                }
                // Length defaults to days.
                cbDays.SelectedIndex = 0;
                
            }
            else//for edit
            {

                fillReason();
                addPQCode();
                // The snapshot is taken before any control is filled, so compareAbSence later
                // measures the user's edits against the stored values.
                this.oldAbSences = new RALDALIN.HrCalendar.Entity.AbSences();
                ChangeAbSence(this.oldAbSences, this.abSence);
                if (abSence != null)
                {
                    // Selecting the code fires cbCode_SelectedIndexChanged, which may show cbPQ
                    // and reset it to Taken; the sub code mapping below runs afterwards, so the
                    // stored value wins.
                    setCodeSelect(abSence.Code);
                    if (abSence.Sub_Code != null)
                    {
                        if (abSence.Sub_Code == "T")
                        {
                            cbPQ.SelectedIndex = 0;
                        }
                        else if (abSence.Sub_Code == "E")
                        {
                            cbPQ.SelectedIndex = 1;
                        }
                        else if (abSence.Sub_Code == "=")
                        {
                            cbPQ.SelectedIndex = 2;
                        }
                    }
                    // Visibility follows the stored sub code, not the code. An entry saved with an
                    // empty sub code keeps cbPQ hidden, and setAbSenceValue then leaves that sub
                    // code untouched on edit.
                    if (abSence.Sub_Code != null && abSence.Sub_Code.Length > 0)
                    {
                        cbPQ.Visible = true;
                    }
                    else
                    {
                        cbPQ.Visible = false;
                    }
                    txtBoxPoints.Text = abSence.Points.ToString();
                    cbReason.Items.IndexOf(abSence.Reason_ID);
                    // SelectedValue is matched against Reason_Id in the bound table.
                    cbReason.SelectedValue = abSence.Reason_ID;
                    // Reason 0 selects the first row, which is the blank zero row when fillReason
                    // inserted it.
                    if (abSence.Reason_ID == 0)
                    {
                        cbReason.SelectedIndex = 0;
                    }
                    cbVerbal.Checked = abSence.V_Warn;
                    cbWritten.Checked = abSence.W_Notice;
                    cbUnexcused.Checked = abSence.Unexcused;
                    TxtNotes.Text = abSence.Notes;
                    // D, H and any other unit map to days, hours and minutes, the reverse of the
                    // mapping in setAbSenceValue.
                    if (abSence.Units.Equals("D"))
                    {
                        cbDays.SelectedIndex = 0;
                    }
                    else if (abSence.Units.Equals("H"))
                    {
                        cbDays.SelectedIndex = 1;

                    }
                    else
                    {
                        cbDays.SelectedIndex = 2;
                    }
                    // Every digit is optional in this format: 1.5 shows as 1.5, 0.5 as .5, and 0
                    // as an empty box, which a save then skips so the duration stays as it was.
                    txtLength.Text = abSence.DURATION.ToString("######.###");

                    txtDate.Text = abSence.End_Date.ToString("MM/dd/yyyy");
                }

            }
            // The title gets the day's weekday, month, day, year and line, so dayCell is needed in
            // both modes.
            this.Text = this.Text + " - " + dayCell.week + ", " + dayCell.StrMonth + " " + dayCell.day + ", " + dayCell.year + ", Line " + dayCell.Line;
        }

        /// <summary>
        /// set Entity value from control..
        /// </summary>
        /// <param name="absence"></param>
        /// <param name="type">"Add" or "Edit"</param>

        private bool setAbSenceValue(AbSences absence, string type)
        {
            // Callers pass this.abSence, so the parameter absence and the field abSence are the
            // same object here. Points and length are parsed with the current culture and the date
            // month first.
            try
            {
                // If the date, points or length cannot be parsed, the method says so and returns
                // false before copying anything from the controls.
                DateTime dt = Convert.ToDateTime(txtDate.Text, CultureInfo.InvariantCulture);
                if (txtBoxPoints.Text.Length > 0) Convert.ToDecimal(txtBoxPoints.Text);
                if (txtLength.Text.Length > 0) Convert.ToDecimal(txtLength.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(HRConsts.absenceValueMsg, HRConsts.HRCalender, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The code is the first character of the chosen text, so Vacation gives V; " Other"
            // gives a blank, which is stored as an empty code.
            if (cbCode.Text.Substring(0, 1).Trim().Length > 0)
            {
                abSence.Code = cbCode.Text.Substring(0, 1);
            }
            else
            {
                abSence.Code = "";
            }

            // With cbPQ shown, index 0 gives T, 1 gives E, and anything else, including no
            // selection, gives =. With it hidden, an edit keeps the existing sub code, while an
            // add sets T for V, S, P and Q and empty for any other code.
            if (cbPQ.Visible)
            {
                if (cbPQ.SelectedIndex == 0)
                {
                    abSence.Sub_Code = "T";
                }
                else if (cbPQ.SelectedIndex == 1)
                {
                    abSence.Sub_Code = "E";
                }
                else
                {
                    abSence.Sub_Code = "=";
                }
            }
            else if (type.Equals("Add"))
            {
                if (abSence.Code.Equals("V") || absence.Code.Equals("S") || absence.Code.Equals("P") || absence.Code.Equals("Q"))
                {
                    abSence.Sub_Code = "T";
                }
                else
                {
                    absence.Sub_Code = "";
                }
            }
            // The SSN is taken from the day cell on every save.
            abSence.SSN = this.dayCell.SSN;
            // The entry's day is set only when adding, so an edit keeps its original day.
            if (type.Equals("Add"))
            {
                abSence.When = Convert.ToDateTime(dayCell.month + "/" + dayCell.day + "/" + dayCell.year, CultureInfo.InvariantCulture);
            }
            // An empty points, length or date box leaves the entity's existing value in place.
            if (txtBoxPoints.Text.Length > 0)
            {
                abSence.Points = Convert.ToDecimal(txtBoxPoints.Text);
            }
            abSence.Unexcused = this.cbUnexcused.Checked;
            abSence.W_Notice = cbWritten.Checked;
            abSence.V_Warn = cbVerbal.Checked;
            abSence.Notes = TxtNotes.Text;
            // Empty reason text means the zero row is selected (see fillReason).
            if (cbReason.Text.Length > 0)
            {
                abSence.Reason_ID = Convert.ToDecimal(cbReason.SelectedValue.ToString());
            }
            else
            {
                absence.Reason_ID = 0;
            }
            // Index 0, 1 and anything else give D, H and M.
            if (cbDays.SelectedIndex == 0)
            {
                abSence.Units = "D";
            }
            else if (cbDays.SelectedIndex == 1)
            {
                abSence.Units = "H";
            }
            else
            {
                abSence.Units = "M";
            }
            if (txtLength.Text.Length > 0)
            {
                abSence.DURATION = Convert.ToDecimal(txtLength.Text);
            }
            if (txtDate.Text.Length > 0)
            {
                abSence.End_Date = Convert.ToDateTime(txtDate.Text, CultureInfo.InvariantCulture);
            }
            return true;

        }

        /// <param name="oldAbSences"></param>
        /// <param name="abSence"></param>
        /// <returns>true:change ;false:not change</returns>
        private bool compareAbSence(AbSences oldAbSences, AbSences abSence)
        {
            // A null baseline counts as changed. The load path sets oldAbSences only in edit mode,
            // so for a new entry the result depends on whether a caller has set it.
            if (oldAbSences == null && abSence != null)
            {
                return true;
            }
            // A code change counts only when both codes are non-empty.
            if (abSence.Code != null && oldAbSences.Code != null && abSence.Code.Length > 0 && oldAbSences.Code.Length > 0 && !abSence.Code.Equals(oldAbSences.Code))
            {
                return true;
            }
            // Sub codes treat null and empty as equal: null against "" is no change, and null
            // against "T" is a change. Notes follow the same rule further down.
            if (abSence.Sub_Code != null && oldAbSences.Sub_Code != null && !abSence.Sub_Code.Equals(oldAbSences.Sub_Code))
            {
                return true;
            }
            if (abSence.Sub_Code == null && oldAbSences.Sub_Code != null && oldAbSences.Sub_Code.Length>0)
            {
                return true;
            }
            if (abSence.Sub_Code != null && abSence.Sub_Code.Length>0 && oldAbSences.Sub_Code == null)
            {
                return true;
            }
            // The remaining scalar fields are compared by value; any difference reports a change.
            if (abSence.Reason_ID != oldAbSences.Reason_ID)
            {
                return true;
            }
            if (abSence.W_Notice != oldAbSences.W_Notice)
            {
                return true;
            }

            if (abSence.Unexcused != oldAbSences.Unexcused)
            {
                return true;
            }
            if (abSence.V_Warn != oldAbSences.V_Warn)
            {
                return true;
            }
            if (abSence.Points != oldAbSences.Points)
            {
                return true;
            }
            if (abSence.Units != oldAbSences.Units)
            {
                return true;
            }
            if (abSence.DURATION != oldAbSences.DURATION)
            {
                return true;
            }
            if (abSence.Notes != null && !abSence.Notes.Equals("") && oldAbSences.Notes == null)
            {
                return true;
            }
            if (abSence.Notes == null && oldAbSences.Notes != null && !oldAbSences.Notes.Equals(""))
            {
                return true;
            }
            if (abSence.Notes != null && oldAbSences.Notes != null && !abSence.Notes.Equals(oldAbSences.Notes))
            {
                return true;
            }
            // End_Date, When, SSN and Entry_No are not compared, so an edit that changes only the
            // date reaches here and reports no change.
            return false;
        }
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // When setAbSenceValue fails it has already shown its message, and returning keeps the
            // dialog open with the user's input.
            if (add)
            {
                this.abSence = new AbSences();
                if (!setAbSenceValue(this.abSence, "Add")) return;
                HREmployee.insertAbsences(this.abSence);
            }
            else
            {
                if (!setAbSenceValue(this.abSence, "Edit")) return;
                HREmployee.updateAbsences(this.abSence);
            }
            // Setting DialogResult closes the modal form and tells the caller the entry was saved.
            this.DialogResult = DialogResult.OK;
        }
        //only accept digits, minus sign, decimal point and backspace
        private void txtBoxPoints_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // 8 is backspace. The minus sign and point pass however often they are typed; the
            // number itself is checked on leave and on save.
            if (e.KeyChar == 8)
            {
                return;
            }
            if (e.KeyChar == '-')
            {
                return;
            }
            if (e.KeyChar == '.')
            {
                return;
            }
            // Any other character outside 0-9, including control characters such as Enter or Ctrl
            // shortcuts, shows the message and is dropped by setting Handled.
            if ((e.KeyChar > '9' || e.KeyChar < '0'))
            {
                if (MessageBox.Show(HRConsts.pointCheckMsg, HRConsts.HRCalender, MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    e.Handled = true;
                    this.Focus();
                }
            }
        }

        /// <summary>
        /// Same screen as the points box but without the minus sign, so a negative length cannot be
        /// typed.
        /// </summary>
        private void txtLength_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                return;
            }
            if (e.KeyChar == '.')
            {
                return;
            }
            if ((e.KeyChar > '9' || e.KeyChar < '0'))
            {
                if (MessageBox.Show(HRConsts.pointCheckMsg, HRConsts.HRCalender, MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    e.Handled = true;
                    this.Focus();
                }
            }
        }

        private void cbCode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The text is tested for appended company labels starting with P or Q; none of the
            // built-in entries starts with either letter.
            string abCode = cbCode.Text;
            if (abCode.Length > 0)
            {
                if (abCode.Substring(0, 1).Equals("P") || abCode.Substring(0, 1).Equals("Q"))
                {
                    cbPQ.Visible = true;
                    // Each time the selector is shown it is reset to Taken.
                    cbPQ.SelectedIndex = 0;
                    return;
                }
            }
            // Index 1 is Vacation and 4 is Sick, the built-in codes that carry a sub code;
            // reordering the designer's list changes which entries these tests catch.
            if (cbCode.SelectedIndex == 1)
            {
                cbPQ.Visible = true;
                cbPQ.SelectedIndex = 0;
                return;
            }
            if (cbCode.SelectedIndex == 4)
            {
                cbPQ.Visible = true;
                cbPQ.SelectedIndex = 0;
                return;
            }
            cbPQ.Visible = false;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            bool valid;
            if (add)
            {
                this.abSence = new AbSences();
                valid = setAbSenceValue(this.abSence, "Add");
            }
            else
            {
                valid = setAbSenceValue(this.abSence, "Edit");
            }
            // The control values are copied into the entity first, so the comparison sees the
            // user's edits. When one of them cannot be read, none is copied.
            if (this.compareAbSence(oldAbSences, abSence))
            {
                // Yes saves and closes, Cancel keeps the dialog open, and No closes without
                // saving. The values copied above stay in abSence after No; in edit mode that is
                // the object the caller put in the field.
                DialogResult result = MessageBox.Show(HRConsts.absenceChangeMsg, HRConsts.absenceChangeTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    // What could not be read is not saved, and the dialog stays open.
                    if (!valid) return;
                    if (add)
                    {
                        HREmployee.insertAbsences(this.abSence);
                    }
                    else
                    {
                        HREmployee.updateAbsences(this.abSence);
                    }
                    this.DialogResult = DialogResult.OK;
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
                else if (result == DialogResult.No)
                {
                    // No closes the form without saving. Hidden instead, the form leaves Mono's
                    // modal loop running, and the calendar disabled.
                    this.DialogResult = DialogResult.Cancel;
                }

            }
            else
            {
                // Nothing changed, so the form closes without asking.
                this.DialogResult = DialogResult.Cancel;
            }


        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Deletion is handed to the day cell, and the form closes only when that returns OK.
            if (dayCell.DeleteAbsences() == DialogResult.OK)
            {
                this.Close();
            }
        }

        private void txtBoxPoints_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void txtBoxPoints_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Allowed range is -99.99 to 99.99: 150 shows the message, resets the box to 0.00
                // and puts focus back. Text that cannot be parsed, including an empty box, shows
                // the same message but keeps the text and does not refocus.
                Double points = Convert.ToDouble(txtBoxPoints.Text);
                if (points < -99.99 || points > 99.99)
                {
                    MessageBox.Show(HRConsts.pointrangeMsg, HRConsts.HRCalender, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtBoxPoints.Text = "0.00";
                    txtBoxPoints.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(HRConsts.pointrangeMsg, HRConsts.HRCalender, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void frmEntry_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        public void ChangeAbSence(AbSences oldAbSence, AbSences newAbSence)
        {
            // Copies each of the fourteen fields into oldAbSence one by one, so later writes to
            // newAbSence leave the copy as it was. A field added to AbSences is left out of the
            // snapshot unless it is also added here.
            oldAbSence.Code = newAbSence.Code;
            oldAbSence.DURATION = newAbSence.DURATION;
            oldAbSence.End_Date = newAbSence.End_Date;
            oldAbSence.Entry_No = newAbSence.Entry_No;
            oldAbSence.Notes = newAbSence.Notes;
            oldAbSence.Points = newAbSence.Points;
            oldAbSence.Reason_ID = newAbSence.Reason_ID;
            oldAbSence.SSN = newAbSence.SSN;
            oldAbSence.Sub_Code = newAbSence.Sub_Code;
            oldAbSence.Units = newAbSence.Units;
            oldAbSence.V_Warn = newAbSence.V_Warn;
            oldAbSence.W_Notice = newAbSence.W_Notice;
            oldAbSence.When = newAbSence.When;
            oldAbSence.Unexcused = newAbSence.Unexcused;

        }

        private void frmEntry_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private void txtDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same month-first invariant parse as setAbSenceValue, so a date accepted here is
                // also accepted on save; on failure focus returns to the box.
                DateTime dt = Convert.ToDateTime(txtDate.Text, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                MessageBox.Show(HRConsts.absenceNumberMsg, HRConsts.HRCalender, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtDate.Focus();
            }
        }

        /// <summary>
        /// The sub code is read from cbPQ only when saving, in setAbSenceValue, so nothing needs to
        /// happen when its selection changes.
        /// </summary>
        private void cbPQ_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
	}
}
