using System;

namespace RALDALIN.HrCalendar.Entity
{
    /// <summary>
    /// SalHist Entity
    ///
    /// One salary history entry of an employee
    /// </summary>
    public class SalHist
    {
        string SSN_value;
        DateTime date_value;
        decimal amount_value;
        decimal num_Per_Yr_value;
        decimal branch_ID_value;
        decimal dept_ID_value;
        decimal posn_ID_value;

        public string SSN { get { return SSN_value; } set { SSN_value = value; } }

        /// <summary>
        /// Date the salary takes effect
        /// </summary>
        public DateTime Date { get { return date_value; } set { date_value = value; } }

        /// <summary>
        /// Amount paid each period
        /// </summary>
        public decimal Amount { get { return amount_value; } set { amount_value = value; } }

        /// <summary>
        /// Pay periods per year
        /// </summary>
        public decimal Num_Per_Yr { get { return num_Per_Yr_value; } set { num_Per_Yr_value = value; } }

        public decimal Branch_ID { get { return branch_ID_value; } set { branch_ID_value = value; } }

        public decimal Dept_ID { get { return dept_ID_value; } set { dept_ID_value = value; } }

        public decimal Posn_ID { get { return posn_ID_value; } set { posn_ID_value = value; } }
    }
}
