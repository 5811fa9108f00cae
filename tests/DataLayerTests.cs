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
            Sql("INSERT INTO PERSON4 (SSN, LAST_NAME, HIRE, TERMINATE) VALUES ('1', 'Active', '2020-01-01', NULL), ('2', 'Gone', '2020-01-01', '2021-01-01'),"
                + " ('3', 'Leaving', '2020-01-01', @p0), ('4', 'Odd', '2022-01-01', '2021-01-01')", DateTime.Today.AddDays(10));
            Assert.Equal(new[] { "Active", "Leaving", "Odd" }, Names(new HRCompany().getEmployees(true)));
            Assert.Equal(new[] { "Active", "Gone", "Leaving", "Odd" }, Names(new HRCompany().getEmployees(false)));
        }

        static string[] Names(DataSet ds)
        {
            return Array.ConvertAll(ds.Tables[0].Select(), r => r["LAST_NAME"].ToString());
        }
    }
}
