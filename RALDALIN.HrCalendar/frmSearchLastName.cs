/*
 * Asks for a last name and, on OK, looks it up through HREmployee.searchLastName together with
 * Omitflag. It stores the SSN of the first matching row in SSN and closes with DialogResult.OK;
 * when nothing matches it warns and stays open.
 */
using System;
using System.Windows.Forms;
using RALDALIN.HrCalendar.ShareLib;
using RALDALIN.HrCalendar.DAO;
namespace RALDALIN.HrCalendar
{
    public partial class frmSearchLastName : Form
    {
        #region Form variables
        private HREmployee HREmployee = new HREmployee();
        public string SSN = "";
        /// <summary>
        /// Passed unchanged to searchLastName; true unless the caller sets it before showing the
        /// dialog.
        /// </summary>
        public bool Omitflag = true;
        #endregion

        #region Public worker methods
        public frmSearchLastName()
        {
            InitializeComponent();
        }       
        #endregion

     
        #region Private event handlers
        private void btnOk_Click(object sender, EventArgs e)
        {
            System.Data.DataSet ds = HREmployee.searchLastName(txtBoxLastName.Text, Omitflag);
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is used when several employees share the name.
                SSN = Convert.ToString(ds.Tables[0].Rows[0]["SSN"]);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(HRConsts.SearchLastMsg, HRConsts.HRCalender, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
