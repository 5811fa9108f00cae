namespace RALDALIN.HrCalendar
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;

	using RALDALIN.HrCalendar.ShareLib;

	/// <summary>
	/// A company list of ids and names kept with Add, Edit and Delete. Each list is a subclass that
	/// names its columns and calls its DAO; fields of its own go below the id and name (addField).
	/// Ids are whole numbers from 1 up: 0 means "none" where employees and entries refer to them.
	/// </summary>
	public abstract class frmCompanyList : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private HRListBoxComponent listBoxItems;
		protected System.Windows.Forms.Label lblId;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtBoxId;
		private System.Windows.Forms.TextBox txtBoxName;
		private System.Windows.Forms.Button btnCreate;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnClose;

		private string idColumn;
		private string nameColumn;
		private decimal maxId;
		private Control lastField;

		protected frmCompanyList(string title, string idColumn, string nameColumn, decimal maxId, int nameLength)
		{
			InitializeComponent();
			this.Text = title;
			this.idColumn = idColumn;
			this.nameColumn = nameColumn;
			this.maxId = maxId;
			lastField = txtBoxName;
			txtBoxId.MaxLength = maxId.ToString().Length;
			txtBoxName.MaxLength = nameLength;
			listBoxItems.colname[0] = idColumn;
			listBoxItems.colname[1] = nameColumn;
			listBoxItems.colwidth[1] = 50;
			listBoxItems.searchcol = nameColumn;
		}

		protected abstract DataSet getList();
		protected abstract void insert(decimal id, string name);
		protected abstract void update(decimal oldId, decimal id, string name);
		protected abstract void delete(decimal id);

		/// <summary>
		/// Shows the row's own fields, or blank ones when dr is null.
		/// </summary>
		protected virtual void showFields(DataRow dr)
		{
		}

		/// <summary>
		/// Checks and keeps the values of the own fields for insert and update; says what is wrong
		/// and returns false otherwise.
		/// </summary>
		protected virtual bool checkFields()
		{
			return true;
		}

		/// <summary>
		/// Puts a labelled field on a new line below the last one (or the name), as wide as the
		/// name box or the id box, and makes the form taller to hold it.
		/// </summary>
		protected void addField(string label, Control field, bool wide)
		{
			Label lbl = new Label();
			lbl.AutoSize = true;
			lbl.Location = new Point(txtBoxId.Left, lastField.Bottom + 9);
			lbl.Text = label;
			field.Location = new Point(txtBoxName.Left, lastField.Bottom + 6);
			field.Width = wide ? txtBoxName.Width : txtBoxId.Width;
			field.TabIndex = this.Controls.Count;
			this.Controls.Add(lbl);
			this.Controls.Add(field);
			lastField = field;
			this.ClientSize = new Size(this.ClientSize.Width, field.Bottom + 12);
		}

		private void reset()
		{
			listBoxItems.Items.Clear();
			foreach (DataRow dr in getList().Tables[0].Rows)
				listBoxItems.Items.Add(dr);
			txtBoxId.Text = "";
			txtBoxName.Text = "";
			showFields(null);
			btnEdit.Enabled = false;
			btnDelete.Enabled = false;
		}

		/// <summary>
		/// The id must be a whole number from 1 to maxId, not another row's, and the name not empty.
		/// </summary>
		private bool check(decimal oldId, out decimal id)
		{
			string message;
			if (!decimal.TryParse(txtBoxId.Text, NumberStyles.None, null, out id) || id < 1 || id > maxId)
				message = string.Format(HRConsts.listIdMsg, maxId);
			else if (id != oldId && listed(id))
				message = HRConsts.listDuplicateMsg;
			else if (txtBoxName.Text.Trim().Length == 0)
				message = HRConsts.listNameMsg;
			else
				return checkFields();
			MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		private bool listed(decimal id)
		{
			foreach (DataRow dr in listBoxItems.Items)
			{
				if (Convert.ToDecimal(dr[idColumn]) == id)
					return true;
			}
			return false;
		}

		private void save(Action change)
		{
			try
			{
				change();
				reset();
			}
			catch (Exception de)
			{
				MessageBox.Show(de.Message, HRConsts.applicationTitle);
			}
		}

		private void frmCompanyList_Load(object sender, System.EventArgs e)
		{
			reset();
		}

		private void listBoxItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DataRow dr = (DataRow)listBoxItems.SelectedItem;
			btnEdit.Enabled = dr != null;
			btnDelete.Enabled = dr != null;
			if (dr != null)
			{
				txtBoxId.Text = dr[idColumn].ToString();
				txtBoxName.Text = dr[nameColumn].ToString();
				showFields(dr);
			}
		}

		private void btnCreate_Click(object sender, System.EventArgs e)
		{
			decimal id;
			if (check(0, out id))
				save(() => insert(id, txtBoxName.Text.Trim()));
		}

		// The selected row takes the id, name and fields entered; the rows that use its id follow it.
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			decimal oldId = Convert.ToDecimal(((DataRow)listBoxItems.SelectedItem)[idColumn]);
			decimal id;
			if (check(oldId, out id))
				save(() => update(oldId, id, txtBoxName.Text.Trim()));
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			DataRow dr = (DataRow)listBoxItems.SelectedItem;
			if (MessageBox.Show(string.Format(HRConsts.deleteListMsg, dr[nameColumn]), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				save(() => delete(Convert.ToDecimal(dr[idColumn])));
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support; do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.listBoxItems = new RALDALIN.HrCalendar.HRListBoxComponent(this.components);
			this.lblId = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.txtBoxId = new System.Windows.Forms.TextBox();
			this.txtBoxName = new System.Windows.Forms.TextBox();
			this.btnCreate = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBoxItems
			// 
			this.listBoxItems.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listBoxItems.FormattingEnabled = true;
			this.listBoxItems.Location = new System.Drawing.Point(12, 12);
			this.listBoxItems.Name = "listBoxItems";
			this.listBoxItems.Size = new System.Drawing.Size(289, 147);
			this.listBoxItems.TabIndex = 0;
			this.listBoxItems.SelectedIndexChanged += new System.EventHandler(this.listBoxItems_SelectedIndexChanged);
			// 
			// lblId
			// 
			this.lblId.AutoSize = true;
			this.lblId.Location = new System.Drawing.Point(12, 170);
			this.lblId.Name = "lblId";
			this.lblId.Size = new System.Drawing.Size(16, 13);
			this.lblId.TabIndex = 1;
			this.lblId.Text = "Id";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(100, 170);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(35, 13);
			this.lblName.TabIndex = 3;
			this.lblName.Text = "Name";
			// 
			// txtBoxId
			// 
			this.txtBoxId.Location = new System.Drawing.Point(12, 186);
			this.txtBoxId.Name = "txtBoxId";
			this.txtBoxId.Size = new System.Drawing.Size(58, 20);
			this.txtBoxId.TabIndex = 2;
			// 
			// txtBoxName
			// 
			this.txtBoxName.Location = new System.Drawing.Point(100, 186);
			this.txtBoxName.Name = "txtBoxName";
			this.txtBoxName.Size = new System.Drawing.Size(201, 20);
			this.txtBoxName.TabIndex = 4;
			// 
			// btnCreate
			// 
			this.btnCreate.Location = new System.Drawing.Point(319, 12);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(55, 23);
			this.btnCreate.TabIndex = 5;
			this.btnCreate.Text = "Add";
			this.btnCreate.UseVisualStyleBackColor = true;
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(319, 41);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(55, 23);
			this.btnEdit.TabIndex = 6;
			this.btnEdit.Text = "Edit";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(319, 70);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(55, 23);
			this.btnDelete.TabIndex = 7;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(319, 136);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(55, 23);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmCompanyList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(386, 222);
			this.Controls.Add(this.listBoxItems);
			this.Controls.Add(this.lblId);
			this.Controls.Add(this.txtBoxId);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtBoxName);
			this.Controls.Add(this.btnCreate);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCompanyList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.frmCompanyList_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
