/*
 * Shows employees from the HRCompany DAO in a multi-column list box and keeps the highlighted
 * row's SSN in the public SSN field, which the caller reads after the form closes. fillEmployee
 * loads the DataSet's first table into the list as DataRow items and keeps it in
 * EmployeeSourceTable. setSelect re-highlights a row by SSN after each reload, and
 * SelectedIndexChanged copies the chosen row's SSN back and enables the action buttons. The
 * calendar, personal information and new-employee buttons hand SSN and EmployeeSourceTable to
 * modal dialogs and take back the SSN they end on. Select and Calendar need parentForm to be set
 * first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.ShareLib;

namespace RALDALIN.HrCalendar
{
    public partial class frmEmployeeList : Form
    {
        /// <summary>
        /// SSN of the current employee, with an empty string meaning none; setSelect and the Load
        /// handler read its Length, so it must not be null.
        /// </summary>
        public string SSN = "";
        /// <summary>
        /// Mirrors the Omit Terminated Employees checkbox; it is reread on Load and on each click,
        /// then passed to getEmployees and to the calendar form.
        /// </summary>
        public Boolean omitFlag = true ;

        /// <summary>
        /// Holds the table from the last load that returned rows; a load with no rows leaves it
        /// unchanged, so it can still hold the earlier list.
        /// </summary>
        public DataTable EmployeeSourceTable;
        /// <summary>
        /// btnSelect_Click walks this form's MdiChildren and btnCalendar_Click casts it to
        /// MainForm, so it must be set before either button is clicked.
        /// </summary>
        public Form parentForm;

        /// <summary>
        /// for Is this record a new record so the state = Insert or just the record was saved so update the sstate=update
        /// </summary>
        public Boolean newSave;


        /// <summary>
        /// a delegate called from parent screen to signal a new addition morph the title of MDI parent form to say "NEW"
        /// </summary>
        public delegate void setNewTitle(String type);
        /// <summary>
        /// Raised with "new" before a new employee is entered and with "" when that entry ends
        /// unsaved; btnNew_Click invokes it directly, so a handler must be attached first.
        /// </summary>
        public event setNewTitle sent;
        /// <summary>
        /// DAO object that does the job of opening database and executing queries
        /// </summary>
        RALDALIN.HrCalendar.DAO.HRCompany HRCompanyDao = new RALDALIN.HrCalendar.DAO.HRCompany();

        /// <summary>
        /// sets the selected index of the employee listing to the next one with the same SSN or the previous one
        /// </summary>
        /// <param name="SSN"></param>
        private void setSelect(String SSN)
        {
            // An empty SSN leaves the current selection as it is.
            if (SSN.Length == 0) return;
            for (int i = 0; i < ListBoxEmployee.Items.Count; i++)
            {
                // Highlights the first row whose SSN text equals the argument; this fires
                // SelectedIndexChanged, which writes the same SSN back; with no match the
                // selection is left unchanged.
                DataRow row = (DataRow)ListBoxEmployee.Items[i]; //casted into DataRow from Table
                if (row != null && row["SSN"].ToString().Equals(SSN))
                {
                    ListBoxEmployee.SelectedIndex = i;
                    break;
                }
            } //end for
        } //end method setSelect

        /// <summary>
        /// fill the employee list with current employees 
        /// </summary>
        /// <param name="Omitflag"></param>
        private void fillEmployee(Boolean Omitflag )
        {
            DataSet employees = HRCompanyDao.getEmployees(Omitflag);
            ListBoxEmployee.Items.Clear();
            // With no rows the list stays cleared and the column settings below are skipped.
            if ((employees.Tables[0] != null) && (employees.Tables[0].Rows.Count > 0))
            {
                EmployeeSourceTable = employees.Tables[0];
                // The three columns of each DataRow item are set as Last_Name, First_Name and SSN,
                // with widths 0, 142 and 100, and Last_Name as the search column.
                ListBoxEmployee.colwidth[0] = 0;
                ListBoxEmployee.colname[0] = "Last_Name";
                ListBoxEmployee.colwidth[1] = 142;
                ListBoxEmployee.colname[1] = "First_Name";
                ListBoxEmployee.searchcol = "Last_Name";
                ListBoxEmployee.colwidth[2] = 100;
                ListBoxEmployee.colname[2] = "SSN";
                for (int i = 0; i < employees.Tables[0].Rows.Count; i++)
                {
                    DataRow row = employees.Tables[0].Rows[i];
                    // Items are whole DataRow objects, so every other method casts ListBoxEmployee
                    // items back to DataRow.
                    ListBoxEmployee.Items.Add(row);
                } //end for
            }// end if

        }//end method fillEmployee
       
        /// <summary>
        /// Initialize all butttons to enabled
        /// </summary>
        private void enableButton()
        {
            btnCalendar.Enabled = true;
            btnPersonInfo.Enabled = true;
            btnSelect.Enabled = true;
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// disables all buttons
        /// </summary>
        private void disableButton()
        {
            btnCalendar.Enabled = false;
            btnPersonInfo.Enabled = false;
            btnSelect.Enabled = false;
            btnDelete.Enabled = false;
        }

        public frmEmployeeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// form load method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmEmployeeList_Load(object sender, EventArgs e)
        {
           
            omitFlag = chkBoxOmitEmployee.Checked;

            this.fillEmployee(omitFlag );
            setSelect(SSN);
            
            // An SSN handed in by the caller starts with the buttons enabled; otherwise they stay
            // disabled until a row is picked.
            if (SSN.Length > 0)
            {
                enableButton();
            }
            else
            {
                disableButton();
            }

            this.ListBoxEmployee .Select();

        }

        /// <summary>
        /// cancel the selection of the employee and hand over a null value otherwise it will retain the old value of the SSN
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // SSN is cleared only for an empty list; otherwise the last highlighted SSN stays in
            // place for the caller.
            if (ListBoxEmployee.Items.Count == 0)
            {
                SSN = "";
            }
            Close();
        }

        /// <summary>
        /// delete an Employee and all his Calendar entries
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is highlighted.
            if (ListBoxEmployee.Items.Count == 0 || ListBoxEmployee.SelectedItem == null) return;
            try
            {
                if (MessageBox.Show(HRConsts.deleteEmployeeMsg, HRConsts.deleteEmployeeTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                 {
                     DataRow row = (DataRow) ListBoxEmployee.SelectedItem;
                     String oldssn = row["SSN"].ToString();
                     string newssn = "";
                     // Picks the neighbour to reselect after the reload: deleting the row at index
                     // 3 reselects the SSN from index 2, and deleting index 0 of several picks
                     // index 1.
                     if (ListBoxEmployee.SelectedIndex >= 1) 
                     { 
                         row = (DataRow)ListBoxEmployee.Items[ListBoxEmployee.SelectedIndex - 1];
                         newssn = row["SSN"].ToString();
                     }
                     else
                     {
                         if (ListBoxEmployee.Items.Count > 1)
                             row = (DataRow)ListBoxEmployee.Items[ListBoxEmployee.SelectedIndex + 1];
                         else
                         {
                             ListBoxEmployee.SelectedIndex=0;
                             row = (DataRow)ListBoxEmployee.Items[ListBoxEmployee.SelectedIndex];
                         }
                         newssn = row["SSN"].ToString(); 
                     }
                     if (ListBoxEmployee.SelectedItem != null)
                     {
                         // The delete uses the SSN of the highlighted row that the user confirmed.
                         HRCompanyDao.deleteEmployee(oldssn);
                     }
                     // Reloads from the DAO with the current filter, then highlights the chosen
                     // neighbour by its SSN.
                     fillEmployee(omitFlag);
                     setSelect(newssn);
                 }     
                // An empty list disables the four row actions; New and Cancel stay usable.
                if (ListBoxEmployee.Items.Count == 0)
                {
                    btnCalendar.Enabled = false;
                    btnPersonInfo.Enabled = false;
                    btnSelect.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, the DAO or the list is shown in full and the form
                // stays open.
                MessageBox.Show(ex.ToString(), HRConsts.applicationTitle);
            }
        }

        /// <summary>
        /// Keeps the highlighted SSN, pushes it to each open frmReportAbSence MDI child so it
        /// refreshes, then closes; an exception from one report child is ignored, so the remaining
        /// children are still updated.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            DataRow row = (DataRow)ListBoxEmployee.SelectedItem;
            if (row != null)
            {
                SSN = row["SSN"].ToString();
            }

            //UPDATE THE REPORT VIEWER TO SHOW THE SSN!
             for (int i = 0; i < parentForm.MdiChildren.Length; i++)
                {
                if (parentForm.MdiChildren[i] is frmReportAbSence)
                {
                try
                {
                    ((frmReportAbSence)parentForm.MdiChildren[i]).SSN = this.SSN;
                    ((frmReportAbSence)parentForm.MdiChildren[i]).frmReportAbSence_refAbSence(this.SSN);
                }
                catch (Exception)
                {
                    //do nothing
                }
            }
                }
            Close();
        }

        /// <summary>
        /// Handler for frmPersonalInformation.sent; records whether that dialog saved a new record.
        /// </summary>
        private void frmPerson_sent(Boolean saveNew)
        {
            newSave = saveNew;
        }

        /// <summary>
        /// Opens the personal information dialog modally for the current SSN and table; whatever
        /// SSN the dialog ends on replaces this form's SSN.
        /// </summary>
        private void showPersonInfoDialog(Boolean isSave)
        {
              frmPersonalInformation FrmPersonalInfo = new frmPersonalInformation();

            FrmPersonalInfo.sent += new frmPersonalInformation.setNewSave(frmPerson_sent);

            FrmPersonalInfo.employeeList = this;
            if (isSave)
            {
                FrmPersonalInfo.isSave = true;
            }
            else
            {
                FrmPersonalInfo.isSave = false;
            }
            FrmPersonalInfo.StartPosition = FormStartPosition.CenterParent;
            FrmPersonalInfo.ssn = SSN;
            FrmPersonalInfo.EmployeeTable = EmployeeSourceTable;
            FrmPersonalInfo.ShowDialog();
            this.SSN = FrmPersonalInfo.ssn;
             this.ListBoxEmployee.Focus();
        }

        /// <summary>
        /// Closes the list first and then opens the personal information dialog with isSave set to
        /// true; the dialog's newSave decides the outcome, where true highlights the returned SSN,
        /// and false clears the selection and SSN, disables the buttons and raises sent with "" for
        /// the title.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            //morph the title of main frame
            sent("new");
            Close();
            //open new instance of person info screen
            frmPersonalInformation FrmPersonalInfo = new frmPersonalInformation();
            FrmPersonalInfo.sent += new frmPersonalInformation.setNewSave(frmPerson_sent);
            FrmPersonalInfo.isSave = true;
            FrmPersonalInfo.StartPosition = FormStartPosition.CenterParent;
            FrmPersonalInfo.ssn = SSN;
            FrmPersonalInfo.EmployeeTable=EmployeeSourceTable;
            FrmPersonalInfo.ShowDialog();
            SSN = FrmPersonalInfo.ssn;
            newSave = FrmPersonalInfo.newSave;

            if (newSave==true)
            {
                setSelect(SSN);
            }
            else
            {
                ListBoxEmployee.ClearSelected();
                SSN = "";
                 disableButton();
                //morph the title back
                sent("");

            }

        }

        /// <summary>
        /// Shows the calendar modally with the filter, SSN, table and parent form, then passes the
        /// SSN it ends on to MainForm.RefreshBinding and setTitle; the finally block disposes the
        /// calendar even if one of these steps throws.
        /// </summary>
        private void btnCalendar_Click(object sender, EventArgs e)
        {
            frmHRcalendar HRcalendar = new frmHRcalendar();
            try
            {
                
                HRcalendar.OmitFlag = omitFlag;           
                HRcalendar.SSN = SSN;
                HRcalendar.EmployeeTable = EmployeeSourceTable;
                HRcalendar.parentForm=parentForm;
                HRcalendar.ShowDialog();
               
               SSN = HRcalendar.SSN;
               ((MainForm)HRcalendar.parentForm).RefreshBinding(SSN, EmployeeSourceTable);

                ((MainForm)HRcalendar.parentForm).setTitle(SSN);
            }
            finally
            {
                this.ListBoxEmployee.Focus();
                HRcalendar.Dispose();
            }
        }

        /// <summary>
        /// Any index change enables the buttons; SSN is only updated when a row is actually
        /// highlighted.
        /// </summary>
        private void ListBoxEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
             btnCalendar.Enabled = true;
            btnPersonInfo.Enabled = true;
            btnSelect.Enabled = true;
            btnDelete.Enabled = true;
            if (ListBoxEmployee.SelectedItem == null) return;
            DataRow row = (DataRow)ListBoxEmployee.SelectedItem;
            if (row != null)
            {
                SSN = row["SSN"].ToString();
            }
            return;
        }

        /// <summary>
        /// Reloads with the new filter and tries to keep the same employee highlighted; if that
        /// employee is filtered out, no row is reselected.
        /// </summary>
        private void chkBoxOmitEmployee_Click(object sender, EventArgs e)
        {
            omitFlag  = chkBoxOmitEmployee.Checked;
            fillEmployee(omitFlag );
            setSelect(SSN);
        }

        private void btnPersonInfo_Click(object sender, EventArgs e)
        {
            showPersonInfoDialog(false);
        }

        /// <summary>
        /// Uses the same rule as Cancel, so closing by any means with an empty list leaves SSN
        /// empty.
        /// </summary>
        private void frmEmployeeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (ListBoxEmployee.Items.Count == 0)
            {
                SSN = "";
            }
        }

        private void bindingSourceEmployeeList_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns focus to the list each time the form is activated, such as after a child dialog
        /// closes.
        /// </summary>
        private void frmEmployeeList_Activated(object sender, EventArgs e)
        {
            this.ListBoxEmployee.Focus();
        }
    }
}
