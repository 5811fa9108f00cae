/*
 * Feeds the frmCompanyList base the pay frequencies, keyed by NUM_PER_YR so the number of periods
 * a year serves as the row id, with FREQ_NAME as the name; the overrides forward to the
 * HRFrequency DAO.
 */
namespace RALDALIN.HrCalendar
{
	using System.Data;

	/// <summary>
	/// The pay frequencies (FREQUENC): pay periods a year and their names.
	/// </summary>
	public class frmPaymentFrequencies : frmCompanyList
	{
		DAO.HRFrequency HRFrequencyDao = new DAO.HRFrequency();

		public frmPaymentFrequencies() : base("Payment Frequencies", "NUM_PER_YR", "FREQ_NAME", 9999, 30)
		{
			// The inherited id caption is replaced after the base constructor has run.
			lblId.Text = "Per year";
		}

		protected override DataSet getList()
		{
			return HRFrequencyDao.getFrequencyList();
		}

		protected override void insert(decimal id, string name)
		{
			HRFrequencyDao.insertFrequency(id, name);
		}

		protected override void update(decimal oldId, decimal id, string name)
		{
			HRFrequencyDao.updateFrequency(oldId, id, name);
		}

		protected override void delete(decimal id)
		{
			HRFrequencyDao.deleteFrequency(id);
		}
	}
}
