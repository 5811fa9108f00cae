/*
 * A Windows Forms control for one calendar day: a label shows the day number, a list box holds
 * that day's saved absences for the employee in SSN, and a text box takes a short typed code for a
 * new or edited absence. fillDayAbsences loads the list from HREmployee for the date built from
 * year, month and day. Enter or leaving the text box runs ProcessCellText, which parses the text
 * into personAbsences through getInputAbSences, checkOccurrenceType and checkOccurrenceTime, then
 * updates or inserts it. getDisplayString turns a stored absence back into that same code text.
 * personAbsences is the state shared by selection, editing, double-click and delete.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;
using System.Data;
using RALDALIN.HrCalendar.ShareLib;
using System.Globalization;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// This UserControl is every day  outline one day.
    /// include: 1. a labelCell,  display the monthNum.
    /// 2. a listBoxCell, it is  show saved message.
    /// 3. a TextBoxCell, it is input new message.
    /// </summary>
    public class DayCell : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised with this cell when the text box or the list box gets focus, and before the entry
        /// form is shown.
        /// </summary>
        public event SendMessage sendEvent;
        /// <summary>
        /// Data access used here to load, insert, update and delete this day's absences.
        /// </summary>
        private HREmployee HREmployee = new HREmployee();
        /// <summary>
        /// Used only to check that a typed reason number is accepted before it is stored in
        /// Reason_ID.
        /// </summary>
        private HRCompany HRCompanyDao = new HRCompany();

        #region  components for design

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelCell;
        private RALDALIN.HrCalendar.CellListBox listBoxCell;
        private CellTextBox txtCell;

        #endregion

        #region private variables
        private int txtCellWidth = 20;
        private int richBoxCellWidth = 20;
        /// <summary>
        /// Strip kept free on the right for the day label; the text box gets the rest of the width.
        /// </summary>
        private int labelCellWidth = 20;
        /// <summary>
        /// Height of the text row; the list box is placed directly beneath it.
        /// </summary>
        private int txtCellHeight = 20;

        #endregion

        #region  public variables

		  public int position;/** mark differentiate other control(position every one difference) **/
        /// <summary>
        /// Together with month and day, builds the cell date as month/day/year in the invariant
        /// culture, so all three must form a valid date before loading or saving.
        /// </summary>
        public int year;
        public int month;
        public int day;
        public string SelectDay = "";
        public string inputString = "";
        /// <summary>
        /// Holds the 1-based position of the selected list item as text, so index 0 gives "1".
        /// </summary>
        public string Line = "1";
        /// <summary>
        /// Key passed to getDayAbsences, and copied onto each absence that is saved.
        /// </summary>
        public string SSN;
        public bool Active;
        public string week = "";
        public string StrMonth = "";
        public string v = "";
        public bool Visibled;
        public bool edit;
        public bool No;

        public delegate void SendMessage(DayCell sender);

      	// absences code and subcode
        public System.Collections.ArrayList list=new System.Collections.ArrayList();
		  /// <summary>
		  /// Characters accepted as the first typed character, the absence code; anything else
		  /// leaves Code empty.
		  /// </summary>
		  public string code = "A V H L S T R O D C E P Q "; 
		  /// <summary>
		  /// Characters accepted as the second typed character, the sub-code.
		  /// </summary>
		  public string subcode = "T E =";
		  public string number1 = "1 2 3 4 5 6 7 8 9 ";
		  /// <summary>
		  /// Digit set that checkOccurrenceType scans the whole code text with to collect the
		  /// reason number.
		  /// </summary>
		  public string number2 = "1 2 3 4 5  6 7 8 9 0";
		  public string number3=".1 2 3 4 5 6 7 8 9 0";
        public string symbol1 = "T N U ! E=";
        public string symbol2 = "U ! N";

        #endregion //public variables

        #region  private members
        /// <summary>
        /// The absence being edited: set from the list selection, dropped when an empty text box is
        /// entered, and replaced by a new object when new text is committed with nothing selected.
        /// </summary>
        public AbSences personAbsences;
        #endregion

        /// <summary>
        /// DayCell default constructor.
        /// </summary>
        public DayCell()
        {
            InitializeComponent();
        }
		  
		  /// <summary>
		  /// Adds itself to the container first, then builds the child controls.
		  /// </summary>
		  public DayCell(IContainer container)
		  {
				///
				/// Required for Windows.Forms Class Composition Designer support
				///
			   container.Add( this );
			  
				InitializeComponent();
 

		  }

        #region public functions

        /// <summary>
        /// Set txtCell foucs
        /// </summary>
        public void setFocus()
        {
            this.txtCell.Focus();
        }

        /// <summary>
        ///  Get labelCell's display text.
        /// </summary>
        /// <returns>
        ///  retutn type: string
        /// </returns>
        public string getLableDay()
        {
            return this.labelCell.Text;
        }

        /// <summary>
        /// Set txtCell's display text.
        /// </summary>
        /// <param name="value"> value type: string</param>
        public void settxtCellValue(string value)
        {
            this.txtCell.Text = value;
        }

        /// <summary>
        /// Get selected item in listBoxCell.
        /// </summary>
        /// <returns>
        /// refer to object
        /// </returns>
        public object getSelectItem()
        {
            return this.listBoxCell.SelectedItem;
        }

        /// <summary>
        /// Clear ListBoxCell's button text.
        /// </summary>
        public void ClearAll()
        {
            this.listBoxCell.Items.Clear();
        }

        /// <summary>
        /// Add ListBoxText.
        /// </summary>
        /// <param name="personAbSences"> refer to abSences</param>
        public void addListBoxValue(AbSences personAbSences)
        {
            // List items are expected to be AbSences objects, since the click and selection
            // handlers cast them back.
            this.listBoxCell.Items.Add(personAbSences);
        }

        /// <summary>
        /// delete refer to row line text on ListBoxCell.
        /// </summary>
        /// <param name="i"> row line </param>
        public void deleteListBoxValue(int i)
        {
            this.listBoxCell.Items.RemoveAt(i);
        }

        /// <summary>
        /// Set ListBoxCell's button text according to user input message.
        /// </summary>
        /// <param name="value"> refer to string</param>
        public void setListBoxValue(string[] value)
        {
            for(int i=0;i<value.Length;i++)
            {
                // Adds raw strings, which the click and selection handlers would then cast to
                // AbSences.
                this.listBoxCell.Items.Add(value[i]);
            }
        }

        /// <summary>
        /// Set labelCell's display text.
        /// </summary>
        /// <param name="day"></param>
        public void setLabelCell(string day)
        {
            this.labelCell.Text = day;
        }


        /// <summary>
        /// Set txtCell focus.
        /// </summary>
        public void setTxtCellFocus()
        {
            this.txtCell.Focus();
        }



        #endregion //public functions

        #region events functions
        private void cell_Load(object sender, EventArgs e)
        {
            this.txtCell.Left = 0;
            this.txtCell.Height = txtCellHeight;
            this.txtCell.Top = 0;
            this.txtCell.Width=this.Width-this.labelCellWidth;


            // With labelCellWidth 20 and a 100-pixel cell, the text box spans 80 pixels and the
            // label starts at 81.
            this.labelCell.Left = this.txtCell.Width+1;
            this.labelCell.Height = txtCellHeight;
            this.labelCell.Top = 0;
            this.labelCell.TextAlign = ContentAlignment.MiddleRight;

            this.listBoxCell.Left = 0;
            // The list starts one pixel above the text box bottom so the two borders overlap.
            this.listBoxCell.Top = this.txtCell.Height-1;

            // With txtCellHeight 20 and a 100-pixel cell, the list is 82 tall from a top of 19
            // when the text box keeps its 20-pixel height, reaching one pixel past the cell.
            this.listBoxCell.Height = this.Height - txtCellHeight + 2;
            this.listBoxCell.Width = this.Width+1;
        }

		   /// <summary>
		   /// listBoxCell clictEvents.
		   /// </summary>
		   /// <param name="sender"></param>
		   /// <param name="e"></param>
		   private void listBoxCell_Click(object sender, EventArgs e)
		   {
			  // Only fills the text box when it is empty, so text being typed is not overwritten;
			  // selecting all lets the Delete key remove the item or typing replace it.
			  if(this.txtCell.Text.Length==0&&this.listBoxCell.SelectedIndex!=-1)
			  {
					personAbsences = (AbSences)this.listBoxCell.Items[listBoxCell.SelectedIndex];
					this.txtCell.Text = getDisplayString(personAbsences);
					this.txtCell.SelectAll();
					this.txtCell.Focus();
					return;
			  }
			  else
			  {
				 txtCell.Focus();
			  }
		   }

		   /// <summary>
		   /// Special situation may be has problem.(be scut the method)
		   /// </summary>
		   /// <param name="sender"></param>
		   /// <param name="e"></param>
		   private void listBoxCell_SelectedIndexChanged(object sender, EventArgs e)
		   {
			   // A null selection, as after clearing, leaves the previous personAbsences in place.
			   if(this.listBoxCell.SelectedItem!=null)
			   {
				personAbsences =(AbSences)this.listBoxCell.SelectedItem;
				this.Line = Convert.ToString(listBoxCell.SelectedIndex+1);
			  }
		   }

		#endregion // events functions

		#region tools functions

		/// <summary>
		///  Convert decimal to string
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private string decimalToString(decimal value)
		{
			// Drops a zero fraction: 5.00 gives "5" because decimal equality ignores scale, while
			// 5.50 stays "5.50". The search for '.' uses the current culture's text, so with a
			// comma separator the value is returned as is.
			int p = value.ToString().IndexOf(".");
			decimal d = 0;

			if(p != -1)
			{
				d = Convert.ToDecimal(value.ToString().Substring(0,p));
			}
			else
			{
				return value.ToString();
			}

			if(d == value)
			{
				return Convert.ToInt32(d).ToString();
			}
			else
			{
				return value.ToString();
			}

		}
		  #endregion //tools functions

		/// <summary>
		/// Get listBoxCell display value.
		/// </summary>
		/// <param name="personAbsences"></param>
		/// <returns></returns>
        private string getDisplayString(AbSences personAbsences)
        {
            // Rebuilds the typed form: code, sub-code, reason, flags U ! N, '*' for notes, ':' and
            // duration, unit letter, then points with 'P'. Example: code V, sub-code T, reason 12,
            // unexcused, notes present, duration 1, units D, points 0.5 gives "V12U*:1D.5P".
            string temp = "";
            if (personAbsences.Code != null && personAbsences.Code.Trim().Length > 0)
            {
                temp += personAbsences.Code;
            }
            // Sub-code T is hidden because getInputAbSences fills it in by default for V, S, P and
            // Q.
            if (personAbsences.Sub_Code != null && personAbsences.Sub_Code.Trim().Length > 0 && (!personAbsences.Sub_Code.Equals("T")))
            {
                temp += personAbsences.Sub_Code;
            }
            if (personAbsences.Reason_ID > 0)
            {
                temp += personAbsences.Reason_ID.ToString();
            }
            if (personAbsences.Unexcused)
            {
                temp += "U";
            }
            if (personAbsences.V_Warn)
            {
                temp += "!";
            }
            if (personAbsences.W_Notice)
            {
                temp += "N";
            }
			  if (personAbsences.Notes != null &&personAbsences.Notes.Length > 0)
			  {
				 temp += "*";
			  }



			 // A decimal's text is never empty, so ':' is always added; the '#' format drops
			 // zeros, so a duration of 0 shows just ":" and 1.5 shows ":1.5".
			 if(personAbsences.DURATION.ToString().Length > 0)
			 {
				 temp = temp + ":" + personAbsences.DURATION.ToString("#####.###");
			 }

             if (personAbsences.Units == "D")
             {
                 temp += "D";
             }
             if (personAbsences.Units == "H")
             {
                 temp += "H";
             }
             if (personAbsences.Units == "M")
             {
                 temp += "M";
             }
             // Only the non-zero test matters; "##.##" rounds to two places, so 2.456 shows
             // "2.46P".
             if (personAbsences.Points.ToString().Length > 0 && personAbsences.Points!=0)
             {
                 temp = temp + personAbsences.Points.ToString("##.##") + "P";
             }

            return temp;
        }

        /// <summary>
        /// get personAbsences in this cell whose date is equalt to cell date,and clear all items before 
        /// perform the above actions.
        /// </summary>
        public void fillDayAbsences()
        {
            listBoxCell.Items.Clear();
            // The date text is month/day/year, read in the invariant culture so the current locale
            // doesn't change the day and month order.
            DateTime day1 = Convert.ToDateTime(this.month + "/" + this.day + "/" + this.year, CultureInfo.InvariantCulture);
            DataSet ds = HREmployee.getDayAbsences(this.SSN, day1);
            // Assumes the result holds at least one table; an empty table leaves the list cleared.
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow personEntry in ds.Tables[0].Rows)
                {
                    AbSences personAbsences = new AbSences();
                    personAbsences.Code = personEntry["Code"].ToString();
                    // A DBNull in a numeric, boolean or date column becomes an empty string, which
                    // these Convert calls reject with an exception.
                    personAbsences.DURATION = Convert.ToDecimal(personEntry["DURATION"].ToString());
                    personAbsences.Sub_Code = personEntry["SUb_Code"].ToString();
                    personAbsences.Reason_ID = Convert.ToDecimal(personEntry["Reason_id"].ToString());
                    personAbsences.Points = Convert.ToDecimal(personEntry["Points"].ToString());
                    personAbsences.Notes = personEntry["Notes"].ToString();
                    personAbsences.Unexcused = Convert.ToBoolean(personEntry["unexcused"].ToString());
                    personAbsences.V_Warn = Convert.ToBoolean(personEntry["V_Warn"].ToString());
                    personAbsences.W_Notice = Convert.ToBoolean(personEntry["W_Notice"].ToString());
                    personAbsences.End_Date = Convert.ToDateTime(personEntry["End_Date"].ToString());
                    personAbsences.When = Convert.ToDateTime(personEntry["When"].ToString());
                    personAbsences.SSN = personEntry["SSN"].ToString();
                    personAbsences.Units = personEntry["Units"].ToString();
                    personAbsences.Entry_No = Convert.ToDecimal(personEntry["Entry_no"].ToString());
                    this.addListBoxValue(personAbsences);
                }
            }
        }

		/// <summary>
		/// delete selected item personAbSences in lsitBoxCell clear
		/// </summary>
		  public DialogResult DeleteAbsences()
		  {
			 // Stays No unless the delete succeeds, so callers see OK only after the row is gone;
			 // Cancel leaves the entry form open.
			 DialogResult r = DialogResult.No;
			 DialogResult result =   MessageBox.Show(HRConsts.deleteAbsenceMsg,HRConsts.deleteAbsenceTitle,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Warning);
			 if(result==DialogResult.Yes)
			 {
					try
					{
						 HREmployee.DeleteAbsences(personAbsences);
						 MessageBox.Show(HRConsts.deleteAbsenceSucessMsg,HRConsts.deleteAbsenceSucessTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
						 r = DialogResult.OK;
						 // Reloads the list from storage, then clears personAbsences and the text
						 // so that leaving the box does not save the deleted entry again.
						 this.fillDayAbsences();
						  personAbsences = null;
						  this.txtCell.Text = "";
					}
					catch(Exception)
					{
						 MessageBox.Show(HRConsts.deleteAbsenceFailureMsg,HRConsts.deleteAbsenceFailureTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
			 }
			 else if(result==DialogResult.No)
			 {
				entryForm.Close();
			 }
			 return r;
		  }

		  /// <summary>
		  /// A single entry form is reused for every double-click on this cell.
		  /// </summary>
		  public frmEntry entryForm = new frmEntry();
        private void listBoxCell_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Does nothing unless an absence is selected or was picked earlier.
            if (personAbsences != null)
            {
                entryForm.abSence = personAbsences;
                entryForm.add = false;
                entryForm.dayCell = this;
                sendEvent(this);
                // Reset before shown again: Mono's ShowDialog keeps the result of the last showing.
                entryForm.DialogResult = DialogResult.None;
                // On OK the edited object is reselected and shown in its code form; otherwise the
                // list is reloaded from storage.
                if (entryForm.ShowDialog() == DialogResult.OK)
                {
                    listBoxCell.SelectedItem = entryForm.abSence;
                    this.txtCell.Text = getDisplayString(entryForm.abSence);
                    this.txtCell.SelectAll();
                    this.txtCell.Focus();
                }
                else
                {
                    fillDayAbsences();
                }
            }
        }
		



		  private void checkOccurrenceType(int i,string inputChar,string wholeString)
		  {
			 // Each call clears the numeric fields. Position 0 sets Code and position 1 sets
			 // Sub_Code, or null if the character is not listed. Flags are searched for as
			 // upper-case U, ! and N anywhere in wholeString. All digits are joined and at most
			 // the first two kept: "VT12U" gives 12, "V123" gives 12, and the value is stored only
			 // if checkReason accepts it.
			 personAbsences.DURATION = 0;
			 personAbsences.Reason_ID = 0;
			 personAbsences.Points = 0;
			 if(i==0)
			 {
				personAbsences.Code=null;
				if(code.IndexOf(inputChar.ToUpper())!=-1)
				{
					personAbsences.Code=inputChar.ToUpper();
				}
			 }
			 if(i==1)
			 {
				personAbsences.Sub_Code=null;
				if(subcode.IndexOf(inputChar.ToUpper())!=-1)
				{
					personAbsences.Sub_Code=inputChar.ToUpper();
				}
			 }

			 if(wholeString.IndexOf("U")!=-1)
			 {
				personAbsences.Unexcused=true;
			 }
			 else personAbsences.Unexcused=false;
			 if(wholeString.IndexOf("!")!=-1)
			 {
				personAbsences.V_Warn=true;
			 }
			 else personAbsences.V_Warn=false;
			 if(wholeString.IndexOf("N")!=-1)
			 {
				personAbsences.W_Notice=true;
			 }
			 else personAbsences.W_Notice=false;

			 string reasonDigits="";
			 for(i=0;i<wholeString.Length;i++)
			 {
				if(number2.IndexOf(wholeString[i].ToString())!=-1)
				{
					reasonDigits=reasonDigits+wholeString[i].ToString();
				}
			 }
			 if(reasonDigits.Length>2)
			 {
				if(HRCompanyDao.checkReason(Convert.ToDecimal(reasonDigits.Substring(0,2)),""))
				{
					personAbsences.Reason_ID=Convert.ToDecimal(reasonDigits.Substring(0,2));
				}
			 }
			 else if(reasonDigits.Trim().Length!=0)
			 {
				if(HRCompanyDao.checkReason(Convert.ToDecimal(reasonDigits),""))
				{
					personAbsences.Reason_ID=Convert.ToDecimal(reasonDigits);
				}

			 }

		  }

		  /// <summary>
		  /// timeString starts with ':'. The unit is the first of D, then M, then H found, and the
		  /// number between ':' and that letter is the duration: ":1.5H" gives 1.5 hours, ":2D3P"
		  /// gives 2 days and 3 points. With no unit letter it is one day.
		  /// </summary>
		  public void checkOccurrenceTime(string timeString)
		  {
			 int i=0;
			 if(timeString.ToUpper().IndexOf("D")!=-1)
			 {
				i = timeString.ToUpper().IndexOf("D");
				personAbsences.Units="D";
			 }
			 else if(timeString.ToUpper().IndexOf("M")!= -1)
			 {
				 i = timeString.ToUpper().IndexOf("M");
				personAbsences.Units = "M";
			 }

			 else if(timeString.ToUpper().IndexOf("H")!=-1)
			 {
				i = timeString.ToUpper().IndexOf("H");
				personAbsences.Units = "H";
			 }
			 else
			 {
				personAbsences.Units = "D";
				personAbsences.DURATION = 1;
			 }
			 if(i>0)
			 {
					// Starts at 1 to skip the ':'; a number that does not parse leaves DURATION at
					// the 0 set by checkOccurrenceType.
					string tempString = timeString.Substring(1,i-1);
					 if(checktime(tempString).Length>0)
					 {
						personAbsences.DURATION = Convert.ToDecimal(tempString);
					 }
					 // Points are read only when a D is present, from the text between the unit
					 // letter and 'P'.
					 if(timeString.ToUpper().IndexOf("D") !=-1 && timeString.ToUpper().IndexOf("P") != -1)
					 {
					  
						int istart = timeString.ToUpper().IndexOf("P");
						tempString = timeString.Substring(i+1,istart-i-1);
						if(checktime(tempString).Length>0)
						{
						  personAbsences.Points = Convert.ToDecimal(tempString);
						  return;
						}  
				 }
			 }
			 else
			 {
				personAbsences.Units="D";
				personAbsences.DURATION = 1;
			 }

		  }

		  /// <summary>
		  /// Returns the parsed decimal as text, or "" for empty or unparseable input under the
		  /// current culture; callers use it only as a test and parse the original text again.
		  /// </summary>
		  public string checktime(string inputChar)
		  {
			 
			 if(inputChar.Length==0) return "";
			 try
			 {
				decimal d = Convert.ToDecimal(inputChar);

				return d.ToString();
			 }
			 catch(Exception)
			 {
				return "";
			 }			  
		  }

		  private void getInputAbSences()
		  {
			 // Needs both typed text and a target object; otherwise nothing changes.
			 if(txtCell.Text.Length == 0 || personAbsences == null) return;

			 int j = 0;
			 if(txtCell.Text.IndexOf(":")>-1)
			 {
				j=txtCell.Text.IndexOf(":");
			  
				if(j != 0)
				{
					// Both the per-character calls and the flag and digit scan stop at the first
					// six characters, so in "VT12UN!:1D" the '!' is ignored.
					if(j>6)j=6;
				 for(int i=0;i<j;i++)
				 {
					// Each call resets DURATION, Reason_ID and Points and rescans the whole prefix
					// for flags and digits, so the last call decides those values.
					checkOccurrenceType(i,txtCell.Text.Substring(i,1),txtCell.Text.Substring(0,j));
				 }
				 string TimeString1="";
				 j=txtCell.Text.IndexOf(":");
				 if(txtCell.Text.Length>j)
				 {
					// The time part keeps its leading ':'. checkOccurrenceTime relies on this when
					// it skips index 0.
					TimeString1 = txtCell.Text.Substring(j,txtCell.Text.Length-j);
				 }
				 checkOccurrenceTime(TimeString1);
				 
				 
				 }		
					else
					{
						// Text starting with ':' sets no codes and becomes one day, whatever
						// follows the colon.
						personAbsences.Units="D";
						personAbsences.DURATION=1;
					}			 
			 }
			 else
			 {
				 int trueInt=0;
				 // Only the first six characters are read as code characters, but flags and digits
				 // are taken from the whole text.
				 if(txtCell.Text.Length>6)
				 {
					trueInt=6;
				 }
				 else trueInt=txtCell.Text.Length;

				 for(int i=0;i<trueInt;i++)
				 {
					checkOccurrenceType(i,txtCell.Text.Substring(i,1),txtCell.Text);
				 }
				 // Tests the inputString field, not the typed text; while it holds no ':' the
				 // absence is one day.
				 if(inputString.IndexOf(":")==-1)
				 {
					personAbsences.Units="D";
					personAbsences.DURATION=1;
				 }
			 }


			 // Codes V, S, P and Q default to sub-code T, which getDisplayString hides, so the
			 // shown text stays as typed.
			 if(personAbsences.Code!=null&&(personAbsences.Code.Equals("V")||personAbsences.Code.Equals("S")||personAbsences.Code.Equals("P")||personAbsences.Code.Equals("Q")))
			 {
				if(personAbsences.Sub_Code==null||personAbsences.Sub_Code.Length==0)
				{
					personAbsences.Sub_Code="T";
				}
			 }



			 // Stored as an empty string rather than null when the first character was not a known
			 // code.
			 if(personAbsences.Code==null)
			 {
				personAbsences.Code="";
			 }
			 
			 personAbsences.When=Convert.ToDateTime(month+"/"+day+"/"+year, CultureInfo.InvariantCulture);
			 personAbsences.SSN=this.SSN;
		  }
		  /// <summary>
		  /// process txtCell message and show current message in listBoxCell.
		  /// </summary>
		  private void ProcessCellText()
		  {
			 // Empty text only clears the selection. With an item selected, personAbsences is that
			 // item and is updated in place; otherwise a new absence is built, added and inserted.
			 // The text and selection are cleared afterwards so the next entry starts fresh.
			 if(this.txtCell.Text.Length == 0)
			 {
					listBoxCell.SelectedItem = null;
					return;
			 }
			  
			 if(listBoxCell.SelectedItem != null)
			 {
					getInputAbSences();
					listBoxCell.SelectedItem = personAbsences;
					HREmployee.updateAbsences(personAbsences);
			 }
			 else
			 {
					personAbsences = new AbSences();
					getInputAbSences();
					listBoxCell.Items.Add(personAbsences);
					// Set after parsing so a new entry ends on the same date it starts, the cell
					// date.
					personAbsences.End_Date=personAbsences.When;
					HREmployee.insertAbsences(personAbsences);
			 }
			 
			 this.txtCell.Text = "";
			 listBoxCell.SelectedItem = null;
		  }
		  /// <summary>
		  /// Enter and Leave both commit; after Enter the text is already empty, so the following
		  /// Leave does nothing.
		  /// </summary>
		  private void txtCell_Leave(object sender, EventArgs e)
		  {
			 ProcessCellText();
	
		  }

		  private void txtCell_Enter(object sender, EventArgs e)
		  {
			 // An empty box drops the remembered absence, so double-click does nothing until an
			 // item is selected again.
			 if(txtCell.Text.Length == 0) personAbsences = null;
			 this.Focus();
			 sendEvent(this);
		  }

		  /// <summary>
		  /// Leaving the day deselects, so text typed later makes a new entry instead of editing an
		  /// old one.
		  /// </summary>
		  private void DayCell_Leave(object sender, EventArgs e)
		  {
			 
				listBoxCell.SelectedItem = null;
		  }

		  private void listBoxCell_Enter(object sender, EventArgs e)
		  {
				sendEvent(this);
		  }

		  private void txtCell_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		  {
				// Commits on the Enter key without waiting for focus to leave.
				if(e.KeyChar == '\r')
				{
					 ProcessCellText();
				}
		  }

		  private void DayCell_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		  {
			 MessageBox.Show(e.KeyChar.ToString());
		  }

		  private void txtCell_UpDown(object sender, System.Windows.Forms.Keys keyData)
		  {
			 // Up stops at the first item; Down with nothing selected selects the first item and
			 // stops at the last.
			 if(keyData == Keys.Up)
			 {
					if(listBoxCell.SelectedIndex >=1)listBoxCell.SelectedIndex--;
			 }

			 if(keyData == Keys.Down)
			 {
					if(listBoxCell.SelectedIndex < listBoxCell.Items.Count -1)
					listBoxCell.SelectedIndex ++;
			 }
		  }

		  private void txtCell_Delete(object sender, System.Windows.Forms.Keys keyData)
		  {
			 // Delete removes the absence only when an item is picked and the whole text is
			 // selected, as it is right after picking it.
			 if(listBoxCell.SelectedItem != null && this.txtCell.SelectionLength == this.txtCell.Text.Length && keyData == Keys.Delete)
			 {
					DeleteAbsences();
			 }
		  }

        #region Windows generate code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds the text box and list box, which were created with it, so
            // disposing it disposes them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generate code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelCell = new System.Windows.Forms.Label();
            this.txtCell = new CellTextBox(components);
            this.listBoxCell = new RALDALIN.HrCalendar.CellListBox(components);
            this.SuspendLayout();
            // 
            // labelCell
            // 
            this.labelCell.AutoSize = true;
            this.labelCell.Location = new System.Drawing.Point(112, 14);
            this.labelCell.Name = "labelCell";
            this.labelCell.Size = new System.Drawing.Size(0, 13);
            this.labelCell.TabIndex = 1;
            // 
            // txtCell
            // 
            this.txtCell.Location = new System.Drawing.Point(6, 11);
            this.txtCell.Name = "txtCell";
            this.txtCell.Size = new System.Drawing.Size(63, 20);
            this.txtCell.TabIndex = 3;
            this.txtCell.Leave += new System.EventHandler(this.txtCell_Leave);
            this.txtCell.UpDown += new CellTextBox.CellKeyEventHandler(this.txtCell_UpDown);
            this.txtCell.Delete += new CellTextBox.CellKeyEventHandler(this.txtCell_Delete);
            this.txtCell.Enter += new System.EventHandler(this.txtCell_Enter);
            this.txtCell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCell_KeyPress);
            // 
            // listBoxCell
            // 
            this.listBoxCell.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCell.FormattingEnabled = true;
            this.listBoxCell.Location = new System.Drawing.Point(6, 37);
            this.listBoxCell.Name = "listBoxCell";
            this.listBoxCell.Size = new System.Drawing.Size(120, 95);
            this.listBoxCell.TabIndex = 4;
            this.listBoxCell.TabStop = false;
            this.listBoxCell.UseTabStops = false;
            this.listBoxCell.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxCell_MouseDoubleClick);
            this.listBoxCell.Enter += new System.EventHandler(this.listBoxCell_Enter);
            this.listBoxCell.SelectedIndexChanged += new System.EventHandler(this.listBoxCell_SelectedIndexChanged);
            this.listBoxCell.Click += new System.EventHandler(this.listBoxCell_Click);
            // 
            // DayCell
            // 
            this.Controls.Add(this.txtCell);
            this.Controls.Add(this.listBoxCell);
            this.Controls.Add(this.labelCell);
            this.Name = "DayCell";
            this.Load += new System.EventHandler(this.cell_Load);
            this.Leave += new System.EventHandler(this.DayCell_Leave);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DayCell_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
