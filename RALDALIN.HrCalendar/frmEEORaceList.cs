/*
 * Plugs the EEO race categories into the frmCompanyList base: the constructor names the EEORACE_ID
 * and EEORACE columns, and the four overrides pass reading, adding, changing (old id, new id,
 * name) and removing straight to the HRCompany DAO.
 */
namespace RALDALIN.HrCalendar
{
	using System.Data;

	/// <summary>
	/// The EEO race/ethnicity categories (EEORACE).
	/// </summary>
	public class frmEEORaceList : frmCompanyList
	{
		DAO.HRCompany HRCompanyDao = new DAO.HRCompany();

		public frmEEORaceList() : base("EEO Race List", "EEORACE_ID", "EEORACE", 999999, 60)
		{
		}

		protected override DataSet getList()
		{
			return HRCompanyDao.getEEORaceList();
		}

		protected override void insert(decimal id, string name)
		{
			HRCompanyDao.insertEEORace(id, name);
		}

		protected override void update(decimal oldId, decimal id, string name)
		{
			HRCompanyDao.updateEEORace(oldId, id, name);
		}

		protected override void delete(decimal id)
		{
			HRCompanyDao.deleteEEORace(id);
		}
	}
}
