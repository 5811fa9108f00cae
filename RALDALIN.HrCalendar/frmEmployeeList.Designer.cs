namespace RALDALIN.HrCalendar
{
    partial class frmEmployeeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblSSN = new System.Windows.Forms.Label();
            this.chkBoxOmitEmployee = new System.Windows.Forms.CheckBox();
            this.panelemployeeList = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnPersonInfo = new System.Windows.Forms.Button();
            this.btnCalendar = new System.Windows.Forms.Button();
            this.bindingSourceEmployeeList = new System.Windows.Forms.BindingSource(this.components);
            this.ListBoxEmployee = new HRListBoxComponent(this.components);
            this.panelemployeeList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmployeeList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(1, 2);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(58, 13);
            this.lblLastName.TabIndex = 0;
            this.lblLastName.Text = "Last Name";
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(146, 2);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(57, 13);
            this.lblFirstName.TabIndex = 1;
            this.lblFirstName.Text = "First Name";
            // 
            // lblSSN
            // 
            this.lblSSN.AutoSize = true;
            this.lblSSN.Location = new System.Drawing.Point(246, 2);
            this.lblSSN.Name = "lblSSN";
            this.lblSSN.Size = new System.Drawing.Size(29, 13);
            this.lblSSN.TabIndex = 2;
            this.lblSSN.Text = "SSN";
            // 
            // chkBoxOmitEmployee
            // 
            this.chkBoxOmitEmployee.AutoSize = true;
            this.chkBoxOmitEmployee.Checked = true;
            this.chkBoxOmitEmployee.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxOmitEmployee.Location = new System.Drawing.Point(5, 139);
            this.chkBoxOmitEmployee.Name = "chkBoxOmitEmployee";
            this.chkBoxOmitEmployee.Size = new System.Drawing.Size(157, 17);
            this.chkBoxOmitEmployee.TabIndex = 4;
            this.chkBoxOmitEmployee.Text = "Omit Terminated Employees";
            this.chkBoxOmitEmployee.UseVisualStyleBackColor = true;
            this.chkBoxOmitEmployee.Click += new System.EventHandler(this.chkBoxOmitEmployee_Click);
            // 
            // panelemployeeList
            // 
            this.panelemployeeList.Controls.Add(this.btnCancel);
            this.panelemployeeList.Controls.Add(this.btnNew);
            this.panelemployeeList.Controls.Add(this.btnDelete);
            this.panelemployeeList.Controls.Add(this.btnSelect);
            this.panelemployeeList.Controls.Add(this.btnPersonInfo);
            this.panelemployeeList.Controls.Add(this.btnCalendar);
            this.panelemployeeList.Location = new System.Drawing.Point(4, 157);
            this.panelemployeeList.Name = "panelemployeeList";
            this.panelemployeeList.Size = new System.Drawing.Size(337, 64);
            this.panelemployeeList.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(228, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(130, 35);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(78, 23);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "&New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(31, 35);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(78, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(228, 8);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(78, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "&Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnPersonInfo
            // 
            this.btnPersonInfo.Location = new System.Drawing.Point(130, 8);
            this.btnPersonInfo.Name = "btnPersonInfo";
            this.btnPersonInfo.Size = new System.Drawing.Size(78, 23);
            this.btnPersonInfo.TabIndex = 1;
            this.btnPersonInfo.Text = "&Personal Info";
            this.btnPersonInfo.UseVisualStyleBackColor = true;
            this.btnPersonInfo.Click += new System.EventHandler(this.btnPersonInfo_Click);
            // 
            // btnCalendar
            // 
            this.btnCalendar.Location = new System.Drawing.Point(31, 8);
            this.btnCalendar.Name = "btnCalendar";
            this.btnCalendar.Size = new System.Drawing.Size(78, 23);
            this.btnCalendar.TabIndex = 0;
            this.btnCalendar.Text = "Ca&lendar";
            this.btnCalendar.UseVisualStyleBackColor = true;
            this.btnCalendar.Click += new System.EventHandler(this.btnCalendar_Click);
            // 
            // bindingSourceEmployeeList
            // 
            this.bindingSourceEmployeeList.CurrentChanged += new System.EventHandler(this.bindingSourceEmployeeList_CurrentChanged);
            // 
            // ListBoxEmployee
            // 
            this.ListBoxEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ListBoxEmployee.FormattingEnabled = true;
            this.ListBoxEmployee.Location = new System.Drawing.Point(4, 15);
            this.ListBoxEmployee.Name = "ListBoxEmployee";
            this.ListBoxEmployee.Size = new System.Drawing.Size(337, 121);
            this.ListBoxEmployee.TabIndex = 6;
            this.ListBoxEmployee.SelectedIndexChanged += new System.EventHandler(this.ListBoxEmployee_SelectedIndexChanged);
            // 
            // frmEmployeeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 227);
            this.Controls.Add(this.ListBoxEmployee);
            this.Controls.Add(this.panelemployeeList);
            this.Controls.Add(this.chkBoxOmitEmployee);
            this.Controls.Add(this.lblSSN);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.lblLastName);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmployeeList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Employee List";
            this.Load += new System.EventHandler(this.frmEmployeeList_Load);
            this.Activated += new System.EventHandler(this.frmEmployeeList_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmployeeList_FormClosed);
            this.panelemployeeList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmployeeList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label lblSSN;
        private System.Windows.Forms.CheckBox chkBoxOmitEmployee;
        private System.Windows.Forms.Panel panelemployeeList;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnPersonInfo;
        private System.Windows.Forms.Button btnCalendar;
        private HRListBoxComponent ListBoxEmployee;
        private System.Windows.Forms.BindingSource bindingSourceEmployeeList;
    }
}
