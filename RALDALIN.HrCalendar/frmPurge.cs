/*
 * Reuses the prompt shell with the text box hidden and a date picker put in its place. On OK, the
 * chosen date is confirmed with Yes/No before anything is deleted.
 */
namespace RALDALIN.HrCalendar
{
	using System.Windows.Forms;

	using RALDALIN.HrCalendar.ShareLib;

	/// <summary>
	/// Deletes the calendar entries dated before the chosen day, once the user confirms.
	/// </summary>
	public class frmPurge : frmPrompt
	{
		private System.Windows.Forms.DateTimePicker dtpPurge;
		DAO.HREmployee HREmployee = new DAO.HREmployee();

		public frmPurge()
		{
			InitializeComponent();
		}

		protected override bool accept()
		{
			// No returns false, so nothing is deleted and the dialog stays open for another date.
			if (MessageBox.Show(string.Format(HRConsts.purgeMsg, dtpPurge.Value.ToShortDateString()), HRConsts.purgeTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				return false;
			HREmployee.purgeAbsences(dtpPurge.Value);
			return true;
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// The base constructor has already run, so txtValue exists and its Location can be copied.
		/// </summary>
		private void InitializeComponent()
		{
			this.dtpPurge = new System.Windows.Forms.DateTimePicker();
			// 
			// dtpPurge
			// 
			this.dtpPurge.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpPurge.Location = this.txtValue.Location;
			this.dtpPurge.Name = "dtpPurge";
			this.dtpPurge.Size = new System.Drawing.Size(100, 20);
			this.dtpPurge.TabIndex = 1;
			// 
			// frmPurge
			// 
			this.lblPrompt.Text = HRConsts.purgeBefore;
			this.txtValue.Visible = false;
			this.Controls.Add(this.dtpPurge);
			this.Name = "frmPurge";
			this.Text = HRConsts.purgeTitle;
		}
		#endregion
	}
}
