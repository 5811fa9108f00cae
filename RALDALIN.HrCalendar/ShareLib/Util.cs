namespace RALDALIN.HrCalendar.ShareLib
{
    public class Util
    {
        /// <summary>
        /// First and last name of the employee with this SSN.
        /// </summary>
        public static string getPersonName(string ssn)
        {
            Entity.Person4 person = new DAO.HREmployee().getPersons(ssn);
            return person.FIRST_NAME + " " + person.LAST_NAME;
        }
    }
}
