/*
 * Gives the frmCompanyList base the departments: the constructor names the DEPT_ID and DEPARTMENT
 * columns, and each override hands one load, insert, update or delete to the HRDept DAO, update
 * with both old and new id.
 */
namespace RALDALIN.HrCalendar
{
	using System.Data;

	/// <summary>
	/// The company's departments (DEPART).
	/// </summary>
	public class frmDepartmentList : frmCompanyList
	{
		DAO.HRDept HRDeptDao = new DAO.HRDept();

		public frmDepartmentList() : base("Departments", "DEPT_ID", "DEPARTMENT", 999999, 40)
		{
		}

		protected override DataSet getList()
		{
			return HRDeptDao.getDept();
		}

		protected override void insert(decimal id, string name)
		{
			HRDeptDao.insertDept(id, name);
		}

		protected override void update(decimal oldId, decimal id, string name)
		{
			HRDeptDao.updateDept(oldId, id, name);
		}

		protected override void delete(decimal id)
		{
			HRDeptDao.deleteDept(id);
		}
	}
}
