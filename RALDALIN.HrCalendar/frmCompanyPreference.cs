/*
 * Edits the company's preference row. Load reads it once through the HRCompany DAO into cpEntity
 * and fills the controls, or keeps the designer defaults when there is none. OK checks the default
 * hours, copies every control onto that same entity or a new one, inserts or updates according to
 * whether a row was read, and closes with DialogResult.OK. Cancel closes through its button's
 * DialogResult without writing.
 */
namespace RALDALIN.HrCalendar
{
	using System;
	using System.Windows.Forms;

	using RALDALIN.HrCalendar.ShareLib;
	using RALDALIN.HrCalendar.Entity;

	/// <summary>
	/// The company's single preference row (INFO); OK inserts it when there is none yet.
	/// </summary>
	public class frmCompanyPreference : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCompanyName;
		private System.Windows.Forms.Label lblDefaultHours;
		private System.Windows.Forms.Label lblFiscal;
		private System.Windows.Forms.Label lblN1;
		private System.Windows.Forms.Label lblN2;
		private System.Windows.Forms.Label lblP;
		private System.Windows.Forms.Label lblQ;
		private System.Windows.Forms.Label lblInternal;
		private System.Windows.Forms.TextBox txtCompanyName;
		private System.Windows.Forms.TextBox txtDefaultHours;
		private System.Windows.Forms.DateTimePicker dtpFiscal;
		private System.Windows.Forms.TextBox txtN1Label;
		private System.Windows.Forms.TextBox txtN2Label;
		private System.Windows.Forms.TextBox txtPLabel;
		private System.Windows.Forms.TextBox txtQLabel;
		private System.Windows.Forms.CheckBox chkPIsABS;
		private System.Windows.Forms.CheckBox chkQIsABS;
		private System.Windows.Forms.TextBox txtInternal;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		DAO.HRCompany HRCompanyDao = new DAO.HRCompany();
		// The row as read; null when INFO is still empty.
		CompanyPreference cpEntity;

		public frmCompanyPreference()
		{
			InitializeComponent();
		}

		private void frmCompanyPreference_Load(object sender, EventArgs e)
		{
			// Whether this is null is what btnOK_Click later uses to choose between insert and
			// update.
			cpEntity = HRCompanyDao.getCompanyInfo();
			if (cpEntity == null)
				return;
			txtCompanyName.Text = cpEntity.CompanyName;
			txtDefaultHours.Text = cpEntity.DefaultHours.ToString();
			// The box beside the date is cleared when no fiscal year start is set.
			dtpFiscal.Checked = cpEntity.Fiscal is DateTime;
			if (dtpFiscal.Checked)
				dtpFiscal.Value = (DateTime)cpEntity.Fiscal;
			txtN1Label.Text = cpEntity.N1_Label;
			txtN2Label.Text = cpEntity.N2_Label;
			txtPLabel.Text = cpEntity.P_Label;
			chkPIsABS.Checked = cpEntity.PIsABS;
			txtQLabel.Text = cpEntity.Q_label;
			chkQIsABS.Checked = cpEntity.QIsABS;
			txtInternal.Text = cpEntity.Internal;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			decimal hours;
			// Accepts decimals from 0 to 24 inclusive, parsed in the current culture. For example
			// "7.5" passes, while "25" or "eight" show the warning and keep the dialog open with
			// nothing written.
			if (!decimal.TryParse(txtDefaultHours.Text, out hours) || hours < 0 || hours > 24)
			{
				MessageBox.Show(HRConsts.defaultHoursMsg, HRConsts.preferenceTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Reusing the read object keeps the properties this form does not show, such as
			// EEOMsg, at their read values in the object passed to the update.
			CompanyPreference cp = cpEntity ?? new CompanyPreference();
			cp.CompanyName = txtCompanyName.Text.Trim();
			cp.DefaultHours = hours;
			cp.Fiscal = dtpFiscal.Checked ? (object)dtpFiscal.Value.Date : DBNull.Value;
			cp.N1_Label = txtN1Label.Text.Trim();
			cp.N2_Label = txtN2Label.Text.Trim();
			cp.P_Label = txtPLabel.Text.Trim();
			cp.PIsABS = chkPIsABS.Checked;
			cp.Q_label = txtQLabel.Text.Trim();
			cp.QIsABS = chkQIsABS.Checked;
			// Not trimmed, unlike the captions; frmLogin compares its entry with this value
			// exactly, so spaces typed here are part of the password.
			cp.Internal = txtInternal.Text;
			if (cpEntity == null)
				HRCompanyDao.insertCompanyInfo(cp);
			else
				HRCompanyDao.updateCompanyInfo(cp);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// A new row starts from these values, because Load returns before touching the controls:
		/// hours "8" and the fiscal picker unchecked.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblCompanyName = new System.Windows.Forms.Label();
			this.lblDefaultHours = new System.Windows.Forms.Label();
			this.lblFiscal = new System.Windows.Forms.Label();
			this.lblN1 = new System.Windows.Forms.Label();
			this.lblN2 = new System.Windows.Forms.Label();
			this.lblP = new System.Windows.Forms.Label();
			this.lblQ = new System.Windows.Forms.Label();
			this.lblInternal = new System.Windows.Forms.Label();
			this.txtCompanyName = new System.Windows.Forms.TextBox();
			this.txtDefaultHours = new System.Windows.Forms.TextBox();
			this.dtpFiscal = new System.Windows.Forms.DateTimePicker();
			this.txtN1Label = new System.Windows.Forms.TextBox();
			this.txtN2Label = new System.Windows.Forms.TextBox();
			this.txtPLabel = new System.Windows.Forms.TextBox();
			this.txtQLabel = new System.Windows.Forms.TextBox();
			this.chkPIsABS = new System.Windows.Forms.CheckBox();
			this.chkQIsABS = new System.Windows.Forms.CheckBox();
			this.txtInternal = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labels
			// 
			this.lblCompanyName.AutoSize = true;
			this.lblCompanyName.Location = new System.Drawing.Point(12, 15);
			this.lblCompanyName.Name = "lblCompanyName";
			this.lblCompanyName.Text = "Company name";
			this.lblDefaultHours.AutoSize = true;
			this.lblDefaultHours.Location = new System.Drawing.Point(12, 41);
			this.lblDefaultHours.Name = "lblDefaultHours";
			this.lblDefaultHours.Text = "Default hours a day";
			this.lblFiscal.AutoSize = true;
			this.lblFiscal.Location = new System.Drawing.Point(12, 67);
			this.lblFiscal.Name = "lblFiscal";
			this.lblFiscal.Text = "Fiscal year starts";
			this.lblN1.AutoSize = true;
			this.lblN1.Location = new System.Drawing.Point(12, 93);
			this.lblN1.Name = "lblN1";
			this.lblN1.Text = "Caption of notes 1";
			this.lblN2.AutoSize = true;
			this.lblN2.Location = new System.Drawing.Point(12, 119);
			this.lblN2.Name = "lblN2";
			this.lblN2.Text = "Caption of notes 2";
			this.lblP.AutoSize = true;
			this.lblP.Location = new System.Drawing.Point(12, 145);
			this.lblP.Name = "lblP";
			this.lblP.Text = "Label of code P";
			this.lblQ.AutoSize = true;
			this.lblQ.Location = new System.Drawing.Point(12, 171);
			this.lblQ.Name = "lblQ";
			this.lblQ.Text = "Label of code Q";
			this.lblInternal.AutoSize = true;
			this.lblInternal.Location = new System.Drawing.Point(12, 197);
			this.lblInternal.Name = "lblInternal";
			this.lblInternal.Text = "Login password (blank: none)";
			// 
			// inputs
			// 
			this.txtCompanyName.Location = new System.Drawing.Point(170, 12);
			this.txtCompanyName.MaxLength = 60;
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Size = new System.Drawing.Size(200, 20);
			this.txtCompanyName.TabIndex = 0;
			this.txtDefaultHours.Location = new System.Drawing.Point(170, 38);
			this.txtDefaultHours.Name = "txtDefaultHours";
			this.txtDefaultHours.Size = new System.Drawing.Size(60, 20);
			this.txtDefaultHours.TabIndex = 1;
			this.txtDefaultHours.Text = "8";
			this.dtpFiscal.Checked = false;
			this.dtpFiscal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFiscal.Location = new System.Drawing.Point(170, 64);
			this.dtpFiscal.Name = "dtpFiscal";
			this.dtpFiscal.ShowCheckBox = true;
			this.dtpFiscal.Size = new System.Drawing.Size(120, 20);
			this.dtpFiscal.TabIndex = 2;
			this.txtN1Label.Location = new System.Drawing.Point(170, 90);
			this.txtN1Label.MaxLength = 20;
			this.txtN1Label.Name = "txtN1Label";
			this.txtN1Label.Size = new System.Drawing.Size(200, 20);
			this.txtN1Label.TabIndex = 3;
			this.txtN2Label.Location = new System.Drawing.Point(170, 116);
			this.txtN2Label.MaxLength = 20;
			this.txtN2Label.Name = "txtN2Label";
			this.txtN2Label.Size = new System.Drawing.Size(200, 20);
			this.txtN2Label.TabIndex = 4;
			this.txtPLabel.Location = new System.Drawing.Point(170, 142);
			this.txtPLabel.MaxLength = 20;
			this.txtPLabel.Name = "txtPLabel";
			this.txtPLabel.Size = new System.Drawing.Size(120, 20);
			this.txtPLabel.TabIndex = 5;
			this.chkPIsABS.AutoSize = true;
			this.chkPIsABS.Location = new System.Drawing.Point(300, 144);
			this.chkPIsABS.Name = "chkPIsABS";
			this.chkPIsABS.TabIndex = 6;
			this.chkPIsABS.Text = "Absence";
			this.txtQLabel.Location = new System.Drawing.Point(170, 168);
			this.txtQLabel.MaxLength = 20;
			this.txtQLabel.Name = "txtQLabel";
			this.txtQLabel.Size = new System.Drawing.Size(120, 20);
			this.txtQLabel.TabIndex = 7;
			this.chkQIsABS.AutoSize = true;
			this.chkQIsABS.Location = new System.Drawing.Point(300, 170);
			this.chkQIsABS.Name = "chkQIsABS";
			this.chkQIsABS.TabIndex = 8;
			this.chkQIsABS.Text = "Absence";
			this.txtInternal.Location = new System.Drawing.Point(170, 194);
			this.txtInternal.MaxLength = 40;
			this.txtInternal.Name = "txtInternal";
			this.txtInternal.PasswordChar = '*';
			this.txtInternal.Size = new System.Drawing.Size(120, 20);
			this.txtInternal.TabIndex = 9;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(214, 228);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 10;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(295, 228);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmCompanyPreference
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(382, 263);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblCompanyName, this.lblDefaultHours, this.lblFiscal, this.lblN1, this.lblN2, this.lblP, this.lblQ, this.lblInternal,
				this.txtCompanyName, this.txtDefaultHours, this.dtpFiscal, this.txtN1Label, this.txtN2Label, this.txtPLabel, this.chkPIsABS,
				this.txtQLabel, this.chkQIsABS, this.txtInternal, this.btnOK, this.btnCancel});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCompanyPreference";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = HRConsts.preferenceTitle;
			this.Load += new System.EventHandler(this.frmCompanyPreference_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
