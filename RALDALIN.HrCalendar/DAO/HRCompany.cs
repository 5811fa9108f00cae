/*
 * Handles the company-wide data: the employee list, deleting a whole employee, the company
 * preferences row, branch, department and position lookups, and the small code tables (job states,
 * EEO categories, absence reasons, pay frequencies, holidays) with their default rows. Most
 * methods are one or a few HRDao calls, each on its own connection. Renumbering a job-state, EEO
 * or reason id is done in the same command that moves the PERSON4 or ABSENT5 rows to the new id.
 * activeOnly is the shared filter that HREmployee appends as well.
 */
using System;
using System.Configuration;
using System.Data;
using MySqlConnector;
using RALDALIN.HrCalendar.Entity;

namespace RALDALIN.HrCalendar.DAO
{
    /// <summary>
    /// The company's employees, lists, holidays and preferences.
    /// </summary>
    public class HRCompany : HRDao
    {
        /// <summary>
        /// Keeps the active employees, by the rule the reports use: no termination date, a future
        /// one, one before the hire date, or no hire date.
        /// </summary>
        internal const string activeOnly = " AND (TERMINATE IS NULL OR TERMINATE > CURDATE() OR TERMINATE < HIRE OR HIRE IS NULL)";

        /// <summary>
        /// All employees, or the active ones only, sorted by name.
        /// </summary>
        public DataSet getEmployees(bool omitFlag)
        {
            // WHERE 1 = 1 lets the optional activeOnly text, which starts with AND, be appended
            // without its own WHERE; sorting on SSN last keeps employees with the same name in a
            // fixed order.
            return getDataSet("SELECT * FROM PERSON4 WHERE 1 = 1" + (omitFlag ? activeOnly : "") + " ORDER BY LAST_NAME, FIRST_NAME, SSN");
        }

        /// <summary>
        /// Deletes the employee with the calendar entries, benefits and salary history.
        /// </summary>
        public void deleteEmployee(string ssn)
        {
            // Dependent rows go first (calendar entries, benefits, salary history) and the PERSON4
            // row last; each DELETE is its own command, so if one fails the ones before it stay
            // done.
            execute("DELETE FROM ABSENT5 WHERE SSN = @p0", ssn);
            execute("DELETE FROM BENYGIVE WHERE SSN = @p0", ssn);
            execute("DELETE FROM SALHIST WHERE SSN = @p0", ssn);
            execute("DELETE FROM PERSON4 WHERE SSN = @p0", ssn);
        }

        /// <summary>
        /// True when the database runs on this machine, where a backup file can be written.
        /// </summary>
        public bool IsStandaloneApp()
        {
            // Takes the server host out of the HRCALENDAR connection string, the same one HRDao
            // opens.
            string server = new MySqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["HRCALENDAR"].ConnectionString).Server;
            // Matches only these three names, case-insensitively through ToLower; any other host
            // name or address, even one for this machine, gives false.
            return Array.IndexOf(new[] { "localhost", "127.0.0.1", "." }, server.ToLower()) >= 0;
        }

        public CompanyPreference getCompanyInfo()
        {
            // Only the first INFO row is read; an empty table gives null.
            DataTable table = getTable("SELECT * FROM INFO LIMIT 1");
            if (table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            CompanyPreference cp = new CompanyPreference();
            cp.CompanyName = row["CO_NAME"].ToString();
            cp.DefaultHours = Convert.ToDecimal(row["CO_DEF_HRS"]);
            // FISCAL is kept as the raw column value, DBNull included, while the other fields are
            // converted.
            cp.Fiscal = row["FISCAL"];
            cp.N1_Label = row["N1_LABEL"].ToString();
            cp.N2_Label = row["N2_LABEL"].ToString();
            cp.Internal = row["INTERNAL"].ToString();
            // ToBoolean and ToDecimal throw on DBNull, so CO_DEF_HRS and the three flag columns
            // must hold values; text columns read NULL as "".
            cp.EEOMsg = Convert.ToBoolean(row["EEO_MSG"]);
            cp.PIsABS = Convert.ToBoolean(row["P_IS_ABS"]);
            cp.P_Label = row["P_LABEL"].ToString();
            cp.QIsABS = Convert.ToBoolean(row["Q_IS_ABS"]);
            cp.Q_label = row["Q_LABEL"].ToString();
            return cp;
        }

        public DataSet getCompanyInfoDS()
        {
            // Returns every INFO row, not just the first one getCompanyInfo reads.
            return getDataSet("SELECT * FROM INFO");
        }

        public void insertCompanyInfo(CompanyPreference cp)
        {
            // Meant for an empty table: updateCompanyInfo changes no rows when INFO is empty.
            execute("INSERT INTO INFO (CO_NAME, CO_DEF_HRS, FISCAL, N1_LABEL, N2_LABEL, INTERNAL, EEO_MSG, P_IS_ABS, P_LABEL, Q_IS_ABS, Q_LABEL)"
                + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", companyInfoValues(cp));
        }

        public void updateCompanyInfo(CompanyPreference cp)
        {
            // There is no WHERE, so every INFO row is set to these values.
            execute("UPDATE INFO SET CO_NAME = @p0, CO_DEF_HRS = @p1, FISCAL = @p2, N1_LABEL = @p3, N2_LABEL = @p4, INTERNAL = @p5, EEO_MSG = @p6,"
                + " P_IS_ABS = @p7, P_LABEL = @p8, Q_IS_ABS = @p9, Q_LABEL = @p10", companyInfoValues(cp));
        }

        private static object[] companyInfoValues(CompanyPreference cp)
        {
            // The order is @p0 to @p10 of both the INSERT and the UPDATE; moving a field here
            // moves it to another column.
            return new object[] { cp.CompanyName, cp.DefaultHours, cp.Fiscal, cp.N1_Label, cp.N2_Label, cp.Internal, cp.EEOMsg, cp.PIsABS, cp.P_Label, cp.QIsABS, cp.Q_label };
        }

        /// <summary>
        /// The branch office with that id; an unknown id gives a branch with empty texts.
        /// </summary>
        public OfficeBranch getBranch(decimal branchId)
        {
            DataTable table = getTable("SELECT * FROM BRANCH WHERE BRANCH_ID = @p0", branchId);
            // BranchID comes from the argument, so it is set even when no row matches.
            OfficeBranch branch = new OfficeBranch();
            branch.BranchID = branchId;
            // With no match, NewRow gives a row whose columns are all DBNull: the texts become ""
            // and DEF_HRS becomes 0 through the check below.
            DataRow row = table.Rows.Count > 0 ? table.Rows[0] : table.NewRow();
            branch.BranchName = row["BRANCH"].ToString();
            branch.DEF_HRS = row["DEF_HRS"] == DBNull.Value ? 0 : Convert.ToDecimal(row["DEF_HRS"]);
            branch.AddR1 = row["ADDR1"].ToString();
            branch.AddR2 = row["ADDR2"].ToString();
            branch.City = row["CITY"].ToString();
            branch.State = row["STATE"].ToString();
            branch.Zip = row["ZIP"].ToString();
            branch.Contact = row["CONTACT"].ToString();
            branch.Phone = row["PHONE"].ToString();
            branch.Fax = row["FAX"].ToString();
            return branch;
        }

        public string getDepartName(decimal deptId)
        {
            DataTable table = getTable("SELECT DEPARTMENT FROM DEPART WHERE DEPT_ID = @p0", deptId);
            // An unknown id gives "" rather than null.
            return table.Rows.Count > 0 ? table.Rows[0][0].ToString() : "";
        }

        public string getPositionName(decimal posnId)
        {
            // The table and its column are both named POSITION and are quoted with backticks.
            DataTable table = getTable("SELECT `POSITION` FROM `POSITION` WHERE POSN_ID = @p0", posnId);
            return table.Rows.Count > 0 ? table.Rows[0][0].ToString() : "";
        }

        public DataSet getBranchOfficeList()
        {
            return getDataSet("SELECT * FROM BRANCH ORDER BY BRANCH");
        }

        public DataSet getDepartList()
        {
            return getDataSet("SELECT * FROM DEPART ORDER BY DEPARTMENT");
        }

        public DataSet getPositionList()
        {
            return getDataSet("SELECT * FROM `POSITION` ORDER BY `POSITION`");
        }

        public DataSet getJobStatesList()
        {
            return getDataSet("SELECT * FROM JOBSTAT ORDER BY JOBSTAT");
        }

        public void insertJobState(decimal jobStatId, string jobStat)
        {
            execute("INSERT INTO JOBSTAT (JOBSTAT_ID, JOBSTAT) VALUES (@p0, @p1)", jobStatId, jobStat);
        }

        public void updateJobState(decimal oldId, decimal jobStatId, string jobStat)
        {
            // @p0 is the old id and @p1 the new one; the second statement moves employees along,
            // e.g. renumbering 3 to 7 turns every PERSON4 JOBSTAT_ID of 3 into 7.
            execute("UPDATE JOBSTAT SET JOBSTAT_ID = @p1, JOBSTAT = @p2 WHERE JOBSTAT_ID = @p0;"
                + " UPDATE PERSON4 SET JOBSTAT_ID = @p1 WHERE JOBSTAT_ID = @p0", oldId, jobStatId, jobStat);
        }

        public void deleteJobState(decimal jobStatId)
        {
            // Only the JOBSTAT row goes; PERSON4 rows still holding that id are left as they are.
            execute("DELETE FROM JOBSTAT WHERE JOBSTAT_ID = @p0", jobStatId);
        }

        public DataSet getBenefitsList()
        {
            return getDataSet("SELECT * FROM BENYNAME ORDER BY BENYNAME");
        }

        public DataSet getAllBenGive()
        {
            // No ORDER BY: rows come in whatever order the database returns them.
            return getDataSet("SELECT * FROM BENYGIVE");
        }

        public DataSet getPaymentFrequenciesList()
        {
            // Descending, so the most frequent schedule comes first, e.g. 52 Weekly before 12
            // Monthly.
            return getDataSet("SELECT * FROM FREQUENC ORDER BY NUM_PER_YR DESC");
        }

        public DataSet getEEORaceList()
        {
            return getDataSet("SELECT * FROM EEORACE ORDER BY EEORACE_ID");
        }

        public void insertEEORace(decimal raceId, string race)
        {
            execute("INSERT INTO EEORACE (EEORACE_ID, EEORACE) VALUES (@p0, @p1)", raceId, race);
        }

        public void updateEEORace(decimal oldId, decimal raceId, string race)
        {
            // Same renumbering as job states, carried into PERSON4.EEORACE_ID.
            execute("UPDATE EEORACE SET EEORACE_ID = @p1, EEORACE = @p2 WHERE EEORACE_ID = @p0;"
                + " UPDATE PERSON4 SET EEORACE_ID = @p1 WHERE EEORACE_ID = @p0", oldId, raceId, race);
        }

        public void deleteEEORace(decimal raceId)
        {
            execute("DELETE FROM EEORACE WHERE EEORACE_ID = @p0", raceId);
        }

        public DataSet getEEOServiceList()
        {
            return getDataSet("SELECT * FROM EEOSERV ORDER BY EEOSERV_ID");
        }

        public void insertEEOService(decimal servId, string service)
        {
            execute("INSERT INTO EEOSERV (EEOSERV_ID, EEOSERV) VALUES (@p0, @p1)", servId, service);
        }

        public void updateEEOService(decimal oldId, decimal servId, string service)
        {
            // Same renumbering, carried into PERSON4.EEOSERV_ID.
            execute("UPDATE EEOSERV SET EEOSERV_ID = @p1, EEOSERV = @p2 WHERE EEOSERV_ID = @p0;"
                + " UPDATE PERSON4 SET EEOSERV_ID = @p1 WHERE EEOSERV_ID = @p0", oldId, servId, service);
        }

        public void deleteEEOService(decimal servId)
        {
            execute("DELETE FROM EEOSERV WHERE EEOSERV_ID = @p0", servId);
        }

        public DataSet getReasonList()
        {
            return getDataSet("SELECT * FROM CREASON4 ORDER BY REASON_ID");
        }

        public void insertReason(decimal reasonId, string reason, decimal points)
        {
            execute("INSERT INTO CREASON4 (REASON_ID, REASON, POINTS) VALUES (@p0, @p1, @p2)", reasonId, reason, points);
        }

        public void updateReason(decimal oldId, decimal reasonId, string reason, decimal points)
        {
            // Renumbering a reason moves the ABSENT5 calendar entries to the new id as well;
            // POINTS is set only on the CREASON4 row, and existing entries keep their own POINTS.
            execute("UPDATE CREASON4 SET REASON_ID = @p1, REASON = @p2, POINTS = @p3 WHERE REASON_ID = @p0;"
                + " UPDATE ABSENT5 SET REASON_ID = @p1 WHERE REASON_ID = @p0", oldId, reasonId, reason, points);
        }

        public void deleteReason(decimal reasonId)
        {
            // Only the CREASON4 row is deleted; ABSENT5 entries keep the id.
            execute("DELETE FROM CREASON4 WHERE REASON_ID = @p0", reasonId);
        }

        /// <summary>
        /// True when the reason code exists.
        /// </summary>
        public bool checkReason(decimal reasonId, string reason)
        {
            return exists("SELECT REASON_ID FROM CREASON4 WHERE REASON_ID = @p0", reasonId);
        }

        public void addDefaultReasons()
        {
            // Rows go in one at a time in the order listed, each on its own connection; if one
            // insert fails, the rows before it remain.
            addRows("INSERT INTO CREASON4 (REASON_ID, REASON, POINTS) VALUES (@p0, @p1, @p2)",
                new object[] { 1, "Illness", 1 }, new object[] { 2, "Family Illness", 1 }, new object[] { 3, "Personal Business", 1 },
                new object[] { 4, "Medical Appointment", 0.5 }, new object[] { 5, "Transportation", 1 }, new object[] { 6, "Weather", 0 },
                new object[] { 7, "Jury Duty", 0 }, new object[] { 8, "Bereavement", 0 });
        }

        public void addDefaultFrequnces()
        {
            // NUM_PER_YR is the number of pay periods per year and is also the key the frequency
            // methods update and delete by.
            addRows("INSERT INTO FREQUENC (NUM_PER_YR, FREQ_NAME) VALUES (@p0, @p1)",
                new object[] { 52, "Weekly" }, new object[] { 26, "Bi-Weekly" }, new object[] { 24, "Semi-Monthly" },
                new object[] { 12, "Monthly" }, new object[] { 4, "Quarterly" }, new object[] { 1, "Annually" });
        }

        public void addDefaultRace()
        {
            addRows("INSERT INTO EEORACE (EEORACE_ID, EEORACE) VALUES (@p0, @p1)",
                new object[] { 1, "Hispanic or Latino" }, new object[] { 2, "White" }, new object[] { 3, "Black or African American" },
                new object[] { 4, "Native Hawaiian or Other Pacific Islander" }, new object[] { 5, "Asian" },
                new object[] { 6, "American Indian or Alaska Native" }, new object[] { 7, "Two or More Races" });
        }

        public void addDefaultRaceService()
        {
            addRows("INSERT INTO EEOSERV (EEOSERV_ID, EEOSERV) VALUES (@p0, @p1)",
                new object[] { 1, "Executive/Senior Level Officials and Managers" }, new object[] { 2, "First/Mid-Level Officials and Managers" },
                new object[] { 3, "Professionals" }, new object[] { 4, "Technicians" }, new object[] { 5, "Sales Workers" },
                new object[] { 6, "Administrative Support Workers" }, new object[] { 7, "Craft Workers" }, new object[] { 8, "Operatives" },
                new object[] { 9, "Laborers and Helpers" }, new object[] { 10, "Service Workers" });
        }

        private static void addRows(string sql, params object[][] rows)
        {
            // Each row array is handed straight to the params parameter of execute, so its first
            // element is @p0, its second @p1, and so on.
            foreach (object[] row in rows)
                execute(sql, row);
        }

        public DataSet getHolidayList()
        {
            // WHEN is an SQL keyword, so the column is quoted with backticks here and below.
            return getDataSet("SELECT * FROM CHOLIDAY ORDER BY `WHEN`");
        }

        /// <summary>
        /// True when the date already is a holiday.
        /// </summary>
        public bool checkHoliday(DateTime when)
        {
            return exists("SELECT `WHEN` FROM CHOLIDAY WHERE `WHEN` = @p0", when);
        }

        public void insertHoliday(DateTime when, string title, bool isDays, decimal duration)
        {
            execute("INSERT INTO CHOLIDAY (`WHEN`, TITLE, IS_DAYS, DURATION) VALUES (@p0, @p1, @p2, @p3)", when, title, isDays, duration);
        }

        public void updateHoliday(DateTime oldWhen, DateTime when, string title, bool isDays, decimal duration)
        {
            // @p0 is the date the holiday is stored under and @p1 the new date, so moving a
            // holiday finds it by its old date.
            execute("UPDATE CHOLIDAY SET `WHEN` = @p1, TITLE = @p2, IS_DAYS = @p3, DURATION = @p4 WHERE `WHEN` = @p0", oldWhen, when, title, isDays, duration);
        }

        public void deleteHoliday(DateTime when)
        {
            execute("DELETE FROM CHOLIDAY WHERE `WHEN` = @p0", when);
        }
    }
}
