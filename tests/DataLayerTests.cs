/*
 * Calls the data-access classes directly over seeded rows. It checks the active-employee filter,
 * one day's absences, backup and restore, the EEO check and the standalone check.
 */
using System;
using System.Data;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;
using Xunit;

namespace HRcalendar.Tests
{
    public class DataLayerTests : DbTest
    {
        [Fact]
        public void GetEmployeesLeavesOutTerminatedStaffOnlyWhenAsked()
        {
            // Active has no end date, Gone ended in the past, Leaving ends in ten days, and Odd
            // ends before being hired. Only Gone is left out when active staff are asked for.
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME, HIRE, TERMINATE) VALUES ('1', 'Active', '2020-01-01', NULL), ('2', 'Gone', '2020-01-01', '2021-01-01'),"
                + " ('3', 'Leaving', '2020-01-01', @p0), ('4', 'Odd', '2022-01-01', '2021-01-01')", DateTime.Today.AddDays(10));
            Assert.Equal(new[] { "Active", "Leaving", "Odd" }, Names(new HRCompany().getEmployees(true)));
            Assert.Equal(new[] { "Active", "Gone", "Leaving", "Odd" }, Names(new HRCompany().getEmployees(false)));
        }

        [Fact]
        public void DayAbsencesAreThoseOfThatEmployeeAndDayInTheOrderMade()
        {
            Sql("INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE, CODE) VALUES ('1', '2026-05-04', '2026-05-04', 'S'), ('1', '2026-05-04', '2026-05-04', 'A'),"
                + " ('1', '2026-05-05', '2026-05-05', 'V'), ('2', '2026-05-04', '2026-05-04', 'T')");
            DataTable day = new HREmployee().getDayAbsences("1", new DateTime(2026, 5, 4)).Tables[0];
            // Only employee 1's rows on 4 May are returned, S before A, in insert order.
            Assert.Equal(new[] { "S", "A" }, Array.ConvertAll(day.Select(), r => r["CODE"].ToString()));
            Assert.Empty(new HREmployee().getDayAbsences("1", new DateTime(2026, 5, 6)).Tables[0].Rows);
        }

        [Fact]
        public void RestoreGivesBackTheRowsOfTheBackup()
        {
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME, BIRTH) VALUES ('1', 'Ames', '1980-02-29')");
            Sql("INSERT INTO CHOLIDAY VALUES ('2026-12-25', 'Christmas', 1, 1)");
            string file = System.IO.Path.GetTempFileName();
            // Backs up to a temp file, then deletes, changes and adds rows before restoring.
            new HRbackup().BackUp(file, "ABSDATA.bak");
            Sql("DELETE FROM CHOLIDAY");
            Sql("UPDATE PERSON4 SET LAST_NAME = 'Changed'");
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME) VALUES ('2', 'Baker')");
            new HRbackup().Restore(file, "\\ABSDATA.bak");
            System.IO.File.Delete(file);
            // After the restore, the added Baker row is gone, Ames is back, and the leap-day birth
            // date is intact.
            Assert.Equal("1 Ames 1980-02-29 00:00:00", Sql("SELECT GROUP_CONCAT(CONCAT_WS(' ', SSN, LAST_NAME, BIRTH)) FROM PERSON4"));
            Assert.Equal("Christmas", Sql("SELECT TITLE FROM CHOLIDAY"));
        }

        [Fact]
        public void EeoSummaryWaitsForActiveEmployeesWithoutEeoCategories()
        {
            Sql("INSERT INTO PERSON4 (SSN, EEORACE_ID, EEOSERV_ID, HIRE, TERMINATE) VALUES ('1', 2, 3, '2020-01-01', NULL), ('2', 0, 0, '2020-01-01', '2021-01-01')");
            // With the active employee holding both EEO categories, eeoValid is false; once that
            // employee's service is set to 0, it is true.
            Assert.False(new HREmployee().eeoValid());
            Sql("UPDATE PERSON4 SET EEOSERV_ID = 0 WHERE SSN = '1'");
            Assert.True(new HREmployee().eeoValid());
        }

        [Fact]
        public void TheDatabaseOnThisMachineIsStandalone()
        {
            // The database these tests reach counts as standalone.
            Assert.True(new HRCompany().IsStandaloneApp());
        }

        static string[] Names(DataSet ds)
        {
            return Array.ConvertAll(ds.Tables[0].Select(), r => r["LAST_NAME"].ToString());
        }
    }
}
