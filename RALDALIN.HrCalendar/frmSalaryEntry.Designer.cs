namespace RALDALIN.HrCalendar
{
    partial class frmSalaryEntry
    {
        #region Form variables
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Windows Form Designer generated code
        private System.Windows.Forms.Label labelSalEntryStartDate;
        private System.Windows.Forms.Label labelSalEntryAmount;
        private System.Windows.Forms.Label labelSalEntryFrequency;
        private System.Windows.Forms.Label labelSalBranch;
        private System.Windows.Forms.Label labelSalEntryDept;
        private System.Windows.Forms.Label labelSalEntryPosn;
        private System.Windows.Forms.ComboBox comboBoxSalEntryBranch;
        private System.Windows.Forms.ComboBox comboBoxSalEntryDept;
        private System.Windows.Forms.ComboBox comboBoxSalEntryPosn;
        private System.Windows.Forms.ComboBox comboBoxSalEntryFre;
        private System.Windows.Forms.TextBox textBoxSalEntryAmount;
        private System.Windows.Forms.Button buttonSalEntryOk;
        private System.Windows.Forms.Button buttonSalEntryCancel;
        private System.Windows.Forms.DateTimePicker dateTimePickerSalEnStartDate;
        #endregion

        #region Form Overrides
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        
        #endregion

        private void InitializeComponent()
        {
            this.labelSalEntryStartDate = new System.Windows.Forms.Label();
            this.labelSalEntryAmount = new System.Windows.Forms.Label();
            this.labelSalEntryFrequency = new System.Windows.Forms.Label();
            this.labelSalBranch = new System.Windows.Forms.Label();
            this.labelSalEntryDept = new System.Windows.Forms.Label();
            this.labelSalEntryPosn = new System.Windows.Forms.Label();
            this.comboBoxSalEntryBranch = new System.Windows.Forms.ComboBox();
            this.comboBoxSalEntryDept = new System.Windows.Forms.ComboBox();
            this.comboBoxSalEntryPosn = new System.Windows.Forms.ComboBox();
            this.comboBoxSalEntryFre = new System.Windows.Forms.ComboBox();
            this.textBoxSalEntryAmount = new System.Windows.Forms.TextBox();
            this.buttonSalEntryOk = new System.Windows.Forms.Button();
            this.buttonSalEntryCancel = new System.Windows.Forms.Button();
            this.dateTimePickerSalEnStartDate = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // labelSalEntryStartDate
            // 
            this.labelSalEntryStartDate.AutoSize = true;
            this.labelSalEntryStartDate.Location = new System.Drawing.Point(12, 17);
            this.labelSalEntryStartDate.Name = "labelSalEntryStartDate";
            this.labelSalEntryStartDate.Size = new System.Drawing.Size(58, 13);
            this.labelSalEntryStartDate.TabIndex = 0;
            this.labelSalEntryStartDate.Text = "Start Date:";
            // 
            // labelSalEntryAmount
            // 
            this.labelSalEntryAmount.AutoSize = true;
            this.labelSalEntryAmount.Location = new System.Drawing.Point(12, 53);
            this.labelSalEntryAmount.Name = "labelSalEntryAmount";
            this.labelSalEntryAmount.Size = new System.Drawing.Size(46, 13);
            this.labelSalEntryAmount.TabIndex = 1;
            this.labelSalEntryAmount.Text = "Amount:";
            // 
            // labelSalEntryFrequency
            // 
            this.labelSalEntryFrequency.AutoSize = true;
            this.labelSalEntryFrequency.Location = new System.Drawing.Point(12, 92);
            this.labelSalEntryFrequency.Name = "labelSalEntryFrequency";
            this.labelSalEntryFrequency.Size = new System.Drawing.Size(60, 13);
            this.labelSalEntryFrequency.TabIndex = 2;
            this.labelSalEntryFrequency.Text = "Frequency:";
            // 
            // labelSalBranch
            // 
            this.labelSalBranch.AutoSize = true;
            this.labelSalBranch.Location = new System.Drawing.Point(211, 17);
            this.labelSalBranch.Name = "labelSalBranch";
            this.labelSalBranch.Size = new System.Drawing.Size(44, 13);
            this.labelSalBranch.TabIndex = 3;
            this.labelSalBranch.Text = "Branch:";
            // 
            // labelSalEntryDept
            // 
            this.labelSalEntryDept.AutoSize = true;
            this.labelSalEntryDept.Location = new System.Drawing.Point(211, 53);
            this.labelSalEntryDept.Name = "labelSalEntryDept";
            this.labelSalEntryDept.Size = new System.Drawing.Size(65, 13);
            this.labelSalEntryDept.TabIndex = 4;
            this.labelSalEntryDept.Text = "Department:";
            // 
            // labelSalEntryPosn
            // 
            this.labelSalEntryPosn.AutoSize = true;
            this.labelSalEntryPosn.Location = new System.Drawing.Point(214, 92);
            this.labelSalEntryPosn.Name = "labelSalEntryPosn";
            this.labelSalEntryPosn.Size = new System.Drawing.Size(47, 13);
            this.labelSalEntryPosn.TabIndex = 5;
            this.labelSalEntryPosn.Text = "Position:";
            // 
            // comboBoxSalEntryBranch
            // 
            this.comboBoxSalEntryBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSalEntryBranch.FormattingEnabled = true;
            this.comboBoxSalEntryBranch.Location = new System.Drawing.Point(282, 12);
            this.comboBoxSalEntryBranch.Name = "comboBoxSalEntryBranch";
            this.comboBoxSalEntryBranch.Size = new System.Drawing.Size(120, 21);
            this.comboBoxSalEntryBranch.TabIndex = 6;
            this.comboBoxSalEntryBranch.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSalEntryBranch_SelectionChangeCommitted);
            // 
            // comboBoxSalEntryDept
            // 
            this.comboBoxSalEntryDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSalEntryDept.FormattingEnabled = true;
            this.comboBoxSalEntryDept.Location = new System.Drawing.Point(282, 49);
            this.comboBoxSalEntryDept.Name = "comboBoxSalEntryDept";
            this.comboBoxSalEntryDept.Size = new System.Drawing.Size(120, 21);
            this.comboBoxSalEntryDept.TabIndex = 7;
            this.comboBoxSalEntryDept.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSalEntryDept_SelectionChangeCommitted);
            // 
            // comboBoxSalEntryPosn
            // 
            this.comboBoxSalEntryPosn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSalEntryPosn.FormattingEnabled = true;
            this.comboBoxSalEntryPosn.Location = new System.Drawing.Point(282, 89);
            this.comboBoxSalEntryPosn.Name = "comboBoxSalEntryPosn";
            this.comboBoxSalEntryPosn.Size = new System.Drawing.Size(120, 21);
            this.comboBoxSalEntryPosn.TabIndex = 8;
            this.comboBoxSalEntryPosn.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSalEntryPosn_SelectionChangeCommitted);
            // 
            // comboBoxSalEntryFre
            // 
            this.comboBoxSalEntryFre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSalEntryFre.FormattingEnabled = true;
            this.comboBoxSalEntryFre.Location = new System.Drawing.Point(75, 89);
            this.comboBoxSalEntryFre.Name = "comboBoxSalEntryFre";
            this.comboBoxSalEntryFre.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSalEntryFre.TabIndex = 9;
            this.comboBoxSalEntryFre.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSalEntryFre_SelectionChangeCommitted);
            // 
            // textBoxSalEntryAmount
            // 
            this.textBoxSalEntryAmount.Location = new System.Drawing.Point(75, 50);
            this.textBoxSalEntryAmount.Name = "textBoxSalEntryAmount";
            this.textBoxSalEntryAmount.Size = new System.Drawing.Size(100, 20);
            this.textBoxSalEntryAmount.TabIndex = 11;
            this.textBoxSalEntryAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSalEntryAmount_KeyPress);
            // 
            // buttonSalEntryOk
            // 
            this.buttonSalEntryOk.Location = new System.Drawing.Point(282, 118);
            this.buttonSalEntryOk.Name = "buttonSalEntryOk";
            this.buttonSalEntryOk.Size = new System.Drawing.Size(55, 23);
            this.buttonSalEntryOk.TabIndex = 12;
            this.buttonSalEntryOk.Text = "&OK";
            this.buttonSalEntryOk.UseVisualStyleBackColor = true;
            this.buttonSalEntryOk.Click += new System.EventHandler(this.buttonSalEntryOk_Click);
            // 
            // buttonSalEntryCancel
            // 
            this.buttonSalEntryCancel.Location = new System.Drawing.Point(347, 118);
            this.buttonSalEntryCancel.Name = "buttonSalEntryCancel";
            this.buttonSalEntryCancel.Size = new System.Drawing.Size(55, 23);
            this.buttonSalEntryCancel.TabIndex = 13;
            this.buttonSalEntryCancel.Text = " &Cancel";
            this.buttonSalEntryCancel.UseVisualStyleBackColor = true;
            this.buttonSalEntryCancel.Click += new System.EventHandler(this.buttonSalEntryCancel_Click);
            // 
            // dateTimePickerSalEnStartDate
            // 
            this.dateTimePickerSalEnStartDate.CustomFormat = " ";
            this.dateTimePickerSalEnStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSalEnStartDate.Location = new System.Drawing.Point(75, 17);
            this.dateTimePickerSalEnStartDate.Name = "dateTimePickerSalEnStartDate";
            this.dateTimePickerSalEnStartDate.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerSalEnStartDate.TabIndex = 15;
            this.dateTimePickerSalEnStartDate.ValueChanged += new System.EventHandler(this.txtStartDay_ValueChanged);
            this.dateTimePickerSalEnStartDate.Enter += new System.EventHandler(this.dateTimePickerSalEnStartDate_Enter);
            this.dateTimePickerSalEnStartDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePickerSalEnStartDate_KeyPress);
            this.dateTimePickerSalEnStartDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStartDay_KeyPress);
            this.dateTimePickerSalEnStartDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartDay_KeyDown);
            // 
            // frmSalaryEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 153);
            this.Controls.Add(this.dateTimePickerSalEnStartDate);
            this.Controls.Add(this.buttonSalEntryCancel);
            this.Controls.Add(this.buttonSalEntryOk);
            this.Controls.Add(this.textBoxSalEntryAmount);
            this.Controls.Add(this.comboBoxSalEntryFre);
            this.Controls.Add(this.comboBoxSalEntryPosn);
            this.Controls.Add(this.comboBoxSalEntryDept);
            this.Controls.Add(this.comboBoxSalEntryBranch);
            this.Controls.Add(this.labelSalEntryPosn);
            this.Controls.Add(this.labelSalEntryDept);
            this.Controls.Add(this.labelSalBranch);
            this.Controls.Add(this.labelSalEntryFrequency);
            this.Controls.Add(this.labelSalEntryAmount);
            this.Controls.Add(this.labelSalEntryStartDate);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSalaryEntry";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Salary Entry";
            this.Load += new System.EventHandler(this.frmSalaryEntry_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
