/*
 * Shows a Crystal report in a docked viewer and lets the caller choose the report file, its record
 * filter, formula text and first sort field before display. A caller creates the form and calls
 * setReportSource or setCustomReportSource to create the report document. It then adjusts the
 * document through the setters and attaches it to the viewer with setReportDoc, or with
 * setReportDataSet, which first points every report table at the HRCALENDAR database from the
 * configuration file. getDS separately gathers the company and employee lists into one DataSet
 * under fixed table names. On load, the viewer's tab strip, refresh button and status bar are
 * hidden.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Configuration;
using System.Text.RegularExpressions;
using RALDALIN.HrCalendar.DAO;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Summary description for frmReport.
	/// </summary>
	public class frmReport : System.Windows.Forms.Form
	{
        /// <summary>
        /// Null until setReportSource or setCustomReportSource runs; every setter below and both
        /// attach methods use it, and Dispose releases it.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument;
        /// <summary>
        /// company and employee supply every table that getDS gathers.
        /// </summary>
        private HRCompany company = new HRCompany();
        private HREmployee employee = new HREmployee();
		private System.ComponentModel.IContainer components;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer ReportViewer;

		public frmReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fetches thirteen lists, takes the first table of each result, renames it and adds a copy
		/// to a new DataSet, so the result holds Creason4, Branch, person4 and the rest in the
		/// order fetched. The copy is needed because a DataTable can belong to only one DataSet,
		/// and Tables.Add throws for a table that already has one. A result with no tables makes
		/// Tables[0] throw.
		/// </summary>
		public DataSet getDS()
		{
            DataSet ds1 = new DataSet();
			DataSet ds2;
			DataTable dt1;

            ds2 = company.getReasonList();
            dt1 = ds2.Tables[0];
            // The rename is done on the source table before copying, so the copy carries the new
            // name.
            dt1.TableName = "Creason4";
            ds1.Tables.Add(dt1.Copy());

            ds2 = company.getBranchOfficeList();
            DataTable dt5 = ds2.Tables[0];
            dt5.TableName = "Branch";
            ds1.Tables.Add(dt5.Copy());

            ds2 = this.company.getEmployees(false);
            DataTable dt = ds2.Tables[0];
            dt.TableName = "person4";
            ds1.Tables.Add(dt.Copy());

            ds2 = this.employee.getAbsences();
            DataTable dt11 = ds2.Tables[0];
			dt11.TableName="Absent5";
			ds1.Tables.Add(dt11.Copy());

			ds2 = company.getCompanyInfoDS();
			DataTable dt6 = ds2.Tables[0];
			dt6.TableName="Info";
			ds1.Tables.Add(dt6.Copy());

            ds2 = company.getPaymentFrequenciesList();
			DataTable dt10 = ds2.Tables[0];
			dt10.TableName="FREQUENC";
			ds1.Tables.Add(dt10.Copy());
            
            ds2=company.getBenefitsList();
			DataTable dt7=ds2.Tables[0];
			dt7.TableName="BENYNAME";
			ds1.Tables.Add(dt7.Copy());
	
			ds2=company.getAllBenGive();
			DataTable dt8=ds2.Tables[0];
			dt8.TableName="BENYGIVE";
			ds1.Tables.Add(dt8.Copy());
			
			ds2=company.getHolidayList();
			DataTable dt9=ds2.Tables[0];
			dt9.TableName="CHOLIDAY";
			ds1.Tables.Add(dt9.Copy());

            ds2 = this.company.getPositionList();
			DataTable dt12 = ds2.Tables[0];
			dt12.TableName="POSITION";
			ds1.Tables.Add(dt12.Copy());

			ds2 = this.company.getDepartList();
			DataTable dt13 = ds2.Tables[0];
			dt13.TableName="Depart";
			ds1.Tables.Add(dt13.Copy());

			ds2=this.company.getEEORaceList();
			DataTable dt14=ds2.Tables[0];
			dt14.TableName="EEORACE";
			ds1.Tables.Add(dt14.Copy());

			ds2=this.company.getEEOServiceList();
			DataTable dt15=ds2.Tables[0];
			dt15.TableName="EEOSERV";
			ds1.Tables.Add(dt15.Copy());

			return ds1;

		}
		
		/// <summary>
		/// Requires setReportSource or setCustomReportSource first, otherwise reportDocument is
		/// null.
		/// </summary>
		public void setReportSelectionFormula(string selection)
		{
            this.reportDocument.RecordSelectionFormula = selection;
		}
		public void setFormula(string fieldName,string text)
		{

			this.reportDocument.DataDefinition.FormulaFields[fieldName].Text=text;

		}
		public void setReportSource(string fileName)
		{
            try
            {
                this.reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The name is joined to the folder of the running executable with a backslash; for
                // example "x.rpt" becomes StartupPath + "\x.rpt".
                this.reportDocument.FileName = System.Windows.Forms.Application.StartupPath + "\\" + fileName;
            }
            catch (System.Exception ex)
            {
                // A failure is only shown in a message box; if setting FileName failed,
                // reportDocument still holds the new document created above, without a file.
                MessageBox.Show(ex.ToString());
            }
			
        }

        public void setCustomReportSource(string fileName)
        {
            try
            {
                this.reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // Unlike setReportSource, the path is used exactly as given, with no startup
                // folder in front.
                this.reportDocument.FileName = fileName;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        public void setReportDataSet(DataSet DS)
		{

            ConnectionStringSettingsCollection connectionSettingsCollection = ConfigurationManager.ConnectionStrings;
            string connectionStr = "";
            // Every configured connection string is checked, and a name equal to HRCALENDAR in any
            // letter case is taken. The loop does not stop at a match, so a later match replaces
            // an earlier one; with no match connectionStr stays empty and server and database end
            // up empty.
            foreach (ConnectionStringSettings css in connectionSettingsCollection)
            {
                if (css.Name.ToUpper().Equals("HRCALENDAR"))
                {
                    connectionStr = css.ConnectionString;
                }
            }


            // Splits into key=value parts, dropping the spaces around each ';'. For example,
            // "Data Source=SRV; Initial Catalog=HR" gives serverStr "SRV" and databaseStr "HR".
            // Keys are matched exactly as written here, case and spacing included.
            string[] substrings = Regex.Split(connectionStr, @"\s*;\s*");

            string DataSourceName = "Data Source=";
            string InitCatalogName = "Initial Catalog=";
            string UserIDName = "User ID=";
            string PasswordName = "Password=";

            string serverStr = "";
            string databaseStr = "";
            string trustStr = "Trusted_Connection=";



            for (int i = 0; i < substrings.Length; i++)
            {
                // Substring skips the key's length from the start of the part, so "Initial
                // Catalog=HR" yields "HR".
                if (substrings[i].IndexOf(DataSourceName) != -1)
                    serverStr = substrings[i].Substring(DataSourceName.Length,
                        substrings[i].Length - DataSourceName.Length);

                if (substrings[i].IndexOf(InitCatalogName) != -1)
                    databaseStr = substrings[i].Substring(InitCatalogName.Length,
                        substrings[i].Length - InitCatalogName.Length);

                // UserIDName and PasswordName are reused to hold the values found, so after a
                // match they contain the value rather than the key text.
                if (substrings[i].IndexOf(UserIDName) != -1)
                    UserIDName = substrings[i].Substring(UserIDName.Length,
                        substrings[i].Length - UserIDName.Length);

                if (substrings[i].IndexOf(PasswordName) != -1)
                    PasswordName = substrings[i].Substring(PasswordName.Length,
                        substrings[i].Length - PasswordName.Length);

                // Without a Trusted_Connection part, trustStr keeps its key text, which matches
                // neither YES nor TRUE, so the user-and-password branch below is taken.
                if (substrings[i].IndexOf(trustStr) != -1)
                    trustStr = substrings[i].Substring(trustStr.Length,
                        substrings[i].Length - trustStr.Length);
            }

            CrystalDecisions.Shared.ConnectionInfo connInfo =
                new CrystalDecisions.Shared.ConnectionInfo();
            connInfo.ServerName = serverStr;
            connInfo.DatabaseName = databaseStr;

            CrystalDecisions.Shared.TableLogOnInfo logoninfo;

            // Case and surrounding spaces are ignored: " yes " and "True" both select Windows
            // authentication, and any other value, such as "no", selects the user ID and password.
            if (trustStr.Trim().ToUpper().Equals("YES") || trustStr.Trim().ToUpper().Equals("TRUE"))
            { 
                //for windows security
                connInfo.IntegratedSecurity = true;
                // Each report table gets the same server and database through its own LogOnInfo.
                foreach (CrystalDecisions.CrystalReports.Engine.Table tbl in this.reportDocument.Database.Tables)
                {
                    logoninfo = tbl.LogOnInfo;
                    logoninfo.ConnectionInfo = connInfo;
                    tbl.ApplyLogOnInfo(logoninfo);
                }
            }
            else
            {
                connInfo.Password = PasswordName;
                connInfo.UserID = UserIDName;
                foreach (CrystalDecisions.CrystalReports.Engine.Table tbl in this.reportDocument.Database.Tables)
                {
                    logoninfo = tbl.LogOnInfo;
                    logoninfo.ConnectionInfo = connInfo;
                    tbl.ApplyLogOnInfo(logoninfo);
                }
            }
             

			// Only after this assignment does the viewer show the report.
			ReportViewer.ReportSource = reportDocument;
		}

        public void disposeDoc()
        {
        }
		
		public void setReportDoc()
		{
			// Attaches the document as is, leaving each table's stored log-on unchanged.
			ReportViewer.ReportSource = reportDocument;
		}

        /// <summary>
        /// Changes only the first sort field, so the report must already define at least one;
        /// direction 0 sorts ascending and any other value descending.
        /// </summary>
        public void setReportSort(string sortString, int direction)
        {

            // "{@fullname}" is matched exactly, case included; the fullName formula is put in the
            // slot only when it is empty, so a field already there is kept and only its direction
            // changes.
            if (sortString.Equals("{@fullname}"))
            {
                if (this.reportDocument.DataDefinition.SortFields[0].Field == null)
                    this.reportDocument.DataDefinition.SortFields[0].Field = this.reportDocument.DataDefinition.FormulaFields["fullName"];
                if (direction == 0)
                    reportDocument.DataDefinition.SortFields[0].SortDirection = SortDirection.AscendingOrder;
                else
                    reportDocument.DataDefinition.SortFields[0].SortDirection = SortDirection.DescendingOrder;
            }
            else
            {
                // The name is the text between the first dot and the last character:
                // "{person4.LNAME}" has its dot at 8 and length 15, giving Substring(9, 5) =
                // "LNAME". The table part is not used; the field is always looked up in the
                // report's first table.
                int dotIndex = sortString.IndexOf(".");
                string fieldName = sortString.Substring(dotIndex + 1, sortString.Length - dotIndex - 2);

                DatabaseFieldDefinition sortField = this.reportDocument.Database.Tables[0].Fields[fieldName];
                this.reportDocument.DataDefinition.SortFields[0].Field = sortField;

                if (direction == 0)
                    reportDocument.DataDefinition.SortFields[0].SortDirection = SortDirection.AscendingOrder;
                else
                    reportDocument.DataDefinition.SortFields[0].SortDirection = SortDirection.DescendingOrder;
            }
        }
        private void frmReport_Load(object sender, System.EventArgs e)
        {
            // Hides the page tabs and the status bar by reaching into the viewer's child controls,
            // and removes the refresh button.
            this.ViewerTabs(ReportViewer, false);
            ReportViewer.ShowRefreshButton = false;
            this.ViewerStatusBar(ReportViewer, false);
        }

        public void ViewerStatusBar(CrystalReportViewer viewer, bool visible)
        {
            // Only direct children are checked, matched by the short name of their type.
            foreach (Control ctl in viewer.Controls)
            {
				if(ctl.GetType().Name == "StatusBar")
				{
					ctl.Visible = visible;
				}
            }
        }

        public void ViewerTabs(CrystalReportViewer viewer, bool visible)
        {
            foreach (Control c in viewer.Controls)
            {
                if (c is PageView)
                {
                    // The first child of the PageView is taken to be its TabControl; the cast
                    // throws if it is not.
                    TabControl tabs = (TabControl)((PageView)c).Controls[0];
                    if (!visible)
                    {
                        // Hiding sets a fixed tab size of 0 by 1 pixels with button appearance, so
                        // the strip takes almost no space; showing restores 67 by 18 with normal
                        // sizing and appearance.
                        tabs.ItemSize = new Size(0, 1);
                        tabs.SizeMode = TabSizeMode.Fixed;

                        tabs.Appearance = TabAppearance.Buttons;
                    }
                    else
                    {
                        tabs.ItemSize = new Size(67, 18);
                        tabs.SizeMode = TabSizeMode.Normal;
                        tabs.Appearance = TabAppearance.Normal;
                    }
                }
            }
        }

		private void Empabs21_InitReport(object sender, System.EventArgs e)
		{

		}

        private void ReportViewer_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void ReportViewer_Load(object sender, EventArgs e)
        {
           
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The report document goes with its window.
				if (reportDocument != null)
					reportDocument.Dispose();
			}

			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.SuspendLayout();
			// 
			// ReportViewer
			// 
			this.ReportViewer.ActiveViewIndex = -1;
			this.ReportViewer.AutoSize = true;
			this.ReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ReportViewer.Cursor = System.Windows.Forms.Cursors.Default;
			this.ReportViewer.DisplayBackgroundEdge = false;
			this.ReportViewer.DisplayGroupTree = false;
			this.ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReportViewer.Location = new System.Drawing.Point(0, 0);
			this.ReportViewer.Name = "ReportViewer";
			this.ReportViewer.SelectionFormula = "";
			this.ReportViewer.Size = new System.Drawing.Size(738, 458);
			this.ReportViewer.TabIndex = 0;
			this.ReportViewer.ViewTimeSelectionFormula = "";
			this.ReportViewer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ReportViewer_MouseClick);
			this.ReportViewer.Load += new System.EventHandler(this.ReportViewer_Load);
			// 
			// frmReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(738, 458);
			this.Controls.Add(this.ReportViewer);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Name = "frmReport";
			this.Text = "frmReport";
			this.Load += new System.EventHandler(this.frmReport_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
