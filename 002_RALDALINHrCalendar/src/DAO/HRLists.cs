using System.Data;

namespace RALDALIN.HrCalendar.DAO
{
    /// <summary>
    /// Branch offices.
    /// </summary>
    public class HRBranch : HRDao
    {
        public DataSet getBranch()
        {
            return new HRCompany().getBranchOfficeList();
        }
    }

    /// <summary>
    /// Departments.
    /// </summary>
    public class HRDept : HRDao
    {
        public DataSet getDept()
        {
            return new HRCompany().getDepartList();
        }
    }

    /// <summary>
    /// Positions.
    /// </summary>
    public class HRposition : HRDao
    {
        public DataSet getPostion()
        {
            return new HRCompany().getPositionList();
        }
    }

    /// <summary>
    /// Payment frequencies: pay periods per year and their names.
    /// </summary>
    public class HRFrequency : HRDao
    {
        public DataSet getFrequecyList()
        {
            return new HRCompany().getPaymentFrequenciesList();
        }
    }

    /// <summary>
    /// The benefits the company offers.
    /// </summary>
    public class HRCompanybenylist : HRDao
    {
        public DataSet getCompnayList()
        {
            return new HRCompany().getBenefitsList();
        }
    }
}
