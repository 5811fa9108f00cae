namespace RALDALIN.HrCalendar
{
	using System.Data;
	using System.Windows.Forms;

	using RALDALIN.HrCalendar.ShareLib;

	/// <summary>
	/// The reason codes (CREASON4) of calendar entries, with their points. A calendar cell reads
	/// at most two digits as the reason id, and id 0 is the blank reason, so ids run from 1 to 99.
	/// </summary>
	public class frmReason : frmCompanyList
	{
		DAO.HRCompany HRCompanyDao = new DAO.HRCompany();
		private System.Windows.Forms.TextBox txtBoxPoints = new TextBox();
		private decimal points;

		public frmReason() : base("Reason Codes", "REASON_ID", "REASON", 99, 40)
		{
			txtBoxPoints.Name = "txtBoxPoints";
			addField("Points", txtBoxPoints, false);
		}

		protected override void showFields(DataRow dr)
		{
			txtBoxPoints.Text = dr == null ? "0" : dr["POINTS"].ToString();
		}

		// Points range as in the calendar entry: -99.99 to 99.99.
		protected override bool checkFields()
		{
			if (decimal.TryParse(txtBoxPoints.Text, out points) && points >= -99.99m && points <= 99.99m)
				return true;
			MessageBox.Show(HRConsts.pointrangeMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		protected override DataSet getList()
		{
			return HRCompanyDao.getReasonList();
		}

		protected override void insert(decimal id, string name)
		{
			HRCompanyDao.insertReason(id, name, points);
		}

		protected override void update(decimal oldId, decimal id, string name)
		{
			HRCompanyDao.updateReason(oldId, id, name, points);
		}

		protected override void delete(decimal id)
		{
			HRCompanyDao.deleteReason(id);
		}
	}
}
