/*
 * Builds the shared dialog shell, and subclasses override accept to check or save the input. OK is
 * the AcceptButton but has no DialogResult of its own, so Enter or a click runs btnOK_Click.
 * Cancel carries DialogResult.Cancel and is the CancelButton, so Escape closes the dialog without
 * calling accept.
 */
namespace RALDALIN.HrCalendar
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// A message with an optional text box and OK/Cancel, the common part of the product key,
	/// login, About and EEO dialogs. OK closes the dialog with DialogResult.OK only when accept()
	/// agrees; otherwise it stays open.
	/// </summary>
	public class frmPrompt : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Label lblPrompt;
		protected System.Windows.Forms.TextBox txtValue;
		protected System.Windows.Forms.Button btnOK;
		protected System.Windows.Forms.Button btnCancel;

		public frmPrompt()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Checks or saves what the dialog asked for; false keeps the dialog open.
		/// </summary>
		protected virtual bool accept()
		{
			// The base refuses nothing, so a plain prompt closes on OK.
			return true;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes a modal form; leaving it None keeps the dialog open.
			if (accept())
				this.DialogResult = DialogResult.OK;
		}

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			this.lblPrompt = new System.Windows.Forms.Label();
			this.txtValue = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPrompt
			// 
			this.lblPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblPrompt.Location = new System.Drawing.Point(12, 12);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new System.Drawing.Size(300, 36);
			this.lblPrompt.TabIndex = 0;
			// 
			// txtValue
			// 
			this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtValue.Location = new System.Drawing.Point(12, 52);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new System.Drawing.Size(300, 20);
			this.txtValue.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(156, 84);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(237, 84);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmPrompt
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(324, 119);
			this.Controls.Add(this.lblPrompt);
			this.Controls.Add(this.txtValue);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPrompt";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
