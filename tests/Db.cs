using System;
using System.Configuration;
using System.IO;
using MySqlConnector;

namespace HRcalendar.Tests
{
    /// <summary>
    /// The tests' database: made afresh from the program's schema once a run, and emptied before
    /// each test. A run holds a lock on the server, so runs never share the database.
    /// </summary>
    public abstract class DbTest
    {
        static readonly MySqlConnection server = Create();

        static MySqlConnection Create()
        {
            MySqlConnectionStringBuilder test = new MySqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["HRCALENDAR"].ConnectionString);
            string database = test.Database;
            test.Database = "";
            MySqlConnection connection = new MySqlConnection(test.ConnectionString);
            connection.Open();
            new MySqlCommand("SELECT GET_LOCK('hrcalendar_tests', 3600)", connection) { CommandTimeout = 3600 }.ExecuteNonQuery();
            Execute(connection, "DROP DATABASE IF EXISTS " + database + "; CREATE DATABASE " + database + "; USE " + database + ";"
                + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hrcalendar.sql")));
            return connection;
        }

        protected DbTest()
        {
            foreach (string table in new[] { "PERSON4", "ABSENT5", "CREASON4", "CHOLIDAY", "BENYNAME", "BENYGIVE", "FREQUENC", "DEPART", "`POSITION`", "JOBSTAT", "EEORACE", "EEOSERV", "BRANCH", "SALHIST", "INFO" })
                Sql("DELETE FROM " + table);
        }

        /// <summary>
        /// Runs SQL on the tests' database; the n-th value is @pn.
        /// </summary>
        protected static object Sql(string sql, params object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, server);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd.ExecuteScalar();
        }

        static void Execute(MySqlConnection connection, string sql)
        {
            new MySqlCommand(sql, connection).ExecuteNonQuery();
        }
    }
}
