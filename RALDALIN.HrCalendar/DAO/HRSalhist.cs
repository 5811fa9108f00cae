/*
 * Reads and writes an employee's salary history rows in SALHIST through HRDao's getTable and
 * execute helpers, with each row keyed by SSN and DATE. The list query joins FREQUENC to add each
 * row's frequency name. getSalHist maps one row onto a SalHist, and insert, update and delete each
 * work on a single row by that key.
 */
using System;
using System.Data;
using RALDALIN.HrCalendar.Entity;

namespace RALDALIN.HrCalendar.DAO
{
    /// <summary>
    /// An employee's salary history. An entry is known by SSN and date.
    /// </summary>
    public class HRSalhist : HRDao
    {
        public DataTable getAllSalhistList(string ssn)
        {
            // The LEFT JOIN keeps rows whose NUM_PER_YR has no FREQUENC entry, leaving their
            // FREQ_NAME null; rows come oldest date first.
            return getTable("SELECT S.*, F.FREQ_NAME FROM SALHIST S LEFT JOIN FREQUENC F ON F.NUM_PER_YR = S.NUM_PER_YR"
                + " WHERE S.SSN = @p0 ORDER BY S.`DATE`", ssn);
        }

        public SalHist getSalHist(string ssn, DateTime date)
        {
            DataTable table = getTable("SELECT * FROM SALHIST WHERE SSN = @p0 AND `DATE` = @p1", ssn, date);
            // No row with this SSN and date gives null.
            if (table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            SalHist s = new SalHist();
            s.SSN = row["SSN"].ToString();
            s.Date = Convert.ToDateTime(row["DATE"]);
            s.Amount = Convert.ToDecimal(row["AMOUNT"]);
            s.Num_Per_Yr = Convert.ToDecimal(row["NUM_PER_YR"]);
            s.Branch_ID = Convert.ToDecimal(row["BRANCH_ID"]);
            s.Dept_ID = Convert.ToDecimal(row["DEPT_ID"]);
            s.Posn_ID = Convert.ToDecimal(row["POSN_ID"]);
            return s;
        }

        public void insertSalhist(SalHist s)
        {
            execute("INSERT INTO SALHIST (SSN, `DATE`, AMOUNT, NUM_PER_YR, BRANCH_ID, DEPT_ID, POSN_ID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                s.SSN, s.Date, s.Amount, s.Num_Per_Yr, s.Branch_ID, s.Dept_ID, s.Posn_ID);
        }

        /// <summary>
        /// Replaces the entry of old's date with s. The old entry's SSN is s's when old has none.
        /// </summary>
        public void updateSalhist(SalHist s, SalHist old)
        {
            // The row is found by its old date and moved to s.Date; the SSN column itself is never
            // changed.
            execute("UPDATE SALHIST SET `DATE` = @p1, AMOUNT = @p2, NUM_PER_YR = @p3, BRANCH_ID = @p4, DEPT_ID = @p5, POSN_ID = @p6 WHERE SSN = @p0 AND `DATE` = @p7",
                old.SSN ?? s.SSN, s.Date, s.Amount, s.Num_Per_Yr, s.Branch_ID, s.Dept_ID, s.Posn_ID, old.Date);
        }

        public void deleteSalhist(string ssn, DateTime date)
        {
            execute("DELETE FROM SALHIST WHERE SSN = @p0 AND `DATE` = @p1", ssn, date);
        }
    }
}
