/*
 * Lets a user enter or change one benefit record for an SSN and saves it through the benefit DAO.
 * On load, both combos are filled from lookup tables. In edit mode the stored row is also fetched
 * and copied into the controls. The two date pickers start blank through a single-space format and
 * switch to MM/dd/yyyy once they get a value or a typed key; Delete blanks them again. OK checks
 * the dates, builds a record from the controls, then inserts or updates depending on isEdit, and
 * sets DialogResult only after a successful save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using RALDALIN.HrCalendar.ShareLib;
using RALDALIN.HrCalendar.Entity;
using RALDALIN.HrCalendar.DAO;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Dialog for adding or editing one benefit row. Before showing it, the caller sets isEdit, and
    /// benGive or ssn as needed. OK sets DialogResult to OK; Cancel never does.
    /// </summary>
    public class frmBenentry : System.Windows.Forms.Form
    {
        /// <summary>
        /// When isEdit is true, its SSN, Benyname_ID and Start_Date pick the row loaded on open.
        /// The same object goes to updateBeny next to the new values.
        /// </summary>
        public BenyGive benGive = new BenyGive();
        /// <summary>
        /// False means OK inserts a new row; true means Load fetches the row picked by benGive and
        /// OK updates it.
        /// </summary>
        public bool isEdit = false;
        /// <summary>
        /// Becomes the SSN of the record built on OK, in both modes.
        /// </summary>
        public string ssn = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelBen;
        private System.Windows.Forms.Label labelFrequency;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.Label labelPercentage;
        private System.Windows.Forms.Label labelCeiling;
        private System.Windows.Forms.ComboBox comboBoxEntryBen;
        private System.Windows.Forms.ComboBox comboBoxEntryFre;
        private System.Windows.Forms.TextBox textBoxEntryAmount;
        private System.Windows.Forms.TextBox textBoxEntryPer;
        private System.Windows.Forms.TextBox textBoxEntryCeiling;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.DateTimePicker dateTimePickerEntryStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerEntryEnd;

        public frmBenentry()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelBen = new System.Windows.Forms.Label();
            this.labelFrequency = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.labelAmount = new System.Windows.Forms.Label();
            this.labelPercentage = new System.Windows.Forms.Label();
            this.labelCeiling = new System.Windows.Forms.Label();
            this.comboBoxEntryBen = new System.Windows.Forms.ComboBox();
            this.comboBoxEntryFre = new System.Windows.Forms.ComboBox();
            this.textBoxEntryAmount = new System.Windows.Forms.TextBox();
            this.textBoxEntryPer = new System.Windows.Forms.TextBox();
            this.textBoxEntryCeiling = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.dateTimePickerEntryStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEntryEnd = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // labelBen
            // 
            this.labelBen.AutoSize = true;
            this.labelBen.Location = new System.Drawing.Point(8, 16);
            this.labelBen.Name = "labelBen";
            this.labelBen.Size = new System.Drawing.Size(43, 13);
            this.labelBen.TabIndex = 0;
            this.labelBen.Text = "Benefit:";
            // 
            // labelFrequency
            // 
            this.labelFrequency.AutoSize = true;
            this.labelFrequency.Location = new System.Drawing.Point(8, 50);
            this.labelFrequency.Name = "labelFrequency";
            this.labelFrequency.Size = new System.Drawing.Size(60, 13);
            this.labelFrequency.TabIndex = 2;
            this.labelFrequency.Text = "Frequency:";
            // 
            // labelStartDate
            // 
            this.labelStartDate.AutoSize = true;
            this.labelStartDate.Location = new System.Drawing.Point(8, 89);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(58, 13);
            this.labelStartDate.TabIndex = 4;
            this.labelStartDate.Text = "Start Date:";
            // 
            // labelEndDate
            // 
            this.labelEndDate.AutoSize = true;
            this.labelEndDate.Location = new System.Drawing.Point(8, 122);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(55, 13);
            this.labelEndDate.TabIndex = 6;
            this.labelEndDate.Text = "End Date:";
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(209, 16);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(46, 13);
            this.labelAmount.TabIndex = 8;
            this.labelAmount.Text = "Amount:";
            // 
            // labelPercentage
            // 
            this.labelPercentage.AutoSize = true;
            this.labelPercentage.Location = new System.Drawing.Point(209, 50);
            this.labelPercentage.Name = "labelPercentage";
            this.labelPercentage.Size = new System.Drawing.Size(65, 13);
            this.labelPercentage.TabIndex = 10;
            this.labelPercentage.Text = "Percentage:";
            // 
            // labelCeiling
            // 
            this.labelCeiling.AutoSize = true;
            this.labelCeiling.Location = new System.Drawing.Point(209, 89);
            this.labelCeiling.Name = "labelCeiling";
            this.labelCeiling.Size = new System.Drawing.Size(41, 13);
            this.labelCeiling.TabIndex = 12;
            this.labelCeiling.Text = "Ceiling:";
            // 
            // comboBoxEntryBen
            // 
            this.comboBoxEntryBen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEntryBen.FormattingEnabled = true;
            this.comboBoxEntryBen.Location = new System.Drawing.Point(74, 12);
            this.comboBoxEntryBen.Name = "comboBoxEntryBen";
            this.comboBoxEntryBen.Size = new System.Drawing.Size(121, 21);
            this.comboBoxEntryBen.TabIndex = 1;
            this.comboBoxEntryBen.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEntryBen_SelectionChangeCommitted);
            // 
            // comboBoxEntryFre
            // 
            this.comboBoxEntryFre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEntryFre.FormattingEnabled = true;
            this.comboBoxEntryFre.Location = new System.Drawing.Point(74, 48);
            this.comboBoxEntryFre.Name = "comboBoxEntryFre";
            this.comboBoxEntryFre.Size = new System.Drawing.Size(121, 21);
            this.comboBoxEntryFre.TabIndex = 3;
            this.comboBoxEntryFre.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEntryFre_SelectionChangeCommitted);
            // 
            // textBoxEntryAmount
            // 
            this.textBoxEntryAmount.Location = new System.Drawing.Point(280, 13);
            this.textBoxEntryAmount.Name = "textBoxEntryAmount";
            this.textBoxEntryAmount.Size = new System.Drawing.Size(70, 20);
            this.textBoxEntryAmount.TabIndex = 9;
            this.textBoxEntryAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryAmount_KeyPress);
            // 
            // textBoxEntryPer
            // 
            this.textBoxEntryPer.Location = new System.Drawing.Point(280, 47);
            this.textBoxEntryPer.Name = "textBoxEntryPer";
            this.textBoxEntryPer.Size = new System.Drawing.Size(70, 20);
            this.textBoxEntryPer.TabIndex = 11;
            this.textBoxEntryPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryPer_KeyPress);
            // 
            // textBoxEntryCeiling
            // 
            this.textBoxEntryCeiling.Location = new System.Drawing.Point(280, 86);
            this.textBoxEntryCeiling.Name = "textBoxEntryCeiling";
            this.textBoxEntryCeiling.Size = new System.Drawing.Size(70, 20);
            this.textBoxEntryCeiling.TabIndex = 13;
            this.textBoxEntryCeiling.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryCeiling_KeyPress);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(230, 122);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(50, 23);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(300, 122);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(50, 23);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // dateTimePickerEntryStart
            // 
            this.dateTimePickerEntryStart.CustomFormat = " ";
            this.dateTimePickerEntryStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEntryStart.Location = new System.Drawing.Point(74, 85);
            this.dateTimePickerEntryStart.Name = "dateTimePickerEntryStart";
            this.dateTimePickerEntryStart.Size = new System.Drawing.Size(121, 20);
            this.dateTimePickerEntryStart.TabIndex = 5;
            this.dateTimePickerEntryStart.ValueChanged += new System.EventHandler(this.txtStartDay_ValueChanged);
            this.dateTimePickerEntryStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStartDay_KeyPress);
            this.dateTimePickerEntryStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartDay_KeyDown);
            // 
            // dateTimePickerEntryEnd
            // 
            this.dateTimePickerEntryEnd.CustomFormat = " ";
            this.dateTimePickerEntryEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEntryEnd.Location = new System.Drawing.Point(74, 120);
            this.dateTimePickerEntryEnd.Name = "dateTimePickerEntryEnd";
            this.dateTimePickerEntryEnd.Size = new System.Drawing.Size(121, 20);
            this.dateTimePickerEntryEnd.TabIndex = 7;
            this.dateTimePickerEntryEnd.ValueChanged += new System.EventHandler(this.txtEndDay_ValueChanged);
            this.dateTimePickerEntryEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndDay_KeyPress);
            this.dateTimePickerEntryEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEndDay_KeyDown);
            // 
            // frmBenentry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 163);
            this.Controls.Add(this.dateTimePickerEntryEnd);
            this.Controls.Add(this.dateTimePickerEntryStart);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxEntryCeiling);
            this.Controls.Add(this.textBoxEntryPer);
            this.Controls.Add(this.textBoxEntryAmount);
            this.Controls.Add(this.comboBoxEntryFre);
            this.Controls.Add(this.comboBoxEntryBen);
            this.Controls.Add(this.labelCeiling);
            this.Controls.Add(this.labelPercentage);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.labelEndDate);
            this.Controls.Add(this.labelStartDate);
            this.Controls.Add(this.labelFrequency);
            this.Controls.Add(this.labelBen);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBenentry";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Benefit Entry";
            this.Load += new System.EventHandler(this.frmBenentry_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void frmBenentry_Load(object sender, EventArgs e)
        {
            // Nothing in this form sets the button to false, so OK stays enabled throughout.
            buttonOK.Enabled = true;
            // The combos must be bound before loadBenyGive runs, because SelectedValue can only
            // match rows that are already in the DataSource.
            loadCombox();
            if (isEdit)
            {
                DAO.HRBenefit hrbean = new DAO.HRBenefit();
                BenyGive beny = hrbean.getBeny(benGive.SSN, benGive.Benyname_ID, benGive.Start_Date);
                loadBenyGive(beny);
            }
        }

        /// <summary>
        /// Binds each combo to the first table of its lookup DataSet. The benefit combo's value is
        /// BENYNAM_ID. The frequency combo's value is NUM_PER_YR, which setValueNewBeny stores as
        /// Num_Per_Yr.
        /// </summary>
        private void loadCombox()
        {
            DAO.HRCompanybenylist comList = new DAO.HRCompanybenylist();

            DataSet ds = comList.getCompanyList();
            comboBoxEntryBen.DataSource = ds.Tables[0];
            comboBoxEntryBen.DisplayMember = "BENYNAME";
            comboBoxEntryBen.ValueMember = "BENYNAM_ID";

            DAO.HRFrequency frelist = new DAO.HRFrequency();
            DataSet freDs = frelist.getFrequencyList();
            comboBoxEntryFre.DataSource = freDs.Tables[0];
            comboBoxEntryFre.DisplayMember = "FREQ_NAME";
            comboBoxEntryFre.ValueMember = "NUM_PER_YR";
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closed, not disposed: Mono leaves the opener disabled after a modal dialog disposes
            // itself.
            Close();
        }

        /// <summary>
        /// Setting the pickers' values raises ValueChanged, which switches them to MM/dd/yyyy so the
        /// loaded dates show. If a date is not accepted, that picker stays blank.
        /// </summary>
        private void loadBenyGive(BenyGive benyGive)
        {
            comboBoxEntryBen.SelectedValue = benyGive.Benyname_ID;
            comboBoxEntryFre.SelectedValue = benyGive.Num_Per_Yr;
            try
            {
                // Set as a value, then shown: Mono parses Text with the picker's current format.
                dateTimePickerEntryStart.Value = benyGive.Start_Date;
                dateTimePickerEntryStart.CustomFormat = "MM/dd/yyyy";
            }
            catch (Exception ex)
            {
            }

            try
            {
                // Set as a value, then shown: Mono parses Text with the picker's current format.
                dateTimePickerEntryEnd.Value = benyGive.End_Date;
                dateTimePickerEntryEnd.CustomFormat = "MM/dd/yyyy";
            }
            catch (Exception ex)
            {
            }
            // ToString here and Convert.ToDecimal in setValueNewBeny both use the current culture,
            // so a loaded amount such as 12.5 survives an unchanged save.
            textBoxEntryAmount.Text = benyGive.Amount.ToString();
            textBoxEntryPer.Text = benyGive.Percentage.ToString();
            textBoxEntryCeiling.Text = benyGive.Ceiling.ToString();
        }

        private void comboBoxEntryBen_SelectionChangeCommitted(object sender, EventArgs e)
        {
            buttonOK.Enabled = true;
        }

        private void comboBoxEntryFre_SelectionChangeCommitted(object sender, EventArgs e)
        {
            buttonOK.Enabled = true;
        }

        /// <summary>
        /// Digits, '.' and backspace pass; any other key is dropped by setting Handled. For
        /// example, '5' is kept and 'a' never reaches the box. char.IsNumber also accepts other
        /// Unicode numeric characters.
        /// </summary>
        private void textBoxEntryAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            buttonOK.Enabled = true;
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != '.' && e.KeyChar!='\b'))
            {
                e.Handled = true;
            }
        }

        private void textBoxEntryPer_KeyPress(object sender, KeyPressEventArgs e)
        {
            buttonOK.Enabled = true;
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != '.' && e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void textBoxEntryCeiling_KeyPress(object sender, KeyPressEventArgs e)
        {
            buttonOK.Enabled = true;
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != '.' && e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void dateTimePickerEntryStart_Enter(object sender, EventArgs e)
        {
        }

        private void dateTimePickerEntryEnd_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the dates before any record is built. setValueNewBeny parses the same text again
        /// for the values it saves.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            DateTime startDate = new DateTime();
            DateTime endDate = new DateTime();
            try
            {
                // A blanked picker shows " ", which trims to an empty string; parsing that throws,
                // so a start date is required.
                startDate = Convert.ToDateTime(dateTimePickerEntryStart.Text.Trim(), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                MessageBox.Show(HRConsts.errorStartDay, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // An empty end date is allowed and skips parsing.
                if (dateTimePickerEntryEnd.Text.Trim().Length > 0)
                {
                    endDate = Convert.ToDateTime(dateTimePickerEntryEnd.Text.Trim(), CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(HRConsts.errorEndDay, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            DAO.HRBenefit hrben = new DAO.HRBenefit();
            Entity.BenyGive beny = setValueNewBeny();
            // setValueNewBeny has already shown its message, so the dialog just stays open.
            if (beny == null)
            {
                return;
            }

            // A failed save says why and leaves the dialog open.
            if (!isEdit)
            {
                try
                {
                    hrben.insertBeny(beny);
                }
                catch (Exception e1)
                {
                    MessageBox.Show(string.Format(HRConsts.saveFailedMsg, e1.Message), HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    hrben.updateBeny(beny,benGive);
                }
                catch (Exception e1)
                {
                    MessageBox.Show(string.Format(HRConsts.saveFailedMsg, e1.Message), HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // On a modal form, setting DialogResult closes it and hands OK back to ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds a new record from the controls. Empty numeric boxes leave Amount, Percentage and
        /// Ceiling at 0. A combo with no selection leaves its id at 0. Returns null after a message
        /// when a date or a number cannot be parsed.
        /// </summary>
        private BenyGive setValueNewBeny()
        {
            BenyGive beny = new BenyGive();
            // The SSN comes from the ssn field, not from benGive, even when editing.
            beny.SSN = this.ssn;

            if (comboBoxEntryBen.SelectedValue != null)
            {

                // The bound value goes through its string form, so an id of 3 becomes "3" and then
                // 3m.
                beny.Benyname_ID = Convert.ToDecimal(comboBoxEntryBen.SelectedValue.ToString());
            }

            if (comboBoxEntryFre.SelectedValue != null)
            {

                beny.Num_Per_Yr = Convert.ToDecimal(comboBoxEntryFre.SelectedValue.ToString());
            }

            try
            {
                beny.Start_Date = Convert.ToDateTime(dateTimePickerEntryStart.Text, CultureInfo.InvariantCulture);
                // When the end picker is blank, End_Date is not assigned at all.
                if (dateTimePickerEntryEnd.Text.Trim().Length > 0)
                {
                    beny.End_Date = Convert.ToDateTime(dateTimePickerEntryEnd.Text, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(HRConsts.benetryNumberMsg, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            try
            {
                // Length is checked without trimming, so a box holding only a space reaches
                // Convert.ToDecimal and fails into the catch below.
                if (textBoxEntryAmount.Text.Length > 0)
                {
                    beny.Amount = Convert.ToDecimal(textBoxEntryAmount.Text);
                }

                if (textBoxEntryPer.Text.Length > 0)
                {
                    beny.Percentage = Convert.ToDecimal(textBoxEntryPer.Text);
                }

                if (textBoxEntryCeiling.Text.Length > 0)
                {
                    beny.Ceiling = Convert.ToDecimal(textBoxEntryCeiling.Text);
                }
            }
            catch (Exception e)
            {
                // The key filters let through text such as "1.2.3" or pasted words.
                MessageBox.Show(HRConsts.salaryEntryAmountMsg, HRConsts.HRDiectTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            return beny;
        }


        private void dateTimePickerEntryEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            buttonOK.Enabled = true;
        }

        private void dateTimePickerEntryStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            buttonOK.Enabled = true;
        }

        /// <summary>
        /// Delete leaves Value unchanged but swaps in the single-space format, so Text becomes " ".
        /// OK then treats the start date as missing and rejects it, while a blank end date is saved
        /// as unset.
        /// </summary>
        private void txtStartDay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == Convert.ToInt32(Keys.Delete))
            {
                DateTimePicker picker = (DateTimePicker)sender;
                picker.CustomFormat = " ";
                buttonOK.Enabled = true;
            }
        }

        /// <summary>
        /// Any typed character makes the picker show its date again after a Delete blanked it.
        /// </summary>
        private void txtStartDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            DateTimePicker picker = (DateTimePicker)sender;
            picker.CustomFormat = "MM/dd/yyyy";
            buttonOK.Enabled = true;
        }

        /// <summary>
        /// This also runs for the values set in loadBenyGive, which is how loaded dates become
        /// visible.
        /// </summary>
        private void txtStartDay_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker picker = (DateTimePicker)sender;
            picker.CustomFormat = "MM/dd/yyyy";
            buttonOK.Enabled = true;
        }

        /// <summary>
        /// Same as the start picker: a new value, including one set by loadBenyGive, makes the end
        /// date visible.
        /// </summary>
        private void txtEndDay_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker picker = (DateTimePicker)sender;
            picker.CustomFormat = "MM/dd/yyyy";
            buttonOK.Enabled = true;
        }

        private void txtEndDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            DateTimePicker picker = (DateTimePicker)sender;
            picker.CustomFormat = "MM/dd/yyyy";
            buttonOK.Enabled = true;
        }

        /// <summary>
        /// Blanks the end date the same way Delete blanks the start date; with its Text blank, OK
        /// leaves End_Date unset.
        /// </summary>
        private void txtEndDay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == Convert.ToInt32(Keys.Delete))
            {
                DateTimePicker picker = (DateTimePicker)sender;
                picker.CustomFormat = " ";
                buttonOK.Enabled = true;
            }
        }
    }
}
