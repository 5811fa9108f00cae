/*
 * Gives five lookup tables (branch offices, departments, positions, pay frequencies and offered
 * benefits) their own edit classes over HRDao. Each get method hands off to the matching HRCompany
 * list query, so sorting is decided there. Each update sends one command that also moves the rows
 * of other tables still holding the old id, while the deletes remove only the lookup row.
 */
using System;
using System.Data;
using RALDALIN.HrCalendar.Entity;

namespace RALDALIN.HrCalendar.DAO
{
    /// <summary>
    /// Branch offices.
    /// </summary>
    public class HRBranch : HRDao
    {
        public DataSet getBranch()
        {
            // HRCompany keeps no fields, so a fresh instance per call is enough.
            return new HRCompany().getBranchOfficeList();
        }

        public void insertBranch(OfficeBranch branch)
        {
            execute("INSERT INTO BRANCH (BRANCH_ID, BRANCH, DEF_HRS, ADDR1, ADDR2, CITY, STATE, ZIP, CONTACT, PHONE, FAX)"
                + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", branchValues(branch));
        }

        /// <summary>
        /// Writes the branch over the one with the old id (the id itself may change; the employees and
        /// salary entries of the branch follow it).
        /// </summary>
        public void updateBranch(decimal oldId, OfficeBranch branch)
        {
            // branchValues fills @p0 to @p10 with the new values; the array is grown to twelve so
            // that oldId becomes @p11, the WHERE key of all three statements.
            object[] values = branchValues(branch);
            Array.Resize(ref values, 12);
            values[11] = oldId;
            // Here the new id is @p0 and the old one @p11, whereas in the other classes of this
            // file @p0 is the old id.
            execute("UPDATE BRANCH SET BRANCH_ID = @p0, BRANCH = @p1, DEF_HRS = @p2, ADDR1 = @p3, ADDR2 = @p4, CITY = @p5, STATE = @p6,"
                + " ZIP = @p7, CONTACT = @p8, PHONE = @p9, FAX = @p10 WHERE BRANCH_ID = @p11;"
                + " UPDATE PERSON4 SET BRANCH_ID = @p0 WHERE BRANCH_ID = @p11; UPDATE SALHIST SET BRANCH_ID = @p0 WHERE BRANCH_ID = @p11", values);
        }

        public void deleteBranch(decimal branchId)
        {
            // Employees and salary entries with this BRANCH_ID are not touched.
            execute("DELETE FROM BRANCH WHERE BRANCH_ID = @p0", branchId);
        }

        private static object[] branchValues(OfficeBranch b)
        {
            return new object[] { b.BranchID, b.BranchName, b.DEF_HRS, b.AddR1, b.AddR2, b.City, b.State, b.Zip, b.Contact, b.Phone, b.Fax };
        }
    }

    /// <summary>
    /// Departments.
    /// </summary>
    public class HRDept : HRDao
    {
        public DataSet getDept()
        {
            return new HRCompany().getDepartList();
        }

        public void insertDept(decimal deptId, string department)
        {
            execute("INSERT INTO DEPART (DEPT_ID, DEPARTMENT) VALUES (@p0, @p1)", deptId, department);
        }

        public void updateDept(decimal oldId, decimal deptId, string department)
        {
            // @p0 is the old id and @p1 the new one; e.g. moving department 4 to 9 rewrites the
            // DEPART row, then PERSON4 and SALHIST rows with 4 become 9.
            execute("UPDATE DEPART SET DEPT_ID = @p1, DEPARTMENT = @p2 WHERE DEPT_ID = @p0;"
                + " UPDATE PERSON4 SET DEPT_ID = @p1 WHERE DEPT_ID = @p0; UPDATE SALHIST SET DEPT_ID = @p1 WHERE DEPT_ID = @p0", oldId, deptId, department);
        }

        public void deleteDept(decimal deptId)
        {
            execute("DELETE FROM DEPART WHERE DEPT_ID = @p0", deptId);
        }
    }

    /// <summary>
    /// Positions.
    /// </summary>
    public class HRposition : HRDao
    {
        public DataSet getPosition()
        {
            return new HRCompany().getPositionList();
        }

        public void insertPosition(decimal posnId, string position)
        {
            execute("INSERT INTO `POSITION` (POSN_ID, `POSITION`) VALUES (@p0, @p1)", posnId, position);
        }

        public void updatePosition(decimal oldId, decimal posnId, string position)
        {
            // Same pattern as departments, for POSN_ID.
            execute("UPDATE `POSITION` SET POSN_ID = @p1, `POSITION` = @p2 WHERE POSN_ID = @p0;"
                + " UPDATE PERSON4 SET POSN_ID = @p1 WHERE POSN_ID = @p0; UPDATE SALHIST SET POSN_ID = @p1 WHERE POSN_ID = @p0", oldId, posnId, position);
        }

        public void deletePosition(decimal posnId)
        {
            execute("DELETE FROM `POSITION` WHERE POSN_ID = @p0", posnId);
        }
    }

    /// <summary>
    /// Payment frequencies: pay periods per year and their names.
    /// </summary>
    public class HRFrequency : HRDao
    {
        public DataSet getFrequencyList()
        {
            return new HRCompany().getPaymentFrequenciesList();
        }

        public void insertFrequency(decimal numPerYr, string freqName)
        {
            execute("INSERT INTO FREQUENC (NUM_PER_YR, FREQ_NAME) VALUES (@p0, @p1)", numPerYr, freqName);
        }

        public void updateFrequency(decimal oldNumPerYr, decimal numPerYr, string freqName)
        {
            // The key is the number of pay periods per year, so changing 26 to 24 also moves the
            // BENYGIVE and SALHIST rows that used 26.
            execute("UPDATE FREQUENC SET NUM_PER_YR = @p1, FREQ_NAME = @p2 WHERE NUM_PER_YR = @p0;"
                + " UPDATE BENYGIVE SET NUM_PER_YR = @p1 WHERE NUM_PER_YR = @p0; UPDATE SALHIST SET NUM_PER_YR = @p1 WHERE NUM_PER_YR = @p0", oldNumPerYr, numPerYr, freqName);
        }

        public void deleteFrequency(decimal numPerYr)
        {
            execute("DELETE FROM FREQUENC WHERE NUM_PER_YR = @p0", numPerYr);
        }
    }

    /// <summary>
    /// The benefits the company offers.
    /// </summary>
    public class HRCompanybenylist : HRDao
    {
        public DataSet getCompanyList()
        {
            return new HRCompany().getBenefitsList();
        }

        public void insertBenefit(decimal benyId, string benyName, bool companyPays)
        {
            execute("INSERT INTO BENYNAME (BENYNAM_ID, BENYNAME, COMPY_PAYS) VALUES (@p0, @p1, @p2)", benyId, benyName, companyPays);
        }

        public void updateBenefit(decimal oldId, decimal benyId, string benyName, bool companyPays)
        {
            // Renumbering a benefit moves its grants in BENYGIVE along; their names come from
            // BENYNAME through this id, as HRBenefit.getAllBenyList joins them.
            execute("UPDATE BENYNAME SET BENYNAM_ID = @p1, BENYNAME = @p2, COMPY_PAYS = @p3 WHERE BENYNAM_ID = @p0;"
                + " UPDATE BENYGIVE SET BENYNAM_ID = @p1 WHERE BENYNAM_ID = @p0", oldId, benyId, benyName, companyPays);
        }

        public void deleteBenefit(decimal benyId)
        {
            // Grants in BENYGIVE that use this id stay, and getAllBenyList then shows them with a
            // NULL name.
            execute("DELETE FROM BENYNAME WHERE BENYNAM_ID = @p0", benyId);
        }
    }
}
