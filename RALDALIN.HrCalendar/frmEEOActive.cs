namespace RALDALIN.HrCalendar
{
	using RALDALIN.HrCalendar.ShareLib;

	/// <summary>
	/// Asks whether the EEO message is to be shown again; the caller clears the flag on OK.
	/// </summary>
	public class frmEEOActive : frmPrompt
	{
		public frmEEOActive()
		{
			InitializeComponent();
		}

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			this.lblPrompt.Text = HRConsts.eeoActiveMsg;
			this.txtValue.Visible = false;
			this.Name = "frmEEOActive";
			this.Text = HRConsts.eeoMessageTitle;
		}
		#endregion
	}
}
