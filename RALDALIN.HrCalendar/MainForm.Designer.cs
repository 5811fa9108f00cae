namespace RALDALIN.HrCalendar
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.MenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.SeparatorReport = new System.Windows.Forms.ToolStripSeparator();
            this.menuCloseReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.backupSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.MenuBackUP = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPurge = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorExit = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.braToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.departmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorReason = new System.Windows.Forms.ToolStripSeparator();
            this.resoncodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.benifToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holidaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorEEo = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemRace = new System.Windows.Forms.ToolStripMenuItem();
            this.eEOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.EmployeeList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorEmployeeNavgator = new System.Windows.Forms.ToolStripSeparator();
            this.NextEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.PreviousEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.FirstEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.LastEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorEmployeeInfo = new System.Windows.Forms.ToolStripSeparator();
            this.newEmployeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.benifitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salaryHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemReport = new System.Windows.Forms.ToolStripMenuItem();
            this.abentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.absenceeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeWorkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vacationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vcationSchedulingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salaryHistoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeBinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorBaseInfo = new System.Windows.Forms.ToolStripSeparator();
            this.employeeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resonCodeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.departMentListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.corportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.corporateBenefitListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorEvent = new System.Windows.Forms.ToolStripSeparator();
            this.eventRemainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prefectAttenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oneMonthsBirthdayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.i9ExprToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eEOSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorReport = new System.Windows.Forms.ToolStripSeparator();
            this.customCrystalReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.caToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.titleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorShowRace = new System.Windows.Forms.ToolStripSeparator();
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuProductKey = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorAbout = new System.Windows.Forms.ToolStripSeparator();
            this.menuAboutHRcalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarMain = new System.Windows.Forms.ToolStrip();
            this.btnCalendar = new System.Windows.Forms.ToolStripButton();
            this.btnEmployee = new System.Windows.Forms.ToolStripButton();
            this.btnPerson = new System.Windows.Forms.ToolStripButton();
            this.mainSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StateMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSplit = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSpace = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.bindingSourceEmployee = new System.Windows.Forms.BindingSource(this.components);
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.menuMain.SuspendLayout();
            this.toolbarMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFile,
            this.MenuItemCompany,
            this.MenuItemEmployee,
            this.MenuItemReport,
            this.MenuItemWindows,
            this.MenuItemHelp});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.MdiWindowListItem = this.MenuItemWindows;
            this.menuMain.Name = "menuMain";
            this.menuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuMain.Size = new System.Drawing.Size(946, 24);
            this.menuMain.TabIndex = 1;
            this.menuMain.Text = "menuStrip";
            // 
            // MenuItemFile
            // 
            this.MenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPrintSetup,
            this.SeparatorReport,
            this.menuCloseReport,
            this.menuPrintReport,
            this.menuPrintPreview,
            this.backupSeparator,
            this.MenuBackUP,
            this.menuRestore,
            this.menuPurge,
            this.toolStripSeparatorExit,
            this.exitToolStripMenuItem});
            this.MenuItemFile.Name = "MenuItemFile";
            this.MenuItemFile.Size = new System.Drawing.Size(35, 20);
            this.MenuItemFile.Text = "File";
            this.MenuItemFile.DropDownOpened += new System.EventHandler(this.MenuItemFile_DropDownOpened);
            // 
            // menuPrintSetup
            // 
            this.menuPrintSetup.Name = "menuPrintSetup";
            this.menuPrintSetup.Size = new System.Drawing.Size(152, 22);
            this.menuPrintSetup.Text = "Print Setup...";
            this.menuPrintSetup.Click += new System.EventHandler(this.menuPrintSetup_Click);
            // 
            // SeparatorReport
            // 
            this.SeparatorReport.Name = "SeparatorReport";
            this.SeparatorReport.Size = new System.Drawing.Size(149, 6);
            this.SeparatorReport.Visible = false;
            // 
            // menuCloseReport
            // 
            this.menuCloseReport.Name = "menuCloseReport";
            this.menuCloseReport.Size = new System.Drawing.Size(152, 22);
            this.menuCloseReport.Text = "Close Report";
            this.menuCloseReport.Visible = false;
            this.menuCloseReport.Click += new System.EventHandler(this.menuCloseReport_Click);
            // 
            // menuPrintReport
            // 
            this.menuPrintReport.Name = "menuPrintReport";
            this.menuPrintReport.Size = new System.Drawing.Size(152, 22);
            this.menuPrintReport.Text = "Print Report";
            this.menuPrintReport.Visible = false;
            this.menuPrintReport.Click += new System.EventHandler(this.menuPrintReport_Click);
            // 
            // menuPrintPreview
            // 
            this.menuPrintPreview.Name = "menuPrintPreview";
            this.menuPrintPreview.Size = new System.Drawing.Size(152, 22);
            this.menuPrintPreview.Text = "Print Preview";
            this.menuPrintPreview.Visible = false;
            this.menuPrintPreview.Click += new System.EventHandler(this.menuPrintPreview_Click);
            // 
            // backupSeparator
            // 
            this.backupSeparator.Name = "backupSeparator";
            this.backupSeparator.Size = new System.Drawing.Size(149, 6);
            // 
            // MenuBackUP
            // 
            this.MenuBackUP.Name = "MenuBackUP";
            this.MenuBackUP.Size = new System.Drawing.Size(152, 22);
            this.MenuBackUP.Text = "Backup...";
            this.MenuBackUP.Click += new System.EventHandler(this.MenuBackUP_Click);
            // 
            // menuRestore
            // 
            this.menuRestore.Name = "menuRestore";
            this.menuRestore.Size = new System.Drawing.Size(152, 22);
            this.menuRestore.Text = "Restore...";
            this.menuRestore.Click += new System.EventHandler(this.menuRestore_Click);
            // 
            // menuPurge
            // 
            this.menuPurge.Name = "menuPurge";
            this.menuPurge.Size = new System.Drawing.Size(152, 22);
            this.menuPurge.Text = "Purge...";
            this.menuPurge.Visible = false;
            this.menuPurge.Click += new System.EventHandler(this.menuPurge_Click);
            // 
            // toolStripSeparatorExit
            // 
            this.toolStripSeparatorExit.Name = "toolStripSeparatorExit";
            this.toolStripSeparatorExit.Size = new System.Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // MenuItemCompany
            // 
            this.MenuItemCompany.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.braToolStripMenuItem,
            this.departmentsToolStripMenuItem,
            this.positionsToolStripMenuItem,
            this.employmentToolStripMenuItem,
            this.toolStripSeparatorReason,
            this.resoncodesToolStripMenuItem,
            this.benifToolStripMenuItem,
            this.paymentToolStripMenuItem,
            this.holidaysToolStripMenuItem,
            this.toolStripSeparatorEEo,
            this.MenuItemRace,
            this.eEOToolStripMenuItem,
            this.toolStripMenuItemCompany});
            this.MenuItemCompany.Name = "MenuItemCompany";
            this.MenuItemCompany.Size = new System.Drawing.Size(63, 20);
            this.MenuItemCompany.Text = "Company";
            // 
            // braToolStripMenuItem
            // 
            this.braToolStripMenuItem.Name = "braToolStripMenuItem";
            this.braToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.braToolStripMenuItem.Text = "Branches...";
            this.braToolStripMenuItem.Click += new System.EventHandler(this.braToolStripMenuItem_Click);
            // 
            // departmentsToolStripMenuItem
            // 
            this.departmentsToolStripMenuItem.Name = "departmentsToolStripMenuItem";
            this.departmentsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.departmentsToolStripMenuItem.Text = "Department...";
            this.departmentsToolStripMenuItem.Click += new System.EventHandler(this.departmentsToolStripMenuItem_Click);
            // 
            // positionsToolStripMenuItem
            // 
            this.positionsToolStripMenuItem.Name = "positionsToolStripMenuItem";
            this.positionsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.positionsToolStripMenuItem.Text = "Position...";
            this.positionsToolStripMenuItem.Click += new System.EventHandler(this.positionsToolStripMenuItem_Click);
            // 
            // employmentToolStripMenuItem
            // 
            this.employmentToolStripMenuItem.Name = "employmentToolStripMenuItem";
            this.employmentToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.employmentToolStripMenuItem.Text = "Employment Status List...";
            this.employmentToolStripMenuItem.Click += new System.EventHandler(this.employmentToolStripMenuItem_Click);
            // 
            // toolStripSeparatorReason
            // 
            this.toolStripSeparatorReason.Name = "toolStripSeparatorReason";
            this.toolStripSeparatorReason.Size = new System.Drawing.Size(192, 6);
            // 
            // resoncodesToolStripMenuItem
            // 
            this.resoncodesToolStripMenuItem.Name = "resoncodesToolStripMenuItem";
            this.resoncodesToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.resoncodesToolStripMenuItem.Text = "Reason Codes...";
            this.resoncodesToolStripMenuItem.Click += new System.EventHandler(this.resoncodesToolStripMenuItem_Click);
            // 
            // benifToolStripMenuItem
            // 
            this.benifToolStripMenuItem.Name = "benifToolStripMenuItem";
            this.benifToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.benifToolStripMenuItem.Text = "Benefits...";
            this.benifToolStripMenuItem.Click += new System.EventHandler(this.benifToolStripMenuItem_Click);
            // 
            // paymentToolStripMenuItem
            // 
            this.paymentToolStripMenuItem.Name = "paymentToolStripMenuItem";
            this.paymentToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.paymentToolStripMenuItem.Text = "Payment Fequencies...";
            this.paymentToolStripMenuItem.Click += new System.EventHandler(this.paymentToolStripMenuItem_Click);
            // 
            // holidaysToolStripMenuItem
            // 
            this.holidaysToolStripMenuItem.Name = "holidaysToolStripMenuItem";
            this.holidaysToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.holidaysToolStripMenuItem.Text = "Holidays...";
            this.holidaysToolStripMenuItem.Click += new System.EventHandler(this.holidaysToolStripMenuItem_Click);
            // 
            // toolStripSeparatorEEo
            // 
            this.toolStripSeparatorEEo.Name = "toolStripSeparatorEEo";
            this.toolStripSeparatorEEo.Size = new System.Drawing.Size(192, 6);
            // 
            // MenuItemRace
            // 
            this.MenuItemRace.Name = "MenuItemRace";
            this.MenuItemRace.Size = new System.Drawing.Size(195, 22);
            this.MenuItemRace.Text = "EEO Race List...";
            this.MenuItemRace.Click += new System.EventHandler(this.MenuItemRace_Click);
            // 
            // eEOToolStripMenuItem
            // 
            this.eEOToolStripMenuItem.Name = "eEOToolStripMenuItem";
            this.eEOToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.eEOToolStripMenuItem.Text = "EEO Service List...";
            this.eEOToolStripMenuItem.Click += new System.EventHandler(this.eEOToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCompany
            // 
            this.toolStripMenuItemCompany.Name = "toolStripMenuItemCompany";
            this.toolStripMenuItemCompany.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItemCompany.Text = "Preferences...";
            this.toolStripMenuItemCompany.Click += new System.EventHandler(this.toolStripMenuItemCompany_Click);
            // 
            // MenuItemEmployee
            // 
            this.MenuItemEmployee.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EmployeeList,
            this.toolStripSeparatorEmployeeNavgator,
            this.NextEmployee,
            this.PreviousEmployee,
            this.FirstEmployee,
            this.LastEmployee,
            this.SearchEmployee,
            this.toolStripSeparatorEmployeeInfo,
            this.newEmployeeToolStripMenuItem,
            this.personInformationToolStripMenuItem,
            this.calendarToolStripMenuItem,
            this.benifitsToolStripMenuItem,
            this.salaryHistoryToolStripMenuItem});
            this.MenuItemEmployee.Name = "MenuItemEmployee";
            this.MenuItemEmployee.Size = new System.Drawing.Size(65, 20);
            this.MenuItemEmployee.Text = "Employee";
            // 
            // EmployeeList
            // 
            this.EmployeeList.Name = "EmployeeList";
            this.EmployeeList.Size = new System.Drawing.Size(255, 22);
            this.EmployeeList.Text = "Employees List...";
            this.EmployeeList.Click += new System.EventHandler(this.EmployeeList_Click);
            // 
            // toolStripSeparatorEmployeeNavgator
            // 
            this.toolStripSeparatorEmployeeNavgator.Name = "toolStripSeparatorEmployeeNavgator";
            this.toolStripSeparatorEmployeeNavgator.Size = new System.Drawing.Size(252, 6);
            // 
            // NextEmployee
            // 
            this.NextEmployee.Name = "NextEmployee";
            this.NextEmployee.ShortcutKeyDisplayString = "Ctrl +          ";
            this.NextEmployee.ShortcutKeys = ((System.Windows.Forms.Keys)(((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control)));
            this.NextEmployee.Size = new System.Drawing.Size(255, 22);
            this.NextEmployee.Text = "Next Employee";
            this.NextEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NextEmployee.Click += new System.EventHandler(this.NextEmployee_Click);
            // 
            // PreviousEmployee
            // 
            this.PreviousEmployee.Name = "PreviousEmployee";
            this.PreviousEmployee.ShortcutKeyDisplayString = "Ctrl  -          ";
            this.PreviousEmployee.ShortcutKeys = ((System.Windows.Forms.Keys)(((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control)));
            this.PreviousEmployee.Size = new System.Drawing.Size(255, 22);
            this.PreviousEmployee.Text = "Previous Employee";
            this.PreviousEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PreviousEmployee.Click += new System.EventHandler(this.PreviousEmployee_Click);
            // 
            // FirstEmployee
            // 
            this.FirstEmployee.Name = "FirstEmployee";
            this.FirstEmployee.ShortcutKeyDisplayString = "Ctrl + Home";
            this.FirstEmployee.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.FirstEmployee.Size = new System.Drawing.Size(255, 22);
            this.FirstEmployee.Text = "First Employee";
            this.FirstEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FirstEmployee.Click += new System.EventHandler(this.FirstEmployee_Click);
            // 
            // LastEmployee
            // 
            this.LastEmployee.Name = "LastEmployee";
            this.LastEmployee.ShortcutKeyDisplayString = "Ctrl + End   ";
            this.LastEmployee.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.LastEmployee.Size = new System.Drawing.Size(255, 22);
            this.LastEmployee.Text = "Last Employee";
            this.LastEmployee.Click += new System.EventHandler(this.LastEmployee_Click);
            // 
            // SearchEmployee
            // 
            this.SearchEmployee.Name = "SearchEmployee";
            this.SearchEmployee.ShortcutKeyDisplayString = "Ctrl + G       ";
            this.SearchEmployee.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.SearchEmployee.Size = new System.Drawing.Size(255, 22);
            this.SearchEmployee.Text = "Search for Last Name... ";
            this.SearchEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SearchEmployee.Click += new System.EventHandler(this.SearchEmployee_Click);
            // 
            // toolStripSeparatorEmployeeInfo
            // 
            this.toolStripSeparatorEmployeeInfo.Name = "toolStripSeparatorEmployeeInfo";
            this.toolStripSeparatorEmployeeInfo.Size = new System.Drawing.Size(252, 6);
            // 
            // newEmployeeToolStripMenuItem
            // 
            this.newEmployeeToolStripMenuItem.Name = "newEmployeeToolStripMenuItem";
            this.newEmployeeToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.newEmployeeToolStripMenuItem.Text = "New Employee...";
            this.newEmployeeToolStripMenuItem.Click += new System.EventHandler(this.newEmployeeToolStripMenuItem_Click);
            // 
            // personInformationToolStripMenuItem
            // 
            this.personInformationToolStripMenuItem.Name = "personInformationToolStripMenuItem";
            this.personInformationToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.personInformationToolStripMenuItem.Text = "Personal Information...";
            this.personInformationToolStripMenuItem.Click += new System.EventHandler(this.personInformationToolStripMenuItem_Click);
            // 
            // calendarToolStripMenuItem
            // 
            this.calendarToolStripMenuItem.Name = "calendarToolStripMenuItem";
            this.calendarToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.calendarToolStripMenuItem.Text = "Calendar...";
            this.calendarToolStripMenuItem.Click += new System.EventHandler(this.calendarToolStripMenuItem_Click);
            // 
            // benifitsToolStripMenuItem
            // 
            this.benifitsToolStripMenuItem.Name = "benifitsToolStripMenuItem";
            this.benifitsToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.benifitsToolStripMenuItem.Text = "Benefits";
            this.benifitsToolStripMenuItem.Click += new System.EventHandler(this.benifitsToolStripMenuItem_Click);
            // 
            // salaryHistoryToolStripMenuItem
            // 
            this.salaryHistoryToolStripMenuItem.Name = "salaryHistoryToolStripMenuItem";
            this.salaryHistoryToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.salaryHistoryToolStripMenuItem.Text = "Salary History";
            this.salaryHistoryToolStripMenuItem.Click += new System.EventHandler(this.salaryHistoryToolStripMenuItem_Click);
            // 
            // MenuItemReport
            // 
            this.MenuItemReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abentToolStripMenuItem,
            this.absenceeToolStripMenuItem,
            this.timeWorkToolStripMenuItem,
            this.vacationToolStripMenuItem,
            this.vcationSchedulingToolStripMenuItem,
            this.salaryHistoryToolStripMenuItem1,
            this.employeeBinToolStripMenuItem,
            this.toolStripSeparatorBaseInfo,
            this.employeeListToolStripMenuItem,
            this.resonCodeListToolStripMenuItem,
            this.departMentListToolStripMenuItem,
            this.positionListToolStripMenuItem,
            this.corportToolStripMenuItem,
            this.corporateBenefitListToolStripMenuItem,
            this.toolStripSeparatorEvent,
            this.eventRemainToolStripMenuItem,
            this.prefectAttenceToolStripMenuItem,
            this.oneMonthsBirthdayToolStripMenuItem,
            this.i9ExprToolStripMenuItem,
            this.lastToolStripMenuItem,
            this.eEOSummaryToolStripMenuItem,
            this.toolStripSeparatorReport,
            this.customCrystalReportToolStripMenuItem});
            this.MenuItemReport.Name = "MenuItemReport";
            this.MenuItemReport.Size = new System.Drawing.Size(51, 20);
            this.MenuItemReport.Text = "Report";
            // 
            // abentToolStripMenuItem
            // 
            this.abentToolStripMenuItem.Name = "abentToolStripMenuItem";
            this.abentToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.abentToolStripMenuItem.Text = "Absentee  Calendar...";
            this.abentToolStripMenuItem.Click += new System.EventHandler(this.abentToolStripMenuItem_Click);
            // 
            // absenceeToolStripMenuItem
            // 
            this.absenceeToolStripMenuItem.Name = "absenceeToolStripMenuItem";
            this.absenceeToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.absenceeToolStripMenuItem.Text = "Absence...";
            this.absenceeToolStripMenuItem.Click += new System.EventHandler(this.absenceeToolStripMenuItem_Click);
            // 
            // timeWorkToolStripMenuItem
            // 
            this.timeWorkToolStripMenuItem.Name = "timeWorkToolStripMenuItem";
            this.timeWorkToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.timeWorkToolStripMenuItem.Text = "Time Worked...";
            this.timeWorkToolStripMenuItem.Click += new System.EventHandler(this.timeWorkToolStripMenuItem_Click);
            // 
            // vacationToolStripMenuItem
            // 
            this.vacationToolStripMenuItem.Name = "vacationToolStripMenuItem";
            this.vacationToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.vacationToolStripMenuItem.Text = "Vacation/Sick Day Tracking...";
            this.vacationToolStripMenuItem.Click += new System.EventHandler(this.vacationToolStripMenuItem_Click);
            // 
            // vcationSchedulingToolStripMenuItem
            // 
            this.vcationSchedulingToolStripMenuItem.Name = "vcationSchedulingToolStripMenuItem";
            this.vcationSchedulingToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.vcationSchedulingToolStripMenuItem.Text = "Vacation Scheduling...";
            this.vcationSchedulingToolStripMenuItem.Click += new System.EventHandler(this.vcationSchedulingToolStripMenuItem_Click);
            // 
            // salaryHistoryToolStripMenuItem1
            // 
            this.salaryHistoryToolStripMenuItem1.Name = "salaryHistoryToolStripMenuItem1";
            this.salaryHistoryToolStripMenuItem1.Size = new System.Drawing.Size(221, 22);
            this.salaryHistoryToolStripMenuItem1.Text = "Salary History...";
            this.salaryHistoryToolStripMenuItem1.Click += new System.EventHandler(this.salaryHistoryToolStripMenuItem1_Click);
            // 
            // employeeBinToolStripMenuItem
            // 
            this.employeeBinToolStripMenuItem.Name = "employeeBinToolStripMenuItem";
            this.employeeBinToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.employeeBinToolStripMenuItem.Text = "Employee Benefits...";
            this.employeeBinToolStripMenuItem.Click += new System.EventHandler(this.employeeBinToolStripMenuItem_Click);
            // 
            // toolStripSeparatorBaseInfo
            // 
            this.toolStripSeparatorBaseInfo.Name = "toolStripSeparatorBaseInfo";
            this.toolStripSeparatorBaseInfo.Size = new System.Drawing.Size(218, 6);
            // 
            // employeeListToolStripMenuItem
            // 
            this.employeeListToolStripMenuItem.Name = "employeeListToolStripMenuItem";
            this.employeeListToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.employeeListToolStripMenuItem.Text = "Employee Lists/Labels...";
            this.employeeListToolStripMenuItem.Click += new System.EventHandler(this.employeeListToolStripMenuItem_Click);
            // 
            // resonCodeListToolStripMenuItem
            // 
            this.resonCodeListToolStripMenuItem.Name = "resonCodeListToolStripMenuItem";
            this.resonCodeListToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.resonCodeListToolStripMenuItem.Text = "Reason Code List";
            this.resonCodeListToolStripMenuItem.Click += new System.EventHandler(this.resonCodeListToolStripMenuItem_Click);
            // 
            // departMentListToolStripMenuItem
            // 
            this.departMentListToolStripMenuItem.Name = "departMentListToolStripMenuItem";
            this.departMentListToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.departMentListToolStripMenuItem.Text = "Department List";
            this.departMentListToolStripMenuItem.Click += new System.EventHandler(this.departMentListToolStripMenuItem_Click);
            // 
            // positionListToolStripMenuItem
            // 
            this.positionListToolStripMenuItem.Name = "positionListToolStripMenuItem";
            this.positionListToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.positionListToolStripMenuItem.Text = "Position List";
            this.positionListToolStripMenuItem.Click += new System.EventHandler(this.positionListToolStripMenuItem_Click);
            // 
            // corportToolStripMenuItem
            // 
            this.corportToolStripMenuItem.Name = "corportToolStripMenuItem";
            this.corportToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.corportToolStripMenuItem.Text = "Company Holiday List";
            this.corportToolStripMenuItem.Click += new System.EventHandler(this.corportToolStripMenuItem_Click);
            // 
            // corporateBenefitListToolStripMenuItem
            // 
            this.corporateBenefitListToolStripMenuItem.Name = "corporateBenefitListToolStripMenuItem";
            this.corporateBenefitListToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.corporateBenefitListToolStripMenuItem.Text = "Company Benefits List";
            this.corporateBenefitListToolStripMenuItem.Click += new System.EventHandler(this.corporateBenefitListToolStripMenuItem_Click);
            // 
            // toolStripSeparatorEvent
            // 
            this.toolStripSeparatorEvent.Name = "toolStripSeparatorEvent";
            this.toolStripSeparatorEvent.Size = new System.Drawing.Size(218, 6);
            // 
            // eventRemainToolStripMenuItem
            // 
            this.eventRemainToolStripMenuItem.Name = "eventRemainToolStripMenuItem";
            this.eventRemainToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.eventRemainToolStripMenuItem.Text = "Event Reminders...";
            this.eventRemainToolStripMenuItem.Click += new System.EventHandler(this.eventRemainToolStripMenuItem_Click);
            // 
            // prefectAttenceToolStripMenuItem
            // 
            this.prefectAttenceToolStripMenuItem.Name = "prefectAttenceToolStripMenuItem";
            this.prefectAttenceToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.prefectAttenceToolStripMenuItem.Text = "Perfect Attendance...";
            this.prefectAttenceToolStripMenuItem.Click += new System.EventHandler(this.prefectAttenceToolStripMenuItem_Click);
            // 
            // oneMonthsBirthdayToolStripMenuItem
            // 
            this.oneMonthsBirthdayToolStripMenuItem.Name = "oneMonthsBirthdayToolStripMenuItem";
            this.oneMonthsBirthdayToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.oneMonthsBirthdayToolStripMenuItem.Text = "One Month\'s Birthdays...";
            this.oneMonthsBirthdayToolStripMenuItem.Click += new System.EventHandler(this.oneMonthsBirthdayToolStripMenuItem_Click);
            // 
            // i9ExprToolStripMenuItem
            // 
            this.i9ExprToolStripMenuItem.Name = "i9ExprToolStripMenuItem";
            this.i9ExprToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.i9ExprToolStripMenuItem.Text = "I-9 Expiration Dates";
            this.i9ExprToolStripMenuItem.Click += new System.EventHandler(this.i9ExprToolStripMenuItem_Click);
            // 
            // lastToolStripMenuItem
            // 
            this.lastToolStripMenuItem.Name = "lastToolStripMenuItem";
            this.lastToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.lastToolStripMenuItem.Text = "Last/Next Reviews...";
            this.lastToolStripMenuItem.Click += new System.EventHandler(this.lastToolStripMenuItem_Click);
            // 
            // eEOSummaryToolStripMenuItem
            // 
            this.eEOSummaryToolStripMenuItem.Name = "eEOSummaryToolStripMenuItem";
            this.eEOSummaryToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.eEOSummaryToolStripMenuItem.Text = "EEO Summary";
            this.eEOSummaryToolStripMenuItem.Click += new System.EventHandler(this.eEOSummaryToolStripMenuItem_Click);
            // 
            // toolStripSeparatorReport
            // 
            this.toolStripSeparatorReport.Name = "toolStripSeparatorReport";
            this.toolStripSeparatorReport.Size = new System.Drawing.Size(218, 6);
            // 
            // customCrystalReportToolStripMenuItem
            // 
            this.customCrystalReportToolStripMenuItem.Name = "customCrystalReportToolStripMenuItem";
            this.customCrystalReportToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.customCrystalReportToolStripMenuItem.Text = "Custom Crystal Report";
            this.customCrystalReportToolStripMenuItem.Click += new System.EventHandler(this.customCrystalReportToolStripMenuItem_Click);
            // 
            // MenuItemWindows
            // 
            this.MenuItemWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.caToolStripMenuItem,
            this.titleToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem,
            this.toolBarToolStripMenuItem});
            this.MenuItemWindows.Name = "MenuItemWindows";
            this.MenuItemWindows.Size = new System.Drawing.Size(63, 20);
            this.MenuItemWindows.Text = "Windows";
            this.MenuItemWindows.DropDownOpened += new System.EventHandler(this.MenuItemWindows_DropDownOpened);
            // 
            // caToolStripMenuItem
            // 
            this.caToolStripMenuItem.Name = "caToolStripMenuItem";
            this.caToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.caToolStripMenuItem.Text = "Cascade";
            this.caToolStripMenuItem.Click += new System.EventHandler(this.caToolStripMenuItem_Click);
            // 
            // titleToolStripMenuItem
            // 
            this.titleToolStripMenuItem.Name = "titleToolStripMenuItem";
            this.titleToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.titleToolStripMenuItem.Text = "Title";
            this.titleToolStripMenuItem.Click += new System.EventHandler(this.titleToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.arrangeIconsToolStripMenuItem.Text = "Arrange Icons";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.arrangeIconsToolStripMenuItem_Click);
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.toolBarToolStripMenuItem.Text = "Toolbar";
            this.toolBarToolStripMenuItem.CheckedChanged += new System.EventHandler(this.toolBarToolStripMenuItem_CheckedChanged);
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.toolBarToolStripMenuItem_Click);
            // 
            // MenuItemHelp
            // 
            this.MenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.indexToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripSeparatorShowRace,
            this.showToolStripMenuItem,
            this.MenuProductKey,
            this.toolStripSeparatorAbout,
            this.menuAboutHRcalendar});
            this.MenuItemHelp.Name = "MenuItemHelp";
            this.MenuItemHelp.Size = new System.Drawing.Size(41, 20);
            this.MenuItemHelp.Text = "Help";
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.indexToolStripMenuItem.Text = "Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // toolStripSeparatorShowRace
            // 
            this.toolStripSeparatorShowRace.Name = "toolStripSeparatorShowRace";
            this.toolStripSeparatorShowRace.Size = new System.Drawing.Size(171, 6);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.showToolStripMenuItem.Text = "Show EEO Message";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // MenuProductKey
            // 
            this.MenuProductKey.Name = "MenuProductKey";
            this.MenuProductKey.Size = new System.Drawing.Size(174, 22);
            this.MenuProductKey.Text = "Enter Product Key...";
            this.MenuProductKey.Click += new System.EventHandler(this.MenuProductKey_Click);
            // 
            // toolStripSeparatorAbout
            // 
            this.toolStripSeparatorAbout.Name = "toolStripSeparatorAbout";
            this.toolStripSeparatorAbout.Size = new System.Drawing.Size(171, 6);
            // 
            // menuAboutHRcalendar
            // 
            this.menuAboutHRcalendar.Name = "menuAboutHRcalendar";
            this.menuAboutHRcalendar.Size = new System.Drawing.Size(174, 22);
            this.menuAboutHRcalendar.Text = "About HRcalendar...";
            this.menuAboutHRcalendar.Click += new System.EventHandler(this.menuAboutHRcalendar_Click);
            // 
            // toolbarMain
            // 
            this.toolbarMain.AutoSize = false;
            this.toolbarMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.toolbarMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolbarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCalendar,
            this.btnEmployee,
            this.btnPerson,
            this.mainSeparator});
            this.toolbarMain.Location = new System.Drawing.Point(0, 24);
            this.toolbarMain.Name = "toolbarMain";
            this.toolbarMain.Padding = new System.Windows.Forms.Padding(0);
            this.toolbarMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolbarMain.Size = new System.Drawing.Size(946, 54);
            this.toolbarMain.Stretch = true;
            this.toolbarMain.TabIndex = 2;
            this.toolbarMain.Text = "toolStrip1";
            // 
            // btnCalendar
            // 
            this.btnCalendar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCalendar.Image = ((System.Drawing.Image)(resources.GetObject("btnCalendar.Image")));
            this.btnCalendar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCalendar.ImageTransparentColor = System.Drawing.Color.White;
            this.btnCalendar.Name = "btnCalendar";
            this.btnCalendar.Size = new System.Drawing.Size(52, 51);
            this.btnCalendar.Text = "toolStripButton1";
            this.btnCalendar.ToolTipText = "Calendar";
            this.btnCalendar.MouseHover += new System.EventHandler(this.btnCalendar_MouseHover);
            this.btnCalendar.MouseLeave += new System.EventHandler(this.btnCalendar_MouseLeave);
            this.btnCalendar.Click += new System.EventHandler(this.calendarToolStripMenuItem_Click);
            // 
            // btnEmployee
            // 
            this.btnEmployee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEmployee.Image = ((System.Drawing.Image)(resources.GetObject("btnEmployee.Image")));
            this.btnEmployee.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmployee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(52, 51);
            this.btnEmployee.ToolTipText = "Employee List";
            this.btnEmployee.MouseHover += new System.EventHandler(this.btnEmployee_MouseHover);
            this.btnEmployee.MouseLeave += new System.EventHandler(this.btnEmployee_MouseLeave);
            this.btnEmployee.Click += new System.EventHandler(this.EmployeeList_Click);
            // 
            // btnPerson
            // 
            this.btnPerson.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnPerson.Image")));
            this.btnPerson.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPerson.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPerson.Name = "btnPerson";
            this.btnPerson.Size = new System.Drawing.Size(52, 51);
            this.btnPerson.Text = "toolStripButton3";
            this.btnPerson.ToolTipText = "Personal  Information";
            this.btnPerson.MouseHover += new System.EventHandler(this.btnPerson_MouseHover);
            this.btnPerson.MouseLeave += new System.EventHandler(this.btnPerson_MouseLeave);
            this.btnPerson.Click += new System.EventHandler(this.btnPerson_Click);
            // 
            // mainSeparator
            // 
            this.mainSeparator.Name = "mainSeparator";
            this.mainSeparator.Size = new System.Drawing.Size(6, 54);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StateMessage,
            this.statusSplit,
            this.statusSpace,
            this.statusNum,
            this.statusTime});
            this.statusStrip.Location = new System.Drawing.Point(0, 660);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(946, 22);
            this.statusStrip.TabIndex = 4;
            this.statusStrip.Text = "statusStrip1";
            // 
            // StateMessage
            // 
            this.StateMessage.Name = "StateMessage";
            this.StateMessage.Size = new System.Drawing.Size(0, 17);
            // 
            // statusSplit
            // 
            this.statusSplit.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.statusSplit.Name = "statusSplit";
            this.statusSplit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusSplit.Size = new System.Drawing.Size(796, 17);
            this.statusSplit.Spring = true;
            // 
            // statusSpace
            // 
            this.statusSpace.AutoSize = false;
            this.statusSpace.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.statusSpace.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.statusSpace.Name = "statusSpace";
            this.statusSpace.Size = new System.Drawing.Size(25, 17);
            // 
            // statusNum
            // 
            this.statusNum.AutoSize = false;
            this.statusNum.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.statusNum.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.statusNum.Name = "statusNum";
            this.statusNum.Size = new System.Drawing.Size(30, 17);
            this.statusNum.Text = "NUM";
            // 
            // statusTime
            // 
            this.statusTime.AutoSize = false;
            this.statusTime.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.statusTime.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.statusTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.statusTime.Name = "statusTime";
            this.statusTime.Size = new System.Drawing.Size(80, 17);
            this.statusTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog1";
            this.printPreviewDialog.Visible = false;
            this.printPreviewDialog.Load += new System.EventHandler(this.printPreviewDialog_Load);
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Crystal Reports(*.rpt)|*.rpt|All files(*.*)|*.*";
            this.openFileDialog.SupportMultiDottedExtensions = true;
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "HRcalendar.chm";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 682);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolbarMain);
            this.Controls.Add(this.menuMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.helpProvider.SetHelpKeyword(this, "index");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Index);
            this.helpProvider.SetHelpString(this, "index");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuMain;
            this.Name = "MainForm";
            this.Opacity = 0;
            this.helpProvider.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HRcalendar";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.toolbarMain.ResumeLayout(false);
            this.toolbarMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmployee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem menuPrintSetup;
        private System.Windows.Forms.ToolStripMenuItem MenuBackUP;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCompany;
        private System.Windows.Forms.ToolStripMenuItem MenuItemEmployee;
        private System.Windows.Forms.ToolStrip toolbarMain;
        private System.Windows.Forms.ToolStripButton btnCalendar;
        private System.Windows.Forms.ToolStripMenuItem MenuItemReport;
        private System.Windows.Forms.ToolStripMenuItem MenuItemWindows;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem braToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departmentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorReason;
        private System.Windows.Forms.ToolStripMenuItem resoncodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem benifToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem holidaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorEEo;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRace;
        private System.Windows.Forms.ToolStripMenuItem eEOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCompany;
        private System.Windows.Forms.ToolStripMenuItem newEmployeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calendarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem benifitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salaryHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator SeparatorReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorExit;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem absenceeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeWorkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vacationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vcationSchedulingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salaryHistoryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem employeeBinToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorBaseInfo;
        private System.Windows.Forms.ToolStripMenuItem employeeListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resonCodeListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departMentListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem corportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem corporateBenefitListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorEvent;
        private System.Windows.Forms.ToolStripMenuItem eventRemainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prefectAttenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oneMonthsBirthdayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem i9ExprToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eEOSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorReport;
        private System.Windows.Forms.ToolStripMenuItem customCrystalReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem titleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorShowRace;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuAboutHRcalendar;
        private System.Windows.Forms.ToolStripButton btnEmployee;
        private System.Windows.Forms.ToolStripButton btnPerson;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem EmployeeList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorEmployeeNavgator;
        private System.Windows.Forms.ToolStripMenuItem NextEmployee;
        private System.Windows.Forms.ToolStripMenuItem PreviousEmployee;
        private System.Windows.Forms.ToolStripMenuItem FirstEmployee;
        private System.Windows.Forms.ToolStripMenuItem LastEmployee;
        private System.Windows.Forms.ToolStripMenuItem SearchEmployee;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorEmployeeInfo;
        private System.Windows.Forms.BindingSource bindingSourceEmployee;
        private System.Windows.Forms.ToolStripStatusLabel StateMessage;
        private System.Windows.Forms.ToolStripSeparator mainSeparator;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.ToolStripMenuItem menuRestore;
        private System.Windows.Forms.ToolStripMenuItem MenuProductKey;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAbout;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.ToolStripMenuItem menuCloseReport;
        private System.Windows.Forms.ToolStripMenuItem menuPrintReport;
        private System.Windows.Forms.ToolStripMenuItem menuPrintPreview;
        private System.Windows.Forms.ToolStripSeparator backupSeparator;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem menuPurge;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel statusSplit;
        private System.Windows.Forms.ToolStripStatusLabel statusSpace;
        private System.Windows.Forms.ToolStripStatusLabel statusNum;
        private System.Windows.Forms.ToolStripStatusLabel statusTime;
        private System.Windows.Forms.Timer timer;
	}
}
