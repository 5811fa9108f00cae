namespace RALDALIN.HrCalendar {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HRReportSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PERSON4Row : global::System.Data.DataRow {
            
            private PERSON4DataTable tablePERSON4;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PERSON4Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePERSON4 = ((PERSON4DataTable)(this.Table));
            }
            
            /// <summary>
            ///Gets or sets the value of the 'BIRTH' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BIRTH {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePERSON4.BIRTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIRTH\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.BIRTHColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'HIRE' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HIRE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePERSON4.HIREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HIRE\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.HIREColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'TERMINATE' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TERMINATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePERSON4.TERMINATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERMINATE\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.TERMINATEColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'CUSTOM_FLG' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CUSTOM_FLG {
                get {
                    try {
                        return ((bool)(this[this.tablePERSON4.CUSTOM_FLGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CUSTOM_FLG\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.CUSTOM_FLGColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'CUSTOM_HR' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CUSTOM_HR {
                get {
                    try {
                        return ((decimal)(this[this.tablePERSON4.CUSTOM_HRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CUSTOM_HR\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.CUSTOM_HRColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'BRANCH_ID' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BRANCH_ID {
                get {
                    try {
                        return ((decimal)(this[this.tablePERSON4.BRANCH_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRANCH_ID\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.BRANCH_IDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'EEORACE_ID' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EEORACE_ID {
                get {
                    try {
                        return ((decimal)(this[this.tablePERSON4.EEORACE_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EEORACE_ID\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.EEORACE_IDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'EEOSERV_ID' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EEOSERV_ID {
                get {
                    try {
                        return ((decimal)(this[this.tablePERSON4.EEOSERV_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EEOSERV_ID\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.EEOSERV_IDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'JOBSTAT_ID' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal JOBSTAT_ID {
                get {
                    try {
                        return ((decimal)(this[this.tablePERSON4.JOBSTAT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JOBSTAT_ID\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.JOBSTAT_IDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'SECUR_CLR' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SECUR_CLR {
                get {
                    try {
                        return ((bool)(this[this.tablePERSON4.SECUR_CLRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SECUR_CLR\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.SECUR_CLRColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'SECUR_DAT' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SECUR_DAT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePERSON4.SECUR_DATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SECUR_DAT\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.SECUR_DATColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'MARITL_STA' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARITL_STA {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.MARITL_STAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARITL_STA\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.MARITL_STAColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DRIVE_LIC' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRIVE_LIC {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.DRIVE_LICColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRIVE_LIC\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.DRIVE_LICColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DRIVE_ST' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRIVE_ST {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.DRIVE_STColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRIVE_ST\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.DRIVE_STColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DRIVE_EXP' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DRIVE_EXP {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePERSON4.DRIVE_EXPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRIVE_EXP\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.DRIVE_EXPColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DISABLED' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DISABLED {
                get {
                    try {
                        return ((bool)(this[this.tablePERSON4.DISABLEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DISABLED\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.DISABLEDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DISABILITY' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DISABILITY {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.DISABILITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DISABILITY\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.DISABILITYColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'I_9_FLAG' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool I_9_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tablePERSON4.I_9_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'I_9_FLAG\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.I_9_FLAGColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'I_9_EXP' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime I_9_EXP {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePERSON4.I_9_EXPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'I_9_EXP\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.I_9_EXPColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'BENY_FLAG' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool BENY_FLAG {
                get {
                    try {
                        return ((bool)(this[this.tablePERSON4.BENY_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BENY_FLAG\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.BENY_FLAGColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ST_EXEMPS' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ST_EXEMPS {
                get {
                    try {
                        return ((decimal)(this[this.tablePERSON4.ST_EXEMPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ST_EXEMPS\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.ST_EXEMPSColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'FED_EXEMPS' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FED_EXEMPS {
                get {
                    try {
                        return ((decimal)(this[this.tablePERSON4.FED_EXEMPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FED_EXEMPS\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.FED_EXEMPSColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'MILITARY' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MILITARY {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.MILITARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MILITARY\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.MILITARYColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'SPOUSE' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SPOUSE {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.SPOUSEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOUSE\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.SPOUSEColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'SPOUSE_BD' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SPOUSE_BD {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePERSON4.SPOUSE_BDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOUSE_BD\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.SPOUSE_BDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'SPOUSE_SSN' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SPOUSE_SSN {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.SPOUSE_SSNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOUSE_SSN\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.SPOUSE_SSNColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'LAST_REVU' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LAST_REVU {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePERSON4.LAST_REVUColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_REVU\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.LAST_REVUColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'NEXT_REVU' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime NEXT_REVU {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePERSON4.NEXT_REVUColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NEXT_REVU\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.NEXT_REVUColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'EMERG_CONT' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMERG_CONT {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.EMERG_CONTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMERG_CONT\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.EMERG_CONTColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'EMERG_ADDR' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMERG_ADDR {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.EMERG_ADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMERG_ADDR\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.EMERG_ADDRColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'EMERG_PH1' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMERG_PH1 {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.EMERG_PH1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMERG_PH1\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.EMERG_PH1Column] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'EMERG_PH2' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMERG_PH2 {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.EMERG_PH2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMERG_PH2\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.EMERG_PH2Column] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'PAGER' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PAGER {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.PAGERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PAGER\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.PAGERColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'CELLULAR' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CELLULAR {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.CELLULARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CELLULAR\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.CELLULARColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'E_MAIL' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string E_MAIL {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.E_MAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'E_MAIL\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.E_MAILColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'NOTES1' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTES1 {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.NOTES1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTES1\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.NOTES1Column] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'NOTES2' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTES2 {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.NOTES2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTES2\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.NOTES2Column] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'NOTES3' column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTES3 {
                get {
                    try {
                        return ((string)(this[this.tablePERSON4.NOTES3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTES3\' in table \'PERSON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePERSON4.NOTES3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_NAMENull() {
                return this.IsNull(this.tablePERSON4.LAST_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_NAMENull() {
                this[this.tablePERSON4.LAST_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIRST_NAMENull() {
                return this.IsNull(this.tablePERSON4.FIRST_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIRST_NAMENull() {
                this[this.tablePERSON4.FIRST_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMPLOY_IDNull() {
                return this.IsNull(this.tablePERSON4.EMPLOY_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMPLOY_IDNull() {
                this[this.tablePERSON4.EMPLOY_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADDR1Null() {
                return this.IsNull(this.tablePERSON4.ADDR1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADDR1Null() {
                this[this.tablePERSON4.ADDR1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADDR2Null() {
                return this.IsNull(this.tablePERSON4.ADDR2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADDR2Null() {
                this[this.tablePERSON4.ADDR2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCITYNull() {
                return this.IsNull(this.tablePERSON4.CITYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCITYNull() {
                this[this.tablePERSON4.CITYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATENull() {
                return this.IsNull(this.tablePERSON4.STATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATENull() {
                this[this.tablePERSON4.STATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZIPNull() {
                return this.IsNull(this.tablePERSON4.ZIPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZIPNull() {
                this[this.tablePERSON4.ZIPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOME_PHONENull() {
                return this.IsNull(this.tablePERSON4.HOME_PHONEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOME_PHONENull() {
                this[this.tablePERSON4.HOME_PHONEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWORK_PHONENull() {
                return this.IsNull(this.tablePERSON4.WORK_PHONEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWORK_PHONENull() {
                this[this.tablePERSON4.WORK_PHONEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPT_IDNull() {
                return this.IsNull(this.tablePERSON4.DEPT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPT_IDNull() {
                this[this.tablePERSON4.DEPT_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOSN_IDNull() {
                return this.IsNull(this.tablePERSON4.POSN_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOSN_IDNull() {
                this[this.tablePERSON4.POSN_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIRTHNull() {
                return this.IsNull(this.tablePERSON4.BIRTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIRTHNull() {
                this[this.tablePERSON4.BIRTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHIRENull() {
                return this.IsNull(this.tablePERSON4.HIREColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHIRENull() {
                this[this.tablePERSON4.HIREColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERMINATENull() {
                return this.IsNull(this.tablePERSON4.TERMINATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERMINATENull() {
                this[this.tablePERSON4.TERMINATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCUSTOM_FLGNull() {
                return this.IsNull(this.tablePERSON4.CUSTOM_FLGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCUSTOM_FLGNull() {
                this[this.tablePERSON4.CUSTOM_FLGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCUSTOM_HRNull() {
                return this.IsNull(this.tablePERSON4.CUSTOM_HRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCUSTOM_HRNull() {
                this[this.tablePERSON4.CUSTOM_HRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRANCH_IDNull() {
                return this.IsNull(this.tablePERSON4.BRANCH_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRANCH_IDNull() {
                this[this.tablePERSON4.BRANCH_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEEORACE_IDNull() {
                return this.IsNull(this.tablePERSON4.EEORACE_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEEORACE_IDNull() {
                this[this.tablePERSON4.EEORACE_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEEOSERV_IDNull() {
                return this.IsNull(this.tablePERSON4.EEOSERV_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEEOSERV_IDNull() {
                this[this.tablePERSON4.EEOSERV_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJOBSTAT_IDNull() {
                return this.IsNull(this.tablePERSON4.JOBSTAT_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJOBSTAT_IDNull() {
                this[this.tablePERSON4.JOBSTAT_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSECUR_CLRNull() {
                return this.IsNull(this.tablePERSON4.SECUR_CLRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSECUR_CLRNull() {
                this[this.tablePERSON4.SECUR_CLRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSECUR_DATNull() {
                return this.IsNull(this.tablePERSON4.SECUR_DATColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSECUR_DATNull() {
                this[this.tablePERSON4.SECUR_DATColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARITL_STANull() {
                return this.IsNull(this.tablePERSON4.MARITL_STAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARITL_STANull() {
                this[this.tablePERSON4.MARITL_STAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRIVE_LICNull() {
                return this.IsNull(this.tablePERSON4.DRIVE_LICColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRIVE_LICNull() {
                this[this.tablePERSON4.DRIVE_LICColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRIVE_STNull() {
                return this.IsNull(this.tablePERSON4.DRIVE_STColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRIVE_STNull() {
                this[this.tablePERSON4.DRIVE_STColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRIVE_EXPNull() {
                return this.IsNull(this.tablePERSON4.DRIVE_EXPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRIVE_EXPNull() {
                this[this.tablePERSON4.DRIVE_EXPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDISABLEDNull() {
                return this.IsNull(this.tablePERSON4.DISABLEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDISABLEDNull() {
                this[this.tablePERSON4.DISABLEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDISABILITYNull() {
                return this.IsNull(this.tablePERSON4.DISABILITYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDISABILITYNull() {
                this[this.tablePERSON4.DISABILITYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsI_9_FLAGNull() {
                return this.IsNull(this.tablePERSON4.I_9_FLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetI_9_FLAGNull() {
                this[this.tablePERSON4.I_9_FLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsI_9_EXPNull() {
                return this.IsNull(this.tablePERSON4.I_9_EXPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetI_9_EXPNull() {
                this[this.tablePERSON4.I_9_EXPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBENY_FLAGNull() {
                return this.IsNull(this.tablePERSON4.BENY_FLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBENY_FLAGNull() {
                this[this.tablePERSON4.BENY_FLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsST_EXEMPSNull() {
                return this.IsNull(this.tablePERSON4.ST_EXEMPSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetST_EXEMPSNull() {
                this[this.tablePERSON4.ST_EXEMPSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFED_EXEMPSNull() {
                return this.IsNull(this.tablePERSON4.FED_EXEMPSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFED_EXEMPSNull() {
                this[this.tablePERSON4.FED_EXEMPSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMILITARYNull() {
                return this.IsNull(this.tablePERSON4.MILITARYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMILITARYNull() {
                this[this.tablePERSON4.MILITARYColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
