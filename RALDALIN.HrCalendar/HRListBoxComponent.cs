using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// List box that allows items to have multiple columns
	/// </summary>
	public class HRListBoxComponent : System.Windows.Forms.ListBox
	{
		private System.ComponentModel.IContainer components;
		private CellListBox cellListBox1;

        /// <summary>
        /// These are parallel arrays with up to 10 columns. colwidth[i] is added to the running
        /// offset before column i is drawn. A null or empty colname[i] skips that column.
        /// </summary>
        public float[] colwidth = new float[10];
        public string[] colname = new string[10]; 
        /// <summary>
        /// When this is empty, type-ahead searches colname[0].
        /// </summary>
        public string searchcol = "";

        private string currsearchval = "";
        private DateTime keytime = System.DateTime.Now;
        /// <summary>
        /// Keystrokes further apart than this start a new search instead of extending the current
        /// text.
        /// </summary>
        public Double IncrementIntervalSecs = 1.5; //the time period over which you want the keystrokes to be grouped for the incremental find, 
													// in decimal seconds (e.g. 300 milliseconds = 0.3) 

		public HRListBoxComponent()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public HRListBoxComponent(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();
		}

        /// <summary>
        /// Type-ahead find. Every item must be a DataRow. A match means the column value,
        /// upper-cased, starts with the typed text.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e) {
            string findcol;

            if (searchcol.Length > 0)
            {
                findcol = searchcol;
            }
            else {
                findcol=colname[0];
            }
            if (keytime.AddSeconds(IncrementIntervalSecs) < System.DateTime.Now)
                currsearchval = ""; //too much time has passed; we need to clear the current search value

            // Backspace (char 8) drops the last typed character.
            if ((e.KeyChar == (char)8) && currsearchval.Length > 0) //backspace pressed
                currsearchval = currsearchval.Substring(0, currsearchval.Length - 1);

            string myval =
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890"; //add a string with all chars you want to check for
            // Only letters and digits extend the search. Lower case is folded to upper, so "s" and
            // "S" search the same.
            if (myval.IndexOf(e.KeyChar.ToString().ToUpper()) > -1) //check for the char within the criteria
                currsearchval = currsearchval + e.KeyChar.ToString().ToUpper();
            Int32 MatchLoc;
            if (currsearchval.Length > 0)
            {
                int i;

                for (i = 0; i < this.Items.Count; i++)
                {
                    System.Data.DataRow dr = (System.Data.DataRow)this.Items[i];
                    MatchLoc = dr[findcol].ToString().ToUpper().IndexOf(currsearchval);
                    if (MatchLoc == 0) //compare the beginning of the items in the ListBox
                    {
                        this.SelectedIndex = i;
                        e.Handled = true;
                        break;
                    }
                }
                 // If nothing starts with the whole text, the last character is dropped and rows 0
                 // to the current selection are tried again. For example, "SMX" falls back to
                 // "SM".
                 if (e.Handled == false && currsearchval.Length>1)
                {
                     currsearchval = currsearchval.Substring(0, currsearchval.Length - 1);
                     for (i = 0; i < this.SelectedIndex + 1; i++)
                     {
                         System.Data.DataRow dr = (System.Data.DataRow)this.Items[i];
                         MatchLoc = dr[findcol].ToString().ToUpper().IndexOf(currsearchval);
                         if (MatchLoc == 0) //compare the beginning of the items in the ListBox
                         {
                             this.SelectedIndex = i;
                             e.Handled = true;
                             break;
                         } 
                     }
                }
                // Nothing matched, so the search restarts and the first row is selected.
                if (e.Handled == false)
                {
                    currsearchval = "";
                    if (this.Items.Count > 0)
                        this.SelectedIndex = 0;
                }
            }
            else
            {
                currsearchval = "";
                if (this.Items.Count > 0)
                    this.SelectedIndex = 0;
            }

            // Stamped after every key, so the grouping window is measured from the last keystroke.
            keytime = System.DateTime.Now;
            base.OnKeyPress(e);
        }

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// Any exception while drawing, such as a column name the row does not have, is
			// swallowed. The row is then left partly drawn.
			try {
				float nexttab=0.0f;

				// Draw the background and focus rectangle using the default method.
				e.DrawBackground();
				e.DrawFocusRectangle();

				//
				// Cannot continue if the Index is out of range
				//
				if (e.Index<0 || e.Index>=this.Items.Count) return;
				
				DataRow dr = (DataRow)this.Items[e.Index];

				if (this.colname==null||this.colname.Length<=0||dr==null) return;
				
				// Columns are drawn left to right. With Bounds.Left 0 and widths {0, 100}, column
				// 0 is drawn at x=0 and column 1 at x=100. Bounds.Left is added once, at the draw.
				for (int i = 0; i < this.colname.Length; i++)
				{
					string columnname = this.colname[i];
					if (columnname==null||columnname.Length<=0) continue;
					

					//
					// Move the point to the next drawing location
					//
					nexttab = nexttab + this.colwidth[i];

                    // The column name must exist in the row's table.
                    string colval = dr[columnname].ToString();
					using (SolidBrush brush = new SolidBrush(e.ForeColor))
						e.Graphics.DrawString(colval, e.Font, brush, new PointF(e.Bounds.Left + nexttab, e.Bounds.Top));

				}
				
				// Draw the current item text using the default method.
				base.OnDrawItem(e);

			} catch(Exception) {
			}

		}//OnDrawItem event

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			cellListBox1 = new CellListBox(components);
			this.SuspendLayout();
			// 
			// cellListBox1
			// 
			cellListBox1.FormattingEnabled = true;
			cellListBox1.Location = new System.Drawing.Point(0, 0);
			cellListBox1.Name = "cellListBox1";
			cellListBox1.Size = new System.Drawing.Size(120, 96);
			cellListBox1.TabIndex = 0;
			// 
			// HRListBoxComponent
			// 
			this.Size = new System.Drawing.Size(120, 95);
			this.ResumeLayout(false);
		}
		#endregion

	}
}
