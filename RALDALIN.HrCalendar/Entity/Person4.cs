/*
 * Holds one person's HR record as a flat set of mutable fields, each exposed through a plain
 * get/set property, and runs two checks over them. Values come in through the long positional
 * constructor or through the setters, and nothing is validated or converted on the way in. isBlank
 * asks whether a given record still holds only the empty values of an entry form. Equals compares
 * two records field by field, reading the date-like object fields only as text. Neither check
 * writes to any field, so both can run repeatedly on the same record without changing it.
 */
using System;

namespace RALDALIN.HrCalendar.Entity
{
    public class Person4
    {
        /// <summary>
        /// isBlank treats the name and employee id as blank only when they are exactly the empty
        /// string, so a name of a single space, " ", is not blank.
        /// </summary>
        private string _LAST_NAME;
        private string _FIRST_NAME;
        private string _EMPLOY_ID;
        /// <summary>
        /// The form's blank value for this field is the mask "   -  -", not an empty string. isBlank
        /// relies on that mask.
        /// </summary>
        private string _SSN;
        /// <summary>
        /// The address lines, city, state and ZIP have no mask; isBlank needs each to be exactly
        /// empty, while SSN and the phones are compared against their masks instead.
        /// </summary>
        private string _ADDR1;
        private string _ADDR2;
        private string _CITY;
        private string _STATE;
        private string _ZIP;
        /// <summary>
        /// The form's blank value for both phone numbers is the mask "(   )    -". isBlank compares
        /// against that mask.
        /// </summary>
        private string _HOME_PHONE;
        private string _WORK_PHONE;
        /// <summary>
        /// Department, position, branch, EEO and job status ids are decimals compared by value in
        /// Equals, so 5m and 5.00m match. isBlank never reads them, so a nonzero id does not stop a
        /// record from being blank.
        /// </summary>
        private decimal _DEPT_ID;
        private decimal _POSN_ID;
        /// <summary>
        /// Typed object so it can hold a date, a string or a database null. isBlank and Equals only
        /// read its ToString text, and DBNull.Value gives empty text, so it counts as blank.
        /// </summary>
        private object _BIRTH;
        private object _HIRE;
        private object _TERMINATE;
        private Boolean _CUSTOM_FLG;
        /// <summary>
        /// isBlank compares this with decimal ==, which goes by numeric value, so 0.00m counts as
        /// zero just as 0m does.
        /// </summary>
        private decimal _CUSTOM_HR;
        private decimal _BRANCH_ID;
        private decimal _EEORACE_ID;
        private decimal _EEOSERV_ID;
        private decimal _JOBSTAT_ID;
        private Boolean _SECUR_CLR;
        /// <summary>
        /// Like the other object-typed date fields, Equals compares this only through its ToString
        /// text, not by type or by date value.
        /// </summary>
        private object _SECUR_DAT;
        private string _MARITL_STA;
        private string _DRIVE_LIC;
        private string _DRIVE_ST;
        private object _DRIVE_EXP;
        private Boolean _DISABLED;
        private string _DISABILITY;
        private Boolean _I_9_FLAG;
        private object _I_9_EXP;
        private Boolean _BENY_FLAG;
        private decimal _ST_EXEMPS;
        private decimal _FED_EXEMPS;
        private string _MILITARY;
        private string _SPOUSE;
        private object _SPOUSE_BD;
        /// <summary>
        /// Equals compares this as plain text. isBlank never reads it, unlike _SSN, so whatever it
        /// holds has no effect on the blank check.
        /// </summary>
        private string _SPOUSE_SSN;
        private object _LAST_REVU;
        private object _NEXT_REVU;
        private string _EMERG_CONT;
        private string _EMERG_ADDR;
        private string _EMERG_PH1;
        private string _EMERG_PH2;
        private string _PAGER;
        private string _CELLULAR;
        private string _E_MAIL;
        /// <summary>
        /// Equals compares the three notes fields with ordinal string ==, so case and trailing
        /// spaces matter: "ok" and "ok " are different.
        /// </summary>
        private string _NOTES1;
        private string _NOTES2;
        private string _NOTES3;

        /// <summary>
        /// Leaves every string and object field null, every decimal at zero and every flag false.
        /// Callers must fill the fields in before calling isBlank or Equals.
        /// </summary>
        public Person4()
        { 
        }

        /// <summary>
        /// Stores every argument as given, without validation, trimming or copying. The constructor
        /// does not check that date objects or strings are non-null, yet isBlank and Equals both
        /// require that.
        /// </summary>
        public Person4(String lastname, String firstname, String employeeid, string ssn, string addr1, string addr2, string city,
            string state, string zip, string homephone, string workphone, decimal deptid, decimal posnid, object birth, object hire, object terminate, Boolean customflg, decimal customhr,
            decimal branchid, decimal eeoraceid, decimal eeoservid, decimal jobstatid, Boolean securclr, object securdat, string maritlsta, string drivelic, string drivest, object driveexp, Boolean disabled, 
            string disability, Boolean i9flag, object i9exp, Boolean benyflag, decimal stexemps, decimal fedexemps, string military, string spouse, object spousebd, string spousessn, object lastrevu, 
            object nextrevu, string emergcont, string emergaddr, string emergph1, string emergph2, string pager, string cellular, string email, string notes1, string notes2, string notes3)
        {
            // Assignment is purely positional. Swapping two arguments of the same type, such as
            // addr1 and addr2 or deptid and posnid, still compiles and stores each value in the
            // other field.
            _LAST_NAME = lastname;
            _FIRST_NAME = firstname;
            _EMPLOY_ID = employeeid;
            _SSN = ssn;
            _ADDR1 = addr1;
            _ADDR2 = addr2;
            _CITY = city;
            _STATE = state;
            _ZIP = zip;
            _HOME_PHONE = homephone;
            _WORK_PHONE = workphone;
            _DEPT_ID = deptid;
            _POSN_ID = posnid;
            // Date arguments keep whatever runtime type the caller passed, because Equals and
            // isBlank only ever look at their text.
            _BIRTH = birth;
            _HIRE = hire;
            _TERMINATE = terminate;
            _CUSTOM_FLG = customflg;
            _CUSTOM_HR = customhr;
            _BRANCH_ID = branchid;
            _EEORACE_ID = eeoraceid;
            _EEOSERV_ID = eeoservid;
            _JOBSTAT_ID = jobstatid;
            _SECUR_CLR = securclr;
            _SECUR_DAT = securdat;
            _MARITL_STA = maritlsta;
            _DRIVE_LIC = drivelic;
            _DRIVE_ST = drivest;
            _DRIVE_EXP = driveexp;
            _DISABLED = disabled;
            _DISABILITY = disability;
            _I_9_FLAG = i9flag;
            _I_9_EXP = i9exp;
            _BENY_FLAG = benyflag;
            _ST_EXEMPS = stexemps;
            _FED_EXEMPS = fedexemps;
            _MILITARY = military;
            _SPOUSE = spouse;
            _SPOUSE_BD = spousebd;
            _SPOUSE_SSN = spousessn;
            _LAST_REVU = lastrevu;
            _NEXT_REVU = nextrevu;
            _EMERG_CONT = emergcont;
            _EMERG_ADDR = emergaddr;
            _EMERG_PH1 = emergph1;
            _EMERG_PH2 = emergph2;
            _PAGER = pager;
            _CELLULAR = cellular;
            _E_MAIL = email;
            _NOTES1 = notes1;
            _NOTES2 = notes2;
            _NOTES3 = notes3;
        }


        public string LAST_NAME
        {
            get { return _LAST_NAME; }
            set { _LAST_NAME = value; }
        }

        public string FIRST_NAME
        {
            get { return _FIRST_NAME; }
            set { _FIRST_NAME = value; }
        }
        public string EMPLOY_ID
        {
            get { return _EMPLOY_ID; }
            set { _EMPLOY_ID = value; }
        }
        public string SSN
        {
            get { return _SSN; }
            set { _SSN = value; }
        }
        public string ADDR1
        {
            get { return _ADDR1; }
            set { _ADDR1 = value; }
        }
        public string ADDR2
        {
            get { return _ADDR2; }
            set { _ADDR2 = value; }
        }
        public string CITY
        {
            get { return _CITY; }
            set { _CITY = value; }
        }
        public string STATE
        {
            get { return _STATE; }
            set { _STATE = value; }
        }
        public string ZIP
        {
            get { return _ZIP; }
            set { _ZIP = value; }
        }
        public string HOME_PHONE
        {
            get { return _HOME_PHONE; }
            set { _HOME_PHONE = value; }
        }
        public string WORK_PHONE
        {
            get { return _WORK_PHONE; }
            set { _WORK_PHONE = value; }
        }
        public decimal DEPT_ID
        {
            get { return _DEPT_ID; }
            set { _DEPT_ID = value; }
        }
        public decimal POSN_ID
        {
            get { return _POSN_ID; }
            set { _POSN_ID = value; }
        }
        /// <summary>
        /// The setter accepts any object, so swapping a DateTime for a string that prints the same
        /// text leaves Equals unchanged.
        /// </summary>
        public object BIRTH
        {
            get { return _BIRTH; }
            set { _BIRTH = value; }
        }
        public object HIRE
        {
            get { return _HIRE; }
            set { _HIRE = value; }
        }
        public object TERMINATE
        {
            get { return _TERMINATE; }
            set { _TERMINATE = value; }
        }
        public Boolean CUSTOM_FLG
        {
            get { return _CUSTOM_FLG; }
            set { _CUSTOM_FLG = value; }
        }
        public decimal CUSTOM_HR
        {
            get { return _CUSTOM_HR; }
            set { _CUSTOM_HR = value; }
        }
        public decimal BRANCH_ID
        {
            get { return _BRANCH_ID; }
            set { _BRANCH_ID = value; }
        }
        public decimal EEORACE_ID
        {
            get { return _EEORACE_ID; }
            set { _EEORACE_ID = value; }
        }
        public decimal EEOSERV_ID
        {
            get { return _EEOSERV_ID; }
            set { _EEOSERV_ID = value; }
        }
        public decimal JOBSTAT_ID
        {
            get { return _JOBSTAT_ID; }
            set { _JOBSTAT_ID = value; }
        }
        public Boolean SECUR_CLR
        {
            get { return _SECUR_CLR; }
            set { _SECUR_CLR = value; }
        }
        public object SECUR_DAT
        {
            get { return _SECUR_DAT; }
            set { _SECUR_DAT = value; }
        }
        public string MARITL_STA
        {
            get { return _MARITL_STA; }
            set { _MARITL_STA = value; }
        }
        public string DRIVE_LIC
        {
            get { return _DRIVE_LIC; }
            set { _DRIVE_LIC = value; }
        }
        public string DRIVE_ST
        {
            get { return _DRIVE_ST; }
            set { _DRIVE_ST = value; }
        }
        public object DRIVE_EXP
        {
            get { return _DRIVE_EXP; }
            set { _DRIVE_EXP = value; }
        }
        public Boolean DISABLED
        {
            get { return _DISABLED; }
            set { _DISABLED = value; }
        }
        public string DISABILITY
        {
            get { return _DISABILITY; }
            set { _DISABILITY = value; }
        }
        public Boolean I_9_FLAG
        {
            get { return _I_9_FLAG; }
            set { _I_9_FLAG = value; }
        }
        public object I_9_EXP
        {
            get { return _I_9_EXP; }
            set { _I_9_EXP = value; }
        }
        public Boolean BENY_FLAG
        {
            get { return _BENY_FLAG; }
            set { _BENY_FLAG = value; }
        }
        public decimal ST_EXEMPS
        {
            get { return _ST_EXEMPS; }
            set { _ST_EXEMPS = value; }
        }
        public decimal FED_EXEMPS
        {
            get { return _FED_EXEMPS; }
            set { _FED_EXEMPS = value; }
        }
        public string MILITARY
        {
            get { return _MILITARY; }
            set { _MILITARY = value; }
        }
        public string SPOUSE
        {
            get { return _SPOUSE; }
            set { _SPOUSE = value; }
        }
        public object SPOUSE_BD
        {
            get { return _SPOUSE_BD; }
            set { _SPOUSE_BD = value; }
        }
        public string SPOUSE_SSN
        {
            get { return _SPOUSE_SSN; }
            set { _SPOUSE_SSN = value; }
        }
        public object LAST_REVU
        {
            get { return _LAST_REVU; }
            set { _LAST_REVU = value; }
        }
        public object NEXT_REVU
        {
            get { return _NEXT_REVU; }
            set { _NEXT_REVU = value; }
        }
        public string EMERG_CONT
        {
            get { return _EMERG_CONT; }
            set { _EMERG_CONT = value; }
        }
        public string EMERG_ADDR
        {
            get { return _EMERG_ADDR; }
            set { _EMERG_ADDR = value; }
        }
        public string EMERG_PH1
        {
            get { return _EMERG_PH1; }
            set { _EMERG_PH1 = value; }
        }
        public string EMERG_PH2
        {
            get { return _EMERG_PH2; }
            set { _EMERG_PH2 = value; }
        }
        public string PAGER
        {
            get { return _PAGER; }
            set { _PAGER = value; }
        }
        public string CELLULAR
        {
            get { return _CELLULAR; }
            set { _CELLULAR = value; }
        }
        public string E_MAIL
        {
            get { return _E_MAIL; }
            set { _E_MAIL = value; }
        }
        public string NOTES1
        {
            get { return _NOTES1; }
            set { _NOTES1 = value; }
        }
        public string NOTES2
        {
            get { return _NOTES2; }
            set { _NOTES2 = value; }
        }
        public string NOTES3
        {
            get { return _NOTES3; }
            set { _NOTES3 = value; }
        }


        /// <summary>
        /// Tests the record passed in, not this instance, so the result depends only on the
        /// argument. Any Person4, even one built with the empty constructor, can check another.
        /// </summary>
        public Boolean isBlank(Person4 person)
        {
            // Starts false and becomes true only when every test below passes.
            Boolean blank = false;
            // The conditions are joined with short-circuit &&, so evaluation stops at the first
            // field that differs. For example, if LAST_NAME is "Lee", no later field or date is
            // read. The dates pass only when their text is empty, as with DBNull.Value or "". A
            // DateTime always prints some text, so any real date makes the record non-blank.
            if (person.LAST_NAME.Equals("") && person.FIRST_NAME.Equals("") && person.EMPLOY_ID.Equals("") && person.SSN.Equals("   -  -") && person.ADDR1.Equals("") && person.ADDR2.Equals("") &&
            person.CITY.Equals("") && person.STATE.Equals("") && person.ZIP.Equals("") && person.HOME_PHONE.Equals("(   )    -") && person.WORK_PHONE.Equals("(   )    -") && person.BIRTH.ToString().Length == 0 &&
            person.HIRE.ToString().Length == 0 && person.TERMINATE.ToString().Length == 0 )
            {
                // Checked after the text fields, so a record is blank only if the custom flag is
                // also off and CUSTOM_HR is zero.
                if (!person.CUSTOM_FLG && person.CUSTOM_HR == 0)
                {
                    blank = true;
                }
            }
            // False whenever a name, id, SSN, address, phone, date or custom entry is filled in.
            // Fields outside the test, such as notes, spouse or emergency contacts, never change
            // the result.
            return blank;
        }



        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or any object that is not a Person4, so
            // both cases return false instead of throwing.
            Person4 user = obj as Person4;
            if (user == null)
                return false;
            // Strings use ordinal ==, where two null fields count as equal, and decimals compare
            // by numeric value. The object fields compare by their ToString text, so a DateTime
            // and a string that print identically match. The chain stops at the first mismatch, so
            // fields after it are not read. DateTime text depends on the current culture, but both
            // sides are formatted under the same culture within one call.
            return this.LAST_NAME == user.LAST_NAME && this.FIRST_NAME == user.FIRST_NAME && this.EMPLOY_ID == user.EMPLOY_ID && this.SSN == user.SSN
                && this.ADDR1 == user.ADDR1 && this.ADDR2 == user.ADDR2 && this.CITY == user.CITY && this.STATE == user.STATE && this.ZIP == user.ZIP
                && this.HOME_PHONE == user.HOME_PHONE && this.WORK_PHONE == user.WORK_PHONE && this.DEPT_ID == user.DEPT_ID && this.POSN_ID == user.POSN_ID
                && this.BIRTH.ToString().Equals(user.BIRTH.ToString()) && this.HIRE.ToString().Equals(user.HIRE.ToString()) && this.TERMINATE.ToString().Equals(user.TERMINATE.ToString())
                && this.CUSTOM_FLG == user.CUSTOM_FLG && this.BRANCH_ID == user.BRANCH_ID && this.EEORACE_ID == user.EEORACE_ID && this.EEOSERV_ID == user.EEOSERV_ID
                && this.JOBSTAT_ID == user.JOBSTAT_ID && this.SECUR_CLR == user.SECUR_CLR && this.SECUR_DAT.ToString().Equals(user.SECUR_DAT.ToString())
                && this.MARITL_STA == user.MARITL_STA && this.DRIVE_LIC == user.DRIVE_LIC && this.DRIVE_ST == user.DRIVE_ST
                && this.DRIVE_EXP.ToString().Equals(user.DRIVE_EXP.ToString()) && this.DISABLED == user.DISABLED && this.DISABILITY == user.DISABILITY && this.I_9_FLAG == user.I_9_FLAG
                && this.I_9_EXP.ToString().Equals(user.I_9_EXP.ToString()) && this.BENY_FLAG == user.BENY_FLAG && this.ST_EXEMPS == user.ST_EXEMPS && this.FED_EXEMPS == user.FED_EXEMPS
                && this.MILITARY == user.MILITARY && this.SPOUSE == user.SPOUSE && this.SPOUSE_BD.ToString().Equals(user.SPOUSE_BD.ToString()) && this.SPOUSE_SSN == user.SPOUSE_SSN
                && this.LAST_REVU.ToString().Equals(user.LAST_REVU.ToString()) && this.NEXT_REVU.ToString().Equals(user.NEXT_REVU.ToString())
                && this.EMERG_CONT == user.EMERG_CONT && this.EMERG_ADDR == user.EMERG_ADDR && this.EMERG_PH1 == user.EMERG_PH1 && this.EMERG_PH2 == user.EMERG_PH2 && this.PAGER == user.PAGER
                && this.CELLULAR == user.CELLULAR && this.E_MAIL == user.E_MAIL && this.NOTES1 == user.NOTES1 && this.NOTES2 == user.NOTES2 && this.NOTES3 == user.NOTES3;
        }


    }
}
