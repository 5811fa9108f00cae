/*
 * Draws absence entries as owner-drawn list rows. Each item is expected to be an AbSences entity:
 * OnDrawItem paints the background and focus frame, builds a compact code string with
 * getDisplayString and writes it at the row's top-left corner in the row's foreground colour.
 * decimalToString turns a decimal into text and drops the fraction when it is zero.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Windows;

namespace RALDALIN.HrCalendar
{
    public class CellListBox : ListBox
    {
        private System.ComponentModel.IContainer components;
	
		/// <summary>
		/// The components container is disposed only on an explicit dispose, not from the finalizer
		/// path, before the ListBox base releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

        public ArrayList list = new ArrayList();

        public CellListBox()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Adding the control to the given container makes that container dispose it along with its
		/// other components.
		/// </summary>
		public CellListBox(System.ComponentModel.IContainer container) 
		{
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
			list.Clear();
		}

        /// <summary>
        /// Whole values lose their fraction: 5.00 finds "." at index 1, x becomes 5, which equals
        /// 5.00, so "5" is returned; 5.25 gives x = 5, which differs, so "5.25" is kept. Text
        /// without "." is returned unchanged.
        /// </summary>
        private string decimalToString(decimal value)
        {
            int index = value.ToString().IndexOf(".");
            decimal x=new decimal(0);
            if (index != -1)
            {
                x= Convert.ToDecimal(value.ToString().Substring(0, index));
               
            }
                
            else
            {
                return value.ToString();
            }
            if (x == value)
            {
                return Convert.ToInt32(x).ToString();
            }
            else
                return value.ToString();
        }

        /// <summary>
        /// Flags are appended in a fixed order: code, sub-code, reason, U, !, N, *, then ":" with
        /// duration and unit, then points. Example: Code "V", Sub_Code "A", Reason_ID 2, Unexcused,
        /// notes present, DURATION 1.5, Units "D", Points 0 gives "VA2U*:1.5D".
        /// </summary>
        string getDisplayString(RALDALIN.HrCalendar.Entity.AbSences personAbsences)
        {
            string displayStr = "";
            if (personAbsences.Code != null && personAbsences.Code.Trim().Length > 0)
            {
                displayStr = displayStr + personAbsences.Code;
            }
            // A sub-code of "T" is left out of the display text.
            if (personAbsences.Sub_Code != null && personAbsences.Sub_Code.Trim().Length > 0 && !personAbsences.Sub_Code.Trim().Equals("T"))
            {
                displayStr = displayStr + personAbsences.Sub_Code;
            }

            if (personAbsences.Reason_ID > 0)
            {
                displayStr = displayStr + personAbsences.Reason_ID.ToString();
            }
            if (personAbsences.Unexcused)
            {
                displayStr = displayStr + "U";
            }
            if (personAbsences.V_Warn)
            {
                displayStr = displayStr + "!";
            }
            if (personAbsences.W_Notice)
            {
                displayStr = displayStr + "N";
            }
            if (personAbsences.Notes != null && personAbsences.Notes.Length > 0)
            {
                displayStr = displayStr + "*";
            }
           
            if (personAbsences.DURATION.ToString().Length > 0)
            {
                // The "#" format drops trailing zeros, so 2.500 shows as 2.5, and a zero duration
                // shows nothing after the colon.
                displayStr = displayStr + ":" + personAbsences.DURATION.ToString("#####.###");
            }
            if (personAbsences.Units.Equals("D"))
            {
                displayStr = displayStr + "D";
            }
            if (personAbsences.Units.Equals("H"))
            {
                displayStr = displayStr + "H";
            }
            if (personAbsences.Units.Equals("M"))
            {
                displayStr = displayStr + "M";
            }

            // Zero points add nothing, so no "P" suffix appears.
            if (personAbsences.Points.ToString().Length > 0 && personAbsences.Points != 0)
            {
                displayStr = displayStr + personAbsences.Points.ToString("##.##") + "P";
            }

            return displayStr;
        }
        
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            
            // Any exception, such as an item that is not an AbSences, is caught and ignored, and
            // that row keeps only its background.
            try
            {
                RALDALIN.HrCalendar.Entity.AbSences personAbsences = null;

                // Background and focus frame are painted before the item is checked, so an
                // out-of-range index or null item still leaves a cleared row.
                e.DrawBackground();
                e.DrawFocusRectangle();
                if (e.Index >= 0 && e.Index < Items.Count)
                {
                    personAbsences = (RALDALIN.HrCalendar.Entity.AbSences)Items[e.Index];
                }
                if (personAbsences == null) return;
                string displayStr = getDisplayString(personAbsences);

                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(displayStr, e.Font,
                        brush,
                        new PointF(e.Bounds.Left, e.Bounds.Top));
                base.OnDrawItem(e);
            }
            catch (System.Exception)
            {
                
            }

        }


    }
}
