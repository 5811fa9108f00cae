using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace RALDALIN.HrCalendar
{
	partial class frmSalaryHistory
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

	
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
		private Label labelSalStartDate;
		private Label labelSalHisAmount;
		private Label labelSalHisFrequency;		
		private HRListBoxComponent hrListBoxComponentSaHistory;
		private Button buttonSalAdd;
		private Button buttonSalDel;
		private Button buttonSalEdit;
		private Button buttonSalClose;
		private GroupBox groupBoxSalHistory;
		private Button buttonSalSearch;
		private Button buttonSalNext;
		private Button buttonSalPre;
		private Button buttonSalLast;
		private Button buttonSalFirst;


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelSalStartDate = new System.Windows.Forms.Label();
			this.labelSalHisAmount = new System.Windows.Forms.Label();
			this.labelSalHisFrequency = new System.Windows.Forms.Label();			
			this.buttonSalAdd = new System.Windows.Forms.Button();
			this.buttonSalDel = new System.Windows.Forms.Button();
			this.buttonSalEdit = new System.Windows.Forms.Button();
			this.buttonSalClose = new System.Windows.Forms.Button();
			this.groupBoxSalHistory = new System.Windows.Forms.GroupBox();
			this.buttonSalSearch = new System.Windows.Forms.Button();
			this.buttonSalNext = new System.Windows.Forms.Button();
			this.buttonSalPre = new System.Windows.Forms.Button();
			this.buttonSalLast = new System.Windows.Forms.Button();
			this.buttonSalFirst = new System.Windows.Forms.Button();
			this.bindingSourceSal = new System.Windows.Forms.BindingSource(this.components);
			this.hrListBoxComponentSaHistory = new RALDALIN.HrCalendar.HRListBoxComponent(this.components);
			this.groupBoxSalHistory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSal)).BeginInit();
			this.SuspendLayout();
			// 
			// labelSalStartDate
			// 
			this.labelSalStartDate.AutoSize = true;
			this.labelSalStartDate.Location = new System.Drawing.Point(9, 9);
			this.labelSalStartDate.Name = "labelSalStartDate";
			this.labelSalStartDate.Size = new System.Drawing.Size(55, 13);
			this.labelSalStartDate.TabIndex = 0;
			this.labelSalStartDate.Text = "Start Date";
			// 
			// labelSalHisAmount
			// 
			this.labelSalHisAmount.AutoSize = true;
			this.labelSalHisAmount.Location = new System.Drawing.Point(91, 9);
			this.labelSalHisAmount.Name = "labelSalHisAmount";
			this.labelSalHisAmount.Size = new System.Drawing.Size(43, 13);
			this.labelSalHisAmount.TabIndex = 1;
			this.labelSalHisAmount.Text = "Amount";
			// 
			// labelSalHisFrequency
			// 
			this.labelSalHisFrequency.AutoSize = true;
			this.labelSalHisFrequency.Location = new System.Drawing.Point(170, 9);
			this.labelSalHisFrequency.Name = "labelSalHisFrequency";
			this.labelSalHisFrequency.Size = new System.Drawing.Size(57, 13);
			this.labelSalHisFrequency.TabIndex = 2;
			this.labelSalHisFrequency.Text = "Frequency";
			// 
			// buttonSalAdd
			// 
			this.buttonSalAdd.Location = new System.Drawing.Point(317, 29);
			this.buttonSalAdd.Name = "buttonSalAdd";
			this.buttonSalAdd.Size = new System.Drawing.Size(55, 23);
			this.buttonSalAdd.TabIndex = 4;
			this.buttonSalAdd.Text = "&Add";
			this.buttonSalAdd.UseVisualStyleBackColor = true;
			this.buttonSalAdd.Click += new System.EventHandler(this.buttonSalAdd_Click);
			// 
			// buttonSalDel
			// 
			this.buttonSalDel.Location = new System.Drawing.Point(317, 73);
			this.buttonSalDel.Name = "buttonSalDel";
			this.buttonSalDel.Size = new System.Drawing.Size(55, 23);
			this.buttonSalDel.TabIndex = 5;
			this.buttonSalDel.Text = "&Delete";
			this.buttonSalDel.UseVisualStyleBackColor = true;
			this.buttonSalDel.Click += new System.EventHandler(this.buttonSalDel_Click);
			// 
			// buttonSalEdit
			// 
			this.buttonSalEdit.Location = new System.Drawing.Point(317, 119);
			this.buttonSalEdit.Name = "buttonSalEdit";
			this.buttonSalEdit.Size = new System.Drawing.Size(55, 23);
			this.buttonSalEdit.TabIndex = 6;
			this.buttonSalEdit.Text = "&Edit";
			this.buttonSalEdit.UseVisualStyleBackColor = true;
			this.buttonSalEdit.Click += new System.EventHandler(this.buttonSalEdit_Click);
			// 
			// buttonSalClose
			// 
			this.buttonSalClose.Location = new System.Drawing.Point(317, 166);
			this.buttonSalClose.Name = "buttonSalClose";
			this.buttonSalClose.Size = new System.Drawing.Size(55, 23);
			this.buttonSalClose.TabIndex = 7;
			this.buttonSalClose.Text = "&Close";
			this.buttonSalClose.UseVisualStyleBackColor = true;
			this.buttonSalClose.Click += new System.EventHandler(this.buttonSalClose_Click);
			// 
			// groupBoxSalHistory
			// 
			this.groupBoxSalHistory.Controls.Add(this.buttonSalSearch);
			this.groupBoxSalHistory.Controls.Add(this.buttonSalNext);
			this.groupBoxSalHistory.Controls.Add(this.buttonSalPre);
			this.groupBoxSalHistory.Controls.Add(this.buttonSalLast);
			this.groupBoxSalHistory.Controls.Add(this.buttonSalFirst);
			this.groupBoxSalHistory.ForeColor = System.Drawing.SystemColors.InfoText;
			this.groupBoxSalHistory.Location = new System.Drawing.Point(12, 207);
			this.groupBoxSalHistory.Name = "groupBoxSalHistory";
			this.groupBoxSalHistory.Size = new System.Drawing.Size(360, 64);
			this.groupBoxSalHistory.TabIndex = 8;
			this.groupBoxSalHistory.TabStop = false;
			this.groupBoxSalHistory.Text = "Navigate to another employee...";
			// 
			// buttonSalSearch
			// 
			this.buttonSalSearch.Location = new System.Drawing.Point(299, 31);
			this.buttonSalSearch.Name = "buttonSalSearch";
			this.buttonSalSearch.Size = new System.Drawing.Size(55, 23);
			this.buttonSalSearch.TabIndex = 4;
			this.buttonSalSearch.Text = "&Search..";
			this.buttonSalSearch.UseVisualStyleBackColor = true;
			this.buttonSalSearch.Click += new System.EventHandler(this.buttonSalSearch_Click);
			// 
			// buttonSalNext
			// 
			this.buttonSalNext.Location = new System.Drawing.Point(227, 31);
			this.buttonSalNext.Name = "buttonSalNext";
			this.buttonSalNext.Size = new System.Drawing.Size(55, 23);
			this.buttonSalNext.TabIndex = 3;
			this.buttonSalNext.Text = "&Next-->";
			this.buttonSalNext.UseVisualStyleBackColor = true;
			this.buttonSalNext.Click += new System.EventHandler(this.buttonSalNext_Click);
			// 
			// buttonSalPre
			// 
			this.buttonSalPre.Location = new System.Drawing.Point(166, 31);
			this.buttonSalPre.Name = "buttonSalPre";
			this.buttonSalPre.Size = new System.Drawing.Size(55, 23);
			this.buttonSalPre.TabIndex = 2;
			this.buttonSalPre.Text = "<--&Pre";
			this.buttonSalPre.UseVisualStyleBackColor = true;
			this.buttonSalPre.Click += new System.EventHandler(this.buttonSalPre_Click);
			// 
			// buttonSalLast
			// 
			this.buttonSalLast.Location = new System.Drawing.Point(70, 31);
			this.buttonSalLast.Name = "buttonSalLast";
			this.buttonSalLast.Size = new System.Drawing.Size(55, 23);
			this.buttonSalLast.TabIndex = 1;
			this.buttonSalLast.Text = "&Last>>|";
			this.buttonSalLast.UseVisualStyleBackColor = true;
			this.buttonSalLast.Click += new System.EventHandler(this.buttonSalLast_Click);
			// 
			// buttonSalFirst
			// 
			this.buttonSalFirst.Location = new System.Drawing.Point(6, 31);
			this.buttonSalFirst.Name = "buttonSalFirst";
			this.buttonSalFirst.Size = new System.Drawing.Size(55, 23);
			this.buttonSalFirst.TabIndex = 0;
			this.buttonSalFirst.Text = "|<<&First";
			this.buttonSalFirst.UseVisualStyleBackColor = true;
			this.buttonSalFirst.Click += new System.EventHandler(this.buttonSalFirst_Click);
			// 
			// hrListBoxComponentSaHistory
			// 
			this.hrListBoxComponentSaHistory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.hrListBoxComponentSaHistory.FormattingEnabled = true;
			this.hrListBoxComponentSaHistory.Location = new System.Drawing.Point(12, 29);
			this.hrListBoxComponentSaHistory.Name = "hrListBoxComponentSaHistory";
			this.hrListBoxComponentSaHistory.Size = new System.Drawing.Size(285, 160);
			this.hrListBoxComponentSaHistory.TabIndex = 3;
			this.hrListBoxComponentSaHistory.Click += new System.EventHandler(this.hrListBoxComponentSaHistory_Click);
			// 
			// frmSalaryHistory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 285);
			this.Controls.Add(this.groupBoxSalHistory);
			this.Controls.Add(this.buttonSalClose);
			this.Controls.Add(this.buttonSalEdit);
			this.Controls.Add(this.buttonSalDel);
			this.Controls.Add(this.buttonSalAdd);
			this.Controls.Add(this.hrListBoxComponentSaHistory);
			this.Controls.Add(this.labelSalHisFrequency);
			this.Controls.Add(this.labelSalHisAmount);
			this.Controls.Add(this.labelSalStartDate);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSalaryHistory";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmSalaryHistory";
			this.Load += new System.EventHandler(this.frmSalaryHistory_Load);
			this.groupBoxSalHistory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSal)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		public int bindingPosition;
		public System.Data.DataTable EmployeeTable;
		public string ssn = "";
		private BindingSource bindingSourceSal;
		
		
		#endregion
	}
}
