namespace RALDALIN.HrCalendar
{
	using System.Windows.Forms;

	using RALDALIN.HrCalendar.ShareLib;

	/// <summary>
	/// Asks for a product key and hands it to the licence check; a refused key keeps the dialog open.
	/// </summary>
	public class frmProductKey : frmPrompt
	{
		public frmProductKey()
		{
			InitializeComponent();
		}

		protected override bool accept()
		{
			if (License.enterKey(txtValue.Text.Trim()))
				return true;
			MessageBox.Show(HRConsts.productKeyRefusedMsg, HRConsts.productKeyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			this.lblPrompt.Text = HRConsts.productKeyPrompt;
			this.Name = "frmProductKey";
			this.Text = HRConsts.productKeyTitle;
		}
		#endregion
	}
}
