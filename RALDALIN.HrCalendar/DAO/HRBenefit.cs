/*
 * Reads and writes an employee's benefit grants in BENYGIVE, each found by SSN, benefit id and
 * start date together. Every method is one parameterized HRDao call on its own connection. getBeny
 * maps a row to a BenyGive, and benyValues turns one back into the ordered @p values that
 * insertBeny and updateBeny share.
 */
using System;
using System.Data;
using RALDALIN.HrCalendar.Entity;

namespace RALDALIN.HrCalendar.DAO
{
    /// <summary>
    /// The benefits given to an employee. A benefit is known by SSN, benefit id and start date.
    /// </summary>
    public class HRBenefit : HRDao
    {
        public DataTable getAllBenyList(string ssn)
        {
            // The LEFT JOIN keeps a grant whose benefit id has no BENYNAME row; its BENYNAME
            // column is then NULL.
            return getTable("SELECT G.*, N.BENYNAME FROM BENYGIVE G LEFT JOIN BENYNAME N ON N.BENYNAM_ID = G.BENYNAM_ID"
                + " WHERE G.SSN = @p0 ORDER BY G.START_DATE, N.BENYNAME", ssn);
        }

        public BenyGive getBeny(string ssn, decimal benynameId, DateTime startDate)
        {
            DataTable table = getTable("SELECT * FROM BENYGIVE WHERE SSN = @p0 AND BENYNAM_ID = @p1 AND START_DATE = @p2", ssn, benynameId, startDate);
            // No match gives null; otherwise only the first row is read.
            if (table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            BenyGive beny = new BenyGive();
            beny.SSN = row["SSN"].ToString();
            beny.Benyname_ID = Convert.ToDecimal(row["BENYNAM_ID"]);
            beny.Start_Date = Convert.ToDateTime(row["START_DATE"]);
            // A NULL END_DATE leaves End_Date unset, and benyValues writes a DateTime.MinValue end
            // date as NULL, so an open-ended grant with that value stays open-ended when saved
            // again.
            if (row["END_DATE"] != DBNull.Value)
                beny.End_Date = Convert.ToDateTime(row["END_DATE"]);
            // Convert.ToDecimal throws on DBNull, so these four columns must hold values.
            beny.Num_Per_Yr = Convert.ToDecimal(row["NUM_PER_YR"]);
            beny.Amount = Convert.ToDecimal(row["AMOUNT"]);
            beny.Percentage = Convert.ToDecimal(row["PERCENTAGE"]);
            beny.Ceiling = Convert.ToDecimal(row["CEILING"]);
            return beny;
        }

        public void insertBeny(BenyGive b)
        {
            // b is passed as its own key only to reuse benyValues; this statement uses @p0 to @p7,
            // so the three key values go unread.
            execute("INSERT INTO BENYGIVE (SSN, BENYNAM_ID, START_DATE, END_DATE, NUM_PER_YR, AMOUNT, PERCENTAGE, CEILING)"
                + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", benyValues(b, b));
        }

        /// <summary>
        /// Replaces the benefit that oldKey names (SSN, benefit id, start date) with b.
        /// </summary>
        public void updateBeny(BenyGive b, BenyGive oldKey)
        {
            // Key columns may change too: SET takes b's values as @p0 to @p7 while WHERE matches
            // oldKey's as @p8 to @p10, so a moved start date still finds the row by its old date.
            execute("UPDATE BENYGIVE SET SSN = @p0, BENYNAM_ID = @p1, START_DATE = @p2, END_DATE = @p3, NUM_PER_YR = @p4, AMOUNT = @p5,"
                + " PERCENTAGE = @p6, CEILING = @p7 WHERE SSN = @p8 AND BENYNAM_ID = @p9 AND START_DATE = @p10", benyValues(b, oldKey));
        }

        public void deleteBeny(string ssn, decimal benynameId, DateTime startDate)
        {
            execute("DELETE FROM BENYGIVE WHERE SSN = @p0 AND BENYNAM_ID = @p1 AND START_DATE = @p2", ssn, benynameId, startDate);
        }

        private static object[] benyValues(BenyGive b, BenyGive key)
        {
            // No end date is stored as NULL.
            object endDate = b.End_Date == DateTime.MinValue ? (object)null : b.End_Date;
            return new object[] { b.SSN, b.Benyname_ID, b.Start_Date, endDate, b.Num_Per_Yr, b.Amount, b.Percentage, b.Ceiling, key.SSN, key.Benyname_ID, key.Start_Date };
        }
    }
}
