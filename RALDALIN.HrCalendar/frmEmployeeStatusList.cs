/*
 * Backs the frmCompanyList base with employment statuses: JOBSTAT_ID and JOBSTAT are passed as the
 * id and name columns, and the overrides map list, insert, update and delete onto the HRCompany
 * DAO's JobState methods.
 */
namespace RALDALIN.HrCalendar
{
	using System.Data;

	/// <summary>
	/// The employment statuses (JOBSTAT).
	/// </summary>
	public class frmEmployeeStatusList : frmCompanyList
	{
		DAO.HRCompany HRCompanyDao = new DAO.HRCompany();

		public frmEmployeeStatusList() : base("Employment Status List", "JOBSTAT_ID", "JOBSTAT", 999999, 40)
		{
		}

		protected override DataSet getList()
		{
			return HRCompanyDao.getJobStatesList();
		}

		protected override void insert(decimal id, string name)
		{
			HRCompanyDao.insertJobState(id, name);
		}

		protected override void update(decimal oldId, decimal id, string name)
		{
			HRCompanyDao.updateJobState(oldId, id, name);
		}

		protected override void delete(decimal id)
		{
			HRCompanyDao.deleteJobState(id);
		}
	}
}
