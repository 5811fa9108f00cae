/*
 * Connects the shared company list form to the position table. The base constructor gets the
 * caption, the id and name columns, 999999 and 40, and each override passes its call straight to
 * one HRposition DAO.
 */
namespace RALDALIN.HrCalendar
{
	using System.Data;

	/// <summary>
	/// The company's positions (POSITION).
	/// </summary>
	public class frmPosition : frmCompanyList
	{
		/// <summary>
		/// One DAO instance serves every list and change call this form makes.
		/// </summary>
		DAO.HRposition HRpositionDao = new DAO.HRposition();

		public frmPosition() : base("Positions", "POSN_ID", "POSITION", 999999, 40)
		{
		}

		protected override DataSet getList()
		{
			return HRpositionDao.getPosition();
		}

		protected override void insert(decimal id, string name)
		{
			HRpositionDao.insertPosition(id, name);
		}

		protected override void update(decimal oldId, decimal id, string name)
		{
			HRpositionDao.updatePosition(oldId, id, name);
		}

		protected override void delete(decimal id)
		{
			HRpositionDao.deletePosition(id);
		}
	}
}
