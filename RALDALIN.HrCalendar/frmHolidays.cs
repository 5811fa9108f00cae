/*
 * A Windows Forms dialog that lists company holidays and lets the user add, edit and delete them,
 * mirroring each change into per-employee absence records with code "H". The holiday list is
 * filled from HRCompanyDao as DataRows; selecting one copies its values into the date picker, name
 * box and length fields, and the Add, Edit and Delete handlers read those fields back. The date
 * picker shows "empty" through a blank custom format " ": its handlers switch it to "MM/dd/yyyy"
 * when a date is chosen and back to blank on Delete. Add and Edit parse the picker text with the
 * invariant culture and refuse to save while it is blank. After any save or delete, the form
 * reloads the list, resets the inputs and disables the action buttons until a name is typed or a
 * holiday is selected.
 */
namespace RALDALIN.HrCalendar
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;

	using RALDALIN.HrCalendar.ShareLib;
	using RALDALIN.HrCalendar.DAO;
	using RALDALIN.HrCalendar.Entity;

	/// <summary>
	/// Holidays Screen
	/// </summary>
	public class frmHolidays : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the designer components; the holiday list box is created inside it and is released
		/// with it in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCreate;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label length;
		private System.Windows.Forms.Label lblInputDate;
		private System.Windows.Forms.Label lblInputName;
		private System.Windows.Forms.TextBox txtBoxName;
		private System.Windows.Forms.Label lblName;

		/// <summary>
		/// HRCompanyDao reads and writes holidays and the employee list; HREmployee reads, inserts
		/// and deletes each employee's absences.
		/// </summary>
		DAO.HRCompany HRCompanyDao = new DAO.HRCompany();
		DAO.HREmployee HREmployee = new DAO.HREmployee();
		private System.Windows.Forms.GroupBox gbHolidayLength;
		private System.Windows.Forms.ComboBox cbDayHours;
		private System.Windows.Forms.TextBox txtlength;
		private HRListBoxComponent listBoxHolidays;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.DateTimePicker timePickHolidays;

		/// <summary>
		/// Clears the list first, so when the holiday table has no rows the list stays empty and
		/// the column layout is left unchanged. Each holiday becomes one DataRow item, and the
		/// handlers cast SelectedItem back to that row to read When, TITLE, DURATION and IS_DAYS.
		/// </summary>
		private void fillHolidayList()
		{
			DataSet ds = HRCompanyDao.getHolidayList();
			listBoxHolidays.Items.Clear();
			if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
			{
				//Holiday width
				listBoxHolidays.colwidth[0] = 0;
				listBoxHolidays.colwidth[1] = 75;
				listBoxHolidays.colwidth[2] = 138;
				//Name on holiday list
				listBoxHolidays.colname[0] = "StrWhen";
				listBoxHolidays.colname[1] = "title";
				listBoxHolidays.colname[2] = "length";
				//Sort
				listBoxHolidays.searchcol = "title";

				// Works on a copy, so the two display-only columns added below are not added to
				// the table returned by the DAO.
				DataTable dt = ds.Tables[0].Copy();
				dt.Columns.Add(new DataColumn("length", typeof(string)));
				dt.Columns.Add(new DataColumn("StrWhen", typeof(string)));

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					DataRow dr = dt.Rows[i];
					// IS_DAYS is turned into text and parsed, so it must read as True or False;
					// for example, DURATION 1.00 with IS_DAYS true becomes "1.00 Day".
					if (Convert.ToBoolean(dr["IS_DAYS"].ToString()))
						dr["length"] = dr["DURATION"].ToString() + " Day";
					else
						dr["length"] = dr["DURATION"].ToString() + " Hour";

					// Uses the same MM/dd/yyyy pattern that the date picker shows.
					dr["StrWhen"] = Convert.ToDateTime(dr["When"]).ToString("MM/dd/yyyy");

					listBoxHolidays.Items.Add(dr);
				}
			}
		}

		public frmHolidays()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Steps, in order: reject a blank date, stop on an existing holiday for that date, insert
		/// the holiday, add an "H" absence for each employee, then reset the form.
		/// </summary>
		private void btnCreate_Click(object sender, System.EventArgs e)
		{
			//Date format check
			try
			{
				// With the blank " " format the picker text is blank, Parse throws, and the
				// warning is shown, so no holiday is saved without a date.
				DateTime.Parse(timePickHolidays.Text, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				MessageBox.Show(HRConsts.holidayNumberMsg, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			try
			{
				bool bisDays = false;
				// Index 0 is "Day" and index 1 is "Hour", as listed in InitializeComponent.
				if (cbDayHours.SelectedIndex == 0)
				{
					bisDays = true;
				}

				//Check Holiday
				if (HRCompanyDao.checkHoliday(Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture)) == true)
				{
					if (MessageBox.Show(HRConsts.duplicateHolidayMsg,
						HRConsts.duplicateHolidayTitle,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop) == DialogResult.OK) //Saving a duplicate holiday causes an exception in SQL table(Primary key table does not allow)
					{
						return;
					}
				}

				bool result = false;

				try
				{
					//Business Rules.
					HRCompanyDao.insertHoliday(
						Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture),
						txtBoxName.Text.Trim(),
						bisDays,
						Convert.ToDecimal(txtlength.Text));
					result = true;
				}
				catch (Exception ex)
				{
					// A failed insert says why and keeps the inputs, and no absences are written.
					MessageBox.Show(string.Format(HRConsts.saveFailedMsg, ex.Message), HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				//Everybody Day off
				if (result)
				{
					// For each employee, builds one absence on the holiday date (When and End_Date
					// are the same day) with the holiday name as Notes and Units "D" or "H" taken
					// from the combo box.
					DataSet dsEmployee = HRCompanyDao.getEmployees(false);
					if (dsEmployee != null && dsEmployee.Tables[0] != null && dsEmployee.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow employeeRow in dsEmployee.Tables[0].Rows)
						{
							AbSences ab = new AbSences();
							ab.SSN = employeeRow["SSN"].ToString();
							ab.When = Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture);
							ab.End_Date = Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture);
							ab.Code = "H";
							ab.Notes = txtBoxName.Text;
							ab.DURATION = Convert.ToDecimal(txtlength.Text);

							if (bisDays)
								ab.Units = "D";
							else
								ab.Units = "H";

							DataSet dsAb = HREmployee.getDayAbsences(employeeRow["SSN"].ToString(), Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture));
							// Inserts only when the employee has no absence of any code on that
							// day, so an existing absence of another kind blocks the holiday
							// record.
							if (dsAb != null && dsAb.Tables[0] != null && dsAb.Tables[0].Rows.Count == 0) //Avoid Employee holiday duplication.
							{
								HREmployee.insertAbsences(ab);
							}
						}
					}
				}

				// Clearing the name also raises TextChanged, which disables the buttons; the blank
				// custom format hides the date until one is picked again.
				fillHolidayList();
				txtBoxName.Text = "";
				txtlength.Text = "1.00";
				cbDayHours.SelectedIndex = 0;
				timePickHolidays.CustomFormat = " ";
				disableBtns();
			}
			catch (Exception de)
			{
				MessageBox.Show(de.ToString(), HRConsts.applicationTitle);
			}
		}

		/// <summary>
		/// After a Yes answer, deletes the selected holiday by its When date, then removes every
		/// absence coded "H" on that date for each employee. Each absence object is rebuilt field
		/// by field from its row, including Entry_No, before it is passed to DeleteAbsences.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (MessageBox.Show(HRConsts.deleteHolidayMsg, HRConsts.deleteHolidayTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{

					//Holiday Delete
					DataRow dr = (DataRow)listBoxHolidays.SelectedItem;
					// The date comes from the selected list row, not from the picker, so the
					// stored holiday is deleted even if the picker was changed afterwards.
					DateTime selectedWhen = Convert.ToDateTime(dr["WHEN"]);
					HRCompanyDao.deleteHoliday(selectedWhen);

					DataSet dsAb;
					//Delete employee day off
					DataSet ds = HRCompanyDao.getEmployees(false);
					if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow drssn in ds.Tables[0].Rows)
						{
							dsAb = HREmployee.getDayAbsences(drssn["SSN"].ToString(), selectedWhen);
							if (dsAb != null && dsAb.Tables[0] != null && dsAb.Tables[0].Rows.Count > 0)
							{
								foreach (DataRow drAb in dsAb.Tables[0].Rows)
								{
									// The comparison is exact and case-sensitive, and absences
									// with any other code on the same day are kept.
									if (drAb["code"].ToString().Equals("H"))
									{
										AbSences ab = new AbSences();
										ab.Code = drAb["Code"].ToString();
										ab.DURATION = Convert.ToDecimal(drAb["DURATION"].ToString());
										ab.Sub_Code = drAb["SUb_Code"].ToString();
										ab.Reason_ID = Convert.ToDecimal(drAb["Reason_id"].ToString());
										ab.Points = Convert.ToDecimal(drAb["Points"].ToString());
										ab.Notes = drAb["Notes"].ToString();
										ab.Unexcused = Convert.ToBoolean(drAb["unexcused"].ToString());
										ab.V_Warn = Convert.ToBoolean(drAb["V_Warn"].ToString());
										ab.W_Notice = Convert.ToBoolean(drAb["W_Notice"].ToString());
										ab.End_Date = Convert.ToDateTime(drAb["End_Date"].ToString());
										ab.When = Convert.ToDateTime(drAb["When"].ToString());
										ab.SSN = drssn["SSN"].ToString();
										ab.Units = drAb["Units"].ToString();
										ab.Entry_No = Convert.ToDecimal(drAb["Entry_no"].ToString());

										HREmployee.DeleteAbsences(ab);
									}
								}
							}
						}
					}


					fillHolidayList();
					txtBoxName.Text = "";
					txtlength.Text = "1.00";
					timePickHolidays.CustomFormat = " ";
					cbDayHours.SelectedIndex = 0;
					disableBtns();
				}

			}
			catch (Exception de)
			{
				MessageBox.Show(de.ToString(), HRConsts.applicationTitle);
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void txtBoxName_TextChanged(object sender, System.EventArgs e)
		{
			// Any name text enables Add, and Delete and Edit when a holiday is selected. Clearing
			// the name disables them again.
			if (txtBoxName.Text.Length > 0)
			{
				btnCreate.Enabled = true;
				btnDelete.Enabled = listBoxHolidays.SelectedItem != null;
				btnEdit.Enabled = listBoxHolidays.SelectedItem != null;
			}
			else
			{
				disableBtns();
			}
		}

		/// <summary>
		/// Called on load, after every save or delete, and whenever the name box becomes empty.
		/// </summary>
		private void disableBtns()
		{
			btnCreate.Enabled = false;
			btnDelete.Enabled = false;
			btnEdit.Enabled = false;
		}

		private void listBoxHolidays_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Selecting a holiday loads its length, unit, date and name into the inputs.
			DataRow dr = (DataRow)listBoxHolidays.SelectedItem;
			if (dr != null)
			{
				string name = dr["TITLE"].ToString();

				txtlength.Text = Convert.ToDecimal(dr["DURATION"]).ToString();

				if (Convert.ToBoolean(dr["is_Days"]))
				{
					cbDayHours.SelectedIndex = 0;
				}
				else
				{
					cbDayHours.SelectedIndex = 1;
				}

				// Set as a value, then shown: Mono parses Text with the picker's current format.
				timePickHolidays.Value = Convert.ToDateTime(dr["When"]);
				timePickHolidays.CustomFormat = "MM/dd/yyyy";
				// Setting the name raises TextChanged, which enables Add, so Add is disabled again
				// on the next line to allow only Edit or Delete for a selected holiday.
				txtBoxName.Text = name;
				btnCreate.Enabled = false;
				btnDelete.Enabled = true;
				btnEdit.Enabled = true;
			}
		}

		/// <summary>
		/// Load up Holidays on load of Holidays Screen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmHolidays_Load(object sender, System.EventArgs e)
		{
			// Buttons start disabled, and Day is preselected so a new holiday defaults to day
			// units.
			disableBtns();
			fillHolidayList();
			cbDayHours.SelectedIndex = 0;
		}

		//Update Holidays
		private void btnHoliday_Click(object sender, System.EventArgs e)
		{
			//Date format check
			try
			{
				DateTime.Parse(timePickHolidays.Text, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				MessageBox.Show(HRConsts.holidayNumberMsg, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			try
			{
				bool bisDays = false;
				if (cbDayHours.SelectedIndex == 0)
				{
					bisDays = true;
				}

				//Previous Holiday!!
				DataRow dr = (DataRow)listBoxHolidays.SelectedItem;
				DateTime selectedWhen = Convert.ToDateTime(dr["When"].ToString());
				HRCompanyDao.updateHoliday(selectedWhen, Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture), txtBoxName.Text.Trim(), bisDays, Convert.ToDecimal(txtlength.Text));
				fillHolidayList();
				txtBoxName.Text = "";
				txtlength.Text = "1.00";
				cbDayHours.Text = "";
				disableBtns();

			}
			catch (Exception)
			{
				MessageBox.Show(HRConsts.duplicateHolidayMsg, HRConsts.duplicateHolidayTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void txtlength_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Accepts backspace (character 8), digits, and a '.' only when the text is not empty and
		/// has no '.' yet. For example, typing '.' after "1" gives "1.", but typing '.' into "1.00"
		/// is refused. Other keys are swallowed and focus moves to the form.
		/// </summary>
		private void txtlength_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

			//Allow "Delete, Backspace" keys -- 8.
			if (e.KeyChar == 8) return;

			//only allow one decimal point
			if (e.KeyChar == '.' && txtlength.Text.Length > 0 && txtlength.Text.IndexOf('.') < 0) return;

			//Allow only numeric values
			if (e.KeyChar > '9' || e.KeyChar < '0')
			{
				e.Handled = true;
				this.Focus();
			}
		}

		/// <summary>
		/// Updates the holiday stored under its old date with the picker's date, name, unit and
		/// length. Then, for each employee, it deletes the "H" absences on the old date and adds a
		/// new one on the new date. A failed update stops before any absence is changed.
		/// </summary>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			//Date format check
			try
			{
				DateTime.Parse(timePickHolidays.Text, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				MessageBox.Show(HRConsts.holidayNumberMsg, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			try
			{
				bool bisDays = false;
				if (cbDayHours.SelectedIndex == 0)
				{
					bisDays = true;
				}

				//Previous Holiday!!
				DataRow dr = (DataRow)listBoxHolidays.SelectedItem;
				// Read from the selected row before the update, because the list is reloaded
				// afterwards and updateHoliday needs the old date to find the record.
				DateTime selectedWhen = Convert.ToDateTime(dr["When"].ToString());
				bool result = false;
				try
				{
					HRCompanyDao.updateHoliday(selectedWhen, Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture), txtBoxName.Text.Trim(), bisDays, Convert.ToDecimal(txtlength.Text));
					result = true;
				}
				catch (Exception ex)
				{
					// A failed update says why and keeps the inputs, and no absences are written.
					MessageBox.Show(string.Format(HRConsts.saveFailedMsg, ex.Message), HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				//Everybody Day off
				if (result)
				{
					DataSet dsAb;
					DataSet ds = HRCompanyDao.getEmployees(false);
					if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow drssn in ds.Tables[0].Rows)
						{
							// Removes the employee's old holiday absence so that it can be written
							// again with the new values.
							dsAb = HREmployee.getDayAbsences(drssn["SSN"].ToString(), selectedWhen);
							if (dsAb != null && dsAb.Tables[0] != null && dsAb.Tables[0].Rows.Count > 0)
							{
								foreach (DataRow drAb in dsAb.Tables[0].Rows)
								{
									if (drAb["code"].ToString().Equals("H"))
									{
										AbSences ab = new AbSences();
										ab.Code = drAb["Code"].ToString();
										ab.DURATION = Convert.ToDecimal(drAb["DURATION"].ToString());
										ab.Sub_Code = drAb["SUb_Code"].ToString();
										ab.Reason_ID = Convert.ToDecimal(drAb["Reason_id"].ToString());
										ab.Points = Convert.ToDecimal(drAb["Points"].ToString());
										ab.Notes = drAb["Notes"].ToString();
										ab.Unexcused = Convert.ToBoolean(drAb["unexcused"].ToString());
										ab.V_Warn = Convert.ToBoolean(drAb["V_Warn"].ToString());
										ab.W_Notice = Convert.ToBoolean(drAb["W_Notice"].ToString());
										ab.End_Date = Convert.ToDateTime(drAb["End_Date"].ToString());
										ab.When = Convert.ToDateTime(drAb["When"].ToString());
										ab.SSN = drssn["SSN"].ToString();
										ab.Units = drAb["Units"].ToString();
										ab.Entry_No = Convert.ToDecimal(drAb["Entry_no"].ToString());

										HREmployee.DeleteAbsences(ab);
									}
								}
							}

							//Delete previous date, Insert the changes.
							bool isHoliday = false;

							dsAb = HREmployee.getDayAbsences(drssn["SSN"].ToString(), Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture));
							if (dsAb != null && dsAb.Tables[0] != null && dsAb.Tables[0].Rows.Count > 0)
							{
								foreach (DataRow drAb in dsAb.Tables[0].Rows)
								{
									if (drAb["code"].ToString().Equals("H"))
										isHoliday = true;
								}
							}

							if (!isHoliday) //is in HOLIDAY-DAY OFF List
							{
								AbSences ab = new AbSences();
								ab.SSN = drssn["SSN"].ToString();
								ab.When = Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture);
								ab.End_Date = Convert.ToDateTime(timePickHolidays.Text, CultureInfo.InvariantCulture);
								ab.Code = "H";
								ab.Notes = txtBoxName.Text;
								ab.DURATION = Convert.ToDecimal(txtlength.Text);
								if (bisDays)
									ab.Units = "D";
								else
									ab.Units = "H";

								HREmployee.insertAbsences(ab);
							}

						}
					}
				}

				fillHolidayList();
				txtBoxName.Text = "";
				txtlength.Text = "1.00";
				timePickHolidays.CustomFormat = " ";
				cbDayHours.SelectedIndex = 0;
				disableBtns();
			}
			catch (Exception)
			{
				// Any failure after the update, including in the absence loop, is reported with
				// the duplicate-holiday message.
				MessageBox.Show(HRConsts.duplicateHolidayMsg, HRConsts.duplicateHolidayTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Picking a date makes it visible by replacing the blank " " format.
		/// </summary>
		private void timePickHolidays_ValueChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DateTimePicker picker = (System.Windows.Forms.DateTimePicker) sender;
			picker.CustomFormat = "MM/dd/yyyy";
		}

		private void timePickHolidays_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			System.Windows.Forms.DateTimePicker picker = (System.Windows.Forms.DateTimePicker) sender;
			picker.CustomFormat = "MM/dd/yyyy";
		}

		/// <summary>
		/// Pressing Delete hides the date again with the blank format, which Add and Edit then
		/// reject as a missing date.
		/// </summary>
		private void timePickHolidays_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == Convert.ToInt32(Keys.Delete))
			{
				System.Windows.Forms.DateTimePicker picker = (System.Windows.Forms.DateTimePicker) sender;
				picker.CustomFormat = " ";
			}
		}


		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, and with it the holiday list box, only on an
			// explicit dispose.
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}
		#endregion

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support; do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnCreate = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblDate = new System.Windows.Forms.Label();
			this.length = new System.Windows.Forms.Label();
			this.lblInputDate = new System.Windows.Forms.Label();
			this.lblInputName = new System.Windows.Forms.Label();
			this.txtBoxName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.gbHolidayLength = new System.Windows.Forms.GroupBox();
			this.cbDayHours = new System.Windows.Forms.ComboBox();
			this.txtlength = new System.Windows.Forms.TextBox();
			this.btnEdit = new System.Windows.Forms.Button();
			this.listBoxHolidays = new RALDALIN.HrCalendar.HRListBoxComponent(this.components);
			this.timePickHolidays = new System.Windows.Forms.DateTimePicker();
			this.gbHolidayLength.SuspendLayout();
			this.SuspendLayout();
			
			// 
			// btnCreate
			// 
			this.btnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnCreate.Location = new System.Drawing.Point(319, 30);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(55, 23);
			this.btnCreate.TabIndex = 7;
			this.btnCreate.Text = "Add";
			this.btnCreate.UseVisualStyleBackColor = true;
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(319, 71);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(55, 23);
			this.btnDelete.TabIndex = 8;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(319, 143);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(55, 23);
			this.btnClose.TabIndex = 10;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(12, 6);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(30, 13);
			this.lblDate.TabIndex = 5;
			this.lblDate.Text = "Date";
			// 
			// length
			// 
			this.length.AutoSize = true;
			this.length.Location = new System.Drawing.Point(228, 6);
			this.length.Name = "length";
			this.length.Size = new System.Drawing.Size(36, 13);
			this.length.TabIndex = 6;
			this.length.Text = "length";
			// 
			// lblInputDate
			// 
			this.lblInputDate.AutoSize = true;
			this.lblInputDate.Location = new System.Drawing.Point(10, 204);
			this.lblInputDate.Name = "lblInputDate";
			this.lblInputDate.Size = new System.Drawing.Size(30, 13);
			this.lblInputDate.TabIndex = 7;
			this.lblInputDate.Text = "Date";
			// 
			// lblInputName
			// 
			this.lblInputName.AutoSize = true;
			this.lblInputName.Location = new System.Drawing.Point(98, 203);
			this.lblInputName.Name = "lblInputName";
			this.lblInputName.Size = new System.Drawing.Size(35, 13);
			this.lblInputName.TabIndex = 8;
			this.lblInputName.Text = "Name";
			// 
			// txtBoxName
			// 
			this.txtBoxName.Location = new System.Drawing.Point(102, 219);
			this.txtBoxName.Name = "txtBoxName";
			this.txtBoxName.Size = new System.Drawing.Size(121, 20);
			this.txtBoxName.TabIndex = 3;
			this.txtBoxName.TextChanged += new System.EventHandler(this.txtBoxName_TextChanged);
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(91, 6);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(35, 13);
			this.lblName.TabIndex = 11;
			this.lblName.Text = "Name";
			// 
			// gbHolidayLength
			// 
			this.gbHolidayLength.Controls.Add(this.cbDayHours);
			this.gbHolidayLength.Controls.Add(this.txtlength);
			this.gbHolidayLength.Location = new System.Drawing.Point(228, 203);
			this.gbHolidayLength.Name = "gbHolidayLength";
			this.gbHolidayLength.Size = new System.Drawing.Size(122, 46);
			this.gbHolidayLength.TabIndex = 4;
			this.gbHolidayLength.TabStop = false;
			this.gbHolidayLength.Text = "Length of Holiday";
			// 
			// cbDayHours
			// 
			this.cbDayHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDayHours.FormattingEnabled = true;
			this.cbDayHours.Items.AddRange(new object[] {
            "Day",
            "Hour"});
			this.cbDayHours.Location = new System.Drawing.Point(55, 15);
			this.cbDayHours.Name = "cbDayHours";
			this.cbDayHours.Size = new System.Drawing.Size(61, 21);
			this.cbDayHours.TabIndex = 6;
			// 
			// txtlength
			// 
			this.txtlength.Location = new System.Drawing.Point(4, 16);
			this.txtlength.Name = "txtlength";
			this.txtlength.Size = new System.Drawing.Size(45, 20);
			this.txtlength.TabIndex = 5;
			this.txtlength.Text = "1.00";
			this.txtlength.TextChanged += new System.EventHandler(this.txtlength_TextChanged);
			this.txtlength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlength_KeyPress);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(319, 105);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(55, 23);
			this.btnEdit.TabIndex = 9;
			this.btnEdit.Text = "Edit";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// listBoxHolidays
			// 
			this.listBoxHolidays.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listBoxHolidays.FormattingEnabled = true;
			this.listBoxHolidays.Location = new System.Drawing.Point(14, 23);
			this.listBoxHolidays.Name = "listBoxHolidays";
			this.listBoxHolidays.Size = new System.Drawing.Size(289, 147);
			this.listBoxHolidays.TabIndex = 1;
			this.listBoxHolidays.SelectedIndexChanged += new System.EventHandler(this.listBoxHolidays_SelectedIndexChanged);
			// 
			// timePickHolidays
			// 
			this.timePickHolidays.CustomFormat = " ";
			this.timePickHolidays.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timePickHolidays.Location = new System.Drawing.Point(12, 219);
			this.timePickHolidays.Name = "timePickHolidays";
			this.timePickHolidays.Size = new System.Drawing.Size(86, 20);
			this.timePickHolidays.TabIndex = 12;
			this.timePickHolidays.ValueChanged += new System.EventHandler(this.timePickHolidays_ValueChanged);
			this.timePickHolidays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timePickHolidays_KeyPress);
			this.timePickHolidays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timePickHolidays_KeyDown);
			// 
			// frmHolidays
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(380, 266);
			this.Controls.Add(this.timePickHolidays);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.listBoxHolidays);
			this.Controls.Add(this.gbHolidayLength);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtBoxName);
			this.Controls.Add(this.lblInputName);
			this.Controls.Add(this.lblInputDate);
			this.Controls.Add(this.length);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnCreate);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHolidays";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Holidays";
			this.Load += new System.EventHandler(this.frmHolidays_Load);
			this.gbHolidayLength.ResumeLayout(false);
			this.gbHolidayLength.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
