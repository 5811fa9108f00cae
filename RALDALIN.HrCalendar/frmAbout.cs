/*
 * Reuses frmPrompt as an about box showing the program name and file version, with only an OK
 * button.
 */
namespace RALDALIN.HrCalendar
{
	using System.Diagnostics;

	using RALDALIN.HrCalendar.ShareLib;

	/// <summary>
	/// The program's name and file version.
	/// </summary>
	public class frmAbout : frmPrompt
	{
		public frmAbout()
		{
			InitializeComponent();
		}

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			this.lblPrompt.Text = HRConsts.applicationTitle + "\r\n" + string.Format(HRConsts.aboutVersion, FileVersionInfo.GetVersionInfo(typeof(frmAbout).Assembly.Location).FileVersion);
			this.txtValue.Visible = false;
			this.btnCancel.Visible = false;
			this.btnOK.Location = this.btnCancel.Location;
			this.CancelButton = this.btnOK;
			this.Name = "frmAbout";
			this.Text = HRConsts.aboutTitle;
		}
		#endregion
	}
}
