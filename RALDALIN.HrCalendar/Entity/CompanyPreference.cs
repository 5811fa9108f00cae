namespace RALDALIN.HrCalendar.Entity
{
    /// <summary>
    /// CompanyPreference Entity
    ///
    /// Maintains properties of the company's single preference row (INFO Table)
    /// </summary>
    public class CompanyPreference
    {
        string companyName_value;
        decimal defaultHours_value;
        /// <summary>
        /// Start of the fiscal year; DBNull when none is set.
        /// </summary>
        object fiscal_value;
        string N1_Label_value;
        string N2_Label_value;
        /// <summary>
        /// A non-blank password turns the login on at start.
        /// </summary>
        string internal_value;
        bool EEOMsg_value;
        bool PIsABS_value;
        string P_Label_value;
        bool QIsABS_value;
        string Q_label_value;

        public string CompanyName { get { return companyName_value; } set { companyName_value = value; } }

        public decimal DefaultHours { get { return defaultHours_value; } set { defaultHours_value = value; } }

        public object Fiscal { get { return fiscal_value; } set { fiscal_value = value; } }

        /// <summary>
        /// Captions of the employee notes 1 and 2
        /// </summary>
        public string N1_Label { get { return N1_Label_value; } set { N1_Label_value = value; } }

        public string N2_Label { get { return N2_Label_value; } set { N2_Label_value = value; } }

        public string Internal { get { return internal_value; } set { internal_value = value; } }

        /// <summary>
        /// True once the EEO notice is not to be shown again
        /// </summary>
        public bool EEOMsg { get { return EEOMsg_value; } set { EEOMsg_value = value; } }

        /// <summary>
        /// Whether the company codes P and Q count as absences, and their labels
        /// </summary>
        public bool PIsABS { get { return PIsABS_value; } set { PIsABS_value = value; } }

        public string P_Label { get { return P_Label_value; } set { P_Label_value = value; } }

        public bool QIsABS { get { return QIsABS_value; } set { QIsABS_value = value; } }

        public string Q_label { get { return Q_label_value; } set { Q_label_value = value; } }
    }
}
