using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace RALDALIN.HrCalendar.DAO
{
    /// <summary>
    /// Writes every table of the database to a file, and puts a file's rows back in place of the
    /// current ones. The file is a DataSet in XML with its schema.
    /// </summary>
    public class HRbackup : HRDao
    {
        public void BackUp(string fileName, string suggestedName)
        {
            DataSet backup = new DataSet("HRcalendar");
            using (MySqlConnection connection = open())
                foreach (DataRow name in getTable("SHOW TABLES").Rows)
                {
                    DataTable rows = backup.Tables.Add(name[0].ToString());
                    new MySqlDataAdapter(command(connection, "SELECT * FROM `" + rows.TableName + "`", new object[0])).Fill(rows);
                    foreach (DataColumn column in rows.Columns)
                        if (column.DataType == typeof(DateTime))
                            column.DateTimeMode = DataSetDateTime.Unspecified;
                }
            backup.WriteXml(fileName, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Each table of the database that the file holds gets the file's rows, in one
        /// transaction; columns the table does not have are left out.
        /// </summary>
        public void Restore(string fileName, string relativeName)
        {
            DataSet backup = new DataSet();
            backup.ReadXml(fileName, XmlReadMode.ReadSchema);
            using (MySqlConnection connection = open())
            using (MySqlTransaction transaction = connection.BeginTransaction())
            {
                foreach (DataRow name in getTable("SHOW TABLES").Rows)
                {
                    DataTable rows = backup.Tables[name[0].ToString()];
                    if (rows == null)
                        continue;
                    List<string> columns = new List<string>();
                    foreach (DataColumn column in getTable("SELECT * FROM `" + rows.TableName + "` LIMIT 0").Columns)
                        if (rows.Columns.Contains(column.ColumnName))
                            columns.Add(column.ColumnName);
                    new MySqlCommand("DELETE FROM `" + rows.TableName + "`", connection, transaction).ExecuteNonQuery();
                    string insert = "INSERT INTO `" + rows.TableName + "` (`" + string.Join("`, `", columns) + "`) VALUES (@" + string.Join(", @", columns) + ")";
                    foreach (DataRow row in rows.Rows)
                    {
                        MySqlCommand cmd = new MySqlCommand(insert, connection, transaction);
                        foreach (string column in columns)
                            cmd.Parameters.AddWithValue("@" + column, row[column]);
                        cmd.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
        }
    }
}
