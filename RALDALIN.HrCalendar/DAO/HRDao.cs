using System.Configuration;
using System.Data;
using MySqlConnector;

namespace RALDALIN.HrCalendar.DAO
{
    /// <summary>
    /// Opens the database named by the HRCALENDAR connection string and runs one command on it.
    /// Values are always handed over as parameters: the n-th value is @pn in the SQL.
    /// </summary>
    public abstract class HRDao
    {
        protected static MySqlConnection open()
        {
            MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["HRCALENDAR"].ConnectionString);
            connection.Open();
            return connection;
        }

        protected static MySqlCommand command(MySqlConnection connection, string sql, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? System.DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// The rows the query returns, in a DataSet that always holds one table.
        /// </summary>
        protected static DataSet getDataSet(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection connection = open())
                new MySqlDataAdapter(command(connection, sql, values)).Fill(ds);
            return ds;
        }

        protected static DataTable getTable(string sql, params object[] values)
        {
            return getDataSet(sql, values).Tables[0];
        }

        protected static int execute(string sql, params object[] values)
        {
            using (MySqlConnection connection = open())
                return command(connection, sql, values).ExecuteNonQuery();
        }

        protected static bool exists(string sql, params object[] values)
        {
            return getTable(sql, values).Rows.Count > 0;
        }
    }
}
