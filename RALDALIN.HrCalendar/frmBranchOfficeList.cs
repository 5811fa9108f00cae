/*
 * Edits the branch office list through frmCompanyList and adds nine text fields built from
 * parallel column, label and length arrays. Selecting a row fills the fields from its columns. On
 * Add or Edit, checkFields runs only after the id and name pass; it validates the hours and keeps
 * an OfficeBranch, which insert or update then completes with the id and name and passes to
 * HRBranch.
 */
namespace RALDALIN.HrCalendar
{
	using System.Data;
	using System.Windows.Forms;

	using RALDALIN.HrCalendar.Entity;
	using RALDALIN.HrCalendar.ShareLib;

	/// <summary>
	/// The branch offices (BRANCH): name, default hours, address, contact, phone and fax.
	/// </summary>
	public class frmBranchOfficeList : frmCompanyList
	{
		DAO.HRBranch HRBranchDao = new DAO.HRBranch();

		// The branch's own fields, in this order, with their columns, labels and column lengths;
		// hours and state get short boxes.
		private static readonly string[] columns = { "DEF_HRS", "ADDR1", "ADDR2", "CITY", "STATE", "ZIP", "CONTACT", "PHONE", "FAX" };
		private static readonly string[] labels = { "Default hours", "Address", "", "City", "State", "Zip", "Contact", "Phone", "Fax" };
		private static readonly int[] lengths = { 7, 40, 40, 30, 2, 10, 40, 14, 14 };
		private TextBox[] fields = new TextBox[columns.Length];
		/// <summary>
		/// Set by checkFields and read by the next insert or update, so these must follow a
		/// successful check.
		/// </summary>
		private OfficeBranch branch;

		public frmBranchOfficeList() : base("Branch Offices", "BRANCH_ID", "BRANCH", 999999, 40)
		{
			for (int i = 0; i < columns.Length; i++)
			{
				fields[i] = new TextBox();
				fields[i].Name = "txtBox" + columns[i];
				fields[i].MaxLength = lengths[i];
				// The hours box (index 0) and the state box (index 4) get the narrow id width;
				// MaxLength caps the input, e.g. at 2 for the state.
				addField(labels[i], fields[i], i != 0 && i != 4);
			}
		}

		protected override void showFields(DataRow dr)
		{
			for (int i = 0; i < columns.Length; i++)
				fields[i].Text = dr == null ? "" : dr[columns[i]].ToString();
		}

		protected override bool checkFields()
		{
			decimal hours;
			// The hours must parse as a decimal from 0 to 24: "7.5" passes, while "25" or an empty
			// box is refused.
			if (!decimal.TryParse(fields[0].Text, out hours) || hours < 0 || hours > 24)
			{
				MessageBox.Show(HRConsts.defaultHoursMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			branch = new OfficeBranch();
			branch.DEF_HRS = hours;
			branch.AddR1 = fields[1].Text;
			branch.AddR2 = fields[2].Text;
			branch.City = fields[3].Text;
			branch.State = fields[4].Text;
			branch.Zip = fields[5].Text;
			branch.Contact = fields[6].Text;
			branch.Phone = fields[7].Text;
			branch.Fax = fields[8].Text;
			return true;
		}

		protected override DataSet getList()
		{
			return HRBranchDao.getBranch();
		}

		protected override void insert(decimal id, string name)
		{
			branch.BranchID = id;
			branch.BranchName = name;
			HRBranchDao.insertBranch(branch);
		}

		protected override void update(decimal oldId, decimal id, string name)
		{
			branch.BranchID = id;
			branch.BranchName = name;
			HRBranchDao.updateBranch(oldId, branch);
		}

		protected override void delete(decimal id)
		{
			HRBranchDao.deleteBranch(id);
		}
	}
}
