/*
 * Shows one employee's salary history and lets the user step between employees. The ssn field
 * names the current employee. The caller supplies EmployeeTable, which becomes the binding source
 * for First/Last/Pre/Next. Each move reads the SSN at the new position, retitles the form and
 * calls fillbox, which reloads the list from the HRSalhist DAO. Add and Edit open frmSalaryEntry
 * modally and Delete asks for confirmation. Edit and Delete stay disabled until the list is
 * clicked, and are disabled again after each edit or confirmed delete.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
	public partial class frmSalaryHistory : Form
	{
		public frmSalaryHistory()
		{
			InitializeComponent();
		}

		private void buttonSalClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frmSalaryHistory_Load(object sender, EventArgs e)
		{
			buttonSalEdit.Enabled = false;
			buttonSalDel.Enabled = false;
			this.Text = "Salary for " + RALDALIN.HrCalendar.ShareLib.Util.getPersonName(ssn);
			// The list loads from ssn alone, so it does not wait for the binding source below to
			// be set up.
			fillbox();
			bindingSourceSal.DataSource = EmployeeTable;
			if (EmployeeTable != null)
			{
				// The binding source starts on the row whose SSN column matches the employee the
				// form was opened for.
				bindingPosition = bindingSourceSal.Find("SSN", ssn);
				bindingSourceSal.Position = bindingPosition;
			}
		}

		private void afterMove()
		{
			if (EmployeeTable != null)
			{
				// Position is used as a direct index into EmployeeTable.Rows, which matches only
				// while the binding source keeps the table's own row order.
				ssn = EmployeeTable.Rows[bindingSourceSal.Position]["SSN"].ToString();
			}
			this.Text = "Salary for " + RALDALIN.HrCalendar.ShareLib.Util.getPersonName(ssn);
			fillbox();
		}

		public void fillbox()
		{
			// A list that cannot be read is left empty, and the user is told why.
			try
			{
				RALDALIN.HrCalendar.DAO.HRSalhist salhistDao = new RALDALIN.HrCalendar.DAO.HRSalhist();
				DataTable salhistTable = salhistDao.getAllSalhistList(ssn);
				if (salhistTable.Rows.Count > 0)
				{
					// Column 0 carries the formatted date with width 0, while amount and frequency
					// get 80 each.
					hrListBoxComponentSaHistory.colwidth[0] = 0f;
					hrListBoxComponentSaHistory.colname[0] = "VIEWDATE";
					hrListBoxComponentSaHistory.colwidth[1] = 80f;
					hrListBoxComponentSaHistory.colname[1] = "AMOUNT";
					hrListBoxComponentSaHistory.colwidth[2] = 80f;
					hrListBoxComponentSaHistory.colname[2] = "FREQ_NAME";
					hrListBoxComponentSaHistory.Items.Clear();
					// VIEWDATE is added to the fetched table as display text; rows with an empty
					// DATE keep it null.
					DataColumn viewDateColumn = new DataColumn("VIEWDATE");
					salhistTable.Columns.Add(viewDateColumn);
					for (int i = 0; i < salhistTable.Rows.Count; i++)
					{
						DataRow row = salhistTable.Rows[i];
						if (row["DATE"].ToString().Length != 0)
						{
							DateTime date = (DateTime)row["DATE"];
							string viewDate = date.ToString("MM/dd/yyyy");
							row["VIEWDATE"] = viewDate;
						}
						// Rows marked deleted are skipped so they never reach the list.
						if (row.RowState != DataRowState.Deleted)
						{
							hrListBoxComponentSaHistory.Items.Add(row);
						}
					}
					hrListBoxComponentSaHistory.Refresh();
				}
				else
				{
					hrListBoxComponentSaHistory.Items.Clear();
				}
			}
			catch (Exception ex)
			{
				hrListBoxComponentSaHistory.Items.Clear();
				MessageBox.Show(ex.Message, RALDALIN.HrCalendar.ShareLib.HRConsts.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonSalAdd_Click(object sender, EventArgs e)
		{
			frmSalaryEntry salaryEntry = new frmSalaryEntry();
			salaryEntry.StartPosition = FormStartPosition.CenterParent;
			salaryEntry.isEdit = false;
			salaryEntry.ssn = ssn;
			if (salaryEntry.ShowDialog() == DialogResult.OK)
			{
				// The ssn is read back from the dialog, and the list reloads only when the dialog
				// returns OK.
				ssn = salaryEntry.ssn;
				fillbox();
			}
			salaryEntry.Dispose();
		}

		private void buttonSalFirst_Click(object sender, EventArgs e)
		{
			bindingSourceSal.MoveFirst();
			afterMove();
		}

		private void buttonSalLast_Click(object sender, EventArgs e)
		{
			bindingSourceSal.MoveLast();
			afterMove();
		}

		private void buttonSalPre_Click(object sender, EventArgs e)
		{
			// Navigation wraps: from position 0 Pre jumps to the last row, and with three rows
			// Next from position 2 returns to 0.
			if (bindingSourceSal.Position != 0)
			{
				bindingSourceSal.MovePrevious();
			}
			else
			{
				bindingSourceSal.MoveLast();
			}
			afterMove();
		}

		private void buttonSalNext_Click(object sender, EventArgs e)
		{
			if (bindingSourceSal.Position != bindingSourceSal.Count - 1)
			{
				bindingSourceSal.MoveNext();
			}
			else
			{
				bindingSourceSal.MoveFirst();
			}
			afterMove();
		}

		private void hrListBoxComponentSaHistory_Click(object sender, EventArgs e)
		{
			buttonSalDel.Enabled = true;
			buttonSalEdit.Enabled = true;
		}

		private void buttonSalDel_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show(RALDALIN.HrCalendar.ShareLib.HRConsts.deleteSalaryHistoryMsg, RALDALIN.HrCalendar.ShareLib.HRConsts.deleteSalaryTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
			// Only Yes deletes; No or Cancel returns with the buttons left enabled.
			if (result == DialogResult.Yes)
			{
				DataRow row = null;
				if (hrListBoxComponentSaHistory.SelectedItem != null)
				{
					row = (DataRow)hrListBoxComponentSaHistory.SelectedItem;
				}
				if (row != null)
				{
					RALDALIN.HrCalendar.DAO.HRSalhist salhistDao = new RALDALIN.HrCalendar.DAO.HRSalhist();
					// The entry is identified by the employee's ssn together with the row's DATE
					// value.
					salhistDao.deleteSalhist(ssn, Convert.ToDateTime(row["DATE"].ToString()));
					fillbox();
				}
			}
			else
			{
				return;
			}
			buttonSalDel.Enabled = false;
			buttonSalEdit.Enabled = false;
		}

		private void buttonSalEdit_Click(object sender, EventArgs e)
		{
			frmSalaryEntry salaryEntry = new frmSalaryEntry();
			salaryEntry.StartPosition = FormStartPosition.CenterParent;
			DataRow row = null;
			if (hrListBoxComponentSaHistory.SelectedItem != null)
			{
				row = (DataRow)hrListBoxComponentSaHistory.SelectedItem;
			}
			if (row == null)
			{
				return;
			}
			// The selected row's fields are copied into the dialog's salhist, and the list reloads
			// whatever the dialog returns.
			salaryEntry.isEdit = true;
			salaryEntry.ssn = ssn;
			salaryEntry.salhist.Date = Convert.ToDateTime(row["DATE"].ToString());
			salaryEntry.salhist.Amount = Convert.ToDecimal(row["AMOUNT"].ToString());
			salaryEntry.salhist.Num_Per_Yr = Convert.ToDecimal(row["Num_Per_Yr"].ToString());
			salaryEntry.salhist.Branch_ID = Convert.ToDecimal(row["BRANCH_ID"].ToString());
			salaryEntry.salhist.Dept_ID = Convert.ToDecimal(row["DEPT_ID"].ToString());
			salaryEntry.salhist.Posn_ID = Convert.ToDecimal(row["POSN_ID"].ToString());
			salaryEntry.ShowDialog();
			salaryEntry.Dispose();
			fillbox();
			buttonSalDel.Enabled = false;
			buttonSalEdit.Enabled = false;
		}

		private void buttonSalSearch_Click(object sender, EventArgs e)
		{
			frmSearchLastName searchForm = new frmSearchLastName();
			searchForm.StartPosition = FormStartPosition.CenterParent;
			if (searchForm.ShowDialog() == DialogResult.OK)
			{
				// The chosen employee replaces ssn, but bindingSourceSal is not moved, so later
				// First/Last/Pre/Next steps continue from the earlier position.
				ssn = searchForm.SSN;
				this.Text = "Salary for " + RALDALIN.HrCalendar.ShareLib.Util.getPersonName(ssn);
				fillbox();
			}
			searchForm.Dispose();
		}
	}
}
