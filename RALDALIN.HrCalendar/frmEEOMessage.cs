/*
 * Notice dialog built on frmPrompt. The designer hides the value box and Cancel, moves OK into
 * Cancel's place and puts the "not again" box where the value box was. accept returns true in
 * every case; when the box is checked it first sets EEOMsg on the preference row, inserting a row
 * if none exists.
 */
namespace RALDALIN.HrCalendar
{
	using RALDALIN.HrCalendar.ShareLib;
	using RALDALIN.HrCalendar.Entity;

	/// <summary>
	/// The EEO notice shown before the EEO lists; "do not show again" sets the preference's EEOMsg.
	/// </summary>
	public class frmEEOMessage : frmPrompt
	{
		private System.Windows.Forms.CheckBox chkNotAgain;
		DAO.HRCompany HRCompanyDao = new DAO.HRCompany();

		public frmEEOMessage()
		{
			InitializeComponent();
		}

		protected override bool accept()
		{
			if (chkNotAgain.Checked)
			{
				// A missing preference row is inserted, as elsewhere.
				CompanyPreference cp = HRCompanyDao.getCompanyInfo();
				if (cp == null)
				{
					cp = new CompanyPreference();
					cp.EEOMsg = true;
					HRCompanyDao.insertCompanyInfo(cp);
				}
				else
				{
					cp.EEOMsg = true;
					HRCompanyDao.updateCompanyInfo(cp);
				}
			}
			return true;
		}

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			this.chkNotAgain = new System.Windows.Forms.CheckBox();
			// 
			// chkNotAgain
			// 
			this.chkNotAgain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkNotAgain.AutoSize = true;
			this.chkNotAgain.Location = this.txtValue.Location;
			this.chkNotAgain.Name = "chkNotAgain";
			this.chkNotAgain.TabIndex = 1;
			this.chkNotAgain.Text = HRConsts.eeoNotAgain;
			// 
			// frmEEOMessage
			// 
			this.lblPrompt.Text = HRConsts.eeoMessage;
			this.txtValue.Visible = false;
			this.btnCancel.Visible = false;
			this.btnOK.Location = this.btnCancel.Location;
			this.Controls.Add(this.chkNotAgain);
			this.ClientSize = new System.Drawing.Size(400, 220);
			this.Name = "frmEEOMessage";
			this.Text = HRConsts.eeoMessageTitle;
		}
		#endregion
	}
}
