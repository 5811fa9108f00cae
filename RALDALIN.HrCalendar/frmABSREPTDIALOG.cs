/*
 * Collects options for an absence report and turns them into three outputs: a report file name, a
 * quoted report title, and a record-selection formula over View_Absent. On load, the combo boxes
 * are filled from the branch, department and company data classes, default codes are checked and
 * every reason is selected; the ssn field, which the caller sets before showing the form, decides
 * which employee scope is offered. The OK handler validates both picker dates, then appends one
 * clause at a time for date range, employee scope, codes, accrual entries, reasons and terminated
 * employees, and sets DialogResult to OK. The caller reads selection, filename and reportname
 * after that.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;
using RALDALIN.HrCalendar.ShareLib;

namespace RALDALIN.HrCalendar
{
	public class frmABSREPTDIALOG : Form
	{
		#region Globle Var
		private IContainer components;
		private GroupBox groupBoxEmpolyee;
		private ComboBox comboBoxEmpStatus;
		private ComboBox comboBoxDept;
		private ComboBox comboBoxBranch;
		private CheckBox checkBoxOmitTerEmp;
		private CheckBox checkBoxEmpstatus;
		private CheckBox checkBoxDept;
		private CheckBox checkBoxBranch;
		private RadioButton radioButtonMulEmp;
		private RadioButton radioButtonAllEmp;
		private RadioButton radioButtonCurEmpOnly;
		private GroupBox groupBoxCodes;
		private Label labelDateRange;
		private ComboBox comboBoxDateRange;
		private CheckBox checkBoxNotes;
		private CheckBox checkBoxEntries;
		private CheckBox checkBoxPage;
		private Button buttonCan;
		private Button buttonOk;
		private CheckBox checkBoxEventReminder;
		private CheckBox checkBoxQcode;
		private CheckBox checkBoxPcode;
		private CheckBox checkBoxDoubleOvertime;
		private CheckBox checkBoxOverTime;
		private CheckBox checkBoxRegularTimeWorked;
		private CheckBox checkBoxOtherblank;
		private CheckBox checkBoxHoliday;
		private CheckBox checkBoxVarcation;
		private CheckBox checkBoxLayoff;
		private CheckBox checkBoxSick;
		private CheckBox checkBoxTardy;
		private CheckBox checkBoxAbsent;
		private CheckBox checkBoxComEvent;
		private Label labelReason;
		/// <summary>
		/// These fields are the form's interface: ssn is read by the Load and OK handlers, and an
		/// empty ssn means there is no current employee to report on. The other three are filled
		/// only by a successful OK click.
		/// </summary>
		public string selection = "";
		public string ssn = "";
		public string filename = "";
		public string reportname = "";

		private HRListBoxComponent hrListBoxComponentReason;
		private DateTimePicker dateTimePickerEnd;
		private DateTimePicker dateTimePickerStart;
		#endregion Globle Var
		public frmABSREPTDIALOG()
		{
			InitializeComponent();
		}

		#region function

		/// <summary>
		/// The combo boxes are filled first because binding comboBoxDateRange fires
		/// SelectedValueChanged, which shows or hides the date pickers before they get their
		/// values.
		/// </summary>
		private void frmABSREPTDIALOG_Load(object sender, EventArgs e)
		{
			this.load_Combobox(comboBoxDateRange);
			this.load_Combobox(comboBoxBranch);
			this.load_Combobox(comboBoxDept);
			this.load_Combobox(comboBoxEmpStatus);
			// With no ssn, none of the three scope radios is checked here, all branch, department
			// and status filters stay locked, and Omit Terminated is forced on.
			if (ssn.Length == 0)
			{
				this.radioButtonCurEmpOnly.Enabled = false;
				checkBoxOmitTerEmp.Checked = true;
				checkBoxOmitTerEmp.Enabled = false;
				checkBoxBranch.Enabled = false;
				checkBoxDept.Enabled = false;
				checkBoxEmpstatus.Enabled = false;
				comboBoxBranch.Enabled = false;
				comboBoxDept.Enabled = false;
				comboBoxEmpStatus.Enabled = false;
			}
			else
			{
				radioButtonCurEmpOnly.Checked = true;
				checkBoxPage.Enabled = false;
			}
			this.set_Code();
			this.load_ListBox();
			// Set as values, then shown: Mono parses Text with the picker's current format.
			dateTimePickerStart.Value = new DateTime(DateTime.Today.Year, 1, 1);
			dateTimePickerEnd.Value = DateTime.Today;
			// The designer starts both pickers with a blank " " format; switching to MM/dd/yyyy
			// here is what makes the dates appear and gives formatDate the layout it expects.
			dateTimePickerStart.CustomFormat = "MM/dd/yyyy";
			dateTimePickerEnd.CustomFormat = "MM/dd/yyyy";
			// Every reason is preselected, so by default the OK handler adds no reason clause.
			for (int i = 0; i < hrListBoxComponentReason.Items.Count; i++)
				hrListBoxComponentReason.SetSelected(i, true);
		}
		/// <summary>
		/// Holiday, the three worked-time codes, Event Reminder and Completed Event are left
		/// unchecked by default.
		/// </summary>
		private void set_Code()
		{
			checkBoxAbsent.Checked = true;
			checkBoxLayoff.Checked = true;
			checkBoxSick.Checked = true;
			checkBoxTardy.Checked = true;
			checkBoxVarcation.Checked = true;
			checkBoxOtherblank.Checked = true;
			checkBoxPcode.Checked = true;
			checkBoxQcode.Checked = true;
		}
		/// <summary>
		/// Each reason row is stored in the list as the DataRow itself; the OK handler casts
		/// selected items back to DataRow to read REASON_ID. On any error the message is shown and
		/// the list stays empty.
		/// </summary>
		private void load_ListBox()
		{
			try
			{
				HRCompany hrCompany = new HRCompany();
				DataSet ds = hrCompany.getReasonList();
				if (ds.Tables[0].Rows.Count > 0)
				{

					hrListBoxComponentReason.colwidth[0] = 0;
					hrListBoxComponentReason.colname[0] = "REASON";
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
						DataRow row = ds.Tables[0].Rows[i];
						if (row.RowState != DataRowState.Deleted)
							hrListBoxComponentReason.Items.Add(row);
					}
					hrListBoxComponentReason.Refresh();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// The control passed in is matched by reference, so each call fills just the one combo box
		/// it names.
		/// </summary>
		private void load_Combobox(ComboBox combox)
		{
			if (combox == comboBoxDateRange)
			{
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add(new DataColumn("display"));
				dataTable.Columns.Add(new DataColumn("value"));
				// The list index becomes the value, so "Between Dates" is 0, the only value that
				// uses the pickers. For every other entry, the display text is written unchanged
				// into the formula, so renaming an entry changes the generated selection.
				string[] list = { "Between Dates", "WeekToDateFromSun", "MonthToDate", "YearToDate", "Last7Days", "Last4WeeksToSun", "LastFullWeek", "LastFullMonth", "AllDatesToToday", "AllDatesToYesterday", "AllDatesFromToday", "AllDatesFromTomorrow", "Aged0To30Days", "Aged31To60Days", "Aged61To90Days", "Over90Days", "Next30Days", "Next31To60Days", "Next61To90Days", "Next91To365Days", "Calendar1stQtr", "Calendar2ndQtr", "Calendar3rdQtr", "Calendar4thQtr", "Calendar1stHalf", "Calendar2ndHalf", "LastYearMTD", "LastYearYTD" };
				for (int i = 0; i < list.Length; i++)
				{
					DataRow row = dataTable.NewRow();
					row["display"] = list[i];
					// The column has no explicit type, so it holds strings and the index is stored
					// as "0", "1" and so on; the OK handler compares it with the string "0".
					row["value"] = i;
					dataTable.Rows.Add(row);
				}
				comboBoxDateRange.DataSource = dataTable;
				comboBoxDateRange.DisplayMember = "display";
				comboBoxDateRange.ValueMember = "value";
			}
			if (combox == comboBoxBranch)
			{
				HRBranch hrBranch = new HRBranch();
				comboBoxBranch.DataSource = hrBranch.getBranch().Tables[0];
				comboBoxBranch.DisplayMember = "BRANCH";
				comboBoxBranch.ValueMember = "BRANCH_ID";
			}
			if (combox == comboBoxDept)
			{
				HRDept hrDept = new HRDept();
				comboBoxDept.DataSource = hrDept.getDept().Tables[0];
				comboBoxDept.DisplayMember = "DEPARTMENT";
				comboBoxDept.ValueMember = "DEPT_ID";
			}
			if (combox == comboBoxEmpStatus)
			{
				HRCompany hrCompany = new HRCompany();
				comboBoxEmpStatus.DataSource = hrCompany.getJobStatesList().Tables[0];
				comboBoxEmpStatus.DisplayMember = "JOBSTAT";
				comboBoxEmpStatus.ValueMember = "JOBSTAT_ID";
			}
		}
		private void buttonCan_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Takes MM/dd/yyyy text and returns year, month and day joined by commas, as in the
		/// formula's Date(...) call: "03/15/2024" becomes "2024,03,15". Text shorter than ten
		/// characters throws, which is why the OK handler validates first.
		/// </summary>
		private string formatDate(string date)
		{
			string month = date.Substring(0, 2);
			string day = date.Substring(3, 2);
			string year = date.Substring(6, 4);
			return (year + "," + month + "," + day);
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				// The parsed value is discarded; the call only checks the text. A picker blanked
				// with Delete has Text " ", which trims to "" and throws, so the warning appears
				// and nothing is built.
				Convert.ToDateTime(dateTimePickerStart.Text.Trim(), CultureInfo.InvariantCulture);
			}
			catch (Exception ex)
			{
				MessageBox.Show(HRConsts.errorStartDay, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try
			{
				Convert.ToDateTime(dateTimePickerEnd.Text.Trim(), CultureInfo.InvariantCulture);
			}
			catch (Exception ex)
			{
				MessageBox.Show(HRConsts.errorEndDay, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The Notes and Page Break boxes together pick one of four report files.
			if (checkBoxNotes.Checked)
			{
				if (checkBoxPage.Checked)
				{
					filename = "empabs1n.rpt";
				}
				else
				{
					filename = "empabs2n.rpt";
				}
				// The title opens with a literal double quote that is closed just before
				// DialogResult is set, so reportname is a quoted string.
				reportname = "\"Absences With Notes";
			}
			else
			{
				if (checkBoxPage.Checked)
				{
					filename = "empabs1.rpt";
				}
				else
				{
					filename = "empabs2.rpt";
				}
				reportname = "\"Absences";
			}
			// SelectedValue is the string "0" from the bound table, so an integer comparison would
			// not match here.
			if (comboBoxDateRange.SelectedValue.Equals("0"))
			{
				string date = dateTimePickerStart.Text;
				date = formatDate(date);
				selection = selection + "{View_Absent.WHEN} in Date(" + date + ") to Date(";
				date = dateTimePickerEnd.Text;
				date = formatDate(date);
				selection = selection + date + " )";
				reportname = reportname + ", " + dateTimePickerStart.Text + " - " + dateTimePickerEnd.Text;
			}
			else
			{
				selection = "{View_Absent.WHEN} in " + comboBoxDateRange.Text;
				reportname = reportname + ", " + comboBoxDateRange.Text;
			}
			// Looks up the employee by ssn and filters on the SSN it returns; the title gets the
			// first and last name with any surrounding double quotes removed.
			if (radioButtonCurEmpOnly.Checked)
			{
				HREmployee hrEmployee = new HREmployee();
				Person4 person = hrEmployee.getPersons(ssn);
				selection = selection + " and ( {View_Absent.SSN} = \"" + person.SSN + "\")";
				reportname = reportname + ", " + person.FIRST_NAME.TrimStart('"').TrimEnd('"') + " " + person.LAST_NAME.TrimStart('"').TrimEnd('"');
			}
			// All Active Employees only changes the title; any filtering comes from the Omit
			// Terminated clause further down.
			if (radioButtonAllEmp.Checked)
			{
				reportname += ", Entire Company";
			}
			// Each checked filter adds an equality on its ID. The Items.Count guard skips a filter
			// whose list came back empty, where SelectedValue would be null.
			if (radioButtonMulEmp.Checked)
			{
				if (checkBoxBranch.Checked && comboBoxBranch.Items.Count > 0)
				{
					selection = selection + " and ( {View_Absent.BRANCH_ID} = " + comboBoxBranch.SelectedValue.ToString() + " )";
					reportname = reportname + ", " + comboBoxBranch.Text;
				}
				if (checkBoxDept.Checked && comboBoxDept.Items.Count > 0)
				{
					selection = selection + " and ( {View_Absent.DEPT_ID} = " + comboBoxDept.SelectedValue.ToString() + " )";
					reportname = reportname + ", " + comboBoxDept.Text;
				}
				if (checkBoxEmpstatus.Checked && comboBoxEmpStatus.Items.Count > 0)
				{
					selection = selection + " and ( {View_Absent.JOBSTAT_ID} = " + comboBoxEmpStatus.SelectedValue.ToString() + " )";
					reportname = reportname + " ," + comboBoxEmpStatus.Text;
				}
			}

			// The separator holds "[" until the first code is written and "," after that. With
			// Absent and Sick checked the list becomes ["A","S"].
			string separator = "[";
			selection += " and ({View_Absent.CODE} in ";
			if (checkBoxAbsent.Checked)
			{
				selection = selection + separator + "\"A\"";
				separator = ",";
			}
			if (checkBoxLayoff.Checked)
			{
				selection = selection + separator + "\"L\"";
				separator = ",";
			}
			if (checkBoxSick.Checked)
			{
				selection = selection + separator + "\"S\"";
				separator = ",";
			}
			if (checkBoxTardy.Checked)
			{
				selection = selection + separator + "\"T\"";
				separator = ",";
			}
			if (checkBoxVarcation.Checked)
			{
				selection = selection + separator + "\"V\"";
				separator = ",";
			}
			if (checkBoxHoliday.Checked)
			{
				selection = selection + separator + "\"H\"";
				separator = ",";
			}
			if (checkBoxRegularTimeWorked.Checked)
			{
				selection = selection + separator + "\"R\"";
				separator = ",";
			}
			if (checkBoxOverTime.Checked)
			{
				selection = selection + separator + "\"O\"";
				separator = ",";
			}
			if (checkBoxDoubleOvertime.Checked)
			{
				selection = selection + separator + "\"D\"";
				separator = ",";
			}
			if (checkBoxPcode.Checked)
			{
				selection = selection + separator + "\"P\"";
				separator = ",";
			}
			if (checkBoxQcode.Checked)
			{
				selection = selection + separator + "\"Q\"";
				separator = ",";
			}
			if (checkBoxEventReminder.Checked)
			{
				selection = selection + separator + "\"E\"";
				separator = ",";
			}
			if (checkBoxComEvent.Checked)
			{
				selection = selection + separator + "\"C\"";
				separator = ",";
			}
			// Other (blank) adds two codes, a single space and "Z".
			if (checkBoxOtherblank.Checked)
			{
				selection = selection + separator + "\" \"";
				separator = ",";
				selection = selection + separator + "\"Z\"";
				separator = ",";
			}
			// If no code is checked, the separator is still "[". The ["-"] list keeps the syntax
			// valid and lets only code "-" through.
			if (separator.Equals("["))
			{
				selection += "[\"-\"])";
			}
			else
			{
				selection += "])";
			}
			// Without accrual entries, only rows whose SUB_CODE is a space, "T", the text "NULL"
			// or a real null pass.
			if (!checkBoxEntries.Checked)
			{
				selection += " and (( {View_Absent.SUB_CODE} = \" \" ) or ( {View_Absent.SUB_CODE} = \"T\" ) or({View_Absent.SUB_CODE}=\"NULL\") or( isnull({View_Absent.SUB_CODE})))";
			}
			// No reason selected yields "in [0]", which matches only reason ID 0; all selected
			// adds no clause; otherwise the IDs are listed, for example rows with IDs 3 and 7 give
			// "in [3,7]".
			if (hrListBoxComponentReason.SelectedItems.Count == 0)
			{
				selection += " and ( {View_Absent.REASON_ID} in [0] )";
			}
			else
			{
				if (hrListBoxComponentReason.SelectedItems.Count != hrListBoxComponentReason.Items.Count)
				{
					selection += " and ( {View_Absent.REASON_ID} in [";
					for (int i = 0; i < hrListBoxComponentReason.SelectedItems.Count; i++)
					{
						if (i > 0)
						{
							selection += ",";
						}
						if (hrListBoxComponentReason.SelectedItems[i] != null)
						{
							DataRow row = (DataRow)hrListBoxComponentReason.SelectedItems[i];
							selection += row["REASON_ID"].ToString();
						}

					}
					selection += "] )";
				}
			}
			if (checkBoxOmitTerEmp.Checked == true)
			{
				// A row is kept if there is no termination date, the termination is after today,
				// the termination comes before the hire date, or there is no hire date.
				selection += " and ( isnull({View_Absent.TERMINATE}) or {View_Absent.TERMINATE} > Today or {View_Absent.TERMINATE} < {View_Absent.HIRE}  or isnull({View_Absent.HIRE}))";
				reportname += ", Active Only ";
			}
			reportname += "\"";
			// Setting DialogResult closes the modal dialog; each early return above leaves the
			// form open.
			this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Always clears the three filter checkboxes and checks Omit Terminated; only the
		/// checkboxes' Enabled state follows multi, and the filter combo boxes keep whatever
		/// Enabled state they had.
		/// </summary>
		private void set_MultipleEmp(bool multi)
		{
			checkBoxBranch.Enabled = multi;
			checkBoxBranch.Checked = false;
			checkBoxDept.Enabled = multi;
			checkBoxDept.Checked = false;
			checkBoxEmpstatus.Enabled = multi;
			checkBoxEmpstatus.Checked = false;
			checkBoxOmitTerEmp.Checked = true;
			checkBoxOmitTerEmp.Enabled = multi;
		}

		#endregion function

		#region control events
		private void radioButtonMulEmp_Click(object sender, EventArgs e)
		{
			set_MultipleEmp(true);
			checkBoxPage.Enabled = true;
			checkBoxOmitTerEmp.Visible = true;
		}

		/// <summary>
		/// Omit Terminated is hidden here but left checked by set_MultipleEmp, so the active-only
		/// clause and title suffix are still added.
		/// </summary>
		private void radioButtonAllEmp_Click(object sender, EventArgs e)
		{
			set_MultipleEmp(false);
			checkBoxPage.Enabled = true;
			checkBoxOmitTerEmp.Visible = false;
		}

		private void checkBoxBranch_Click(object sender, EventArgs e)
		{
			if (checkBoxBranch.Checked)
			{
				comboBoxBranch.Enabled = true;
			}
			else
			{
				comboBoxBranch.Enabled = false;
			}
		}

		private void checkBoxDept_Click(object sender, EventArgs e)
		{
			if (checkBoxDept.Checked)
			{
				comboBoxDept.Enabled = true;
			}
			else
			{
				comboBoxDept.Enabled = false;
			}
		}

		private void checkBoxEmpstatus_Click(object sender, EventArgs e)
		{
			if (checkBoxEmpstatus.Checked)
			{
				comboBoxEmpStatus.Enabled = true;
			}
			else
			{
				comboBoxEmpStatus.Enabled = false;
			}
		}

		/// <summary>
		/// The pickers are visible only for Between Dates, the row whose value is "0".
		/// </summary>
		private void comboBoxDateRange_SelectedValueChanged(object sender, EventArgs e)
		{
			if (comboBoxDateRange.SelectedValue.ToString().Equals("0"))
			{
				dateTimePickerStart.Visible = true;
				dateTimePickerEnd.Visible = true;
			}
			else
			{
				dateTimePickerStart.Visible = false;
				dateTimePickerEnd.Visible = false;
			}
		}

		/// <summary>
		/// Unchecking Omit Terminated keeps the terminated-employee clause out of a single-employee
		/// report. Page Break is disabled in this mode.
		/// </summary>
		private void radioButtonCurEmpOnly_Click(object sender, EventArgs e)
		{
			checkBoxBranch.Enabled = false;
			checkBoxDept.Enabled = false;
			checkBoxEmpstatus.Enabled = false;
			checkBoxOmitTerEmp.Enabled = false;
			comboBoxBranch.Enabled = false;
			comboBoxDept.Enabled = false;
			comboBoxEmpStatus.Enabled = false;
			checkBoxOmitTerEmp.Checked = false;
			checkBoxPage.Enabled = false;
			checkBoxOmitTerEmp.Visible = true;
		}

		/// <summary>
		/// Restores the visible format after Delete blanked it, once the value changes or a key is
		/// typed.
		/// </summary>
		private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
		{
			dateTimePickerStart.CustomFormat = "MM/dd/yyyy";
		}

		private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
		{
			dateTimePickerEnd.CustomFormat = "MM/dd/yyyy";
		}

		private void dateTimePickerStart_KeyPress(object sender, KeyPressEventArgs e)
		{
			dateTimePickerStart.CustomFormat = "MM/dd/yyyy";
		}

		private void dateTimePickerEnd_KeyPress(object sender, KeyPressEventArgs e)
		{
			dateTimePickerEnd.CustomFormat = "MM/dd/yyyy";
		}

		/// <summary>
		/// Delete blanks only the display by setting the format to a space; Value is kept. This
		/// handler uses sender, and the designer wires both pickers' KeyDown to it.
		/// </summary>
		private void dateTimePickerStart_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == Convert.ToInt32(Keys.Delete))
			{
				DateTimePicker picker = (DateTimePicker)sender;
				picker.CustomFormat = " ";
			}
		}

		private void dateTimePickerEnd_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == Convert.ToInt32(Keys.Delete))
			{
				dateTimePickerEnd.CustomFormat = " ";
			}
		}

		#endregion control events
		#region Globle Code
		/// <summary>
		/// Disposes the designer's component container, which owns the reason list component, then
		/// lets the form dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Both pickers start with a blank custom format, and the reason list is
		/// owner-drawn with extended multi-selection, which the reason clause in the OK handler
		/// depends on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxEmpolyee = new System.Windows.Forms.GroupBox();
			this.comboBoxEmpStatus = new System.Windows.Forms.ComboBox();
			this.comboBoxDept = new System.Windows.Forms.ComboBox();
			this.comboBoxBranch = new System.Windows.Forms.ComboBox();
			this.checkBoxOmitTerEmp = new System.Windows.Forms.CheckBox();
			this.checkBoxEmpstatus = new System.Windows.Forms.CheckBox();
			this.checkBoxDept = new System.Windows.Forms.CheckBox();
			this.checkBoxBranch = new System.Windows.Forms.CheckBox();
			this.radioButtonMulEmp = new System.Windows.Forms.RadioButton();
			this.radioButtonAllEmp = new System.Windows.Forms.RadioButton();
			this.radioButtonCurEmpOnly = new System.Windows.Forms.RadioButton();
			this.groupBoxCodes = new System.Windows.Forms.GroupBox();
			this.checkBoxComEvent = new System.Windows.Forms.CheckBox();
			this.checkBoxEventReminder = new System.Windows.Forms.CheckBox();
			this.checkBoxQcode = new System.Windows.Forms.CheckBox();
			this.checkBoxPcode = new System.Windows.Forms.CheckBox();
			this.checkBoxDoubleOvertime = new System.Windows.Forms.CheckBox();
			this.checkBoxOverTime = new System.Windows.Forms.CheckBox();
			this.checkBoxRegularTimeWorked = new System.Windows.Forms.CheckBox();
			this.checkBoxOtherblank = new System.Windows.Forms.CheckBox();
			this.checkBoxHoliday = new System.Windows.Forms.CheckBox();
			this.checkBoxVarcation = new System.Windows.Forms.CheckBox();
			this.checkBoxLayoff = new System.Windows.Forms.CheckBox();
			this.checkBoxSick = new System.Windows.Forms.CheckBox();
			this.checkBoxTardy = new System.Windows.Forms.CheckBox();
			this.checkBoxAbsent = new System.Windows.Forms.CheckBox();
			this.labelDateRange = new System.Windows.Forms.Label();
			this.comboBoxDateRange = new System.Windows.Forms.ComboBox();
			this.checkBoxNotes = new System.Windows.Forms.CheckBox();
			this.checkBoxEntries = new System.Windows.Forms.CheckBox();
			this.checkBoxPage = new System.Windows.Forms.CheckBox();
			this.buttonCan = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.labelReason = new System.Windows.Forms.Label();
			this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
			this.hrListBoxComponentReason = new HRListBoxComponent(this.components);
			this.groupBoxEmpolyee.SuspendLayout();
			this.groupBoxCodes.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxEmpolyee
			// 
			this.groupBoxEmpolyee.Controls.Add(this.comboBoxEmpStatus);
			this.groupBoxEmpolyee.Controls.Add(this.comboBoxDept);
			this.groupBoxEmpolyee.Controls.Add(this.comboBoxBranch);
			this.groupBoxEmpolyee.Controls.Add(this.checkBoxOmitTerEmp);
			this.groupBoxEmpolyee.Controls.Add(this.checkBoxEmpstatus);
			this.groupBoxEmpolyee.Controls.Add(this.checkBoxDept);
			this.groupBoxEmpolyee.Controls.Add(this.checkBoxBranch);
			this.groupBoxEmpolyee.Controls.Add(this.radioButtonMulEmp);
			this.groupBoxEmpolyee.Controls.Add(this.radioButtonAllEmp);
			this.groupBoxEmpolyee.Controls.Add(this.radioButtonCurEmpOnly);
			this.groupBoxEmpolyee.ForeColor = System.Drawing.SystemColors.InfoText;
			this.groupBoxEmpolyee.Location = new System.Drawing.Point(11, 12);
			this.groupBoxEmpolyee.Name = "groupBoxEmpolyee";
			this.groupBoxEmpolyee.Size = new System.Drawing.Size(223, 179);
			this.groupBoxEmpolyee.TabIndex = 0;
			this.groupBoxEmpolyee.TabStop = false;
			this.groupBoxEmpolyee.Text = "Employees";
			// 
			// comboBoxEmpStatus
			// 
			this.comboBoxEmpStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEmpStatus.FormattingEnabled = true;
			this.comboBoxEmpStatus.Location = new System.Drawing.Point(119, 132);
			this.comboBoxEmpStatus.Name = "comboBoxEmpStatus";
			this.comboBoxEmpStatus.Size = new System.Drawing.Size(94, 21);
			this.comboBoxEmpStatus.TabIndex = 9;
			// 
			// comboBoxDept
			// 
			this.comboBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDept.FormattingEnabled = true;
			this.comboBoxDept.Location = new System.Drawing.Point(119, 107);
			this.comboBoxDept.Name = "comboBoxDept";
			this.comboBoxDept.Size = new System.Drawing.Size(94, 21);
			this.comboBoxDept.TabIndex = 8;
			// 
			// comboBoxBranch
			// 
			this.comboBoxBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBranch.FormattingEnabled = true;
			this.comboBoxBranch.Location = new System.Drawing.Point(118, 82);
			this.comboBoxBranch.Name = "comboBoxBranch";
			this.comboBoxBranch.Size = new System.Drawing.Size(95, 21);
			this.comboBoxBranch.TabIndex = 7;
			// 
			// checkBoxOmitTerEmp
			// 
			this.checkBoxOmitTerEmp.AutoSize = true;
			this.checkBoxOmitTerEmp.Location = new System.Drawing.Point(17, 157);
			this.checkBoxOmitTerEmp.Name = "checkBoxOmitTerEmp";
			this.checkBoxOmitTerEmp.Size = new System.Drawing.Size(157, 17);
			this.checkBoxOmitTerEmp.TabIndex = 6;
			this.checkBoxOmitTerEmp.Text = "Omit &Terminated Employees";
			this.checkBoxOmitTerEmp.UseVisualStyleBackColor = true;
			// 
			// checkBoxEmpstatus
			// 
			this.checkBoxEmpstatus.AutoSize = true;
			this.checkBoxEmpstatus.Location = new System.Drawing.Point(17, 134);
			this.checkBoxEmpstatus.Name = "checkBoxEmpstatus";
			this.checkBoxEmpstatus.Size = new System.Drawing.Size(89, 17);
			this.checkBoxEmpstatus.TabIndex = 5;
			this.checkBoxEmpstatus.Text = "&Emp . Status:";
			this.checkBoxEmpstatus.UseVisualStyleBackColor = true;
			this.checkBoxEmpstatus.Click += new System.EventHandler(this.checkBoxEmpstatus_Click);
			// 
			// checkBoxDept
			// 
			this.checkBoxDept.AutoSize = true;
			this.checkBoxDept.Location = new System.Drawing.Point(17, 111);
			this.checkBoxDept.Name = "checkBoxDept";
			this.checkBoxDept.Size = new System.Drawing.Size(52, 17);
			this.checkBoxDept.TabIndex = 4;
			this.checkBoxDept.Text = "&Dept:";
			this.checkBoxDept.UseVisualStyleBackColor = true;
			this.checkBoxDept.Click += new System.EventHandler(this.checkBoxDept_Click);
			// 
			// checkBoxBranch
			// 
			this.checkBoxBranch.AutoSize = true;
			this.checkBoxBranch.Location = new System.Drawing.Point(16, 86);
			this.checkBoxBranch.Name = "checkBoxBranch";
			this.checkBoxBranch.Size = new System.Drawing.Size(63, 17);
			this.checkBoxBranch.TabIndex = 3;
			this.checkBoxBranch.Text = "&Branch:";
			this.checkBoxBranch.UseVisualStyleBackColor = true;
			this.checkBoxBranch.Click += new System.EventHandler(this.checkBoxBranch_Click);
			// 
			// radioButtonMulEmp
			// 
			this.radioButtonMulEmp.AutoSize = true;
			this.radioButtonMulEmp.Location = new System.Drawing.Point(6, 65);
			this.radioButtonMulEmp.Name = "radioButtonMulEmp";
			this.radioButtonMulEmp.Size = new System.Drawing.Size(171, 17);
			this.radioButtonMulEmp.TabIndex = 2;
			this.radioButtonMulEmp.TabStop = true;
			this.radioButtonMulEmp.Text = "&Multiple Employees, Limited by:";
			this.radioButtonMulEmp.UseVisualStyleBackColor = true;
			this.radioButtonMulEmp.Click += new System.EventHandler(this.radioButtonMulEmp_Click);
			// 
			// radioButtonAllEmp
			// 
			this.radioButtonAllEmp.AutoSize = true;
			this.radioButtonAllEmp.Location = new System.Drawing.Point(6, 42);
			this.radioButtonAllEmp.Name = "radioButtonAllEmp";
			this.radioButtonAllEmp.Size = new System.Drawing.Size(123, 17);
			this.radioButtonAllEmp.TabIndex = 1;
			this.radioButtonAllEmp.TabStop = true;
			this.radioButtonAllEmp.Text = "&All Active Employees";
			this.radioButtonAllEmp.UseVisualStyleBackColor = true;
			this.radioButtonAllEmp.Click += new System.EventHandler(this.radioButtonAllEmp_Click);
			// 
			// radioButtonCurEmpOnly
			// 
			this.radioButtonCurEmpOnly.AutoSize = true;
			this.radioButtonCurEmpOnly.Location = new System.Drawing.Point(6, 19);
			this.radioButtonCurEmpOnly.Name = "radioButtonCurEmpOnly";
			this.radioButtonCurEmpOnly.Size = new System.Drawing.Size(132, 17);
			this.radioButtonCurEmpOnly.TabIndex = 0;
			this.radioButtonCurEmpOnly.TabStop = true;
			this.radioButtonCurEmpOnly.Text = "C&urrent Employee Only";
			this.radioButtonCurEmpOnly.UseVisualStyleBackColor = true;
			this.radioButtonCurEmpOnly.Click += new System.EventHandler(this.radioButtonCurEmpOnly_Click);
			// 
			// groupBoxCodes
			// 
			this.groupBoxCodes.Controls.Add(this.checkBoxComEvent);
			this.groupBoxCodes.Controls.Add(this.checkBoxEventReminder);
			this.groupBoxCodes.Controls.Add(this.checkBoxQcode);
			this.groupBoxCodes.Controls.Add(this.checkBoxPcode);
			this.groupBoxCodes.Controls.Add(this.checkBoxDoubleOvertime);
			this.groupBoxCodes.Controls.Add(this.checkBoxOverTime);
			this.groupBoxCodes.Controls.Add(this.checkBoxRegularTimeWorked);
			this.groupBoxCodes.Controls.Add(this.checkBoxOtherblank);
			this.groupBoxCodes.Controls.Add(this.checkBoxHoliday);
			this.groupBoxCodes.Controls.Add(this.checkBoxVarcation);
			this.groupBoxCodes.Controls.Add(this.checkBoxLayoff);
			this.groupBoxCodes.Controls.Add(this.checkBoxSick);
			this.groupBoxCodes.Controls.Add(this.checkBoxTardy);
			this.groupBoxCodes.Controls.Add(this.checkBoxAbsent);
			this.groupBoxCodes.ForeColor = System.Drawing.SystemColors.InfoText;
			this.groupBoxCodes.Location = new System.Drawing.Point(251, 12);
			this.groupBoxCodes.Name = "groupBoxCodes";
			this.groupBoxCodes.Size = new System.Drawing.Size(244, 179);
			this.groupBoxCodes.TabIndex = 1;
			this.groupBoxCodes.TabStop = false;
			this.groupBoxCodes.Text = "Codes";
			// 
			// checkBoxComEvent
			// 
			this.checkBoxComEvent.AutoSize = true;
			this.checkBoxComEvent.Location = new System.Drawing.Point(108, 157);
			this.checkBoxComEvent.Name = "checkBoxComEvent";
			this.checkBoxComEvent.Size = new System.Drawing.Size(107, 17);
			this.checkBoxComEvent.TabIndex = 13;
			this.checkBoxComEvent.Text = "Completed Event";
			this.checkBoxComEvent.UseVisualStyleBackColor = true;
			// 
			// checkBoxEventReminder
			// 
			this.checkBoxEventReminder.AutoSize = true;
			this.checkBoxEventReminder.Location = new System.Drawing.Point(108, 138);
			this.checkBoxEventReminder.Name = "checkBoxEventReminder";
			this.checkBoxEventReminder.Size = new System.Drawing.Size(102, 17);
			this.checkBoxEventReminder.TabIndex = 12;
			this.checkBoxEventReminder.Text = "Event Reminder";
			this.checkBoxEventReminder.UseVisualStyleBackColor = true;
			// 
			// checkBoxQcode
			// 
			this.checkBoxQcode.AutoSize = true;
			this.checkBoxQcode.Location = new System.Drawing.Point(108, 115);
			this.checkBoxQcode.Name = "checkBoxQcode";
			this.checkBoxQcode.Size = new System.Drawing.Size(62, 17);
			this.checkBoxQcode.TabIndex = 11;
			this.checkBoxQcode.Text = "Q Code";
			this.checkBoxQcode.UseVisualStyleBackColor = true;
			// 
			// checkBoxPcode
			// 
			this.checkBoxPcode.AutoSize = true;
			this.checkBoxPcode.Location = new System.Drawing.Point(108, 90);
			this.checkBoxPcode.Name = "checkBoxPcode";
			this.checkBoxPcode.Size = new System.Drawing.Size(61, 17);
			this.checkBoxPcode.TabIndex = 10;
			this.checkBoxPcode.Text = "P Code";
			this.checkBoxPcode.UseVisualStyleBackColor = true;
			// 
			// checkBoxDoubleOvertime
			// 
			this.checkBoxDoubleOvertime.AutoSize = true;
			this.checkBoxDoubleOvertime.Location = new System.Drawing.Point(108, 66);
			this.checkBoxDoubleOvertime.Name = "checkBoxDoubleOvertime";
			this.checkBoxDoubleOvertime.Size = new System.Drawing.Size(105, 17);
			this.checkBoxDoubleOvertime.TabIndex = 9;
			this.checkBoxDoubleOvertime.Text = "Double Overtime";
			this.checkBoxDoubleOvertime.UseVisualStyleBackColor = true;
			// 
			// checkBoxOverTime
			// 
			this.checkBoxOverTime.AutoSize = true;
			this.checkBoxOverTime.Location = new System.Drawing.Point(108, 43);
			this.checkBoxOverTime.Name = "checkBoxOverTime";
			this.checkBoxOverTime.Size = new System.Drawing.Size(109, 17);
			this.checkBoxOverTime.TabIndex = 8;
			this.checkBoxOverTime.Text = "Overtime Worked";
			this.checkBoxOverTime.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegularTimeWorked
			// 
			this.checkBoxRegularTimeWorked.AutoSize = true;
			this.checkBoxRegularTimeWorked.Location = new System.Drawing.Point(108, 20);
			this.checkBoxRegularTimeWorked.Name = "checkBoxRegularTimeWorked";
			this.checkBoxRegularTimeWorked.Size = new System.Drawing.Size(130, 17);
			this.checkBoxRegularTimeWorked.TabIndex = 7;
			this.checkBoxRegularTimeWorked.Text = "Regular Time Worked";
			this.checkBoxRegularTimeWorked.UseVisualStyleBackColor = true;
			// 
			// checkBoxOtherblank
			// 
			this.checkBoxOtherblank.AutoSize = true;
			this.checkBoxOtherblank.Location = new System.Drawing.Point(14, 156);
			this.checkBoxOtherblank.Name = "checkBoxOtherblank";
			this.checkBoxOtherblank.Size = new System.Drawing.Size(87, 17);
			this.checkBoxOtherblank.TabIndex = 6;
			this.checkBoxOtherblank.Text = "Other (blank)";
			this.checkBoxOtherblank.UseVisualStyleBackColor = true;
			// 
			// checkBoxHoliday
			// 
			this.checkBoxHoliday.AutoSize = true;
			this.checkBoxHoliday.Location = new System.Drawing.Point(14, 134);
			this.checkBoxHoliday.Name = "checkBoxHoliday";
			this.checkBoxHoliday.Size = new System.Drawing.Size(61, 17);
			this.checkBoxHoliday.TabIndex = 5;
			this.checkBoxHoliday.Text = "Holiday";
			this.checkBoxHoliday.UseVisualStyleBackColor = true;
			// 
			// checkBoxVarcation
			// 
			this.checkBoxVarcation.AutoSize = true;
			this.checkBoxVarcation.Location = new System.Drawing.Point(14, 113);
			this.checkBoxVarcation.Name = "checkBoxVarcation";
			this.checkBoxVarcation.Size = new System.Drawing.Size(68, 17);
			this.checkBoxVarcation.TabIndex = 4;
			this.checkBoxVarcation.Text = "Vacation";
			this.checkBoxVarcation.UseVisualStyleBackColor = true;
			// 
			// checkBoxLayoff
			// 
			this.checkBoxLayoff.AutoSize = true;
			this.checkBoxLayoff.Location = new System.Drawing.Point(14, 43);
			this.checkBoxLayoff.Name = "checkBoxLayoff";
			this.checkBoxLayoff.Size = new System.Drawing.Size(55, 17);
			this.checkBoxLayoff.TabIndex = 3;
			this.checkBoxLayoff.Text = "Layoff";
			this.checkBoxLayoff.UseVisualStyleBackColor = true;
			// 
			// checkBoxSick
			// 
			this.checkBoxSick.AutoSize = true;
			this.checkBoxSick.Location = new System.Drawing.Point(14, 66);
			this.checkBoxSick.Name = "checkBoxSick";
			this.checkBoxSick.Size = new System.Drawing.Size(47, 17);
			this.checkBoxSick.TabIndex = 2;
			this.checkBoxSick.Text = "Sick";
			this.checkBoxSick.UseVisualStyleBackColor = true;
			// 
			// checkBoxTardy
			// 
			this.checkBoxTardy.AutoSize = true;
			this.checkBoxTardy.Location = new System.Drawing.Point(14, 90);
			this.checkBoxTardy.Name = "checkBoxTardy";
			this.checkBoxTardy.Size = new System.Drawing.Size(53, 17);
			this.checkBoxTardy.TabIndex = 1;
			this.checkBoxTardy.Text = "Tardy";
			this.checkBoxTardy.UseVisualStyleBackColor = true;
			// 
			// checkBoxAbsent
			// 
			this.checkBoxAbsent.AutoSize = true;
			this.checkBoxAbsent.Location = new System.Drawing.Point(14, 20);
			this.checkBoxAbsent.Name = "checkBoxAbsent";
			this.checkBoxAbsent.Size = new System.Drawing.Size(59, 17);
			this.checkBoxAbsent.TabIndex = 0;
			this.checkBoxAbsent.Text = "Absent";
			this.checkBoxAbsent.UseVisualStyleBackColor = true;
			// 
			// labelDateRange
			// 
			this.labelDateRange.AutoSize = true;
			this.labelDateRange.Location = new System.Drawing.Point(8, 202);
			this.labelDateRange.Name = "labelDateRange";
			this.labelDateRange.Size = new System.Drawing.Size(68, 13);
			this.labelDateRange.TabIndex = 2;
			this.labelDateRange.Text = "Date Ra&nge:";
			// 
			// comboBoxDateRange
			// 
			this.comboBoxDateRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDateRange.FormattingEnabled = true;
			this.comboBoxDateRange.Location = new System.Drawing.Point(102, 199);
			this.comboBoxDateRange.Name = "comboBoxDateRange";
			this.comboBoxDateRange.Size = new System.Drawing.Size(132, 21);
			this.comboBoxDateRange.TabIndex = 3;
			this.comboBoxDateRange.SelectedValueChanged += new System.EventHandler(this.comboBoxDateRange_SelectedValueChanged);
			// 
			// checkBoxNotes
			// 
			this.checkBoxNotes.AutoSize = true;
			this.checkBoxNotes.Location = new System.Drawing.Point(17, 249);
			this.checkBoxNotes.Name = "checkBoxNotes";
			this.checkBoxNotes.Size = new System.Drawing.Size(92, 17);
			this.checkBoxNotes.TabIndex = 6;
			this.checkBoxNotes.Text = "&Include Notes";
			this.checkBoxNotes.UseVisualStyleBackColor = true;
			// 
			// checkBoxEntries
			// 
			this.checkBoxEntries.AutoSize = true;
			this.checkBoxEntries.Location = new System.Drawing.Point(17, 272);
			this.checkBoxEntries.Name = "checkBoxEntries";
			this.checkBoxEntries.Size = new System.Drawing.Size(135, 17);
			this.checkBoxEntries.TabIndex = 7;
			this.checkBoxEntries.Text = "&Include Accrual Entries";
			this.checkBoxEntries.UseVisualStyleBackColor = true;
			// 
			// checkBoxPage
			// 
			this.checkBoxPage.AutoSize = true;
			this.checkBoxPage.Location = new System.Drawing.Point(17, 294);
			this.checkBoxPage.Name = "checkBoxPage";
			this.checkBoxPage.Size = new System.Drawing.Size(159, 17);
			this.checkBoxPage.TabIndex = 8;
			this.checkBoxPage.Text = "&Page Break Each Employee";
			this.checkBoxPage.UseVisualStyleBackColor = true;
			// 
			// buttonCan
			// 
			this.buttonCan.Location = new System.Drawing.Point(257, 317);
			this.buttonCan.Name = "buttonCan";
			this.buttonCan.Size = new System.Drawing.Size(55, 23);
			this.buttonCan.TabIndex = 9;
			this.buttonCan.Text = "&Cancel";
			this.buttonCan.UseVisualStyleBackColor = true;
			this.buttonCan.Click += new System.EventHandler(this.buttonCan_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(129, 317);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(55, 23);
			this.buttonOk.TabIndex = 10;
			this.buttonOk.Text = "&OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// labelReason
			// 
			this.labelReason.AutoSize = true;
			this.labelReason.Location = new System.Drawing.Point(248, 199);
			this.labelReason.Name = "labelReason";
			this.labelReason.Size = new System.Drawing.Size(49, 13);
			this.labelReason.TabIndex = 11;
			this.labelReason.Text = "&Reasons";
			// 
			// dateTimePickerEnd
			// 
			this.dateTimePickerEnd.CustomFormat = " ";
			this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerEnd.Location = new System.Drawing.Point(143, 226);
			this.dateTimePickerEnd.Name = "dateTimePickerEnd";
			this.dateTimePickerEnd.Size = new System.Drawing.Size(92, 20);
			this.dateTimePickerEnd.TabIndex = 16;
			this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
			this.dateTimePickerEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePickerEnd_KeyPress);
			this.dateTimePickerEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerStart_KeyDown);
			// 
			// dateTimePickerStart
			// 
			this.dateTimePickerStart.CustomFormat = " ";
			this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerStart.Location = new System.Drawing.Point(46, 226);
			this.dateTimePickerStart.Name = "dateTimePickerStart";
			this.dateTimePickerStart.Size = new System.Drawing.Size(91, 20);
			this.dateTimePickerStart.TabIndex = 15;
			this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
			this.dateTimePickerStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePickerStart_KeyPress);
			this.dateTimePickerStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickerStart_KeyDown);
			// 
			// hrListBoxComponentReason
			// 
			this.hrListBoxComponentReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.hrListBoxComponentReason.FormattingEnabled = true;
			this.hrListBoxComponentReason.Location = new System.Drawing.Point(251, 225);
			this.hrListBoxComponentReason.Name = "hrListBoxComponentReason";
			this.hrListBoxComponentReason.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.hrListBoxComponentReason.Size = new System.Drawing.Size(234, 82);
			this.hrListBoxComponentReason.TabIndex = 12;
			// 
			// frmABSREPTDIALOG
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(497, 349);
			this.Controls.Add(this.dateTimePickerEnd);
			this.Controls.Add(this.dateTimePickerStart);
			this.Controls.Add(this.hrListBoxComponentReason);
			this.Controls.Add(this.labelReason);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCan);
			this.Controls.Add(this.checkBoxPage);
			this.Controls.Add(this.checkBoxEntries);
			this.Controls.Add(this.checkBoxNotes);
			this.Controls.Add(this.comboBoxDateRange);
			this.Controls.Add(this.labelDateRange);
			this.Controls.Add(this.groupBoxCodes);
			this.Controls.Add(this.groupBoxEmpolyee);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmABSREPTDIALOG";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Absence Report";
			this.Load += new System.EventHandler(this.frmABSREPTDIALOG_Load);
			this.groupBoxEmpolyee.ResumeLayout(false);
			this.groupBoxEmpolyee.PerformLayout();
			this.groupBoxCodes.ResumeLayout(false);
			this.groupBoxCodes.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion Globle Code
	}
}
