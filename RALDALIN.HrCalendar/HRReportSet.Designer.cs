namespace RALDALIN.HrCalendar {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("HRReportSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class HRReportSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class absent5Row : global::System.Data.DataRow {
            
            private absent5DataTable tableabsent5;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal absent5Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableabsent5 = ((absent5DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODE {
                get {
                    try {
                        return ((string)(this[this.tableabsent5.CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODE\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SUB_CODE {
                get {
                    try {
                        return ((string)(this[this.tableabsent5.SUB_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUB_CODE\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.SUB_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal REASON_ID {
                get {
                    try {
                        return ((decimal)(this[this.tableabsent5.REASON_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REASON_ID\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.REASON_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal POINTS {
                get {
                    try {
                        return ((decimal)(this[this.tableabsent5.POINTSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POINTS\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.POINTSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UNEXCUSED {
                get {
                    try {
                        return ((bool)(this[this.tableabsent5.UNEXCUSEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UNEXCUSED\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.UNEXCUSEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool W_NOTICE {
                get {
                    try {
                        return ((bool)(this[this.tableabsent5.W_NOTICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'W_NOTICE\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.W_NOTICEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool V_WARN {
                get {
                    try {
                        return ((bool)(this[this.tableabsent5.V_WARNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'V_WARN\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.V_WARNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UNITS {
                get {
                    try {
                        return ((string)(this[this.tableabsent5.UNITSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UNITS\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.UNITSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DURATION {
                get {
                    try {
                        return ((decimal)(this[this.tableabsent5.DURATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DURATION\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.DURATIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTES {
                get {
                    try {
                        return ((string)(this[this.tableabsent5.NOTESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTES\' in table \'absent5\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableabsent5.NOTESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODENull() {
                return this.IsNull(this.tableabsent5.CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODENull() {
                this[this.tableabsent5.CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUB_CODENull() {
                return this.IsNull(this.tableabsent5.SUB_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUB_CODENull() {
                this[this.tableabsent5.SUB_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREASON_IDNull() {
                return this.IsNull(this.tableabsent5.REASON_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREASON_IDNull() {
                this[this.tableabsent5.REASON_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOINTSNull() {
                return this.IsNull(this.tableabsent5.POINTSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOINTSNull() {
                this[this.tableabsent5.POINTSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUNEXCUSEDNull() {
                return this.IsNull(this.tableabsent5.UNEXCUSEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUNEXCUSEDNull() {
                this[this.tableabsent5.UNEXCUSEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsW_NOTICENull() {
                return this.IsNull(this.tableabsent5.W_NOTICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetW_NOTICENull() {
                this[this.tableabsent5.W_NOTICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV_WARNNull() {
                return this.IsNull(this.tableabsent5.V_WARNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV_WARNNull() {
                this[this.tableabsent5.V_WARNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUNITSNull() {
                return this.IsNull(this.tableabsent5.UNITSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUNITSNull() {
                this[this.tableabsent5.UNITSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDURATIONNull() {
                return this.IsNull(this.tableabsent5.DURATIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDURATIONNull() {
                this[this.tableabsent5.DURATIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOTESNull() {
                return this.IsNull(this.tableabsent5.NOTESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOTESNull() {
                this[this.tableabsent5.NOTESColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BENYGIVERow : global::System.Data.DataRow {
            
            private BENYGIVEDataTable tableBENYGIVE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BENYGIVERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBENYGIVE = ((BENYGIVEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SSN {
                get {
                    return ((string)(this[this.tableBENYGIVE.SSNColumn]));
                }
                set {
                    this[this.tableBENYGIVE.SSNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BENYNAM_ID {
                get {
                    return ((decimal)(this[this.tableBENYGIVE.BENYNAM_IDColumn]));
                }
                set {
                    this[this.tableBENYGIVE.BENYNAM_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime START_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBENYGIVE.START_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'START_DATE\' in table \'BENYGIVE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBENYGIVE.START_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime END_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBENYGIVE.END_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'END_DATE\' in table \'BENYGIVE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBENYGIVE.END_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NUM_PER_YR {
                get {
                    try {
                        return ((decimal)(this[this.tableBENYGIVE.NUM_PER_YRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUM_PER_YR\' in table \'BENYGIVE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBENYGIVE.NUM_PER_YRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AMOUNT {
                get {
                    try {
                        return ((decimal)(this[this.tableBENYGIVE.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AMOUNT\' in table \'BENYGIVE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBENYGIVE.AMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PERCENTAGE {
                get {
                    try {
                        return ((decimal)(this[this.tableBENYGIVE.PERCENTAGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PERCENTAGE\' in table \'BENYGIVE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBENYGIVE.PERCENTAGEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CEILING {
                get {
                    try {
                        return ((decimal)(this[this.tableBENYGIVE.CEILINGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEILING\' in table \'BENYGIVE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBENYGIVE.CEILINGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTART_DATENull() {
                return this.IsNull(this.tableBENYGIVE.START_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTART_DATENull() {
                this[this.tableBENYGIVE.START_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEND_DATENull() {
                return this.IsNull(this.tableBENYGIVE.END_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEND_DATENull() {
                this[this.tableBENYGIVE.END_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNUM_PER_YRNull() {
                return this.IsNull(this.tableBENYGIVE.NUM_PER_YRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNUM_PER_YRNull() {
                this[this.tableBENYGIVE.NUM_PER_YRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAMOUNTNull() {
                return this.IsNull(this.tableBENYGIVE.AMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAMOUNTNull() {
                this[this.tableBENYGIVE.AMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPERCENTAGENull() {
                return this.IsNull(this.tableBENYGIVE.PERCENTAGEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPERCENTAGENull() {
                this[this.tableBENYGIVE.PERCENTAGEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCEILINGNull() {
                return this.IsNull(this.tableBENYGIVE.CEILINGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCEILINGNull() {
                this[this.tableBENYGIVE.CEILINGColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BENYNAMERow : global::System.Data.DataRow {
            
            private BENYNAMEDataTable tableBENYNAME;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BENYNAMERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBENYNAME = ((BENYNAMEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BENYNAM_ID {
                get {
                    return ((decimal)(this[this.tableBENYNAME.BENYNAM_IDColumn]));
                }
                set {
                    this[this.tableBENYNAME.BENYNAM_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BENYNAME {
                get {
                    try {
                        return ((string)(this[this.tableBENYNAME.BENYNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BENYNAME\' in table \'BENYNAME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBENYNAME.BENYNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool COMPY_PAYS {
                get {
                    try {
                        return ((bool)(this[this.tableBENYNAME.COMPY_PAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMPY_PAYS\' in table \'BENYNAME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBENYNAME.COMPY_PAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBENYNAMENull() {
                return this.IsNull(this.tableBENYNAME.BENYNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBENYNAMENull() {
                this[this.tableBENYNAME.BENYNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOMPY_PAYSNull() {
                return this.IsNull(this.tableBENYNAME.COMPY_PAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOMPY_PAYSNull() {
                this[this.tableBENYNAME.COMPY_PAYSColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CHOLIDAYRow : global::System.Data.DataRow {
            
            private CHOLIDAYDataTable tableCHOLIDAY;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CHOLIDAYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHOLIDAY = ((CHOLIDAYDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime WHEN {
                get {
                    return ((global::System.DateTime)(this[this.tableCHOLIDAY.WHENColumn]));
                }
                set {
                    this[this.tableCHOLIDAY.WHENColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tableCHOLIDAY.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TITLE\' in table \'CHOLIDAY\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHOLIDAY.TITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IS_DAYS {
                get {
                    try {
                        return ((bool)(this[this.tableCHOLIDAY.IS_DAYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_DAYS\' in table \'CHOLIDAY\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHOLIDAY.IS_DAYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DURATION {
                get {
                    try {
                        return ((decimal)(this[this.tableCHOLIDAY.DURATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DURATION\' in table \'CHOLIDAY\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHOLIDAY.DURATIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITLENull() {
                return this.IsNull(this.tableCHOLIDAY.TITLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITLENull() {
                this[this.tableCHOLIDAY.TITLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_DAYSNull() {
                return this.IsNull(this.tableCHOLIDAY.IS_DAYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_DAYSNull() {
                this[this.tableCHOLIDAY.IS_DAYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDURATIONNull() {
                return this.IsNull(this.tableCHOLIDAY.DURATIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDURATIONNull() {
                this[this.tableCHOLIDAY.DURATIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CREASON4Row : global::System.Data.DataRow {
            
            private CREASON4DataTable tableCREASON4;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CREASON4Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCREASON4 = ((CREASON4DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal REASON_ID {
                get {
                    return ((decimal)(this[this.tableCREASON4.REASON_IDColumn]));
                }
                set {
                    this[this.tableCREASON4.REASON_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REASON {
                get {
                    try {
                        return ((string)(this[this.tableCREASON4.REASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REASON\' in table \'CREASON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCREASON4.REASONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal POINTS {
                get {
                    try {
                        return ((decimal)(this[this.tableCREASON4.POINTSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'POINTS\' in table \'CREASON4\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCREASON4.POINTSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREASONNull() {
                return this.IsNull(this.tableCREASON4.REASONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREASONNull() {
                this[this.tableCREASON4.REASONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOINTSNull() {
                return this.IsNull(this.tableCREASON4.POINTSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOINTSNull() {
                this[this.tableCREASON4.POINTSColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DEPARTRow : global::System.Data.DataRow {
            
            private DEPARTDataTable tableDEPART;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DEPARTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDEPART = ((DEPARTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DEPT_ID {
                get {
                    return ((decimal)(this[this.tableDEPART.DEPT_IDColumn]));
                }
                set {
                    this[this.tableDEPART.DEPT_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEPARTMENT {
                get {
                    try {
                        return ((string)(this[this.tableDEPART.DEPARTMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEPARTMENT\' in table \'DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDEPART.DEPARTMENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEPARTMENTNull() {
                return this.IsNull(this.tableDEPART.DEPARTMENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEPARTMENTNull() {
                this[this.tableDEPART.DEPARTMENTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EEORACERow : global::System.Data.DataRow {
            
            private EEORACEDataTable tableEEORACE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EEORACERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEEORACE = ((EEORACEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EEORACE_ID {
                get {
                    return ((decimal)(this[this.tableEEORACE.EEORACE_IDColumn]));
                }
                set {
                    this[this.tableEEORACE.EEORACE_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EEORACE {
                get {
                    try {
                        return ((string)(this[this.tableEEORACE.EEORACEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EEORACE\' in table \'EEORACE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEEORACE.EEORACEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEEORACENull() {
                return this.IsNull(this.tableEEORACE.EEORACEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEEORACENull() {
                this[this.tableEEORACE.EEORACEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FREQUENCRow : global::System.Data.DataRow {
            
            private FREQUENCDataTable tableFREQUENC;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FREQUENCRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFREQUENC = ((FREQUENCDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NUM_PER_YR {
                get {
                    return ((decimal)(this[this.tableFREQUENC.NUM_PER_YRColumn]));
                }
                set {
                    this[this.tableFREQUENC.NUM_PER_YRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FREQ_NAME {
                get {
                    try {
                        return ((string)(this[this.tableFREQUENC.FREQ_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FREQ_NAME\' in table \'FREQUENC\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFREQUENC.FREQ_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFREQ_NAMENull() {
                return this.IsNull(this.tableFREQUENC.FREQ_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFREQ_NAMENull() {
                this[this.tableFREQUENC.FREQ_NAMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class INFORow : global::System.Data.DataRow {
            
            private INFODataTable tableINFO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal INFORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableINFO = ((INFODataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DB_VER {
                get {
                    try {
                        return ((decimal)(this[this.tableINFO.DB_VERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DB_VER\' in table \'INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINFO.DB_VERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INTERNAL {
                get {
                    try {
                        return ((string)(this[this.tableINFO.INTERNALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INTERNAL\' in table \'INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINFO.INTERNALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CO_DEF_HRS {
                get {
                    try {
                        return ((decimal)(this[this.tableINFO.CO_DEF_HRSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CO_DEF_HRS\' in table \'INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINFO.CO_DEF_HRSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CO_NAME {
                get {
                    try {
                        return ((string)(this[this.tableINFO.CO_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CO_NAME\' in table \'INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINFO.CO_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FISCAL {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableINFO.FISCALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FISCAL\' in table \'INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINFO.FISCALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N1_LABEL {
                get {
                    try {
                        return ((string)(this[this.tableINFO.N1_LABELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N1_LABEL\' in table \'INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINFO.N1_LABELColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N2_LABEL {
                get {
                    try {
                        return ((string)(this[this.tableINFO.N2_LABELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N2_LABEL\' in table \'INFO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINFO.N2_LABELColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class; its columns come from the data it holds.
        ///</summary>
        public partial class absent5DataTable : global::System.Data.DataTable {
            
            public global::System.Data.DataColumn CODEColumn {
                get {
                    return this.Columns["CODE"];
                }
            }
            
            public global::System.Data.DataColumn SUB_CODEColumn {
                get {
                    return this.Columns["SUB_CODE"];
                }
            }
            
            public global::System.Data.DataColumn REASON_IDColumn {
                get {
                    return this.Columns["REASON_ID"];
                }
            }
            
            public global::System.Data.DataColumn POINTSColumn {
                get {
                    return this.Columns["POINTS"];
                }
            }
            
            public global::System.Data.DataColumn UNEXCUSEDColumn {
                get {
                    return this.Columns["UNEXCUSED"];
                }
            }
            
            public global::System.Data.DataColumn W_NOTICEColumn {
                get {
                    return this.Columns["W_NOTICE"];
                }
            }
            
            public global::System.Data.DataColumn V_WARNColumn {
                get {
                    return this.Columns["V_WARN"];
                }
            }
            
            public global::System.Data.DataColumn UNITSColumn {
                get {
                    return this.Columns["UNITS"];
                }
            }
            
            public global::System.Data.DataColumn DURATIONColumn {
                get {
                    return this.Columns["DURATION"];
                }
            }
            
            public global::System.Data.DataColumn NOTESColumn {
                get {
                    return this.Columns["NOTES"];
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class; its columns come from the data it holds.
        ///</summary>
        public partial class BENYGIVEDataTable : global::System.Data.DataTable {
            
            public global::System.Data.DataColumn SSNColumn {
                get {
                    return this.Columns["SSN"];
                }
            }
            
            public global::System.Data.DataColumn BENYNAM_IDColumn {
                get {
                    return this.Columns["BENYNAM_ID"];
                }
            }
            
            public global::System.Data.DataColumn START_DATEColumn {
                get {
                    return this.Columns["START_DATE"];
                }
            }
            
            public global::System.Data.DataColumn END_DATEColumn {
                get {
                    return this.Columns["END_DATE"];
                }
            }
            
            public global::System.Data.DataColumn NUM_PER_YRColumn {
                get {
                    return this.Columns["NUM_PER_YR"];
                }
            }
            
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.Columns["AMOUNT"];
                }
            }
            
            public global::System.Data.DataColumn PERCENTAGEColumn {
                get {
                    return this.Columns["PERCENTAGE"];
                }
            }
            
            public global::System.Data.DataColumn CEILINGColumn {
                get {
                    return this.Columns["CEILING"];
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class; its columns come from the data it holds.
        ///</summary>
        public partial class BENYNAMEDataTable : global::System.Data.DataTable {
            
            public global::System.Data.DataColumn BENYNAM_IDColumn {
                get {
                    return this.Columns["BENYNAM_ID"];
                }
            }
            
            public global::System.Data.DataColumn BENYNAMEColumn {
                get {
                    return this.Columns["BENYNAME"];
                }
            }
            
            public global::System.Data.DataColumn COMPY_PAYSColumn {
                get {
                    return this.Columns["COMPY_PAYS"];
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class; its columns come from the data it holds.
        ///</summary>
        public partial class CHOLIDAYDataTable : global::System.Data.DataTable {
            
            public global::System.Data.DataColumn WHENColumn {
                get {
                    return this.Columns["WHEN"];
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.Columns["TITLE"];
                }
            }
            
            public global::System.Data.DataColumn IS_DAYSColumn {
                get {
                    return this.Columns["IS_DAYS"];
                }
            }
            
            public global::System.Data.DataColumn DURATIONColumn {
                get {
                    return this.Columns["DURATION"];
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class; its columns come from the data it holds.
        ///</summary>
        public partial class CREASON4DataTable : global::System.Data.DataTable {
            
            public global::System.Data.DataColumn REASON_IDColumn {
                get {
                    return this.Columns["REASON_ID"];
                }
            }
            
            public global::System.Data.DataColumn REASONColumn {
                get {
                    return this.Columns["REASON"];
                }
            }
            
            public global::System.Data.DataColumn POINTSColumn {
                get {
                    return this.Columns["POINTS"];
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class; its columns come from the data it holds.
        ///</summary>
        public partial class DEPARTDataTable : global::System.Data.DataTable {
            
            public global::System.Data.DataColumn DEPT_IDColumn {
                get {
                    return this.Columns["DEPT_ID"];
                }
            }
            
            public global::System.Data.DataColumn DEPARTMENTColumn {
                get {
                    return this.Columns["DEPARTMENT"];
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class; its columns come from the data it holds.
        ///</summary>
        public partial class EEORACEDataTable : global::System.Data.DataTable {
            
            public global::System.Data.DataColumn EEORACE_IDColumn {
                get {
                    return this.Columns["EEORACE_ID"];
                }
            }
            
            public global::System.Data.DataColumn EEORACEColumn {
                get {
                    return this.Columns["EEORACE"];
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class; its columns come from the data it holds.
        ///</summary>
        public partial class FREQUENCDataTable : global::System.Data.DataTable {
            
            public global::System.Data.DataColumn NUM_PER_YRColumn {
                get {
                    return this.Columns["NUM_PER_YR"];
                }
            }
            
            public global::System.Data.DataColumn FREQ_NAMEColumn {
                get {
                    return this.Columns["FREQ_NAME"];
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class; its columns come from the data it holds.
        ///</summary>
        public partial class INFODataTable : global::System.Data.DataTable {
            
            public global::System.Data.DataColumn DB_VERColumn {
                get {
                    return this.Columns["DB_VER"];
                }
            }
            
            public global::System.Data.DataColumn INTERNALColumn {
                get {
                    return this.Columns["INTERNAL"];
                }
            }
            
            public global::System.Data.DataColumn CO_DEF_HRSColumn {
                get {
                    return this.Columns["CO_DEF_HRS"];
                }
            }
            
            public global::System.Data.DataColumn CO_NAMEColumn {
                get {
                    return this.Columns["CO_NAME"];
                }
            }
            
            public global::System.Data.DataColumn FISCALColumn {
                get {
                    return this.Columns["FISCAL"];
                }
            }
            
            public global::System.Data.DataColumn N1_LABELColumn {
                get {
                    return this.Columns["N1_LABEL"];
                }
            }
            
            public global::System.Data.DataColumn N2_LABELColumn {
                get {
                    return this.Columns["N2_LABEL"];
                }
            }
        }
    }
}

#pragma warning restore 1591
