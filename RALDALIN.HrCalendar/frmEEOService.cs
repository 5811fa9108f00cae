/*
 * Same frmCompanyList wiring for the EEO service categories: EEOSERV_ID and EEOSERV are the column
 * names, and every override calls the matching EEOService method of the HRCompany DAO, update
 * passing the row's old id beside the new one.
 */
namespace RALDALIN.HrCalendar
{
	using System.Data;

	/// <summary>
	/// The EEO service (job) categories (EEOSERV).
	/// </summary>
	public class frmEEOService : frmCompanyList
	{
		DAO.HRCompany HRCompanyDao = new DAO.HRCompany();

		public frmEEOService() : base("EEO Service List", "EEOSERV_ID", "EEOSERV", 999999, 60)
		{
		}

		protected override DataSet getList()
		{
			return HRCompanyDao.getEEOServiceList();
		}

		protected override void insert(decimal id, string name)
		{
			HRCompanyDao.insertEEOService(id, name);
		}

		protected override void update(decimal oldId, decimal id, string name)
		{
			HRCompanyDao.updateEEOService(oldId, id, name);
		}

		protected override void delete(decimal id)
		{
			HRCompanyDao.deleteEEOService(id);
		}
	}
}
