using System;
using System.Data;
using System.Reflection;
using MySqlConnector;
using RALDALIN.HrCalendar.Entity;

namespace RALDALIN.HrCalendar.DAO
{
    /// <summary>
    /// One employee and the employee's calendar entries.
    /// </summary>
    public class HREmployee : HRDao
    {
        /// <summary>
        /// The employee's row: NULL text reads as "", a NULL date as DBNull (empty ToString). An
        /// unknown SSN gives an empty record.
        /// </summary>
        public Person4 getPersons(string ssn)
        {
            Person4 person = new Person4();
            DataTable table = getTable("SELECT * FROM PERSON4 WHERE SSN = @p0", ssn);
            foreach (PropertyInfo property in personColumns)
            {
                object value = table.Rows.Count > 0 ? table.Rows[0][property.Name] : DBNull.Value;
                if (property.PropertyType == typeof(string))
                    value = value.ToString();
                if (value != DBNull.Value || property.PropertyType == typeof(object))
                    property.SetValue(person, value, null);
            }
            return person;
        }

        /// <summary>
        /// True when an employee has this SSN.
        /// </summary>
        public bool checkSSN(string ssn)
        {
            return exists("SELECT SSN FROM PERSON4 WHERE SSN = @p0", ssn);
        }

        /// <summary>
        /// Adds the employee: every Person4 property is a PERSON4 column.
        /// </summary>
        public void insertPerson(Person4 person)
        {
            string[] names = new string[personColumns.Length];
            string[] values = new string[personColumns.Length];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = personColumns[i].Name;
                values[i] = "@p" + i;
            }
            execute("INSERT INTO PERSON4 (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")", personValues(person, null));
        }

        /// <summary>
        /// Rewrites the employee stored under oldSsn. A changed SSN takes the calendar entries,
        /// benefits and salary history along.
        /// </summary>
        public void updatePerson(Person4 person, string oldSsn)
        {
            string[] sets = new string[personColumns.Length];
            for (int i = 0; i < sets.Length; i++)
                sets[i] = personColumns[i].Name + " = @p" + i;
            execute("UPDATE PERSON4 SET " + string.Join(", ", sets) + " WHERE SSN = @p" + sets.Length, personValues(person, oldSsn));
            foreach (string table in new[] { "ABSENT5", "BENYGIVE", "SALHIST" })
                execute("UPDATE " + table + " SET SSN = @p0 WHERE SSN = @p1", person.SSN, oldSsn);
        }

        private static readonly PropertyInfo[] personColumns = typeof(Person4).GetProperties();

        /// <summary>
        /// The values in personColumns order, then last; an empty date is NULL.
        /// </summary>
        private static object[] personValues(Person4 person, object last)
        {
            object[] values = new object[personColumns.Length + 1];
            for (int i = 0; i < personColumns.Length; i++)
            {
                values[i] = personColumns[i].GetValue(person, null);
                if (personColumns[i].PropertyType == typeof(object) && (values[i] ?? "").ToString().Length == 0)
                    values[i] = DBNull.Value;
            }
            values[personColumns.Length] = last;
            return values;
        }

        /// <summary>
        /// Employees whose last name starts with the text, in list order.
        /// </summary>
        public DataSet searchLastName(string lastName, bool omitFlag)
        {
            return getDataSet("SELECT * FROM PERSON4 WHERE LAST_NAME LIKE CONCAT(@p0, '%')" + (omitFlag ? HRCompany.activeOnly : "")
                + " ORDER BY LAST_NAME, FIRST_NAME, SSN", lastName);
        }

        /// <summary>
        /// The calendar entries of one day, in the order they were made.
        /// </summary>
        public DataSet getDayAbsences(string ssn, DateTime day)
        {
            return getDataSet("SELECT * FROM ABSENT5 WHERE SSN = @p0 AND `WHEN` = @p1 ORDER BY ENTRY_NO", ssn, day.Date);
        }

        public DataSet getAbsences()
        {
            return getDataSet("SELECT * FROM ABSENT5 ORDER BY SSN, `WHEN`, ENTRY_NO");
        }

        /// <summary>
        /// Adds the entry and writes the number the database gave it back into Entry_No.
        /// </summary>
        public void insertAbsences(AbSences a)
        {
            using (MySqlConnection connection = open())
            {
                MySqlCommand cmd = command(connection, "INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE, CODE, SUB_CODE, REASON_ID, POINTS, UNEXCUSED, W_NOTICE, V_WARN, UNITS, DURATION, NOTES)"
                    + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)", absenceValues(a));
                cmd.ExecuteNonQuery();
                a.Entry_No = cmd.LastInsertedId;
            }
        }

        public void updateAbsences(AbSences a)
        {
            execute("UPDATE ABSENT5 SET SSN = @p0, `WHEN` = @p1, END_DATE = @p2, CODE = @p3, SUB_CODE = @p4, REASON_ID = @p5, POINTS = @p6, UNEXCUSED = @p7,"
                + " W_NOTICE = @p8, V_WARN = @p9, UNITS = @p10, DURATION = @p11, NOTES = @p12 WHERE ENTRY_NO = @p13", absenceValues(a));
        }

        /// <summary>
        /// Throws when the entry is not there any more.
        /// </summary>
        public void DeleteAbsences(AbSences a)
        {
            if (execute("DELETE FROM ABSENT5 WHERE ENTRY_NO = @p0", a.Entry_No) == 0)
                throw new InvalidOperationException("Calendar entry " + a.Entry_No + " does not exist.");
        }

        /// <summary>
        /// Deletes every calendar entry dated before that day; entries on the day itself stay.
        /// </summary>
        public void purgeAbsences(DateTime before)
        {
            execute("DELETE FROM ABSENT5 WHERE `WHEN` < @p0", before.Date);
        }

        private static object[] absenceValues(AbSences a)
        {
            return new object[] { a.SSN, a.When, a.End_Date, a.Code ?? "", a.Sub_Code ?? "", a.Reason_ID, a.Points, a.Unexcused,
                a.W_Notice, a.V_Warn, a.Units ?? "", a.DURATION, a.Notes, a.Entry_No };
        }

        /// <summary>
        /// True when an active employee has no EEO race or EEO service category: the EEO summary
        /// then cannot be made.
        /// </summary>
        public bool eeoValid()
        {
            return exists("SELECT SSN FROM PERSON4 WHERE (EEORACE_ID = 0 OR EEOSERV_ID = 0)" + HRCompany.activeOnly);
        }
    }
}
