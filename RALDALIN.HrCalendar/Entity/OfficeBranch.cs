namespace RALDALIN.HrCalendar.Entity
{
    /// <summary>   
    /// OfficeBranch Entity 
    /// 
    /// Maintains properties of the BRANCH table
    /// </summary> 
    public class OfficeBranch
    {
        /// <summary>
        /// Fields have no initializers, so a new instance holds 0 for the decimals and null for
        /// every string until set; properties pass values through unchecked.
        /// </summary>
        decimal branchID_value;
        string branchName_value;
        /// <summary>
        /// Held as decimal rather than an integer, so fractional hours such as 7.5 are kept
        /// exactly.
        /// </summary>
        decimal DEF_HRS_value;

        /// <summary>
        /// Address, contact and phone fields are plain strings with no length or format rule
        /// applied here; empty and null are both accepted.
        /// </summary>
        string addR1_value;
        string addR2_value;

        string city_value;
        string state_value;
        string zip_value;

        string contact_value;
        string phone_value;
        string fax_value;

        /// <summary>
        /// Branch ID
        /// </summary>
        public decimal BranchID { get { return branchID_value; } set { branchID_value = value; } }

        /// <summary>
        /// Branch Name
        /// </summary>
        public string BranchName { get { return branchName_value; } set { branchName_value = value; } }

        /// <summary>
        /// Default Hours
        /// </summary>
        public decimal DEF_HRS { get { return DEF_HRS_value; } set { DEF_HRS_value = value; } }

        /// <summary>
        /// Address Line 1
        /// </summary>
        public string AddR1 { get { return addR1_value; } set { addR1_value = value; } }

        /// <summary>
        /// Address line 2
        /// </summary>
        public string AddR2 { get { return addR2_value; } set { addR2_value = value; } }

        /// <summary>
        /// City
        /// </summary>
        public string City { get { return city_value; } set { city_value = value; } }

        /// <summary>
        /// State
        /// </summary>
        public string State { get { return state_value; } set { state_value = value; } }

        /// <summary>
        /// Zip
        /// </summary>
        public string Zip { get { return zip_value; } set { zip_value = value; } }

        /// <summary>
        /// Contact
        /// </summary>
        public string Contact { get { return contact_value; } set { contact_value = value; } }

        /// <summary>
        /// Phone
        /// </summary>
        public string Phone { get { return phone_value; } set { phone_value = value; } }

        /// <summary>
        /// fax
        /// </summary>
        public string Fax { get { return fax_value; } set { fax_value = value; } }
    }
}
