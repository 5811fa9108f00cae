/*
 * Shows a modal salary-history dialog: on load it binds the frequency, branch, department and
 * position lists and, in edit mode, fills the controls from salhist. OK stays disabled until the
 * user types or commits a choice. Clicking it checks the start date, builds a new SalHist with
 * setValueNewSal, and inserts it or updates salhist through HRSalhist before returning
 * DialogResult.OK. The start-date picker looks blank while its CustomFormat is a single space, and
 * its handlers switch that format, so the picker's Text also tells whether a date was given.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using RALDALIN.HrCalendar.ShareLib;
using RALDALIN.HrCalendar.Entity;
using RALDALIN.HrCalendar.DAO;
namespace RALDALIN.HrCalendar
{
    public partial class frmSalaryEntry : Form
    {
        public frmSalaryEntry()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Employee key copied into every SalHist that setValueNewSal builds, in edit mode too, so
        /// the caller must set it before OK is clicked.
        /// </summary>
        public string ssn = "";
        /// <summary>
        /// Set by the caller: true loads salhist into the controls and makes OK update it; false
        /// starts blank and makes OK insert.
        /// </summary>
        public bool isEdit;
        /// <summary>
        /// In edit mode, the stored entry shown on load and passed to updateSalhist as the row to
        /// replace; this form only reads it.
        /// </summary>
        public SalHist salhist = new SalHist();
        private void frmSalaryEntry_Load(object sender, EventArgs e)
        {
            // OK is enabled only by the user-input handlers below; the selections made by code
            // while loading raise no SelectionChangeCommitted, so they leave it disabled.
            buttonSalEntryOk.Enabled = false;
            loadCombox();
            if (isEdit == true)
            {
                HRSalhist salhistdb = new HRSalhist();
                salhistdb.getSalHist(salhist.SSN, salhist.Date);
                loadSalhist(salhist);
            }
            else
            {
                // Binding selects each list's first row; clearing Text shows these three blank in
                // a new entry, and an unselected list gives a null SelectedValue that
                // setValueNewSal skips.
                comboBoxSalEntryBranch.Text = "";
                comboBoxSalEntryDept.Text = "";
                comboBoxSalEntryPosn.Text = "";
            }

        }

        #region Public worker methods

        /// <summary>
        /// Binds each list to the first table of its DataSet. DisplayMember is the column shown and
        /// ValueMember is the ID column that SelectedValue returns, which loadSalhist sets and
        /// setValueNewSal reads. The frequency value is the number of periods per year.
        /// </summary>
        private void loadCombox()
        {
            HRFrequency frequencyDB = new HRFrequency();
            DataSet dsFrequency = frequencyDB.getFrequencyList();
            comboBoxSalEntryFre.DataSource = dsFrequency.Tables[0];
            comboBoxSalEntryFre.DisplayMember = "FREQ_NAME";
            comboBoxSalEntryFre.ValueMember = "NUM_PER_YR";
           
            HRBranch BranchDB = new HRBranch();
            DataSet dsBranch = BranchDB.getBranch();
            comboBoxSalEntryBranch.DataSource = dsBranch.Tables[0];
            comboBoxSalEntryBranch.DisplayMember = "BRANCH";
            comboBoxSalEntryBranch.ValueMember = "BRANCH_ID";

            HRDept deptDB = new HRDept();
            DataSet dsDept = deptDB.getDept();
            comboBoxSalEntryDept.DataSource = dsDept.Tables[0];
            comboBoxSalEntryDept.DisplayMember = "DEPARTMENT";
            comboBoxSalEntryDept.ValueMember = "DEPT_ID";

            HRposition positionDB = new HRposition();
            DataSet dsPosition = positionDB.getPosition();
            comboBoxSalEntryPosn.DataSource = dsPosition.Tables[0];
            comboBoxSalEntryPosn.DisplayMember = "POSITION";
            comboBoxSalEntryPosn.ValueMember = "POSN_ID";
        }

        /// <summary>
        /// Fills the controls from a stored entry, and SelectedValue picks the row whose ID column
        /// matches. If any assignment throws, the rest are skipped and the dialog opens with
        /// whatever was filled.
        /// </summary>
        private void loadSalhist(SalHist salhist)
        {
            try
            {
                // This is the same format the picker shows once it holds a value.
                // Set as a value, then shown: Mono parses Text with the picker's current format.
                dateTimePickerSalEnStartDate.Value = salhist.Date;
                dateTimePickerSalEnStartDate.CustomFormat = "MM/dd/yyyy";
                textBoxSalEntryAmount.Text = Convert.ToString(salhist.Amount);
                comboBoxSalEntryFre.SelectedValue = salhist.Num_Per_Yr;
                comboBoxSalEntryBranch.SelectedValue = salhist.Branch_ID;
                comboBoxSalEntryDept.SelectedValue = salhist.Dept_ID;
                comboBoxSalEntryPosn.SelectedValue = salhist.Posn_ID;
            }
            catch (Exception ex)
            { 
                
            }
        }

        /// <summary>
        /// Builds a new SalHist from the controls, or returns null after a message when the date or
        /// amount cannot be parsed. The date is parsed with the invariant culture to match
        /// MM/dd/yyyy, while the amount uses the current culture. A list with no selection leaves
        /// its ID at the default.
        /// </summary>
        private SalHist setValueNewSal()
        {
            SalHist newSalhist = new SalHist();
            newSalhist.SSN = ssn;
            try
            {
                newSalhist.Date = Convert.ToDateTime(dateTimePickerSalEnStartDate.Text, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                MessageBox.Show(HRConsts.salaryEntryDataMsg,
                                 HRConsts.HRDiectTitle,
                                 MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                return null;
            }
            // An empty amount leaves Amount at its default; an unparsable one shows a message and
            // null is returned.
            if (textBoxSalEntryAmount.Text.Length > 0)
            {
                try
                {
                    newSalhist.Amount = Convert.ToDecimal(textBoxSalEntryAmount.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(HRConsts.salaryEntryAmountMsg, HRConsts.HRDiectTitle);
                    return null;
                }
            }
            if (comboBoxSalEntryFre.SelectedValue != null)
            {
                // SelectedValue is the bound ID column, converted through its string form; for
                // example a NUM_PER_YR of 12 becomes 12m.
                newSalhist.Num_Per_Yr = Convert.ToDecimal(comboBoxSalEntryFre.SelectedValue.ToString());
            }
            if (comboBoxSalEntryBranch.SelectedValue != null)
            {
                newSalhist.Branch_ID = Convert.ToDecimal(comboBoxSalEntryBranch.SelectedValue.ToString());
            }
            if (comboBoxSalEntryDept.SelectedValue != null)
            {
                newSalhist.Dept_ID = Convert.ToDecimal(comboBoxSalEntryDept.SelectedValue.ToString());
            }
            if (comboBoxSalEntryPosn.SelectedValue != null)
            {
                newSalhist.Posn_ID = Convert.ToDecimal(comboBoxSalEntryPosn.SelectedValue.ToString());
            }
            return newSalhist;
        }
        #endregion
        #region Private event handlers
        private void buttonSalEntryOk_Click(object sender, EventArgs e)
        {
            try
            {
                // This parse is only a check: a picker still blanked by its single-space format
                // trims to an empty string, which fails and shows errorStartDay before any entry
                // is built.
                Convert.ToDateTime(dateTimePickerSalEnStartDate.Text.Trim(), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                MessageBox.Show(HRConsts.errorStartDay,
                               HRConsts.HRDiectTitle,
                               MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
                return;
            }
            HRSalhist salHistdb = new HRSalhist();
            SalHist newSalHist = setValueNewSal();
            if (newSalHist == null)
            {
                return;
            }
            // A new entry is inserted; an update passes salhist as the stored entry to replace. A
            // failed save says why and leaves the dialog open.
            if (isEdit == false)
            {
                try
                {
                    salHistdb.insertSalhist(newSalHist);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format(HRConsts.saveFailedMsg, ex.Message), HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    salHistdb.updateSalhist(newSalHist,salhist);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format(HRConsts.saveFailedMsg, ex.Message), HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Setting DialogResult closes the modal dialog and tells the caller a row was saved.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Entering the date picker counts as editing, so OK becomes usable even before a date is
        /// typed.
        /// </summary>
        private void dateTimePickerSalEnStartDate_Enter(object sender, EventArgs e)
        {
            buttonSalEntryOk.Enabled = true;
        }

        /// <summary>
        /// Lets through only digits, '.' and backspace (char 8), and enables OK on any key. Several
        /// dots still pass, so '1.2.3' is rejected later by the decimal parse in setValueNewSal.
        /// </summary>
        private void textBoxSalEntryAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            buttonSalEntryOk.Enabled = true;
            if (!char.IsNumber(e.KeyChar)
                &&
                e.KeyChar != '.'
                &&
                e.KeyChar != (char)8)
            {
                //no numbers=no insertion=true
                e.Handled = true;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user choices, so these four handlers enable OK
        /// and stay silent for the selections loadSalhist sets.
        /// </summary>
        private void comboBoxSalEntryFre_SelectionChangeCommitted(object sender, EventArgs e)
        {
            buttonSalEntryOk.Enabled = true;
        }

        private void comboBoxSalEntryBranch_SelectionChangeCommitted(object sender, EventArgs e)
        {
            buttonSalEntryOk.Enabled = true;
        }

        private void comboBoxSalEntryDept_SelectionChangeCommitted(object sender, EventArgs e)
        {
            buttonSalEntryOk.Enabled = true;
        }

        private void comboBoxSalEntryPosn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            buttonSalEntryOk.Enabled = true;
        }

        private void buttonSalEntryCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way returns DialogResult.Cancel, so the caller saves
            // nothing.
            this.Close();
        }

        private void dateTimePickerSalEnStartDate_Leave(object sender, EventArgs e)
        {
            
        }

        private void dateTimePickerSalEnStartDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            buttonSalEntryOk.Enabled = true;
        }

        private void txtStartDay_KeyDown(object sender, KeyEventArgs e)
        {
            DateTimePicker dtpDate = (DateTimePicker)sender;
            // Delete blanks the picker by setting the single-space format. Delete produces no
            // KeyPress, so txtStartDay_KeyPress does not bring the date back, and OK then rejects
            // the empty date.
            if (e.KeyValue == Convert.ToInt32(Keys.Delete)) { dtpDate.CustomFormat = " "; }
        }

        private void txtStartDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            DateTimePicker dtpDate = (DateTimePicker)sender;
            // Any character typed into the picker shows the date again as MM/dd/yyyy, the form
            // that OK parses with the invariant culture.
            dtpDate.CustomFormat = "MM/dd/yyyy";
        }

        private void txtStartDay_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker dtpDate = (DateTimePicker)sender;
            // Picking a date, or loadSalhist setting Value, makes the date visible again.
            dtpDate.CustomFormat = "MM/dd/yyyy";
        }
        #endregion
    
    }
}
