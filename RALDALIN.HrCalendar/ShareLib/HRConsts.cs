/*
 * Holds the fixed texts of the user interface as string constants: window titles, short hints, and
 * the messages and captions of message boxes, grouped by the window they belong to. Being const,
 * each value is inlined wherever it is used. Texts with a {0} are format strings that need exactly
 * one argument from string.Format; the others are shown as they stand.
 */
namespace RALDALIN.HrCalendar.ShareLib
{
    /// <summary>
    /// Window titles, status texts and message box texts shown by the program.
    /// </summary>
    public class HRConsts
    {
        /// <summary>
        /// Also the caption of the error boxes in frmCompanyList.save and the first line of
        /// frmAbout; HRCalender holds the same text.
        /// </summary>
        public const string applicationTitle = "HRcalendar";
        public const string HRCalender = "HRcalendar";
        public const string HRDiectTitle = "HRcalendar - Entry";
        public const string help = "For Help, press F1";
        public const string newEmployee = "HRcalendar - New Employee";
        public const string notSelectMsg = "HRcalendar - No employee selected";
        public const string stateCalendarMsg = "Open the calendar of the current employee";
        public const string stateEmployeeMsg = "Open the employee list";
        public const string stateInfoMsg = "Open the personal information of the current employee";
        public const string calenderMessage = "Please select an employee before opening the calendar.";

        /// <summary>
        /// Texts of the calendar entry window: save and validation messages, then the delete prompt
        /// and its outcome messages, each followed by its caption.
        /// </summary>
        public const string absenceChangeMsg = "This entry has changed. Do you want to save the changes?";
        public const string absenceChangeTitle = "Save Entry";
        public const string absenceNumberMsg = "Please enter a valid date.";
        public const string absenceValueMsg = "Please enter a valid date, and numbers as the length and points.";
        public const string pointCheckMsg = "Please enter digits only.";
        /// <summary>
        /// The range named here is plain text and is not built from any check, so it must be kept
        /// in step with the points check by hand.
        /// </summary>
        public const string pointrangeMsg = "Points must be a number from -99.99 to 99.99.";
        public const string deleteAbsenceMsg = "Do you want to delete the selected entry?";
        public const string deleteAbsenceTitle = "Delete Entry";
        public const string deleteAbsenceSucessMsg = "The entry was deleted.";
        public const string deleteAbsenceSucessTitle = "Entry Deleted";
        public const string deleteAbsenceFailureMsg = "The entry could not be deleted.";
        public const string deleteAbsenceFailureTitle = "Delete Failed";

        /// <summary>
        /// The text says the employee's calendar entries go too, so it must stay true to what the
        /// delete does.
        /// </summary>
        public const string deleteEmployeeMsg = "Do you want to delete this employee and all of the employee's calendar entries?";
        public const string deleteEmployeeTitle = "Delete Employee";
        public const string SearchLastMsg = "No employee has that last name.";

        public const string personTitle = "Personal Information";
        public const string personSSNMsg = "Please enter the employee's SSN.";
        public const string duplicateSSNMsg = "Another employee already has this SSN.";
        public const string personDateMsg = "Please enter a valid date, or leave the date empty.";
        public const string personChangeMsg = "This employee's information has changed. Do you want to save the changes?";

        public const string holidayNumberMsg = "Please enter a valid holiday date.";
        public const string duplicateHolidayMsg = "That date is already a holiday.";
        public const string duplicateHolidayTitle = "Duplicate Holiday";
        /// <summary>
        /// The text promises that a deleted holiday also leaves every employee's calendar.
        /// </summary>
        public const string deleteHolidayMsg = "Do you want to delete this holiday? It is also removed from every employee's calendar.";
        public const string deleteHolidayTitle = "Delete Holiday";

        public const string benetryNumberMsg = "Please enter valid start and end dates.";
        public const string deleteBenefitMessage = "Do you want to delete the selected benefit?";
        public const string deleteBenefitTitle = "Delete Benefit";

        public const string salaryEntryDataMsg = "Please enter a valid date.";
        public const string salaryEntryAmountMsg = "Please enter a valid amount.";
        public const string deleteSalaryHistoryMsg = "Do you want to delete the selected salary entry?";
        public const string deleteSalaryTitle = "Delete Salary Entry";

        /// <summary>
        /// {0} takes the highest id; frmCompanyList.check fills it with maxId, e.g. 999999 for the
        /// branch and benefit lists, giving "from 1 to 999999".
        /// </summary>
        public const string listIdMsg = "Please enter a whole number from 1 to {0} as the id.";
        public const string listDuplicateMsg = "That id is already in the list.";
        public const string listNameMsg = "Please enter a name.";
        /// <summary>
        /// {0} takes the name of the selected row, from frmCompanyList's delete button; the quotes
        /// around it are escaped in the literal.
        /// </summary>
        public const string deleteListMsg = "Do you want to delete \"{0}\" from the list?";
        /// <summary>
        /// frmBranchOfficeList.checkFields shows this when the default hours are not a number from
        /// 0 to 24, both ends included.
        /// </summary>
        public const string defaultHoursMsg = "Please enter the default hours as a number from 0 to 24.";

        public const string errorStartDay = "Please enter a valid start date.";
        public const string errorEndDay = "Please enter a valid end date.";

        /// <summary>
        /// {0} goes on its own line after the first sentence.
        /// </summary>
        public const string saveFailedMsg = "The changes could not be saved:\r\n{0}";

        public const string backupMsg = "The backup could not be written. Please check the file name and the database.";

        /// <summary>
        /// Refers to the EEO validation report by name; its title and text constants below share
        /// one caption.
        /// </summary>
        public const string eeoValidation = "Some active employees have no EEO race or EEO service category. Please complete them before the EEO summary is printed; the EEO validation report lists the employees.";
        public const string titleOfeeoValidation = "EEO Validation";
        public const string textOfeeoValidation = "EEO Validation";

        public const string wndBenefitTitle = "Company Benefits List";
        public const string wndDepartTitle = "Department List";
        public const string wndEEOTitle = "EEO Summary";
        public const string wndHolidayTitle = "Company Holiday List";
        public const string wndI9Title = "I-9 Expiration Dates";
        public const string wndReportPositionTitle = "Position List";
        public const string wndReportReasonTitle = "Reason Code List";

        public const string preferenceTitle = "Company Preferences";

        public const string eeoMessageTitle = "EEO Information";
        /// <summary>
        /// Four literals joined with + still make one constant, because the compiler joins constant
        /// strings; \r\n\r\n leaves a blank line between the paragraphs.
        /// </summary>
        public const string eeoMessage = "The EEO race and EEO service lists hold the categories of the Equal Employment Opportunity (EEO) summary, "
            + "which counts the employees by race or ethnicity and by job category for the government report.\r\n\r\n"
            + "Employees answer the race or ethnicity question of their own free will; an employee who does not answer is not penalized. "
            + "Keep these answers apart from the personnel records, and never use them in decisions on hiring, pay, promotion or discharge.";
        public const string eeoNotAgain = "Do not show this message again";
        public const string eeoActiveMsg = "Do you want the EEO message shown again before the EEO race and EEO service lists?";

        public const string purgeTitle = "Purge";
        public const string purgeBefore = "Delete the calendar entries dated before:";
        /// <summary>
        /// {0} takes the cut-off date; the text speaks of entries dated before it, not on it.
        /// </summary>
        public const string purgeMsg = "Do you want to delete every calendar entry dated before {0}? This cannot be undone.";

        public const string productKeyTitle = "Enter Product Key";
        public const string productKeyPrompt = "Please enter the product key:";
        public const string productKeyRefusedMsg = "This product key is not valid. Please check it and enter it again.";

        public const string loginTitle = "HRcalendar - Login";
        public const string loginPrompt = "Please enter the password:";
        public const string loginRefusedMsg = "The password is not correct.";

        public const string aboutTitle = "About HRcalendar";
        /// <summary>
        /// {0} takes the file version, which frmAbout reads with FileVersionInfo from the program's
        /// assembly.
        /// </summary>
        public const string aboutVersion = "Version {0}";
    }
}
