/*
 * Shows one employee's absences as a month grid of 42 DayCell controls, six weeks by seven
 * weekdays, under a top panel of month, year, employee and action buttons. Load builds and places
 * the cells once, picks the current month and a starting year, and fills the grid; Shown then
 * binds EmployeeTable to the binding source and fills the grid again. Each navigation handler
 * first updates the shared month, year or SSN fields and then calls updateCalendar, which clears
 * the cells, lays out the days and loads each day's absences through HREmployee. The selected cell
 * is set by updateCalendar or by a cell's own event, and it is the cell that Edit hands to the
 * entry form. The year buttons and mouse wheel stop at 1994 at the low end and at the value of
 * getLimitYear at the high end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// This is the main Calendar Screen.
    /// It's purpose is to display a form where the user can see a graphical representation of Daily Absences
    /// in a Calendar style manner
    /// It offers the functionality to view/amend all daily entries by invoking the Edit Function and passing
    /// the DayCell variable to the EDIT entry Screen.
    /// Seraching logic to search the entry by an employee's day is also available.
    /// The days of a month are displayed on a single screen and the arrows or the MouseWheel
    /// move the calendar accordingly.
    /// </summary>

    public class frmHRcalendar : System.Windows.Forms.Form
    {
        #region Declarative Section
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel paneltop;
        private System.Windows.Forms.Button btnGoTo;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.PictureBox pictureCalendar;
        private System.Windows.Forms.Button btnLastEmployee;
        private System.Windows.Forms.Button btnFirstEmployee;
        private System.Windows.Forms.Button btnNextEmployee;
        private System.Windows.Forms.Button btnPreviousEmployee;
        private System.Windows.Forms.ComboBox comboxMonth;
        private System.Windows.Forms.Button btnNextMonth;
        private System.Windows.Forms.Button btnPreviousMonth;
        private System.Windows.Forms.Button btnNextYear;
        private System.Windows.Forms.Button btnPreviousYear;
        private System.Windows.Forms.BindingSource bindingSourceCalendar;
        /// <summary>
        /// Besides the usual combo box events, this control raises OnMyMouseWheel with a direction,
        /// which comboBoxYear_OnMyMouseWheel turns into a one-year step.
        /// </summary>
        private HRCombox comboBoxYear;

        #endregion

        #region Variable Declarations & Global Initializations

        /// <summary>
        /// Data access object that supplies both the person record for the title and the daily
        /// absence rows for each cell.
        /// </summary>
        private HREmployee HREmployee = new HREmployee();
        /// <summary>
        /// Replaced in Load and again on every Paint from the form's size, so the starting value of
        /// 20 only matters before Load runs.
        /// </summary>
        private float columnWidth = 20;
        private float rowHeight = 20;
        /// <summary>
        /// Height of the weekday title strip between the top panel and the first week row. Cell
        /// placement in Load and the grid drawing in Paint both add it, so the two stay lined up
        /// only while they share this value.
        /// </summary>
        public int titleHeight = 21;

        /// <summary>
        /// Indexed [week row, weekday column], with column 0 for Sunday as getcol returns it. The
        /// cells are created in Load, so any method that walks this array before Load has run finds
        /// null entries.
        /// </summary>
        private DayCell[,] monthday = new DayCell[6, 7];

        private string firstName = "";
        private string lastName = "";

        private double left;
        private double top;
        private double height;

        /// <summary>
        /// Supplied by the caller; its rows must carry an SSN column, and row indexes are read at
        /// the binding source's Position.
        /// </summary>
        public System.Data.DataTable EmployeeTable;
        /// <summary>
        /// The cell that Edit works on; updateCalendar resets it on each refresh and a cell's
        /// sendEvent moves it.
        /// </summary>
        public DayCell selectCell;
        /// <summary>
        /// Calendar month from 1 to 12. Together with year it is the month that updateCalendar last
        /// drew or is about to draw.
        /// </summary>
        public int month;
        public int year;
        /// <summary>
        /// Key of the employee whose absences are shown; it is passed to every DayCell and to each
        /// absence query.
        /// </summary>
        public string SSN = "";
        /// <summary>
        /// Drawn as column headers in Sunday-first order, matching the column numbers from getcol.
        /// </summary>
        public string[] daytitle = new string[] { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
        /// <summary>
        /// Indexed by month - 1 to give each cell its full month name.
        /// </summary>
        public string[] monthArray = new string[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

        public Form parentForm;
        public int limitYear;
        public bool OmitFlag;



        #endregion


        public frmHRcalendar()
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Class Methods
        /// <summary>
        /// Fetches the person by SSN, keeps the first and last names in fields, and puts the name
        /// in the window caption.
        /// </summary>
        private void setTitle(string SSN)
        {

            Entity.Person4 person = HREmployee.getPersons(SSN);
            firstName = person.FIRST_NAME;
            lastName = person.LAST_NAME;
            this.Text = "HRCalendar -" + firstName + " " + lastName;

        }

        /// <summary>
        /// Upper bound for every year control, taken from License.MaximumYear; a return of 0 falls
        /// back to 2009.
        /// </summary>
        private int getLimitYear()
        {
            int i = License.MaximumYear();
            if (i == 0)
            {
                i = 2009;
            }
            return i;


        }

        /// <summary>
        /// Rebuilds the year list as eight consecutive years starting at the given year, shifted
        /// down so that the last entry never passes the limit year.
        /// </summary>
        private void updateYear(int year)
        {

            comboBoxYear.Items.Clear();

            int limitY = getLimitYear();


            // Example with a limit of 2009: a year of 2005 starts the list at 2002 and gives 2002
            // to 2009, while 2000 gives 2000 to 2007.
            if (year > (limitY - 7))
            { year = limitY - 7; }

            int i = 0;

            for (i = 0; i < 8; i++)
            {
                comboBoxYear.Items.Add((year + i).ToString());

            }

        }

        /// <summary>
        /// Refills the year list with the same eight-year window rule as updateYear. Navigation
        /// handlers call it after they change the year text.
        /// </summary>
        private void checkYear(int year)
        {

            int i = 0;

            bool ret = false;
            int limitY = getLimitYear();

            comboBoxYear.Items.Clear();



            // The items were cleared just above, so this test finds nothing and the window below
            // is rebuilt on every call.
            if (comboBoxYear.Items.Contains(year.ToString()))
            {
                ret = true;
            }

            if (!ret)
            {

                if (year > (limitY - 7))
                { year = limitY - 7; }

                for (i = 0; i < 8; i++)
                {
                    comboBoxYear.Items.Add((year + i).ToString());

                }
            }

        }

        /// <summary>
        /// Maps the weekday to a grid column from Sunday = 0 to Saturday = 6, which is the same
        /// numbering that DayOfWeek uses.
        /// </summary>
        private int getcol(System.DateTime day)
        {

            int Col = 0;

            if (day.DayOfWeek == System.DayOfWeek.Sunday)
            {
                Col = 0;

            }
            else if (day.DayOfWeek == System.DayOfWeek.Monday)
            {
                Col = 1;

            }
            else if (day.DayOfWeek == System.DayOfWeek.Tuesday)
            {
                Col = 2;

            }
            else if (day.DayOfWeek == System.DayOfWeek.Wednesday)
            {
                Col = 3;

            }
            else if (day.DayOfWeek == System.DayOfWeek.Thursday)
            {
                Col = 4;

            }
            else if (day.DayOfWeek == System.DayOfWeek.Friday)
            {
                Col = 5;

            }
            else if (day.DayOfWeek == System.DayOfWeek.Saturday)
            {
                Col = 6;
            }

            return Col;


        }

        /// <summary>
        /// Refreshes every cell for the given month: it zeroes all cells, works out the column of
        /// the 1st, turns each grid slot into a day number, and fills and shows the slots that hold
        /// a real day while hiding the rest. Each visible day costs one absence query through
        /// HREmployee.
        /// </summary>
        private void updateCalendar(int month, int year)
        {

            ClearDaysData();


            int dayInMonth = DateTime.DaysInMonth(year, month);

            // With the invariant culture the text is read as month/day/year, so month 3 of 2024
            // gives "3/01/2024", which is 1 March.
            DateTime firstDay = Convert.ToDateTime(month + "/01/" + year, CultureInfo.InvariantCulture);

            int firstCol = getcol(firstDay);



            int day = 0;

            for (int row = 0; row <= 5; row++)
                for (int col = 0; col <= 6; col++)
                {
                    // Slots are numbered row by row and then shifted back by the column of the
                    // 1st. For a month whose 1st is a Wednesday (firstCol 3), slot [0,3] gives 1
                    // and [0,0] gives -2, so [0,0] is hidden. A 31-day month that starts on
                    // Saturday needs all six rows, because day 31 falls at [5,1].
                    day = col + row * 7 + 1 - firstCol;

                    DayCell cell = monthday[row, col];


                    if (day > 0 && day <= dayInMonth)
                    {

                        cell.day = day;
                        cell.year = year;
                        cell.month = month;
                        cell.SSN = SSN;
                        cell.StrMonth = monthArray[month - 1];

                        if (!cell.Visible)
                        {
                            cell.Visible = true;
                        }


                        #region selectCell


                        // Built in month/day/year order for the same invariant-culture parse as
                        // firstDay. It gives the weekday name for the cell and is also the date
                        // passed to the absence query.
                        System.DateTime curDay = Convert.ToDateTime(month.ToString() + "/" + day + "/" + year.ToString(), CultureInfo.InvariantCulture);
                        cell.week = curDay.DayOfWeek.ToString();


                        // Day 1 is always reached, so some cell is always selected. Slots are
                        // visited in date order, so when today falls in this month its cell comes
                        // after day 1 and ends up as the selection.
                        if (cell.day == DateTime.Now.Day && cell.year == DateTime.Now.Year && cell.month == DateTime.Now.Month)
                        {
                            selectCell = cell;
                        }

                        else if (cell.day == 1)
                        {
                            selectCell = cell;
                        }

                        #endregion

                        // Get the Absences for the Person on a specific day.

                        System.Data.DataSet ds = HREmployee.getDayAbsences(SSN, curDay);

                        // Runs for every visible day before the rows for that day are added,
                        // including days that have no rows.
                        cell.ClearAll();

                        if (ds.Tables[0] != null)
                            if (ds.Tables[0].Rows.Count > 0)
                            {

                                // Each column is converted from its string text. A null database
                                // value reads as an empty string, which the decimal, boolean and
                                // date conversions reject with a FormatException that stops the
                                // refresh.
                                foreach (System.Data.DataRow absenceRow in ds.Tables[0].Rows)
                                {

                                    AbSences absence = new AbSences();
                                    absence.Code = absenceRow["Code"].ToString();
                                    absence.DURATION = Convert.ToDecimal(absenceRow["DURATION"].ToString());
                                    absence.Sub_Code = absenceRow["SUb_Code"].ToString();
                                    absence.Reason_ID = Convert.ToDecimal(absenceRow["Reason_id"].ToString());
                                    absence.Points = Convert.ToDecimal(absenceRow["Points"].ToString());
                                    absence.Notes = absenceRow["Notes"].ToString();
                                    absence.Unexcused = Convert.ToBoolean(absenceRow["unexcused"].ToString());
                                    absence.V_Warn = Convert.ToBoolean(absenceRow["V_Warn"].ToString());
                                    absence.W_Notice = Convert.ToBoolean(absenceRow["W_Notice"].ToString());
                                    absence.End_Date = Convert.ToDateTime(absenceRow["End_Date"].ToString());
                                    absence.When = Convert.ToDateTime(absenceRow["When"].ToString());
                                    absence.SSN = absenceRow["SSN"].ToString();
                                    absence.Units = absenceRow["Units"].ToString();
                                    absence.Entry_No = Convert.ToDecimal(absenceRow["Entry_no"].ToString());


                                    cell.addListBoxValue(absence);

                                }
                            }

                        // The label is set last, after the cell's date fields and absences are in
                        // place.
                        cell.setLabelCell(day.ToString());

                    }

                    else
                        cell.Visible = false;
                }
        }

        #endregion




        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.paneltop = new System.Windows.Forms.Panel();
            this.comboBoxYear = new RALDALIN.HrCalendar.HRCombox(this.components);
            this.btnGoTo = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.pictureCalendar = new System.Windows.Forms.PictureBox();
            this.btnLastEmployee = new System.Windows.Forms.Button();
            this.btnFirstEmployee = new System.Windows.Forms.Button();
            this.btnNextEmployee = new System.Windows.Forms.Button();
            this.btnPreviousEmployee = new System.Windows.Forms.Button();
            this.comboxMonth = new System.Windows.Forms.ComboBox();
            this.btnNextMonth = new System.Windows.Forms.Button();
            this.btnPreviousMonth = new System.Windows.Forms.Button();
            this.btnNextYear = new System.Windows.Forms.Button();
            this.btnPreviousYear = new System.Windows.Forms.Button();
            this.bindingSourceCalendar = new System.Windows.Forms.BindingSource(this.components);
            this.paneltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCalendar)).BeginInit();
            this.SuspendLayout();
            // 
            // paneltop
            // 
            this.paneltop.BackColor = System.Drawing.Color.White;
            this.paneltop.Controls.Add(this.comboBoxYear);
            this.paneltop.Controls.Add(this.btnGoTo);
            this.paneltop.Controls.Add(this.btnClose);
            this.paneltop.Controls.Add(this.btnEdit);
            this.paneltop.Controls.Add(this.pictureCalendar);
            this.paneltop.Controls.Add(this.btnLastEmployee);
            this.paneltop.Controls.Add(this.btnFirstEmployee);
            this.paneltop.Controls.Add(this.btnNextEmployee);
            this.paneltop.Controls.Add(this.btnPreviousEmployee);
            this.paneltop.Controls.Add(this.comboxMonth);
            this.paneltop.Controls.Add(this.btnNextMonth);
            this.paneltop.Controls.Add(this.btnPreviousMonth);
            this.paneltop.Controls.Add(this.btnNextYear);
            this.paneltop.Controls.Add(this.btnPreviousYear);
            this.paneltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltop.Location = new System.Drawing.Point(0, 0);
            this.paneltop.Name = "paneltop";
            this.paneltop.Size = new System.Drawing.Size(606, 60);
            this.paneltop.TabIndex = 21;
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.Location = new System.Drawing.Point(406, 6);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(54, 21);
            this.comboBoxYear.TabIndex = 32;
            this.comboBoxYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxYear_SelectedIndexChanged);
            this.comboBoxYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxYear_KeyPress);
            this.comboBoxYear.DropDownClosed += new System.EventHandler(this.comboBoxYear_DropDownClosed);
            this.comboBoxYear.OnMyMouseWheel += new RALDALIN.HrCalendar.HRCombox.MyMouseWheel(this.comboBoxYear_OnMyMouseWheel);
            // 
            // btnGoTo
            // 
            this.btnGoTo.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoTo.Location = new System.Drawing.Point(544, 32);
            this.btnGoTo.Name = "btnGoTo";
            this.btnGoTo.Size = new System.Drawing.Size(55, 23);
            this.btnGoTo.TabIndex = 13;
            this.btnGoTo.Text = "Search";
            this.btnGoTo.UseVisualStyleBackColor = false;
            this.btnGoTo.Click += new System.EventHandler(this.btnGoTo_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(543, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Location = new System.Drawing.Point(483, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(55, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Edit...";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // pictureCalendar
            // 
            this.pictureCalendar.Image = global::RALDALIN.HrCalendar.Properties.Resources.LOGO;
            this.pictureCalendar.Location = new System.Drawing.Point(9, 8);
            this.pictureCalendar.Name = "pictureCalendar";
            this.pictureCalendar.Size = new System.Drawing.Size(254, 42);
            this.pictureCalendar.TabIndex = 31;
            this.pictureCalendar.TabStop = false;
            // 
            // btnLastEmployee
            // 
            this.btnLastEmployee.BackColor = System.Drawing.SystemColors.Control;
            this.btnLastEmployee.Location = new System.Drawing.Point(483, 32);
            this.btnLastEmployee.Name = "btnLastEmployee";
            this.btnLastEmployee.Size = new System.Drawing.Size(55, 23);
            this.btnLastEmployee.TabIndex = 12;
            this.btnLastEmployee.Text = "Last>>|";
            this.btnLastEmployee.UseVisualStyleBackColor = false;
            this.btnLastEmployee.Click += new System.EventHandler(this.btnLastEmployee_Click);
            // 
            // btnFirstEmployee
            // 
            this.btnFirstEmployee.BackColor = System.Drawing.SystemColors.Control;
            this.btnFirstEmployee.Location = new System.Drawing.Point(423, 32);
            this.btnFirstEmployee.Name = "btnFirstEmployee";
            this.btnFirstEmployee.Size = new System.Drawing.Size(55, 23);
            this.btnFirstEmployee.TabIndex = 11;
            this.btnFirstEmployee.Text = "|<<First";
            this.btnFirstEmployee.UseVisualStyleBackColor = false;
            this.btnFirstEmployee.Click += new System.EventHandler(this.btnFirstEmployee_Click);
            // 
            // btnNextEmployee
            // 
            this.btnNextEmployee.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextEmployee.Location = new System.Drawing.Point(352, 32);
            this.btnNextEmployee.Name = "btnNextEmployee";
            this.btnNextEmployee.Size = new System.Drawing.Size(55, 23);
            this.btnNextEmployee.TabIndex = 10;
            this.btnNextEmployee.Text = "Next-->";
            this.btnNextEmployee.UseVisualStyleBackColor = false;
            this.btnNextEmployee.Click += new System.EventHandler(this.btnNextEmployee_Click);
            // 
            // btnPreviousEmployee
            // 
            this.btnPreviousEmployee.BackColor = System.Drawing.SystemColors.Control;
            this.btnPreviousEmployee.Location = new System.Drawing.Point(291, 32);
            this.btnPreviousEmployee.Name = "btnPreviousEmployee";
            this.btnPreviousEmployee.Size = new System.Drawing.Size(55, 23);
            this.btnPreviousEmployee.TabIndex = 9;
            this.btnPreviousEmployee.Text = "<--Prev";
            this.btnPreviousEmployee.UseVisualStyleBackColor = false;
            this.btnPreviousEmployee.Click += new System.EventHandler(this.btnPreviousEmployee_Click);
            // 
            // comboxMonth
            // 
            this.comboxMonth.BackColor = System.Drawing.SystemColors.Window;
            this.comboxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxMonth.FormattingEnabled = true;
            this.comboxMonth.Items.AddRange(new object[] {
            "JAN",
            "FEB",
            "MAR",
            "APR",
            "MAY",
            "JUN",
            "JUL",
            "AUG",
            "SEP",
            "OCT",
            "NOV",
            "DEC"});
            this.comboxMonth.Location = new System.Drawing.Point(311, 6);
            this.comboxMonth.Name = "comboxMonth";
            this.comboxMonth.Size = new System.Drawing.Size(51, 21);
            this.comboxMonth.TabIndex = 4;
            this.comboxMonth.SelectedIndexChanged += new System.EventHandler(this.comboxMonth_SelectedIndexChanged);
            // 
            // btnNextMonth
            // 
            this.btnNextMonth.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextMonth.Location = new System.Drawing.Point(365, 5);
            this.btnNextMonth.Name = "btnNextMonth";
            this.btnNextMonth.Size = new System.Drawing.Size(18, 23);
            this.btnNextMonth.TabIndex = 5;
            this.btnNextMonth.Text = ">";
            this.btnNextMonth.UseVisualStyleBackColor = false;
            this.btnNextMonth.Click += new System.EventHandler(this.btnNextMonth_Click);
            // 
            // btnPreviousMonth
            // 
            this.btnPreviousMonth.BackColor = System.Drawing.SystemColors.Control;
            this.btnPreviousMonth.Location = new System.Drawing.Point(290, 4);
            this.btnPreviousMonth.Name = "btnPreviousMonth";
            this.btnPreviousMonth.Size = new System.Drawing.Size(18, 23);
            this.btnPreviousMonth.TabIndex = 3;
            this.btnPreviousMonth.Text = "<";
            this.btnPreviousMonth.UseVisualStyleBackColor = false;
            this.btnPreviousMonth.Click += new System.EventHandler(this.btnPreviousMonth_Click);
            // 
            // btnNextYear
            // 
            this.btnNextYear.BackColor = System.Drawing.SystemColors.Control;
            this.btnNextYear.Location = new System.Drawing.Point(462, 5);
            this.btnNextYear.Name = "btnNextYear";
            this.btnNextYear.Size = new System.Drawing.Size(18, 23);
            this.btnNextYear.TabIndex = 8;
            this.btnNextYear.Text = ">";
            this.btnNextYear.UseVisualStyleBackColor = false;
            this.btnNextYear.Click += new System.EventHandler(this.btnNextYear_Click);
            // 
            // btnPreviousYear
            // 
            this.btnPreviousYear.BackColor = System.Drawing.SystemColors.Control;
            this.btnPreviousYear.Location = new System.Drawing.Point(387, 5);
            this.btnPreviousYear.Name = "btnPreviousYear";
            this.btnPreviousYear.Size = new System.Drawing.Size(18, 23);
            this.btnPreviousYear.TabIndex = 6;
            this.btnPreviousYear.Text = "<";
            this.btnPreviousYear.UseVisualStyleBackColor = false;
            this.btnPreviousYear.Click += new System.EventHandler(this.btnPreviousYear_Click);
            // 
            // bindingSourceCalendar
            // 
            this.bindingSourceCalendar.CurrentChanged += new System.EventHandler(this.bindingSourceCalendar_CurrentChanged);
            // 
            // frmHRcalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(606, 473);
            this.Controls.Add(this.paneltop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHRcalendar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HRcalendar";
            this.Load += new System.EventHandler(this.frmHRcalendar_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmHRcalendar_Paint);
            this.Shown += new System.EventHandler(this.frmHRcalendar_Shown);
            this.paneltop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCalendar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Windows Event Methods
        /// <summary>
        /// Builds the 6 x 7 cell grid, then chooses the first month and year to show. The cells
        /// must exist before the combo box settings below can trigger a refresh.
        /// </summary>
        private void frmHRcalendar_Load(object sender, System.EventArgs e)
        {

            // Both values use integer division before they are stored as float, so fractions of a
            // pixel are dropped here.
            columnWidth = this.Width / 7;
            rowHeight = (this.Height - paneltop.Height + 11) / 7;

            for (int row = 0; row <= 5; row++)
                for (int col = 0; col <= 6; col++)
                {

                    DayCell cell = new DayCell();

                    cell.BackColor = System.Drawing.Color.FromName("Control");

                    // Each cell is inset 2 pixels on every side of its grid slot and sits below
                    // the top panel and the title strip, so the lines drawn in Paint show between
                    // neighbouring cells.
                    cell.Left = Convert.ToInt32(col * columnWidth) + 2;
                    cell.Top = paneltop.Height + titleHeight + Convert.ToInt32(row * rowHeight) + 2;
                    cell.Width = Convert.ToInt32(columnWidth) - 4;
                    cell.Height = Convert.ToInt32(rowHeight - 4);

                    // Cells stay hidden until updateCalendar places a day in them.
                    cell.Visible = false;
                    cell.Active = false;
                    // Clicking or focusing a cell reports it back through this event, which makes
                    // it the cell that Edit opens.
                    cell.sendEvent += new DayCell.SendMessage(dayCell_sendEvent);
                    monthday[row, col] = cell;

                    this.Controls.Add(cell);
                }


            // The month comes from today's date, but the year comes from the licence limit and is
            // only brought down to the current year when the limit lies in the future.
            System.DateTime today = System.DateTime.Now;
            month = today.Month;

            year = getLimitYear();


            // All three branches set the index to month - 1. The change raises
            // comboxMonth_SelectedIndexChanged, which returns at once while the year box text is
            // still empty.
            if (month == 1)
            { comboxMonth.SelectedIndex = 0; }
            else if (month == 12)
            { comboxMonth.SelectedIndex = comboxMonth.Items.Count - 1; }
            else
                comboxMonth.SelectedIndex = month - 1;


            if (year > System.DateTime.Now.Year)
            {
                comboBoxYear.Text = System.DateTime.Now.Year.ToString();
                year = System.DateTime.Now.Year;
            }
            else
            {
                comboBoxYear.Text = year.ToString();
            }



            // Fills the grid before the caption and the year list are set. Shown fills it again
            // once the binding source has its data.
            updateCalendar(month, year);

            setTitle(SSN);
            checkYear(year);




        }

        /// <summary>
        /// Handler for DayCell.sendEvent; only the selection changes, and the cell keeps its
        /// contents.
        /// </summary>
        private void dayCell_sendEvent(DayCell sender)
        {
            this.selectCell = sender;

        }

        /// <summary>
        /// Zeroes the date fields of all 42 cells so that slots outside the month keep 0 after
        /// updateCalendar. Visibility and absences are left to updateCalendar.
        /// </summary>
        public void ClearDaysData()
        {

            for (int row = 0; row <= 5; row++)
                for (int col = 0; col <= 6; col++)
                {
                    DayCell cell = monthday[row, col];

                    cell.day = 0;
                    cell.month = 0;
                    cell.year = 0;
                }
        }

        /// <summary>
        /// Runs after Load, once the caller has had the chance to set EmployeeTable and SSN. It
        /// points the binding source at the employee row for SSN so that the employee buttons start
        /// from there.
        /// </summary>
        private void frmHRcalendar_Shown(object sender, System.EventArgs e)
        {



            bindingSourceCalendar.DataSource = EmployeeTable;

            // Find returns -1 when the SSN is missing and 0 for the first row; the position is
            // only moved for a later row, because position 0 is already the default.
            if (EmployeeTable != null)
                if (bindingSourceCalendar.Find("SSN", SSN) > 0)
                    bindingSourceCalendar.Position = bindingSourceCalendar.Find("SSN", SSN);

            // The view shows the month and year that Load chose, the same as the month and year
            // boxes.
            updateCalendar(month, year);

            // Safe to call because updateCalendar always selects at least day 1.
            selectCell.setFocus();


        }

        /// <summary>
        /// Draws the weekday title boxes and names and the week and column lines behind the cells
        /// on every repaint. The sizes are recomputed here from the current form size.
        /// </summary>
        private void frmHRcalendar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {



            // columnWidth uses integer division as in Load, but rowHeight here divides as float.
            columnWidth = this.Width / 7;
            rowHeight = Convert.ToSingle(this.Height - paneltop.Height + 11) / 7;



            System.Drawing.Pen LinePen = new Pen(System.Drawing.Brushes.Black, 2);
            LinePen.Color = System.Drawing.Color.Black;




            // Eight boxes for seven columns, so the last box starts at the right edge of the
            // seventh column.
            for (int i = 0; i <= 7; i++)
                e.Graphics.DrawRectangle(LinePen, i * columnWidth, paneltop.Height, columnWidth, titleHeight);

            for (int i = 0; i <= 6; i++)
            {
                System.Drawing.SizeF titleSize = e.Graphics.MeasureString(daytitle[i], this.Font);
                Single titleWidth = titleSize.Width;
                // Each name is placed half its own measured width plus 20 pixels from the left
                // edge of its column, and one eighth of the title height below the panel.
                e.Graphics.DrawString(daytitle[i], this.Font, Brushes.Black,
                    new System.Drawing.Point(Convert.ToInt32(i * columnWidth + titleWidth / 2 + 20),
                        Convert.ToInt32(paneltop.Height + titleHeight / 8)));


            }

            // Six horizontal lines, one at the top of each week row; the lower edge of the last
            // row is left to the form border.
            for (int i = 0; i <= 5; i++)
                e.Graphics.DrawLine(LinePen, 0, i * rowHeight + Convert.ToSingle(paneltop.Height + titleHeight),
                                   7 * columnWidth, i * rowHeight + Convert.ToSingle(paneltop.Height + titleHeight));


            for (int i = 0; i <= 6; i++)
                e.Graphics.DrawLine(LinePen, i * columnWidth, paneltop.Height + titleHeight,
                                    i * columnWidth, 6 * rowHeight + paneltop.Height + titleHeight);

            LinePen.Dispose();

        }
        /// <summary>
        /// Steps back one month and wraps from January to December of the previous year. It does
        /// nothing while either box is empty, and at January 1994 it only disables the backward
        /// buttons.
        /// </summary>
        private void btnPreviousMonth_Click(object sender, System.EventArgs e)
        {

            if (comboBoxYear.Text.Length == 0)
                return;

            if (comboxMonth.Text.Length == 0)
                return;

            if (comboBoxYear.Text.Equals("1994") && comboxMonth.Text.Equals("JAN"))
            {

                btnPreviousMonth.Enabled = false;
                btnPreviousYear.Enabled = false;
            }
            else
            {
                btnPreviousYear.Enabled = true;
                btnNextYear.Enabled = true;
                btnNextMonth.Enabled = true;


                if (comboxMonth.SelectedIndex - 1 >= 0)
                {
                    // Setting SelectedIndex raises comboxMonth_SelectedIndexChanged, which sets
                    // month itself and redraws, so the month is drawn here once by that handler
                    // and once more at the end of this method.
                    comboxMonth.SelectedIndex = comboxMonth.SelectedIndex - 1;
                    month = comboxMonth.SelectedIndex + 1;
                }
                else
                {
                    comboxMonth.SelectedIndex = 11;
                    this.month = 12;
                    // The year box only changes in the December wrap, and checkYear then rebuilds
                    // the eight-year list around the new year.
                    comboBoxYear.Text = (System.Convert.ToInt32(comboBoxYear.Text) - 1).ToString();
                    checkYear(Convert.ToInt32(comboBoxYear.Text));
                }
            }

            // The year is read back from the box on every path, including the disabled-boundary
            // path, before the final redraw.
            year = Convert.ToInt32(comboBoxYear.Text);
            updateCalendar(month, year);

        }

        /// <summary>
        /// Steps back one year and keeps the month. At 1994 it disables itself instead, and the
        /// else branch below repeats the same bound for years typed or set below it.
        /// </summary>
        private void btnPreviousYear_Click(object sender, System.EventArgs e)
        {


            if (comboBoxYear.Text.Length == 0)
                return;

            if (comboxMonth.Text.Length == 0)
                return;

            if (comboBoxYear.Text.Equals("1994"))
            {
                btnPreviousYear.Enabled = false;
            }
            else
            {
                btnNextYear.Enabled = true;
                btnPreviousMonth.Enabled = true;

                btnNextMonth.Enabled = true;



                if (Convert.ToInt32(comboBoxYear.Text) > 1994)
                {
                    comboBoxYear.Text = (Convert.ToInt32(comboBoxYear.Text) - 1).ToString();
                    checkYear(Convert.ToInt32(comboBoxYear.Text));
                }
                else
                    btnPreviousYear.Enabled = false;
            }


            year = Convert.ToInt32(comboBoxYear.Text);
            updateCalendar(month, year);

        }

        /// <summary>
        /// Steps forward one year up to getLimitYear. At the limit it disables itself and redraws
        /// the unchanged year.
        /// </summary>
        private void btnNextYear_Click(object sender, System.EventArgs e)
        {

            if (comboBoxYear.Text.Length == 0)
                return;
            if (comboxMonth.Text.Length == 0)
                return;

            int i = 0;
            i = getLimitYear();

            if (comboBoxYear.Text.Equals(i.ToString()))
            {
                btnNextYear.Enabled = false;
            }
            else
            {
                btnPreviousYear.Enabled = true;
                btnNextMonth.Enabled = true;
                btnPreviousMonth.Enabled = true;

                if (Convert.ToInt32(comboBoxYear.Text) < i)
                {
                    comboBoxYear.Text = (Convert.ToInt32(comboBoxYear.Text) + 1).ToString();
                    checkYear(Convert.ToInt32(comboBoxYear.Text));
                }
                else
                    btnNextYear.Enabled = false;
            }

            year = Convert.ToInt32(comboBoxYear.Text);
            updateCalendar(month, year);

        }

        /// <summary>
        /// Steps forward one month and wraps from December to January of the next year. It stops at
        /// December of the limit year by disabling both forward buttons.
        /// </summary>
        private void btnNextMonth_Click(object sender, System.EventArgs e)
        {

            if (comboBoxYear.Text.Length == 0)
                return;

            if (comboxMonth.Text.Length == 0)
                return;

            int i = 0;
            i = getLimitYear();

            if (comboBoxYear.Text.Equals(i.ToString()) && comboxMonth.Text.Equals("DEC"))
            {
                btnNextMonth.Enabled = false;
                btnNextYear.Enabled = false;
            }
            else
            {
                btnPreviousMonth.Enabled = true;
                btnPreviousYear.Enabled = true;
                btnNextYear.Enabled = true;

                if (comboxMonth.SelectedIndex + 1 <= 11)
                {

                    // month is first set to the old index + 1, which is still the old month.
                    // Changing SelectedIndex on the next line raises
                    // comboxMonth_SelectedIndexChanged, which moves month to the new value before
                    // the redraw below.
                    this.month = comboxMonth.SelectedIndex + 1;
                    comboxMonth.SelectedIndex = comboxMonth.SelectedIndex + 1;

                }
                else
                {
                    comboxMonth.SelectedIndex = 0;
                    this.month = 1;
                    comboBoxYear.Text = (Convert.ToInt32(comboBoxYear.Text) + 1).ToString();
                    checkYear(Convert.ToInt32(comboBoxYear.Text));
                }
            }

            year = Convert.ToInt32(comboBoxYear.Text);
            updateCalendar(month, year);

        }

        /// <summary>
        /// Keeps month in step with the month box and redraws with the current year. It is guarded
        /// so that it does nothing while the year box is still empty, as it is during Load.
        /// </summary>
        private void comboxMonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBoxYear.Text.Length == 0)
                return;

            if (comboxMonth.Text.Length == 0)
                return;


            // Each branch gives index + 1, so index 0 is January and index 11 is December.
            if (comboxMonth.SelectedIndex == 0)
            { this.month = 1; }
            else if (comboxMonth.SelectedIndex == 11)
            { this.month = 12; }
            else
                this.month = comboxMonth.SelectedIndex + 1;



            updateCalendar(month, year);

        }

        /// <summary>
        /// Enables or disables the year step buttons at the 1994 and limit-year ends, then redraws
        /// the current month in the chosen year.
        /// </summary>
        private void comboBoxYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            int i = 0;
            i = getLimitYear();


            if (comboBoxYear.Text.Length == 0)
                return;

            if (comboBoxYear.Text.Equals("1994"))
            {
                btnPreviousYear.Enabled = false;
            }
            else if (comboBoxYear.Text.Equals(i.ToString()))
            {
                btnNextYear.Enabled = false;

            }
            else
            {
                btnPreviousYear.Enabled = true;
                btnNextYear.Enabled = true;
            }

            year = Convert.ToInt32(comboBoxYear.Text);
            updateCalendar(month, year);

        }



        #endregion

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the last-name search, and on OK with a non-empty SSN moves the binding source to
        /// that employee, then redraws the grid and the caption.
        /// </summary>
        private void btnGoTo_Click(object sender, System.EventArgs e)
        {


            frmSearchLastName searchForm = new frmSearchLastName();
            if (searchForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (searchForm.SSN.Length > 0)
                {
                    // Find gives -1 when the SSN is not in the bound table, but SSN, the grid and
                    // the caption are still switched to the chosen employee.
                    bindingSourceCalendar.Position = bindingSourceCalendar.Find("SSN", searchForm.SSN);
                    this.SSN = searchForm.SSN;
                    updateCalendar(month, year);
                    setTitle(SSN);
                }

            }


        }

        /// <summary>
        /// Opens the entry form on the selected cell. It works in add mode when the cell has no
        /// personAbsences and in edit mode otherwise.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            frmEntry entryForm = new frmEntry();
            entryForm.dayCell = selectCell;


            if (entryForm.dayCell.personAbsences == null)
            {
                entryForm.add = true;
            }
            else
            {
                entryForm.abSence = entryForm.dayCell.personAbsences;
                entryForm.add = false;
            }


            // On OK the result is written back into the cell in memory without a reload, either by
            // appending the new absence or by replacing personAbsences.
            if (entryForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (entryForm.dayCell.personAbsences == null)
                {
                    selectCell.addListBoxValue(entryForm.abSence);
                    selectCell.setFocus();

                }
                else
                {
                    selectCell.personAbsences = entryForm.abSence;
                    selectCell.setFocus();
                }


            }
            else
            {
                // Any other result reloads the whole month from the data source, so the cell shows
                // the stored data again.
                updateCalendar(month, year);
            }

        }

        /// <summary>
        /// Moves to the previous employee and wraps from the first to the last, then redraws the
        /// same month for the new SSN.
        /// </summary>
        private void btnPreviousEmployee_Click(object sender, System.EventArgs e)
        {


            if (bindingSourceCalendar.Position != 0)
                bindingSourceCalendar.MovePrevious();
            else
                bindingSourceCalendar.MoveLast();



            if (EmployeeTable != null)
            {
                // The SSN is read from EmployeeTable at the binding source's position, so the
                // binding source must list rows in the table's own order.
                SSN = EmployeeTable.Rows[this.bindingSourceCalendar.Position]["SSN"].ToString();

                updateCalendar(month, year);
                selectCell.setFocus();

                setTitle(SSN);

            }
        }

        /// <summary>
        /// Moves to the next employee and wraps from the last to the first. When EmployeeTable is
        /// null it only calls MoveFirst.
        /// </summary>
        private void btnNextEmployee_Click(object sender, System.EventArgs e)
        {


            if (EmployeeTable != null && bindingSourceCalendar.Position != EmployeeTable.Rows.Count - 1)
                bindingSourceCalendar.MoveNext();
            else
                bindingSourceCalendar.MoveFirst();


            if (EmployeeTable != null)
            {
                SSN = EmployeeTable.Rows[this.bindingSourceCalendar.Position]["SSN"].ToString();

                updateCalendar(month, year);
                selectCell.setFocus();

                setTitle(SSN);

            }
        }

        /// <summary>
        /// Jumps to the first employee row and shows that employee's month and name.
        /// </summary>
        private void btnFirstEmployee_Click(object sender, System.EventArgs e)
        {
            bindingSourceCalendar.MoveFirst();

            if (EmployeeTable != null)
            {
                SSN = EmployeeTable.Rows[this.bindingSourceCalendar.Position]["SSN"].ToString();

                updateCalendar(month, year);
                selectCell.setFocus();
                setTitle(SSN);

            }



        }

        /// <summary>
        /// Jumps to the last employee row and shows that employee's month and name.
        /// </summary>
        private void btnLastEmployee_Click(object sender, System.EventArgs e)
        {
            bindingSourceCalendar.MoveLast();

            if (EmployeeTable != null)
            {
                SSN = EmployeeTable.Rows[this.bindingSourceCalendar.Position]["SSN"].ToString();
                updateCalendar(month, year);
                selectCell.setFocus();
                setTitle(SSN);
            }
        }

        /// <summary>
        /// Rebuilds the eight-year window starting at the selected year and keeps that year as the
        /// box text.
        /// </summary>
        private void comboBoxYear_DropDown(object sender, System.EventArgs e)
        {
            int tmpvalue = Convert.ToInt32(comboBoxYear.Items[comboBoxYear.SelectedIndex].ToString());
            updateYear(tmpvalue);
            comboBoxYear.Text = tmpvalue.ToString();

        }

        private void comboBoxYear_DropDownClosed(object sender, System.EventArgs e)
        {

        }

        private void comboBoxYear_TextChanged(object sender, System.EventArgs e)
        {


        }

        /// <summary>
        /// Does the same window rebuild as the drop-down handler, but only when an item is
        /// selected.
        /// </summary>
        private void comboBoxYear_TextUpdate(object sender, System.EventArgs e)
        {

            if (comboBoxYear.SelectedIndex != -1)
            {
                int tmpvalue = Convert.ToInt32(comboBoxYear.Items[comboBoxYear.SelectedIndex].ToString());
                updateYear(tmpvalue);
                comboBoxYear.Text = tmpvalue.ToString();
            }
        }

        /// <summary>
        /// A wheel step down lowers the year by one to no less than 1994, and a step up raises it
        /// to no more than getLimitYear. Each step rebuilds the year window from the new year and
        /// writes it to the box.
        /// </summary>
        private void comboBoxYear_OnMyMouseWheel(HRCombox.Direction direction)
        {
            if (direction == HrCalendar.HRCombox.Direction.Down)
            {
                int tmpvalue = Convert.ToInt32(comboBoxYear.Text);

                if (tmpvalue > 1994)
                    tmpvalue--;
                else
                    tmpvalue = 1994;

                if (tmpvalue >= 1994)
                {
                    updateYear(tmpvalue);
                    comboBoxYear.Text = tmpvalue.ToString();
                }

                return;
            }

            else
            {
                int limitY = getLimitYear();
                int tmpvalue = Convert.ToInt32(comboBoxYear.Text);
                if (tmpvalue < limitY)
                    tmpvalue++;
                else
                    tmpvalue = limitY;
                if (tmpvalue <= limitY)
                {
                    updateYear(tmpvalue);
                    comboBoxYear.Text = tmpvalue.ToString();

                }

            }
        }

        private void bindingSourceCalendar_CurrentChanged(object sender, System.EventArgs e)
        {




        }



        /// <summary>
        /// Every typed key is swallowed, so the year can only change through the list, the arrow
        /// buttons or the mouse wheel, and it always stays a number that Convert.ToInt32 can parse.
        /// </summary>
        private void comboBoxYear_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
