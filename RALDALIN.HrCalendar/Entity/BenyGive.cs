using System;

namespace RALDALIN.HrCalendar.Entity
{
    /// <summary>
    /// BenyGive Entity
    ///
    /// One benefit given to an employee
    /// </summary>
    public class BenyGive
    {
        string SSN_value;
        decimal benyname_ID_value;
        DateTime start_Date_value;
        /// <summary>
        /// DateTime.MinValue when the benefit has no end date.
        /// </summary>
        DateTime end_Date_value;
        decimal num_Per_Yr_value;
        decimal amount_value;
        decimal percentage_value;
        decimal ceiling_value;

        public string SSN { get { return SSN_value; } set { SSN_value = value; } }

        /// <summary>
        /// Company benefit id
        /// </summary>
        public decimal Benyname_ID { get { return benyname_ID_value; } set { benyname_ID_value = value; } }

        public DateTime Start_Date { get { return start_Date_value; } set { start_Date_value = value; } }

        public DateTime End_Date { get { return end_Date_value; } set { end_Date_value = value; } }

        /// <summary>
        /// Payments per year
        /// </summary>
        public decimal Num_Per_Yr { get { return num_Per_Yr_value; } set { num_Per_Yr_value = value; } }

        public decimal Amount { get { return amount_value; } set { amount_value = value; } }

        public decimal Percentage { get { return percentage_value; } set { percentage_value = value; } }

        public decimal Ceiling { get { return ceiling_value; } set { ceiling_value = value; } }
    }
}
