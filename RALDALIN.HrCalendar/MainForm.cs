/*
 * Main window of the HR calendar program. It is an MDI container whose menus open modal editors
 * for company lists and employee records, and open report viewers as child windows. The form keeps
 * one current employee, held in the SSN field, together with a bound copy of the employee table;
 * navigation, dialogs and the title bar all read and write that pair. When first shown it checks
 * the licence key, the demo or version limits and an optional login before making itself visible,
 * then selects the first employee and starts an update check. Most commands pass through
 * ExpiredDemoAskKey first, and the absence calendar is printed or previewed by drawAll from the
 * form's own SSN, year and includeReason fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Gradience.AutoUpdate;
using System.Diagnostics;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Globalization;
using System.Drawing.Printing;
using Microsoft.Win32;
using ZenmeBex;
using RALDALIN.HrCalendar.ShareLib;


namespace RALDALIN.HrCalendar
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Employee data access used for name lookups in setTitle, the printed calendar and the
        /// employee list report, and for the per-day absence query in drawAll.
        /// </summary>
        DAO.HREmployee HREmployee = new RALDALIN.HrCalendar.DAO.HREmployee();
        /// <summary>
        /// Company data access used for the standalone check in Load and Shown and for branch,
        /// department, position and preference lookups while printing; HRCompanyDao below is a
        /// second instance of the same type that the other handlers use.
        /// </summary>
        DAO.HRCompany HRCompany = new RALDALIN.HrCalendar.DAO.HRCompany();
        private Entity.Person4 person;

        /// <summary>
        /// Key of the current employee. An empty string means none is selected: setTitle then shows
        /// the no-selection caption and the calendar command refuses to open. Each dialog that can
        /// move to another employee hands its value back here when it closes.
        /// </summary>
        public String SSN = "";
        /// <summary>
        /// Set from the absence calendar's year dialog and read by drawAll: true prints only a
        /// day's last absence entry plus its reason number, false prints the code of every entry.
        /// </summary>
        public bool includeReason = true;
        /// <summary>
        /// Passed to the employee list, last-name search and calendar, and used when loading
        /// employees in MainForm_Shown; the employee list dialog can change it, and its value is
        /// copied back here afterwards.
        /// </summary>
        public bool omitFlagStates = true;
        /// <summary>
        /// Index from the last Find on bindingSourceEmployee, or -1 when that search missed.
        /// RefreshBinding leaves it untouched when given an empty SSN, so the previous index is
        /// applied again in that case.
        /// </summary>
        public int bindSourcePosition;

        /// <summary>
        /// Table that bindingSourceEmployee is bound to; it stays null until RefreshBinding runs,
        /// and the navigation commands do nothing while it is null. Its row order must match the
        /// binding source's, because navigation reads the SSN from this table at the binding
        /// position.
        /// </summary>
        public DataTable EmployeeTable;
        public frmEmployeeList employeeListForm;

        /// <summary>
        /// Year drawn by drawAll; replaced by the year chosen each time the absence calendar is
        /// opened.
        /// </summary>
        public int year = 2008;

        DAO.HRCompany HRCompanyDao = new DAO.HRCompany();

        
        /// <summary>
        /// Created at the end of MainForm_Shown and used again by the Check for Updates command.
        /// </summary>
        private UpdateChecker checker;

        /// <summary>
        /// Print layout counters; drawAll resets monthLine and totalheight at the start of each
        /// page it draws.
        /// </summary>
        int pageMonth;
        int monthLine;
        int totalheight;
        int oldmonth;
        /// <summary>
        /// Read from the print dialog's default page settings before printing or previewing.
        /// drawAll uses it to pick a shorter day row (18 instead of 26) and a wider left margin
        /// (160 instead of 7).
        /// </summary>
        bool landscape;
        bool newPage;

        /// <summary>
        /// Set through the personal information dialog's sent event, which is subscribed only when
        /// that dialog was opened to add a new employee.
        /// </summary>
        public bool newSave = false;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the calendar modally, passing only the omit flag; no employee or table is handed
        /// over, unlike calendarToolStripMenuItem_Click.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmHRcalendar calendarForm = new frmHRcalendar();
            calendarForm.OmitFlag = omitFlagStates;
            calendarForm.StartPosition = FormStartPosition.CenterParent;
            calendarForm.ShowDialog();
        }

        private void benifToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every guarded command starts like this: when the demo has expired and no valid key
            // is entered, the handler returns before creating anything.
            if (ExpiredDemoAskKey()) return;
            frmBenefit benefitForm = new frmBenefit();
            benefitForm.ShowDialog();
            benefitForm.Dispose();
        }

        /// <summary>
        /// Two-stage report. The options dialog, seeded with the current SSN, supplies the .rpt
        /// name, the selection formula and the values for the detail, print_range and Title
        /// formulas; after OK a report window is filled in and opened as an MDI child.
        /// </summary>
        private void vacationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            try
            {

                frmReportVacSick vacSickDialog = new frmReportVacSick();
                vacSickDialog.SSN = this.SSN;
                if (vacSickDialog.ShowDialog() == DialogResult.OK)
                {
                    frmReport frm = new frmReport();

                    try
                    {
                        string selectStr = vacSickDialog.selection;
                        string suffix = vacSickDialog.print_range;
                        // The report file is set before any formula or selection, since those
                        // apply to the loaded report.
                        frm.setReportSource(vacSickDialog.rptName);
                        frm.setReportDataSet(null);
                        frm.setFormula("detail", vacSickDialog.detail);
                        frm.setFormula("print_range", suffix);
                        frm.setFormula("Title", vacSickDialog.reportName);

                        frm.Text = vacSickDialog.reportName;

                        frm.setReportSelectionFormula(selectStr);
                        frm.MdiParent = this;
                        frm.Show();
                        frm.disposeDoc();

                    }
                    catch (Exception ex)
                    {
                        // A failed setup disposes the report window, so no empty child stays open,
                        // and says why.
                        frm.Dispose();
                        MessageBox.Show(ex.Message, HRConsts.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Reached whether the report opened or not, because the inner catch takes any
                // setup failure.
                vacSickDialog.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, HRConsts.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fixed list reports need no options dialog: the window loads HOLLIST.rpt directly. If
        /// setup throws, the half-built window is disposed and nothing is shown to the user.
        /// </summary>
        private void corportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReport frm = new frmReport();
            try
            {
                frm.setReportSource("HOLLIST.rpt");
                frm.setReportDataSet(null);
                frm.Text = RALDALIN.HrCalendar.ShareLib.HRConsts.wndHolidayTitle;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            catch (Exception ex)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// The Toolbar item does not check itself on click, so the handler flips Checked by hand;
        /// the CheckedChanged handler then shows or hides the toolbar to match.
        /// </summary>
        private void toolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolBarToolStripMenuItem.Checked)
            {
                toolBarToolStripMenuItem.Checked = false;
            }
            else
            {
                toolBarToolStripMenuItem.Checked = true;
            }

        }


        /// <summary>
        /// Shows the employee list modally without the SSN, parent form or omit flag that
        /// EmployeeList_Click passes to it, and without disposing it.
        /// </summary>
        private void menuEmployees_Click(object sender, EventArgs e)
        {
            frmEmployeeList employeeList = new frmEmployeeList();
            employeeList.ShowDialog();
        }

        private void personInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            showPersonInfoDialog(false);

        }

        /// <summary>
        /// Handler for the personal information dialog's sent event; records whether that dialog
        /// saved a new employee.
        /// </summary>
        private void frmPerson_sent(bool saveNew)
        {
            this.newSave = saveNew;
        }

        /// <summary>
        /// Opens personal information for the current SSN, in add mode when isSave is true (which
        /// also subscribes frmPerson_sent) or edit mode otherwise. After close it adopts the ssn
        /// the dialog ended on, rebuilds the title, and moves the binding to that employee when
        /// EmployeeTable contains it; a miss leaves the binding position where it was.
        /// </summary>
        private void showPersonInfoDialog(bool isSave)
        {
            frmPersonalInformation personalInfo = new frmPersonalInformation();
            if (isSave)
            {
                personalInfo.sent += new frmPersonalInformation.setNewSave(frmPerson_sent);
                personalInfo.isSave = true;
            }
            else
            {
                personalInfo.isSave = false;
            }
            personalInfo.StartPosition = FormStartPosition.CenterParent;
            personalInfo.ssn = this.SSN;
            personalInfo.EmployeeTable = this.EmployeeTable;
            personalInfo.ShowDialog();
            // The dialog may have moved to another employee or created one, so its ssn replaces
            // the form's before the caption is rebuilt.
            this.SSN = personalInfo.ssn;
            setTitle(this.SSN);
            if (this.EmployeeTable != null)
            {
                // Rebinding before Find makes the search run over EmployeeTable as it stands after
                // the dialog, which received the same table.
                bindingSourceEmployee.DataSource = EmployeeTable;

                bindSourcePosition = bindingSourceEmployee.Find("SSN", personalInfo.ssn);
                if (bindSourcePosition != -1)
                {
                    bindingSourceEmployee.Position = bindSourcePosition;
                    SSN = personalInfo.ssn;
                    setTitle(SSN);

                }
            }
            personalInfo.Dispose();
        }

        private void braToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmBranchOfficeList branchList = new frmBranchOfficeList();
            branchList.ShowDialog();
            // Disposed once closed: Mono lays out the message boxes an undisposed dialog owned when
            // it finalizes them, and the program ends.
            branchList.Dispose();
        }

        /// <summary>
        /// The company-list editors that follow share one shape: demo check, modal dialog, then
        /// Dispose once it closes.
        /// </summary>
        private void departmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmDepartmentList departmentList = new frmDepartmentList();
            departmentList.ShowDialog();
            departmentList.Dispose();
        }

        private void positionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmPosition positionList = new frmPosition();
            positionList.ShowDialog();
            positionList.Dispose();
        }

        private void employmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmEmployeeStatusList statusList = new frmEmployeeStatusList();
            statusList.ShowDialog();
            statusList.Dispose();
        }

        private void resoncodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReason reasonList = new frmReason();
            reasonList.ShowDialog();
            reasonList.Dispose();
        }

        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmPaymentFrequencies frm = new frmPaymentFrequencies();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void holidaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmHolidays holidayList = new frmHolidays();
            holidayList.ShowDialog();
            holidayList.Dispose();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The caption shows the new-employee text while the add dialog is open;
        /// showPersonInfoDialog replaces it with the real title afterwards.
        /// </summary>
        private void newEmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            this.Text = HRConsts.newEmployee;
            showPersonInfoDialog(true);
        }

        /// <summary>
        /// EEO service list. The EEO message dialog is shown first whenever there is no company
        /// preference row or its EEOMsg flag is false; the Show EEO Message command sets that flag
        /// back to false so the message appears again.
        /// </summary>
        private void eEOToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            frmEEOMessage eeoForm = null;
            Entity.CompanyPreference cpEntity = HRCompanyDao.getCompanyInfo();
            if (cpEntity == null || cpEntity.EEOMsg == false)
            {
                try
                {
                    eeoForm = new frmEEOMessage();
                    eeoForm.ShowDialog();
                }
                finally
                {
                    eeoForm.Dispose();
                }
            }
            frmEEOService eeoService = new frmEEOService();
            try
            {
                eeoService.ShowDialog();
            }
            finally
            {
                eeoService.Dispose();
            }
        }
        /// <summary>
        /// Restores the status bar's default help text; each toolbar button's MouseLeave handler
        /// calls it after its hover text.
        /// </summary>
        private void setDefaultState()
        {
            StateMessage.Text = HRConsts.help;
        }

        /// <summary>
        /// Seeds the reason table with default rows when it has none, so a new database starts with
        /// a usable list; a list that already has rows, whatever their number, is left as it is.
        /// </summary>
        public void addReasonDefaultValues()
        {
            //Load the reason info first time
            DataSet ReasonList = HRCompanyDao.getReasonList();

            if ((ReasonList.Tables[0] != null) && (ReasonList.Tables[0].Rows.Count == 0))
            {
                HRCompanyDao.addDefaultReasons();

            }
        }

        /// <summary>
        /// Same first-run seeding for payment frequencies: defaults are added only when the list is
        /// empty.
        /// </summary>
        public void addPayFrequencyDefaultValues()
        {
            //Load the paymentfrequencyInfo first time
            DataSet payFrequencies = HRCompanyDao.getPaymentFrequenciesList();

            //Add the payment frequencues info in payment frequencues table when program was run in first
            if (payFrequencies.Tables[0] != null && payFrequencies.Tables[0].Rows.Count == 0)
            {
                HRCompanyDao.addDefaultFrequnces();
            }
        }

        /// <summary>
        /// Same first-run seeding for the EEO service list.
        /// </summary>
        public void addEEOServiceDefaultValues()
        {
            DataSet serviceList = HRCompanyDao.getEEOServiceList();
            //Add the eeo info when he was run first time
            if (serviceList.Tables[0] != null && serviceList.Tables[0].Rows.Count == 0)
            {
                HRCompanyDao.addDefaultRaceService();

            }
        }

        /// <summary>
        /// Same first-run seeding for the EEO race list.
        /// </summary>
        public void addEEODefaultValues()
        {
            //Load the eeo info first time
            DataSet RaceList = HRCompanyDao.getEEORaceList();
            //Add the race info default value when he was run in first time
            if (RaceList.Tables[0] != null && RaceList.Tables[0].Rows.Count == 0)
            {
                HRCompanyDao.addDefaultRace();

            }
        }

        /// <summary>
        /// Runs before Shown. It disables backup and restore when HRCompany reports a
        /// non-standalone installation, sets the initial caption, and checks the Toolbar item,
        /// which through CheckedChanged makes the toolbar visible. It also writes the first clock
        /// reading so the status bar is not blank before the timer's first tick.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (!HRCompany.IsStandaloneApp())
            {
                MenuBackUP.Enabled = false;
                menuRestore.Enabled = false;
            }

            setTitle(SSN);
            toolBarToolStripMenuItem.Checked = true;

            // hh:mm tt gives a 12-hour clock with an AM/PM designator, e.g. 02:05 PM; the two
            // leading spaces pad it inside the sunken status panel.
            statusTime.Text = "  " + DateTime.Now.ToString("hh:mm tt");
        }


        /// <summary>
        /// Gatekeeper that runs once the window exists but is still fully transparent, since the
        /// designer sets Opacity to 0. It checks the licence key, then demo or version limits, then
        /// client-server licensing, then the optional login, in that order. A Cancel at any of
        /// these steps disposes the form, which ends the main window, and Opacity becomes 1 only
        /// when all of them pass. Afterwards it selects the first employee and starts the update
        /// check.
        /// </summary>
        public void MainForm_Shown(object sender, EventArgs e)
        {
            // Without a stored key the product key dialog must succeed; Cancel there closes the
            // program.
            if (!License.checkKey())
            {
                frmProductKey frmProductKey2 = new frmProductKey();
                if (frmProductKey2.ShowDialog() == DialogResult.Cancel)
                {
                    this.Dispose();
                    return;
                }
                frmProductKey2.Dispose();
            }

            if (License.IsDemo)
            {
                // An expired demo warns here without stopping startup. OK in the message offers
                // key entry, where Cancel closes the program; Cancel in the message itself lets
                // startup go on, and ExpiredDemoAskKey then blocks each guarded command.
                if (License.DemoExpired)
                {
                    if (HyperlinkMsgBox.Show("This demo of HRcalendar has expired.\r\nTo purchase visit vendor.example or click OK to enter product key.", "HRcalendar", "vendor.example", "http://www.vendor.example/products/hrcalendar", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        frmProductKey frmProductKey2 = new frmProductKey();
                        if (frmProductKey2.ShowDialog() == DialogResult.Cancel)
                        {
                            this.Dispose();
                            return;
                        }
                        frmProductKey2.Dispose();
                    } 
                }
                else
                {
                    // The warning before expiry is throttled by a date stored as DateTime binary
                    // in a value named HRcalendar under a per-user registry key. A missing value
                    // reads as yesterday, so the first run always warns. RegValue is the number of
                    // days added to today when the date is saved: 6 normally, 0 in the final 15
                    // days.
                    bool showMessage = false;
                    int RegValue = 6;

                    DateTime DemoExpireMsg = License.DemoExpire.AddDays(-15);
                    RegistryKey regKeyDemo = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Gradience\Demo");
                    DateTime regValue = DateTime.FromBinary((long)regKeyDemo.GetValue(@"HRcalendar", DateTime.Today.AddDays(-1).ToBinary()));

                    // Trace with a demo ending on day E. Before E-15, a warning today stores
                    // today+6, so it appears again seven days later, once the stored date is
                    // before today. From E-15 on, a stored date already in the past sets RegValue
                    // to 0, so the saved date is today and the warning returns each day. A stored
                    // date still in the future keeps it quiet in either period.
                    if ((DemoExpireMsg < DateTime.Today) && (regValue < DateTime.Today))
                    {
                        if (regValue > DateTime.Today)
                        {
                            regValue = DateTime.Today - TimeSpan.FromDays(1);
                        }

                        RegValue = 0;
                    }

                    showMessage = regValue < DateTime.Today;

                    if (showMessage)
                    {
                        HyperlinkMsgBox.Show("This demo of HRcalendar will expire on " + License.DemoExpire.ToShortDateString() + ".\r\nTo purchase visit vendor.example.", "HRcalendar", "vendor.example", "http://www.vendor.example/products/hrcalendar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        regKeyDemo.SetValue("HRcalendar", DateTime.Today.AddDays(RegValue).ToBinary(), RegistryValueKind.QWord);
                    }
                    
                }
            }
            else
            {
                // A licensed copy may be limited to a last year, and MaximumYear 0 means no limit.
                // Once the current year is past that limit the copy is reported as expired, but
                // startup still continues.
                bool versionExpired = false;
                if (License.MaximumYear() != 0)
                {
                    if (DateTime.Now.Year > License.MaximumYear())
                    {
                        HyperlinkMsgBox.Show("Sorry, this version of HRcalendar has expired.\r\n"
                                                           + "To upgrade to the " + DateTime.Now.Year.ToString() + " version visit vendor.example or enter the new product key found in the Quick Start Guide by selecting\r\nHelp > Enter Product Key option from the File Menu within the application.", HRConsts.applicationTitle + " " + License.MaximumYear().ToString() + " Has Expired", "vendor.example", "http://www.vendor.example/products/hrcalendar-net-renew", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        versionExpired = true;
                    }
                }

                // During the licensed year itself, a warning appears after mid-November;
                // versionExpired stops this second message from following the expired one.
                if (!versionExpired && License.MaximumYear() != 0 && DateTime.Now > new DateTime(License.MaximumYear(), 11, 15))
                {
                    HyperlinkMsgBox.Show("Warning, this version of HRcalendar expires at the end of December " + License.MaximumYear().ToString() + ".\r\n"
                                               + "To upgrade visit vendor.example or enter the new product key found in the Quick Start Guide by selecting\r\nHelp > Enter Product Key option from the File Menu within the application.",
                                                HRConsts.applicationTitle + " " + License.MaximumYear().ToString() + " is Expiring", "vendor.example", "http://www.vendor.example/products/hrcalendar-net-renew", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // A licence for standalone use on a client-server installation gets one chance to
            // enter another key. If the key dialog is cancelled, or the licence is still
            // standalone afterwards, the form is disposed.
            if (License.IsStandalone && !HRCompany.IsStandaloneApp())
            {
                HyperlinkMsgBox.Show("This application is not licensed for client server access.\r\nTo find out more and purchase visit vendor.example.", "HRcalendar Licensing", "vendor.example", "http://www.vendor.example/products/hrcalendar", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                frmProductKey frmProductKey2 = new frmProductKey();
                if (frmProductKey2.ShowDialog() == DialogResult.Cancel)
                {
                    this.Dispose();
                    return;
                }
                frmProductKey2.Dispose();

                if (License.IsStandalone)
                {
                    HyperlinkMsgBox.Show("This application is not licensed for client server access.\r\nTo find out more and purchase visit vendor.example.", "HRcalendar Licensing", "vendor.example", "http://www.vendor.example/products/hrcalendar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Dispose();
                    return;
                }
            }

            // Resets the caption to no selected employee; the first employee is chosen further
            // down.
            setTitle("");

            //Check if user name and pass is required
            Entity.CompanyPreference cpEntity = HRCompanyDao.getCompanyInfo();
            // A non-blank Internal value in the company preferences turns on the login dialog, and
            // Cancel there ends the program.
            if (cpEntity != null && cpEntity.Internal != null && cpEntity.Internal.Trim().Length > 0)
            {
                frmLogin loginForm = new frmLogin();
                if (loginForm.ShowDialog() == DialogResult.Cancel)
                {
                    this.Dispose();
                    return;
                }
                loginForm.Dispose();
            }

            // The window becomes visible only here, after every check above has passed.
            this.Opacity = 1;

            setDefaultState();

            // The first row of the employee list becomes the current employee. An empty list
            // leaves SSN empty and the binding unset, so the navigation commands do nothing until
            // an employee list has been chosen.
            DataSet employees = HRCompanyDao.getEmployees(omitFlagStates);

            if (employees.Tables[0].Rows.Count > 0)
            {
                SSN = employees.Tables[0].Rows[0]["SSN"].ToString();

                if (SSN.Length > 0)
                {
                    RefreshBinding(SSN, employees.Tables[0]);
                    bindingSourceEmployee.MoveFirst();
                }
            }

            // The update checker gets the running executable's file version and a product id
            // chosen by whether the licence is standalone.
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);

            if (License.IsStandalone)
                checker = new UpdateChecker(GradienceProductId.HRcalendarWN, info.FileVersion);
            else
                checker = new UpdateChecker(GradienceProductId.HRcalendar, info.FileVersion);

            checker.PerformCheckAsynch();
        }

        /// <summary>
        /// EEO race list, gated by the same EEO message rule as the service list: the message shows
        /// when no preference row exists or EEOMsg is false.
        /// </summary>
        private void MenuItemRace_Click(object sender, EventArgs e)
        {
            frmEEOMessage eeoForm = null;
            Entity.CompanyPreference cpEntity = HRCompanyDao.getCompanyInfo();
            if (cpEntity == null || cpEntity.EEOMsg == false)
            {
                try
                {
                    eeoForm = new frmEEOMessage();
                    eeoForm.ShowDialog();
                }
                finally
                {
                    eeoForm.Dispose();
                }
            }
            frmEEORaceList raceList = new frmEEORaceList();
            try
            {
                raceList.ShowDialog();
            }
            finally
            {
                raceList.Dispose();
            }

        }

        /// <summary>
        /// Builds the caption and enables the employee commands. A non-empty SSN turns on the
        /// per-employee menu items; nothing in this method turns them off again. In demo mode a
        /// prefix shows the expiry date, worded "expires" while today is on or before it and
        /// "expired" after. The name part is a new getPersons lookup on each call, giving the
        /// prefix, "HRcalendar - ", then the first and last name.
        /// </summary>
        public void setTitle(String SSN)
        {
            if (SSN.Length != 0)
            {
                newEmployeeToolStripMenuItem.Enabled = true;
                personInformationToolStripMenuItem.Enabled = true;
                calendarToolStripMenuItem.Enabled = true;
                benifitsToolStripMenuItem.Enabled = true;
                salaryHistoryToolStripMenuItem.Enabled = true;
                abentToolStripMenuItem.Enabled = true;

            }

            string demoExpireMessage = "";
            if (License.IsDemo)
            {
                if (License.DemoExpire >= DateTime.Now.Date)
                {
                    demoExpireMessage = string.Format("[ DEMO expires on: {0} ] ", License.DemoExpire.ToShortDateString());
                }
                else
                {
                    demoExpireMessage = string.Format("[ DEMO expired on: {0} ] ", License.DemoExpire.ToShortDateString());
                }
            }

            if (SSN.Length == 0)
                this.Text = demoExpireMessage + HRConsts.notSelectMsg;
            else
            {
                // One database lookup per caption refresh, so each navigation step runs a query.
                Entity.Person4 person = HREmployee.getPersons(SSN);
                this.Text = demoExpireMessage + "HRcalendar - " + person.FIRST_NAME + " " + person.LAST_NAME;
            }
                
                
        }

        /// <summary>
        /// Rebinds bindingSourceEmployee to dt, keeps dt as EmployeeTable and moves to SSN's row. A
        /// null dt changes nothing at all. An empty SSN skips the search, so the bindSourcePosition
        /// from the previous search is applied again whenever it is not -1.
        /// </summary>
        public void RefreshBinding(String SSN, DataTable dt)
        {
            if (dt != null)
            {
                bindingSourceEmployee.DataSource = dt;

                EmployeeTable = dt;
                if (SSN.Length > 0)
                {
                    bindSourcePosition = bindingSourceEmployee.Find("SSN", SSN);
                }

                if (bindSourcePosition > -1)
                {
                    bindingSourceEmployee.Position = bindSourcePosition;
                }
            }
        }

        /// <summary>
        /// Callback for the employee list's sent event: "new" shows the new-employee caption, and
        /// any other value shows the no-selection caption.
        /// </summary>
        public void MainForm_setNewTitle(String type)
        {
            if (type.Equals("new"))
                this.Text = HRConsts.newEmployee;
            else
                this.Text = HRConsts.notSelectMsg;
        }

        /// <summary>
        /// Employee list dialog. It receives the current SSN, a reference back to this form and the
        /// omit flag. After close, its SSN becomes current, and when that is non-blank the binding
        /// is rebuilt from the dialog's EmployeeSourceTable and the caption refreshed. The omit
        /// flag is copied back so later searches and calendars use the same filter, and the finally
        /// block disposes the dialog even if one of these steps throws.
        /// </summary>
        private void EmployeeList_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            try
            {
                employeeListForm = new frmEmployeeList();
                employeeListForm.sent += new frmEmployeeList.setNewTitle(this.MainForm_setNewTitle);
                employeeListForm.SSN = this.SSN;
                employeeListForm.parentForm = this;
                employeeListForm.omitFlag = this.omitFlagStates;
                employeeListForm.ShowDialog();
                this.SSN = employeeListForm.SSN;
                if (this.SSN.Trim().Length > 0)
                {
                    RefreshBinding(this.SSN, employeeListForm.EmployeeSourceTable);
                    setTitle(this.SSN);
                }

                this.omitFlagStates = employeeListForm.omitFlag;

            }
            finally
            {
                employeeListForm.Dispose();
            }

        }

        /// <summary>
        /// The benefit and salary history dialogs can move to another employee. After close the
        /// form rebinds to the dialog's ssn within the existing EmployeeTable and adopts it;
        /// setTitle runs before SSN is assigned, but it is given the dialog's ssn directly, so the
        /// caption matches.
        /// </summary>
        public void benifitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmBenefitList benefitList = new frmBenefitList();
            benefitList.ssn = this.SSN;
            benefitList.EmployeeTable = this.EmployeeTable;
            benefitList.StartPosition = FormStartPosition.CenterParent;
            benefitList.ShowDialog();
            RefreshBinding(benefitList.ssn, this.EmployeeTable);
            setTitle(benefitList.ssn);
            this.SSN = benefitList.ssn;
            benefitList.Dispose();
        }

        private void salaryHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmSalaryHistory salaryHistory = new frmSalaryHistory();
            salaryHistory.ssn = this.SSN;
            salaryHistory.EmployeeTable = this.EmployeeTable;
            salaryHistory.StartPosition = FormStartPosition.CenterParent;
            salaryHistory.ShowDialog();
            RefreshBinding(salaryHistory.ssn, EmployeeTable);
            setTitle(salaryHistory.ssn);
            this.SSN = salaryHistory.ssn;
            salaryHistory.Dispose();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            frmEmployeeList employeeList = new frmEmployeeList();
            employeeList.ShowDialog();
        }

        /// <summary>
        /// Steps forward with wraparound: at the last row (Count - 1) it jumps to 0. With 5 rows,
        /// position 4 goes to 0 and position 2 goes to 3. The new SSN is read from EmployeeTable at
        /// the binding position, which relies on both keeping the same row order.
        /// </summary>
        private void NextEmployee_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            if (EmployeeTable == null)
                return;

            if (bindingSourceEmployee.Position == EmployeeTable.Rows.Count - 1 )
            {
                bindingSourceEmployee.Position = 0;
            }
            else
            {
                bindingSourceEmployee.MoveNext();
            }

            if (EmployeeTable != null)
            {
                SSN = EmployeeTable.Rows[bindingSourceEmployee.Position]["SSN"].ToString();
                setTitle(SSN);
            }

        }

        /// <summary>
        /// Mirror of NextEmployee_Click: position 0 wraps to the last row, so with 5 rows 0 goes to
        /// 4 and 3 goes to 2.
        /// </summary>
        private void PreviousEmployee_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            if (EmployeeTable == null)
                return;

            if (bindingSourceEmployee.Position == 0)
            {
                bindingSourceEmployee.Position = EmployeeTable.Rows.Count - 1;
            }
            else
            {
                bindingSourceEmployee.MovePrevious();
            }

            if (EmployeeTable != null)
            {
                SSN = EmployeeTable.Rows[bindingSourceEmployee.Position]["SSN"].ToString();
                setTitle(SSN);
            }

        }

        /// <summary>
        /// Moves to the first row and adopts its SSN; the null check above already guarantees a
        /// table, so the second check always passes.
        /// </summary>
        private void FirstEmployee_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            if (EmployeeTable == null)
                return;


            bindingSourceEmployee.MoveFirst();

            if (EmployeeTable != null)
            {
                SSN = EmployeeTable.Rows[bindingSourceEmployee.Position]["SSN"].ToString();
                setTitle(SSN);
            }

        }

        /// <summary>
        /// Moves to the last row and adopts its SSN, under the same row-order rule as the other
        /// navigation commands.
        /// </summary>
        private void LastEmployee_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            if (EmployeeTable == null)
                return;

            bindingSourceEmployee.MoveLast();

            if (EmployeeTable != null)
            {
                SSN = EmployeeTable.Rows[bindingSourceEmployee.Position]["SSN"].ToString();
                setTitle(SSN);
            }

        }

        /// <summary>
        /// Last-name search. The current employee changes only when the dialog returns OK with a
        /// non-empty SSN that Find locates in the binding source; a miss keeps the current one. The
        /// using block disposes the dialog on every path.
        /// </summary>
        private void SearchEmployee_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            if (EmployeeTable == null)
                return;

            using (frmSearchLastName searchName = new frmSearchLastName())
            {
                searchName.Omitflag = this.omitFlagStates;
                if (searchName.ShowDialog() == DialogResult.OK && searchName.SSN.Length > 0)
                {
                    bindSourcePosition = bindingSourceEmployee.Find("SSN", searchName.SSN);
                    if (bindSourcePosition != -1)
                    {
                        bindingSourceEmployee.Position = bindSourcePosition;
                        SSN = searchName.SSN;
                        setTitle(SSN);

                    }
                }
            }
        }

        /// <summary>
        /// Per-employee calendar, also run by the toolbar's calendar button. With no current
        /// employee it shows an error and returns, and the finally block still disposes the unused
        /// form. After close the calendar's SSN is adopted, since the user can move between
        /// employees inside it, and the binding follows when the table contains it.
        /// </summary>
        private void calendarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmHRcalendar frmCalendar = new frmHRcalendar();
            try
            {
                if (this.SSN.Length == 0)
                {
                    MessageBox.Show(HRConsts.calenderMessage, HRConsts.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                frmCalendar.OmitFlag = omitFlagStates;
                frmCalendar.SSN = this.SSN;
                frmCalendar.EmployeeTable = this.EmployeeTable;
                frmCalendar.ShowDialog();
                this.SSN = frmCalendar.SSN;
                setTitle(this.SSN);
                if (EmployeeTable != null)
                {
                    bindingSourceEmployee.DataSource = EmployeeTable;

                    bindSourcePosition = bindingSourceEmployee.Find("SSN", SSN);
                    if (bindSourcePosition != -1)
                    {
                        bindingSourceEmployee.Position = bindSourcePosition;
                        setTitle(SSN);

                    }
                }
            }
            finally
            {
                frmCalendar.Dispose();
            }
        }

        /// <summary>
        /// Toolbar hover text: each button puts its own status message up, and its MouseLeave
        /// handler restores the default help text.
        /// </summary>
        private void btnCalendar_MouseHover(object sender, EventArgs e)
        {
            StateMessage.Text = HRConsts.stateCalendarMsg;
        }

        private void btnEmployee_MouseHover(object sender, EventArgs e)
        {
            StateMessage.Text = HRConsts.stateEmployeeMsg;
        }

        private void btnPerson_MouseHover(object sender, EventArgs e)
        {
            StateMessage.Text = HRConsts.stateInfoMsg;
        }

        private void btnPerson_MouseLeave(object sender, EventArgs e)
        {
            setDefaultState();
        }

        private void btnEmployee_MouseLeave(object sender, EventArgs e)
        {
            setDefaultState();
        }

        private void btnCalendar_MouseLeave(object sender, EventArgs e)
        {
            setDefaultState();
        }

        /// <summary>
        /// Sets the File menu's report items each time that menu opens. With no MDI children they
        /// are all hidden. With any absence calendar open they are shown with Print and Print
        /// Preview enabled, since printing draws only that calendar. With only other children, the
        /// items stay visible with printing disabled if Close Report is already visible, and stay
        /// hidden if it is not.
        /// </summary>
        private void updateReportMenuItems()
        {
            System.Windows.Forms.Form[] children = this.MdiChildren;
            if (children.Length == 0)
            {
                menuCloseReport.Visible = false;
                menuPrintPreview.Visible = false;
                menuPrintReport.Visible = false;
                SeparatorReport.Visible = false;
            }

            bool absenceCalendarOpen = false;
            for (int i = 0; i < children.Length; i++)
            {
                if (children[i] is frmReportAbSence)
                {
                    absenceCalendarOpen = true;
                }
            }
            if (absenceCalendarOpen && children.Length > 0)
            {

                menuCloseReport.Visible = true;
                menuPrintPreview.Visible = true;
                menuPrintReport.Visible = true;
                menuPrintPreview.Enabled = true;
                menuPrintReport.Enabled = true;
                SeparatorReport.Visible = true;

            }

            if (absenceCalendarOpen == false && children.Length > 0 && menuCloseReport.Visible)
            {

                menuCloseReport.Visible = true;
                menuPrintPreview.Visible = true;
                menuPrintReport.Visible = true;
                menuPrintPreview.Enabled = false;
                menuPrintReport.Enabled = false;
                SeparatorReport.Visible = true;
            }
        }

        /// <summary>
        /// Opens the absence calendar as an MDI child after the year dialog returns OK. The chosen
        /// year and includeReason are stored on this form as well, because drawAll prints from
        /// these fields and not from the window.
        /// </summary>
        private void abentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmWhichYear wich = new frmWhichYear();

            if (wich.ShowDialog() == DialogResult.OK)
            {
                // The employee is looked up only for the window caption, which joins the dialog's
                // report name with the first and last name.
                Entity.Person4 employee = HREmployee.getPersons(this.SSN);
                RALDALIN.HrCalendar.frmReportAbSence absenceCalendar = new RALDALIN.HrCalendar.frmReportAbSence();

                absenceCalendar.year = wich.year;
                absenceCalendar.Text = wich.reportName + " , " + employee.FIRST_NAME + " " + employee.LAST_NAME;

                this.year = wich.year;

                absenceCalendar.includeReason = wich.includeReason;
                this.includeReason = wich.includeReason;
                
                absenceCalendar.MdiParent = this;
                absenceCalendar.SSN = this.SSN;
                absenceCalendar.Show();

                // Every open absence calendar, not only the new one, is switched to the current
                // SSN and the chosen year.
                for (int i = 0; i < MdiChildren.Length; i++)
                {
                    if (MdiChildren[i] is RALDALIN.HrCalendar.frmReportAbSence)
                    {
                        ((RALDALIN.HrCalendar.frmReportAbSence)MdiChildren[i]).SSN = this.SSN;
                        ((RALDALIN.HrCalendar.frmReportAbSence)MdiChildren[i]).year = wich.year;
                    }
                        
                }
                // Shows the report items at once; the File menu recomputes their enabled state
                // through updateReportMenuItems the next time it opens.
                menuCloseReport.Visible = true;
                menuPrintPreview.Visible = true;
                menuPrintReport.Visible = true;
                SeparatorReport.Visible = true;
                // The Toolbar item is hidden once an absence calendar has been opened.
                toolBarToolStripMenuItem.Visible = false;
                
                
            }
            wich.Dispose();

        }

        /// <summary>
        /// With a current employee the button edits that person; with none it opens the dialog in
        /// add mode.
        /// </summary>
        private void btnPerson_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            if (SSN.Length > 0)
                showPersonInfoDialog(false);
            else
                showPersonInfoDialog(true);

        }


        /// <summary>
        /// The absence, time-worked, vacation-scheduling, event-reminder and perfect-attendance
        /// reports share this shape: an options dialog seeded with the current SSN returns a report
        /// file name, a selection formula and a title, and after OK one report window opens as an
        /// MDI child.
        /// </summary>
        private void absenceeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmABSREPTDIALOG wich = new frmABSREPTDIALOG();
            wich.StartPosition = FormStartPosition.CenterParent;
            wich.ssn = this.SSN;
            if (wich.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                frmReport frm = new frmReport();
                frm.setReportSource(wich.filename);
                frm.setReportDataSet(null);
                frm.setReportSelectionFormula(wich.selection);
                frm.setFormula("Title", wich.reportname);
                frm.Text = wich.reportname;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            wich.Dispose();
        }

        /// <summary>
        /// Fixed reason code list report; a setup failure disposes the window without a message.
        /// </summary>
        private void resonCodeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReport frm = new frmReport();
            try
            {
                frm.setReportSource("REALIST.rpt");
                frm.setReportDataSet(null);
                frm.Text = HRConsts.wndReportReasonTitle;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            catch (Exception ex)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Salary history report from empsal.rpt, using the selection and name that the condition
        /// dialog returns. Any failure is absorbed by the empty catch, so nothing opens and no
        /// message is shown.
        /// </summary>
        private void salaryHistoryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmSalaryCondition salaryDialog = new frmSalaryCondition();

            try
            {
                    salaryDialog.SSN = this.SSN;
                    // The preset report name begins with a double-quote character; the dialog's
                    // reportName after OK becomes both the Title formula and the window caption.
                    salaryDialog.reportName = "\"" + "Salary History";
                    if (salaryDialog.ShowDialog() == DialogResult.OK)
                    {
                        frmReport frm = new frmReport();
                        frm.setReportSource("empsal.rpt");
                        frm.setReportDataSet(null);
                        frm.setReportSelectionFormula(salaryDialog.selection);
                        frm.setFormula("Title", salaryDialog.reportName);

                        frm.Text = salaryDialog.reportName;
                        frm.MdiParent = this;
                        frm.Show();
                        frm.disposeDoc();
                    }
                    salaryDialog.Dispose();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Employee benefits report from empben.rpt, built the same way as the salary history
        /// report, with failures absorbed in the same way.
        /// </summary>
        private void employeeBinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            RALDALIN.HrCalendar.frmReportBenfit frmReportBenfit = new frmReportBenfit();
            try
            {
                    frmReportBenfit.SSN = this.SSN;
                    if (frmReportBenfit.ShowDialog() == DialogResult.OK)
                    {
                        frmReport frm = new frmReport();
                        frm.setReportSource("empben.rpt");
                        frm.setReportDataSet(null);
                        frm.setReportSelectionFormula(frmReportBenfit.selection);
                        frm.setFormula("Title", frmReportBenfit.reportName);
                        frm.Text = frmReportBenfit.reportName;
                        frm.MdiParent = this;
                        frm.Show();
                        frm.disposeDoc();
                    }
                    frmReportBenfit.Dispose();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fixed company benefit list report.
        /// </summary>
        private void corporateBenefitListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReport frm = new frmReport();
            try
            {
                frm.setReportSource("BENLIST.rpt");
                frm.setReportDataSet(null);
                frm.Text = HRConsts.wndBenefitTitle;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            catch (Exception ex)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Fixed position list report.
        /// </summary>
        private void positionListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReport frm = new frmReport();
            try
            {
                frm.setReportSource("POSLIST.rpt");
                frm.setReportDataSet(null);
                frm.Text = HRConsts.wndReportPositionTitle;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            catch (Exception ex)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Fixed department list report.
        /// </summary>
        private void departMentListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReport frm = new frmReport();
            try
            {
                frm.setReportSource("DEPLIST.rpt");
                frm.setReportDataSet(null);
                frm.Text = HRConsts.wndDepartTitle;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            catch (Exception ex)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// When eeoValid returns false the EEO summary report opens. When it returns true, an
        /// explanation is shown first and then the validation report opens instead.
        /// </summary>
        private void eEOSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReport frm = new frmReport();
            DAO.HREmployee hrEmployee = new RALDALIN.HrCalendar.DAO.HREmployee();
            try
            {
                if (hrEmployee.eeoValid() == false)
                {
                    frm.setReportSource("EEOSUM2.rpt");
                    frm.setReportDataSet(null);
                    frm.Text = HRConsts.wndEEOTitle;
                    frm.MdiParent = this;
                    frm.Show();
                    frm.disposeDoc();
                }
                else
                {
                    MessageBox.Show(HRConsts.eeoValidation, HRConsts.titleOfeeoValidation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    frm.setReportSource("EEOValidation.rpt");
                    frm.setReportDataSet(null);
                    frm.Text = HRConsts.textOfeeoValidation;
                    // Crystal selection: employees with no termination date or one after today,
                    // together with records whose termination falls before hire or that have no
                    // hire date.
                    string selectStr = "(isnull({Person4.TERMINATE}) or {Person4.TERMINATE} > Today) or ({Person4.TERMINATE} < {Person4.HIRE}  or isnull({Person4.HIRE}))";
                    frm.setReportSelectionFormula(selectStr);
                    frm.MdiParent = this;
                    frm.Show();
                    frm.disposeDoc();
                }
            }
            catch (Exception ex)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Window layout commands; MenuItemWindows_DropDownOpened enables them only while MDI
        /// children exist.
        /// </summary>
        private void caToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }
        private void titleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        private void arrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }
        /// <summary>
        /// The help viewer is given a new form, with its handle created first, as its owner window.
        /// </summary>
        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form formHelp = new System.Windows.Forms.Form();
            formHelp.CreateControl();
            System.Windows.Forms.Help.ShowHelp(formHelp, "HRcalendar.chm");
        }

        /// <summary>
        /// After OK in the EEO dialog, EEOMsg is set false on the company preference, inserting a
        /// new preference row when none exists; the EEO list commands show their message while the
        /// flag is false. Errors are reported with their message.
        /// </summary>
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmEEOActive eeoActiveDialog = new frmEEOActive();
                if (eeoActiveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Entity.CompanyPreference cpEntity = HRCompanyDao.getCompanyInfo();
                    if (cpEntity != null)
                    {
                        cpEntity.EEOMsg = false;
                        HRCompanyDao.updateCompanyInfo(cpEntity);
                    }
                    else
                    {
                        cpEntity = new Entity.CompanyPreference();
                        cpEntity.EEOMsg = false;
                        HRCompanyDao.insertCompanyInfo(cpEntity);
                    }
                }
                eeoActiveDialog.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, HRConsts.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void usingHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// About box; the finally block disposes it even if showing throws.
        /// </summary>
        private void menuAboutHRcalendar_Click(object sender, EventArgs e)
        {
            frmAbout aboutForm = new frmAbout();
            try
            {
                aboutForm.ShowDialog();
            }
            finally
            {
                aboutForm.Dispose();
            }
        }

        /// <summary>
        /// Fixed I-9 expiration report.
        /// </summary>
        private void i9ExprToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReport frm = new frmReport();
            try
            {
                frm.setReportSource("I9exp.rpt");
                frm.setReportDataSet(null);
                frm.Text = HRConsts.wndI9Title;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            catch (Exception ex)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Company preferences editor; the values it saves feed the login check, the EEO message
        /// rule and the P and Q legend rows of the printed calendar.
        /// </summary>
        private void toolStripMenuItemCompany_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmCompanyPreference frmCompanyPreference = new frmCompanyPreference();
            frmCompanyPreference.ShowDialog();
            frmCompanyPreference.Dispose();
        }

        /// <summary>
        /// Employee lists and labels. The options are prefilled with the current employee's first
        /// and last name from getPersons. After OK the chosen file opens with its selection and
        /// sort, and the Title formula is set only when showTitle is on. Errors are shown as the
        /// full exception text.
        /// </summary>
        private void employeeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReportEmployeeList frmReportEmployeeList = new frmReportEmployeeList();
            try
            {
                frmReportEmployeeList.SSN = this.SSN;
                Entity.Person4 employee = HREmployee.getPersons(this.SSN);
                frmReportEmployeeList.first = employee.FIRST_NAME;
                frmReportEmployeeList.last = employee.LAST_NAME;
                if (frmReportEmployeeList.ShowDialog() == DialogResult.OK)
                {
                    frmReport frm = new frmReport();
                    frm.setReportSource(frmReportEmployeeList.fileName);
                    frm.setReportDataSet(null);
                    frm.setReportSelectionFormula(frmReportEmployeeList.selection);
                    frm.setReportSort(frmReportEmployeeList.sortString, 0);

                    if (frmReportEmployeeList.showTitle)
                        frm.setFormula("Title", frmReportEmployeeList.reportName);

                    frm.Text = frmReportEmployeeList.reportName;
                    frm.MdiParent = this;
                    frm.Show();
                    frm.disposeDoc();
                }
                frmReportEmployeeList.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Last and next review report. A setup failure disposes the window and shows the message;
        /// a failure in the options dialog itself is caught by the outer block.
        /// </summary>
        private void lastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            try
            {
                frmReportReview reviewDialog = new frmReportReview();

                if (reviewDialog.ShowDialog() == DialogResult.OK)
                {
                    frmReport frm = new frmReport();

                    try
                    {
                        string selectStr = reviewDialog.selection;
                        frm.setReportSource(reviewDialog.rptName);
                        frm.setReportDataSet(null);
                        frm.setReportSelectionFormula(selectStr);
                        frm.setReportSort(reviewDialog.sortString, 0);
                        frm.setFormula("Title", reviewDialog.reportName);
                        frm.Text = reviewDialog.reportName;
                        frm.MdiParent = this;
                        frm.Show();
                        frm.disposeDoc();

                    }
                    catch (Exception ex)
                    {
                        frm.Dispose();
                        MessageBox.Show(ex.Message, HRConsts.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                reviewDialog.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, HRConsts.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One month's birthdays report; failures in either stage are absorbed without a message.
        /// </summary>
        private void oneMonthsBirthdayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            try
            {
                frmReportBirthday birthdayDialog = new frmReportBirthday();

                if (birthdayDialog.ShowDialog() == DialogResult.OK)
                {
                    frmReport frm = new frmReport();

                    try
                    {
                        string selectStr = birthdayDialog.selection;
                        frm.setReportSource(birthdayDialog.rptName);
                        frm.setReportDataSet(null);
                        frm.setFormula("Title", birthdayDialog.reportName);

                        frm.setReportSelectionFormula(selectStr);
                        frm.Text = birthdayDialog.reportName;
                        frm.MdiParent = this;
                        frm.Show();
                        frm.disposeDoc();
                    }
                    catch (Exception ex)
                    {
                        frm.Dispose();
                    }
                }
                birthdayDialog.Dispose();

            }
            catch (Exception ex)
            {
            }
        }

        private void timeWorkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmTimeworked wich = new frmTimeworked();
            wich.StartPosition = FormStartPosition.CenterParent;
            wich.ssn = this.SSN;
            if (wich.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                frmReport frm = new frmReport();
                frm.setReportSource(wich.filename);
                frm.setReportDataSet(null);
                frm.setReportSelectionFormula(wich.selection);
                frm.setFormula("Title", wich.reportname);
                frm.Text = wich.reportname;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            wich.Dispose();
        }

        private void vcationSchedulingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmVacsched wich = new frmVacsched();
            wich.StartPosition = FormStartPosition.CenterParent;
            wich.ssn = this.SSN;
            if (wich.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                frmReport frm = new frmReport();
                frm.setReportSource(wich.filename);
                frm.setReportDataSet(null);
                frm.setReportSelectionFormula(wich.selection);
                frm.setFormula("Title", wich.reportname);
                frm.Text = wich.reportname;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            wich.Dispose();
        }

        private void eventRemainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmEveReminder wich = new frmEveReminder();
            wich.StartPosition = FormStartPosition.CenterParent;
            wich.ssn = this.SSN;
            if (wich.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                frmReport frm = new frmReport();
                frm.setReportSource(wich.filename);
                frm.setReportDataSet(null);
                frm.setReportSelectionFormula(wich.selection);
                frm.setFormula("Title", wich.reportname);

                frm.Text = wich.reportname;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            wich.Dispose();
        }

        /// <summary>
        /// The abscodes formula comes from sTempFor when that is non-empty, otherwise from formula.
        /// </summary>
        private void prefectAttenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmPerAtt wich = new frmPerAtt();
            wich.StartPosition = FormStartPosition.CenterParent;
            wich.ssn = this.SSN;
            if (wich.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                frmReport frm = new frmReport();
                frm.setReportSource(wich.filename);
                frm.setReportDataSet(null);
                frm.setReportSelectionFormula(wich.selection);
                if (wich.sTempFor.Length == 0)
                {
                    frm.setFormula("abscodes", wich.formula);
                }
                else
                {
                    frm.setFormula("abscodes", wich.sTempFor);
                }
                frm.setFormula("Title", wich.reportname);

                frm.Text = wich.reportname;
                frm.MdiParent = this;
                frm.Show();
                frm.disposeDoc();
            }
            wich.Dispose();
        }

        /// <summary>
        /// Lets the user pick any .rpt file, starting in the program folder, with the same filter
        /// the designer sets. The window is captioned with the full path, and setReportDoc is
        /// called here in place of the disposeDoc used by the fixed reports. A failure disposes the
        /// window without a message.
        /// </summary>
        private void customCrystalReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            frmReport frm = new frmReport();
            try
            {
                openFileDialog.InitialDirectory = Application.StartupPath;
                openFileDialog.Filter = @"Crystal Reports(*.rpt)|*.rpt|All files(*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    frm.Text = openFileDialog.FileName;
                    frm.MdiParent = this;
                    frm.setCustomReportSource(openFileDialog.FileName);
                    frm.setReportDataSet(null);
                    frm.setReportDoc();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// The caption is refreshed after the key dialog, whatever its result, so the demo prefix
        /// follows the licence state.
        /// </summary>
        private void MenuProductKey_Click(object sender, EventArgs e)
        {
            frmProductKey frmpk = new frmProductKey();
            try
            {
                frmpk.ShowDialog();
            }
            finally
            {
                frmpk.Dispose();
            }
            setTitle(this.SSN);
        }

        /// <summary>
        /// The printer chosen here stays in printDialog, whose PrinterSettings print and preview
        /// both reuse.
        /// </summary>
        private void menuPrintSetup_Click(object sender, System.EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            printDialog.ShowDialog();
        }

        /// <summary>
        /// Disposing the main form closes the main window.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Backups default to a Data Backup folder under the parent of the program's base
        /// directory, created when missing. The suggested name is ABSDATA, then the current time as
        /// MM-dd-yyyy-HHmm, then .bak. HRbackup.BackUp receives both the chosen full path and the
        /// suggested name. Any failure shows the fixed backup message rather than the exception.
        /// </summary>
        private void MenuBackUP_Click(object sender, System.EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            try
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                DirectoryInfo di = new DirectoryInfo(dir);
                string path = di.Parent.FullName;
                
                path += @"\Data Backup";

                if (!System.IO.Directory.Exists(path))
                    System.IO.Directory.CreateDirectory(path);


                string backupFileN = "";
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.InitialDirectory = path;
                backupFileN = "ABSDATA" + DateTime.Now.ToString("MM-dd-yyyy-HHmm") + ".bak";
                saveFile.FileName = backupFileN;
                saveFile.Filter = @"HRCalendar Files(*.bak)|*.bak";

                if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    saveFile.Dispose();
                    // Update repaints the form so the area under the closed dialog is cleared
                    // before the backup runs on this thread.
                    this.Update();
                    RALDALIN.HrCalendar.DAO.HRbackup hrBackup = new DAO.HRbackup();
                    hrBackup.BackUp(saveFile.FileName, backupFileN);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(HRConsts.backupMsg, "HRcalendar can not create a Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With more than one child only the active window closes and the report items stay
        /// visible; closing the last child also hides them.
        /// </summary>
        private void menuCloseReport_Click(object sender, System.EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            if (this.MdiChildren.Length > 1)
            {
                this.ActiveMdiChild.Close();
                return;
            }

            menuCloseReport.Visible = false;
            menuPrintPreview.Visible = false;
            menuPrintReport.Visible = false;
            SeparatorReport.Visible = false;
            this.ActiveMdiChild.Close();
        }

        /// <summary>
        /// Prints the absence calendar through printDocument. The printer chosen in the dialog is
        /// kept on the document, and the landscape flag is read from it so drawAll sizes the page.
        /// </summary>
        private void menuPrintReport_Click(object sender, System.EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            printDialog.Document = printDocument;
            // Print and Print Preview each start from the plain printer controller: Mono's print
            // dialog wraps whatever controller the document holds, and a preview draws through one
            // already wrapped, so each would go on with the other's.
            printDocument.PrintController = new StandardPrintController();
            if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                printDocument.PrinterSettings = printDialog.PrinterSettings;
                landscape = printDialog.PrinterSettings.DefaultPageSettings.Landscape;
                printDocument.Print();
            }
        }

        /// <summary>
        /// Preview uses the settings last chosen in the print dialog. The preview is a new MDI
        /// child placed 20 units in and sized like the main window, and it renders through
        /// printDocument_PrintPage.
        /// </summary>
        private void menuPrintPreview_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            PrintPreviewDialog preview = new PrintPreviewDialog();
            printDocument.PrinterSettings = printDialog.PrinterSettings;
            printDocument.PrintController = new StandardPrintController();
            landscape = printDialog.PrinterSettings.DefaultPageSettings.Landscape;
            preview.MdiParent = this;
            preview.Document = printDocument;
            preview.FormBorderStyle = FormBorderStyle.Fixed3D;
            preview.SetBounds(20, 20, this.Width, this.Height);
            preview.Show();
        }

        /// <summary>
        /// Starts at month 1 so one page holds all twelve months; HasMorePages is never set, so
        /// printing stops after this page.
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            drawAll(e.Graphics, e, 1);

        }

        /// <summary>
        /// Draws one year of absences for the current SSN: a header with logo, code legend, colour
        /// key, year and an employee box, then twelve months in four bands of three. Coordinates
        /// are fixed units from the page origin. Landscape shortens the day rows and shifts
        /// everything right by a wider margin.
        /// </summary>
        private void drawAll(Graphics gfx, PrintPageEventArgs e, int month)
        {
            // Day columns start on Sunday, the order getcol uses.
            string[] dayLetters = new string[7] { "S", "M", "T", "W", "T", "F", "S" };
            // Codes that may be drawn in a day cell; a code is accepted when it occurs in this
            // string.
            string drawnCodes = "A V H L S T  P Q ";
            string[] monthName = new string[12] { "JANUARY", "FEBRUARY", "MARCH", "APRIL", "MAY", "JUNE", "JULY", "AUGUST", "SEPTEMBER", "OCTOBER", "NOVEMBER", "DECEMBER" };
            Entity.Person4 employee = HREmployee.getPersons(SSN);

            // Each month is 7 columns of 33, 231 units wide; day rows are 26 high in portrait and
            // 18 in landscape.
            int dayWidth = 33;
            int dayheight = 26;
            if (landscape)
                dayheight = 18;
            int monthspace = 20;

            int namewidth = 7;
            if (landscape)
                namewidth = 160;            

            // Left edge of the legend: 27 in portrait, 180 in landscape.
            int allmonthwidth = 20 + namewidth;

            Image logoimage = RALDALIN.HrCalendar.Properties.Resources.LOGO;

            int markspace = 70;

            gfx.DrawImage(logoimage, allmonthwidth, 5);
            Font fontTitle = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            Pen blackPen = System.Drawing.Pens.Black;


            gfx.DrawString("Absence Codes", fontTitle, System.Drawing.Brushes.Black, allmonthwidth, markspace);

            int markwidth = 10;

            Font font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));
            // Legend boxes are 15 by 18, each one 23 lower than the last (markwidth + 13): A at
            // 90, V at 113, H at 136, P at 159, Q at 182.
            Rectangle recta = new Rectangle(allmonthwidth, markspace + 20, 15, 18);

            gfx.DrawRectangle(blackPen, recta);
            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));
            drawRectText(gfx, "A", font, Brushes.Blue, recta);

            font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));
            gfx.DrawString("Absent", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth + 17, markspace + markwidth + 13));

            recta.Y = recta.Y + markwidth + 13;

            gfx.DrawRectangle(blackPen, recta);
            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));
            drawRectText(gfx, "V", font, Brushes.Blue, recta);

            font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Vacation", font, System.Drawing.Brushes.Black, new Point(allmonthwidth + 17, recta.Y + 4));

            recta.Y = recta.Y + markwidth + 13;
            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawRectangle(blackPen, recta);

            drawRectText(gfx, "H", font, Brushes.Blue, recta);

            font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Holiday", font, System.Drawing.Brushes.Black, new Point(allmonthwidth + 17, recta.Y + 4));

            recta.Y = recta.Y + markwidth + 13;

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));
            
            // P and Q appear only when the company preferences mark them as absence codes,
            // labelled with the company's own text; their rows are skipped even when absent, so
            // nothing below moves.
            Entity.CompanyPreference cpEntity = HRCompany.getCompanyInfo();
            if (cpEntity != null)
            {
                if (cpEntity.PIsABS)
                {
                    gfx.DrawRectangle(blackPen, recta);
                    drawRectText(gfx, "P", font, Brushes.Blue, recta);
                    font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));
                    gfx.DrawString(cpEntity.P_Label.ToString(), font, System.Drawing.Brushes.Black, new Point(allmonthwidth + 17, recta.Y + 4));
                }
            }

            recta.Y = recta.Y + markwidth + 13;
            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            if (cpEntity != null)
            {
                if (cpEntity.QIsABS)
                {
                    gfx.DrawRectangle(blackPen, recta);
                    
                    drawRectText(gfx, "Q", font, Brushes.Blue, recta);
                    
                    font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));
                    gfx.DrawString(cpEntity.Q_label.ToString(), font, System.Drawing.Brushes.Black, new Point(allmonthwidth + 17, recta.Y + 4));
                }
            }

            // Second legend column, 65 units right of the first: Layoff, Sick and Tardy.
            allmonthwidth = 85 + namewidth;

            recta = new Rectangle(allmonthwidth, markspace + 20, 15, 18);

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));
            gfx.DrawRectangle(blackPen, recta);
            drawRectText(gfx, "L", font, Brushes.Blue, recta);

            font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Layoff", font, System.Drawing.Brushes.Black, new Point(allmonthwidth + 17, recta.Y + 4));

            recta.Y = recta.Y + markwidth + 13;
            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawRectangle(blackPen, recta);

            drawRectText(gfx, "S", font, Brushes.Blue, recta);

            font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Sick", font, System.Drawing.Brushes.Black, new Point(allmonthwidth + 17, recta.Y + 4));

            recta.Y = recta.Y + markwidth + 13;
            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawRectangle(blackPen, recta);

            drawRectText(gfx, "T", font, Brushes.Blue, recta);

            font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Tardy", font, System.Drawing.Brushes.Black, new Point(allmonthwidth + 17, recta.Y + 4));

            // Colour key column; each underline sits two text heights below its first line.
            allmonthwidth = 145 + namewidth;

            markspace = 70;

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Red letter", font, System.Drawing.Brushes.Red, new PointF(allmonthwidth, markspace));

            // The measured width of "Red Letter " places " denotes an" directly after the red
            // words on the same line.
            SizeF leg = gfx.MeasureString("Red Letter ", font);

            gfx.DrawString(" denotes an", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth + leg.Width, markspace));

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("unexcused absence.", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace + leg.Height));

            Pen p = new Pen(System.Drawing.Brushes.Black, 2);

            leg = gfx.MeasureString("unexcused absence.", font);

            gfx.DrawLine(p, new Point(allmonthwidth, markspace + Convert.ToInt32(2 * leg.Height)), new Point(allmonthwidth + Convert.ToInt32(leg.Width), markspace + Convert.ToInt32(2 * leg.Height)));

            markspace = markspace + 40;

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Black letter denotes an", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace));

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("excused absence.", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace + leg.Height));

            leg = gfx.MeasureString("excused absence.", font);

            gfx.DrawLine(p, new Point(allmonthwidth, markspace + 2 * Convert.ToInt32(leg.Height)), new Point(allmonthwidth + Convert.ToInt32(leg.Width), markspace + 2 * Convert.ToInt32(leg.Height)));

            markspace = markspace + 25;

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Major holidays are shaded", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace + leg.Height));


            p.Width = 1;

            // The year is printed large at 330 plus the margin. The employee box is 342 by 170 at
            // 410 plus the margin, with the print date near its top right.
            allmonthwidth = 330 + namewidth;
            markspace = 75;
            font = new Font("Microsoft Sans Serif", 21, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString(year.ToString(), font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace));

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));
            gfx.DrawRectangle(p, 410 + namewidth, 5, 342, 170);

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));
            gfx.DrawString(DateTime.Now.ToString("MM/dd/yyyy"), font, System.Drawing.Brushes.Black, new PointF(670 + namewidth, 5));
   
            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            markspace = 35;

            allmonthwidth = 415 + namewidth;

            // Values start 90 units right of their labels, and each underline runs to 300 units
            // from the box's inner edge; rows are 30 apart starting at 35.
            int length_b = 90;

            SizeF le = gfx.MeasureString("Name:", font);
            gfx.DrawString("Name:", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace));
            gfx.DrawLine(p, allmonthwidth + length_b, markspace + le.Height, allmonthwidth + 300, markspace + le.Height);

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));
            gfx.DrawString(employee.FIRST_NAME + " " + employee.LAST_NAME, font, System.Drawing.Brushes.Black, new PointF(allmonthwidth + length_b, markspace));

            markspace = markspace + 30;

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Employee ID:", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace));

            gfx.DrawLine(p, allmonthwidth + length_b, markspace + le.Height, allmonthwidth + 300, markspace + le.Height);

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString(employee.EMPLOY_ID, font, System.Drawing.Brushes.Black, new PointF(allmonthwidth + length_b, markspace));

            markspace = markspace + 30;

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Branch:", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace));

            gfx.DrawLine(p, allmonthwidth + length_b, markspace + le.Height, allmonthwidth + 300, markspace + le.Height);

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

            // Branch, department and position names are looked up from the employee's ids each
            // time a page is drawn.
            Entity.OfficeBranch branchinfo = HRCompany.getBranch(employee.BRANCH_ID);

            gfx.DrawString(branchinfo.BranchName, font, System.Drawing.Brushes.Black, new PointF(allmonthwidth + length_b, markspace));


            markspace = markspace + 30;

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Department:", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace));

            gfx.DrawLine(p, allmonthwidth + length_b, markspace + le.Height, allmonthwidth + 300, markspace + le.Height);

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

            string departmentinfo = HRCompany.getDepartName(employee.DEPT_ID);

            gfx.DrawString(departmentinfo, font, System.Drawing.Brushes.Black, new PointF(allmonthwidth + length_b, markspace));

            markspace = markspace + 30;

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

            gfx.DrawString("Position:", font, System.Drawing.Brushes.Black, new PointF(allmonthwidth, markspace));

            gfx.DrawLine(p, allmonthwidth + length_b, markspace + le.Height, allmonthwidth + 300, markspace + le.Height);

            font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

            string posninfo = HRCompany.getPositionName(employee.POSN_ID);

            gfx.DrawString(posninfo, font, System.Drawing.Brushes.Black, new PointF(allmonthwidth + length_b, markspace));

            int col = 0;
            int row = 0;

            // Top of the first band of months: 230 in portrait, 220 in landscape.
            allmonthwidth = 20 + namewidth;
            markspace = 230;
            if (landscape)
                markspace = 220;
            int markheight = 15;
            int notFirstInRow = 0;

            monthLine = 0;
            totalheight = 0;
            for (; month <= 12; month++)
            {
                // notFirstInRow is 0 for the first month of a band and 1 after it, moving each
                // later month 231 + 20 = 251 right: left edges 27, 278, 529 in portrait and 180,
                // 431, 682 in landscape.
                allmonthwidth = allmonthwidth + notFirstInRow * 7 * dayWidth + notFirstInRow * monthspace;

                font.Dispose();
                font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));

                gfx.DrawString(monthName[month - 1], font, System.Drawing.Brushes.Black, new Point(allmonthwidth - 3, markspace - 17));

                // A 15-high header row holds the day letters, each centred in its 33-wide cell.
                for (col = 0; col <= 6; col++)
                    gfx.DrawRectangle(blackPen, allmonthwidth + col * dayWidth, markspace, dayWidth, markheight);

                font.Dispose();
                font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));
                for (col = 0; col <= 6; col++)
                {
                    leg = gfx.MeasureString(dayLetters[col], font);
                    gfx.DrawString(dayLetters[col], font, System.Drawing.Brushes.Black, new Point(Convert.ToInt32(allmonthwidth + (col * dayWidth) + (dayWidth - leg.Width) / 2), Convert.ToInt32(markspace + markheight / 2 - leg.Height / 2 + 1)));
                }
                font.Dispose();
                font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

                // Seven horizontal and eight vertical lines make a 6-row by 7-column grid under
                // the header; six rows fit any month.
                for (row = 0; row <= 6; row++)
                    gfx.DrawLine(blackPen, allmonthwidth, row * dayheight + Convert.ToSingle(markheight + markspace), Convert.ToSingle(7 * dayWidth + allmonthwidth), row * dayheight + Convert.ToSingle(markspace + markheight));

                for (col = 0; col <= 7; col++)
                    gfx.DrawLine(blackPen, allmonthwidth + col * dayWidth, markheight + markspace, allmonthwidth + col * dayWidth, 6 * dayheight + markspace + markheight);

                int lastday = DateTime.DaysInMonth(year, month);

                // The first of the month is parsed as month/01/year with the invariant culture, so
                // the text reads as month-day-year whatever the regional settings.
                string yearday = month + "/01/" + year;
                DateTime firstday = Convert.ToDateTime(yearday, CultureInfo.InvariantCulture);
                int loc = getcol(firstday);
                int monthday = 0;
                int monthLeft = allmonthwidth;
                int rowTop = 0;
                for (int i = 0; i <= 5; i++)
                {
                    rowTop = markheight + markspace + i * dayheight;
                    allmonthwidth = monthLeft;
                    for (col = 0; col <= 6; col++)
                    {
                        // Cell to date: monthday = col + 7*i + 1 - loc. For a month starting on
                        // Wednesday (loc 3), row 0 column 3 gives 1, column 0 gives -2 and stays
                        // blank, and cells past the month's last day are skipped too.
                        monthday = col + i * 7 + 1 - loc;
                        if (monthday > 0 && monthday <= lastday)
                        {
                            string str = month.ToString() + "/" + monthday + "/" + year.ToString();
                            DateTime cellDate = Convert.ToDateTime(str, CultureInfo.InvariantCulture);
                            // One query per day cell, so a page of twelve months runs one query
                            // for each day of the year.
                            DataSet dsAbsences = HREmployee.getDayAbsences(SSN, cellDate);
                            
                            String daystring = null;
                            Entity.AbSences absences = null;
                            bool unexcusedcheck = false;
                            int k = 0;
                            if (dsAbsences.Tables[0] != null && dsAbsences.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dsAbsences.Tables[0].Rows)
                                {
                                    k++;
                                    absences = new Entity.AbSences();
                                    absences.DURATION = Convert.ToDecimal(dr["DURATION"].ToString());
                                    absences.Sub_Code = dr["SUb_Code"].ToString();
                                    absences.Reason_ID = Convert.ToDecimal(dr["Reason_id"].ToString());
                                    absences.Points = Convert.ToDecimal(dr["Points"].ToString());
                                    absences.Notes = dr["Notes"].ToString();
                                    absences.Unexcused = Convert.ToBoolean(dr["unexcused"].ToString());
                                    absences.V_Warn = Convert.ToBoolean(dr["V_Warn"].ToString());
                                    absences.W_Notice = Convert.ToBoolean(dr["W_Notice"].ToString());
                                    absences.End_Date = Convert.ToDateTime(dr["End_Date"].ToString());
                                    absences.When = Convert.ToDateTime(dr["When"].ToString());
                                    absences.SSN = dr["SSN"].ToString();
                                    absences.Units = dr["Units"].ToString();
                                    absences.Entry_No = Convert.ToDecimal(dr["Entry_no"].ToString());
                                    absences.Code = dr["Code"].ToString();

                                    // With includeReason, only the day's last row counts: its
                                    // code, if allowed and its Sub_Code is neither E nor =, then
                                    // its Reason_ID when non-zero, so code V with reason 3 gives
                                    // V3. Without it, every allowed code of the day is appended in
                                    // row order, so A then S gives AS.
                                    if (includeReason)
                                    {
                                        if (k == dsAbsences.Tables[0].Rows.Count && absences.Code != null && absences.Code.Length > 0 && drawnCodes.IndexOf(absences.Code) != -1 && absences.Sub_Code != null && !absences.Sub_Code.Equals("E") && !absences.Sub_Code.Equals("="))
                                        {
                                            daystring = daystring + absences.Code;
                                        }

                                        if (k == dsAbsences.Tables[0].Rows.Count)
                                        {
                                            if (absences.Reason_ID != 0)
                                                daystring = daystring + absences.Reason_ID;
                                        }
                                    }
                                    else
                                    {
                                        if (absences.Code != null && absences.Code.Length > 0 && drawnCodes.IndexOf(absences.Code) != -1 && absences.Sub_Code != null && !absences.Sub_Code.Equals("E") && !absences.Sub_Code.Equals("="))
                                        {
                                            daystring = daystring + absences.Code;
                                        }

                                    }

                                    // Any unexcused row turns the whole cell's text red.
                                    if (absences.Unexcused)
                                    {
                                        unexcusedcheck = true;
                                    }
                                }

                                // An H anywhere in the cell text shades the cell dark grey, inset
                                // one unit inside the grid lines.
                                if (daystring != null && daystring.IndexOf("H") != -1)
                                {
                                    gfx.FillRectangle(System.Drawing.Brushes.DarkGray, new System.Drawing.Rectangle(allmonthwidth + col * dayWidth + 1, rowTop + 1, dayWidth - 1, dayheight - 1));
                                }

                                font.Dispose();
                                font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

                                // Measured before trimming; this height centres the text
                                // vertically in the day row.
                                SizeF le2 = gfx.MeasureString(daystring, font);

                                if (daystring != null)
                                    daystring = daystring.Trim();
                                String prefix = "";
                                if (daystring != null)
                                {
                                    // Cuts the text to what fits the 33-wide cell. Characters are
                                    // added one at a time, and the first one that makes the prefix
                                    // wider than the cell is dropped along with everything after
                                    // it; if V12 overflows at the 2, the cell shows V1.
                                    for (int charIndex = 0; charIndex < daystring.Length; charIndex++)
                                    {
                                        prefix = prefix + daystring[charIndex];
                                        SizeF prefixSize = gfx.MeasureString(prefix, font);
                                        if (prefixSize.Width > dayWidth)
                                        {
                                            daystring = prefix.Substring(0, charIndex);
                                            break;
                                        }
                                    }
                                }

                                if (unexcusedcheck)
                                {

                                    if (daystring != null)
                                        gfx.DrawString(daystring, font, System.Drawing.Brushes.Red, new PointF(allmonthwidth + col * dayWidth, rowTop + (dayheight - le2.Height) / 2));
                                }
                                else
                                {
                                    if (daystring != null)
                                        gfx.DrawString(daystring, font, System.Drawing.Brushes.Black, new PointF(allmonthwidth + col * dayWidth, rowTop + (dayheight - le2.Height) / 2));
                                }
                            }

                            font.Dispose();
                            font = new Font("Microsoft Sans Serif", 6, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

                            // Day numbers go in the cell's top right in a 6-point font: two digits
                            // start 23 units in and one digit 27, so their right edges line up
                            // roughly.
                            if (monthday.ToString().Length == 2)
                            {
                                gfx.DrawString(monthday.ToString(), font, System.Drawing.Brushes.Black, new Point(allmonthwidth + col * dayWidth + 23, rowTop));
                            }
                            else
                            {
                                gfx.DrawString(monthday.ToString(), font, System.Drawing.Brushes.Black, new Point(allmonthwidth + col * dayWidth + 27, rowTop));
                            }
                        }
                    }
                    allmonthwidth = monthLeft;
                }

                // After every third month the next band starts lower by 7 day rows plus the
                // header: in portrait 230 plus 197 per band (427, 624, 821), in landscape 220 plus
                // 141 (361, 502, 643).
                if (month % 3 == 0)
                {
                    markspace = 230;
                    if (landscape)
                        markspace = 220;
                    monthLine = month / 3;
                    markspace = markspace + monthLine * 7 * dayheight + monthLine * markheight;
                    allmonthwidth = 20 + namewidth;

                    notFirstInRow = 0;
                }
                else
                {
                    notFirstInRow = 1;
                }
            }
        }

        /// <summary>
        /// Centres s in rect. rect.Width / 2 is integer division, so a 15-wide box uses 7: text 9
        /// wide in a box at X 27 starts at 27 + 7 - 4.5 = 29.5.
        /// </summary>
        private void drawRectText(Graphics gfx, string s, Font font, Brush brush, Rectangle rect)
        {
            SizeF size = gfx.MeasureString(s, font);
            float left = rect.Left + rect.Width / 2 - size.Width / 2;
            float top = rect.Top + rect.Height / 2 - size.Height / 2;
            gfx.DrawString(s, font, brush, left, top);
        }

        /// <summary>
        /// Sunday-first column, 0 to 6, for a date's weekday; drawAll uses it as the offset of day
        /// 1 in the month grid.
        /// </summary>
        private int getcol(DateTime day)
        {
            int column = 0;
            if (day.DayOfWeek == DayOfWeek.Sunday)
            {
                column = 0;
            }
            else if (day.DayOfWeek == DayOfWeek.Monday)
            {
                column = 1;
            }
            else if (day.DayOfWeek == DayOfWeek.Tuesday)
            {
                column = 2;
            }
            else if (day.DayOfWeek == DayOfWeek.Wednesday)
            {
                column = 3;
            }
            else if (day.DayOfWeek == DayOfWeek.Thursday)
            {
                column = 4;
            }
            if (day.DayOfWeek == DayOfWeek.Friday)
            {
                column = 5;
            }
            else if (day.DayOfWeek == DayOfWeek.Saturday)
            {
                column = 6;
            }
            return column;
        }

        /// <summary>
        /// The report items are recomputed each time the File menu opens, so they match the MDI
        /// children open at that moment.
        /// </summary>
        private void MenuItemFile_DropDownOpened(object sender, EventArgs e)
        {
            updateReportMenuItems();
        }

        /// <summary>
        /// Restore opens a .bak file from the same Data Backup folder. The name passed to
        /// HRbackup.Restore is the chosen path with the folder prefix cut off, so
        /// &lt;folder&gt;\ABSDATA.bak gives \ABSDATA.bak. A path shorter than the folder throws,
        /// and that failure, like any other, is shown as the full exception text.
        /// </summary>
        private void menuRestore_Click(object sender, EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            try
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                DirectoryInfo di = new DirectoryInfo(dir);
                string path = di.Parent.FullName;
                path += @"\Data Backup";

                if (!System.IO.Directory.Exists(path))
                    System.IO.Directory.CreateDirectory(path);


                string backupFileN = "";
                OpenFileDialog openFile = new OpenFileDialog();

                openFile.InitialDirectory = path;
                backupFileN = openFile.FileName;

                openFile.Filter = @"HRCalendar Files(*.bak)|*.bak";
                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    openFile.Dispose();
                    this.Update();
                    backupFileN = openFile.FileName.Substring(path.Length, openFile.FileName.Length - path.Length);
                    RALDALIN.HrCalendar.DAO.HRbackup hrBackup = new DAO.HRbackup();
                    hrBackup.Restore(openFile.FileName, backupFileN);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// The layout commands are enabled only while MDI children are open, and every separator in
        /// the Windows menu is hidden when there are none.
        /// </summary>
        private void MenuItemWindows_DropDownOpened(object sender, System.EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                arrangeIconsToolStripMenuItem.Enabled = true;
                caToolStripMenuItem.Enabled = true;
                titleToolStripMenuItem.Enabled = true;
            }
            else
            {
                arrangeIconsToolStripMenuItem.Enabled = false;
                caToolStripMenuItem.Enabled = false;
                titleToolStripMenuItem.Enabled = false;
            }

            for (int i = 0; i < MenuItemWindows.DropDownItems.Count; i++)
            {
                if (MenuItemWindows.DropDownItems[i] is ToolStripSeparator)
                    MenuItemWindows.DropDownItems[i].Visible = MdiChildren.Length > 0;
            }


        }

        /// <summary>
        /// Keeps the toolbar's visibility equal to the Toolbar item's check mark.
        /// </summary>
        private void toolBarToolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
        {
            if (toolBarToolStripMenuItem.Checked)
            {
                toolbarMain.Visible = true;
            }
            else
            {
                toolbarMain.Visible = false;
            }
        }

        /// <summary>
        /// Purge dialog, shown modally and disposed by the using block.
        /// </summary>
        private void menuPurge_Click(object sender, System.EventArgs e)
        {
            if (ExpiredDemoAskKey()) return;
            using (frmPurge purgeDialog = new frmPurge())
            {
                purgeDialog.ShowDialog();
            }
        }

        private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Synchronous update check under the wait cursor; the finally block restores the default
        /// cursor even if the check throws. checker is assigned only at the end of MainForm_Shown.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                checker.PerformCheck();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void printPreviewDialog_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the status-bar clock on each tick, in the same format MainForm_Load uses.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            statusTime.Text = "  " + DateTime.Now.ToString("hh:mm tt");
        }

        /// <summary>
        /// Returns true when the caller must stop. With an expired demo the user can cancel, giving
        /// true, or enter a key: OK in the key dialog returns false and the command goes ahead,
        /// while Cancel returns true. A demo that has not expired returns false without showing
        /// anything.
        /// </summary>
        private bool ExpiredDemoAskKey()
        {
            bool ret = false;
            if (License.DemoExpired)
            {
                ret = true;
                if (HyperlinkMsgBox.Show("This demo of HRcalendar has expired.\r\nTo purchase visit vendor.example or click OK to enter product key.", "HRcalendar", "vendor.example", "http://www.vendor.example/products/hrcalendar", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    frmProductKey frmProductKey2 = new frmProductKey();
                    if (frmProductKey2.ShowDialog() == DialogResult.OK)
                    {
                        ret = false;
                    }
                    frmProductKey2.Dispose();
                }
            }
            return ret;
        }
    }



}
