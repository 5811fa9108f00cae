namespace RALDALIN.HrCalendar
{
	using System;
	using System.Data;
	using System.Windows.Forms;

	/// <summary>
	/// The benefits the company offers (BENYNAME), and whether the company pays for each; an
	/// employee's benefits are chosen from them in frmBenentry.
	/// </summary>
	public class frmBenefit : frmCompanyList
	{
		DAO.HRCompanybenylist HRCompanybenylistDao = new DAO.HRCompanybenylist();
		private System.Windows.Forms.CheckBox chkCompyPays = new CheckBox();

		public frmBenefit() : base("Benefits", "BENYNAM_ID", "BENYNAME", 999999, 40)
		{
			chkCompyPays.Name = "chkCompyPays";
			chkCompyPays.AutoSize = true;
			addField("Company pays", chkCompyPays, false);
		}

		protected override void showFields(DataRow dr)
		{
			chkCompyPays.Checked = dr != null && Convert.ToBoolean(dr["COMPY_PAYS"]);
		}

		protected override DataSet getList()
		{
			return HRCompanybenylistDao.getCompanyList();
		}

		protected override void insert(decimal id, string name)
		{
			HRCompanybenylistDao.insertBenefit(id, name, chkCompyPays.Checked);
		}

		protected override void update(decimal oldId, decimal id, string name)
		{
			HRCompanybenylistDao.updateBenefit(oldId, id, name, chkCompyPays.Checked);
		}

		protected override void delete(decimal id)
		{
			HRCompanybenylistDao.deleteBenefit(id);
		}
	}
}
