namespace RALDALIN.HrCalendar
{
	using System.Windows.Forms;

	using RALDALIN.HrCalendar.ShareLib;

	/// <summary>
	/// Asks for the password kept in the company preference (INTERNAL); a wrong one keeps the
	/// dialog open.
	/// </summary>
	public class frmLogin : frmPrompt
	{
		DAO.HRCompany HRCompanyDao = new DAO.HRCompany();

		public frmLogin()
		{
			InitializeComponent();
		}

		protected override bool accept()
		{
			if (txtValue.Text == HRCompanyDao.getCompanyInfo().Internal)
				return true;
			MessageBox.Show(HRConsts.loginRefusedMsg, HRConsts.loginTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			this.lblPrompt.Text = HRConsts.loginPrompt;
			this.txtValue.PasswordChar = '*';
			this.Name = "frmLogin";
			this.Text = HRConsts.loginTitle;
		}
		#endregion
	}
}
