/*
 * Paints a one-year absence calendar for one employee directly onto the form's scrollable surface.
 * frmReportAbSence_refAbSence stores the SSN and invalidates the form, and the Paint handler then
 * shifts the graphics by the scroll offset and calls drawAll. drawAll loads the person, company
 * preferences, branch, department and position, draws a legend and a header box, then lays out
 * twelve month grids three to a row. For each day cell it queries that day's absence rows, builds
 * a code string from them, shades the cell when the string holds H, clips the text to the cell
 * width and draws it red when any row is unexcused. The public fields year and includeReason are
 * read on every paint, so callers set them before invalidating.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using System.Globalization;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;
using RALDALIN.HrCalendar.Properties;

namespace RALDALIN.HrCalendar {
	public class frmReportAbSence : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Data-access object that drawAll uses to load the person for SSN and that day's absence
		/// rows, once per calendar cell.
		/// </summary>
		private HREmployee HREmployee = new HREmployee();
		/// <summary>
		/// Data-access object for company preferences and for branch, department and position names
		/// looked up by id.
		/// </summary>
		private HRCompany HRCompany = new HRCompany();
		/// <summary>
		/// Overwritten from SSN at the start of every drawAll, so it always matches the current SSN
		/// when the header is drawn.
		/// </summary>
		private Person4 person;
		/// <summary>
		/// Key passed to both getPersons and getDayAbsences. It is normally set through
		/// frmReportAbSence_refAbSence, which also triggers a repaint.
		/// </summary>
		public string SSN = "";
		/// <summary>
		/// Calendar year that is drawn. It is used to build each month's first day and its
		/// DaysInMonth, and it is printed in large type in the header.
		/// </summary>
		public int year = 2008;
		private System.Windows.Forms.ImageList imageLogo;
		/// <summary>
		/// Chooses how cell text is built from a day's rows. See the branch inside the day loop.
		/// </summary>
		public bool includeReason = true;

		public frmReportAbSence() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportAbSence));
			this.imageLogo = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// imageLogo
			// 
			this.imageLogo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageLogo.ImageStream")));
			this.imageLogo.TransparentColor = System.Drawing.Color.Transparent;
			this.imageLogo.Images.SetKeyName(0, "LOGOBW.BMP");
			// 
			// frmReportAbSence
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(1000, 2000);
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(804, 355);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Name = "frmReportAbSence";
			this.Text = "frmReportAbSence";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmReportAbSence_Paint);
			this.Load += new System.EventHandler(this.frmReportAbSence_Load);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Clears the page and moves the origin by AutoScrollPosition, so drawAll can use fixed
		/// page coordinates across the 1000 by 2000 scroll area. The whole page is redrawn whenever
		/// the clip test passes.
		/// </summary>
		private void frmReportAbSence_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			// AutoScrollPosition is zero or negative when the form is scrolled. Width carries its
			// X part and Height carries its Y part.
			Size scroll = new System.Drawing.Size(AutoScrollPosition);
			Graphics gfx = e.Graphics;
			gfx.Clear(Color.White);
			gfx.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
			if (e.ClipRectangle.Top + scroll.Width < 1000 || e.ClipRectangle.Left + scroll.Height < 2000) {
				drawAll(gfx);
			}
		}

		/// <summary>
		/// Maps a date to its grid column, with Sunday as 0 through Saturday as 6, matching the
		/// order of the weekdays header. For example, a month that starts on a Wednesday gives 3.
		/// </summary>
		private int getcol(DateTime day) {
			int daynum = 0;
			switch (day.DayOfWeek) {
				case DayOfWeek.Sunday:
					daynum = 0; break;
				case DayOfWeek.Monday:
					daynum = 1;
					break;
				case DayOfWeek.Tuesday:
					daynum = 2;
					break;
				case DayOfWeek.Wednesday:
					daynum = 3;
					break;
				case DayOfWeek.Thursday:
					daynum = 4;
					break;
				case DayOfWeek.Friday:
					daynum = 5;
					break;
				case DayOfWeek.Saturday:
					daynum = 6;
					break;
			}
			return daynum;
		}

		/// <summary>
		/// Draws the full report in page coordinates: logo, legend, header fields, then twelve
		/// month grids. It hits the data layer once for the person and once per day of the year on
		/// every paint.
		/// </summary>
		private void drawAll(Graphics gfx) {
			person = HREmployee.getPersons(SSN);
			// A code is drawn only when IndexOf finds it somewhere in this string, so each single
			// letter listed here passes.
			String drawnCodes = "A V H L S T  P Q ";
			Font ft;
			Pen p = Pens.Black;
			String[] weekdays = new String[] { "S", "M", "T", "W", "T", "F", "S" };
			String[] months = new String[] { "JANUARY", "FEBRUARY", "MARCH", "APRIL", "MAY", "JUNE", "JULY", "AUGUST", "SEPTEMBER", "OCTOBER", "NOVEMBER", "DECEMBER" };
			// A day cell is 33 by 32 pixels, so one month grid is 7 × 33 = 231 wide. Grids in the
			// same row are 20 pixels apart.
			int xWidth = 33, yHeight = 32, xMargin = 20, top = 5, left = 20;

			Image logo = Resources.LOGO;
			gfx.DrawImage(logo, left, top);

			top += 65;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			p = Pens.Black;
			gfx.DrawString("Absence Codes", ft, Brushes.Black, left, top);
			int yMargin = 10;
			ft = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));

			Rectangle r = new Rectangle(left, top + 20, 15, 18);
			gfx.DrawRectangle(p, r);
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			drawRectText(gfx, "A", ft, Brushes.Blue, r);
			ft = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Absent", ft, Brushes.Black, new PointF(left + 17, top + yMargin + 13));
			// Each legend entry sits 23 pixels (yMargin 10 + 13) below the previous one.
			r.Y += yMargin + 13;
			gfx.DrawRectangle(p, r);
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			drawRectText(gfx, "V", ft, Brushes.Blue, r);
			ft = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Vacation", ft, Brushes.Black, new PointF(left + 17, r.Y + 4));
			r.Y += yMargin + 13;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawRectangle(p, r);
			drawRectText(gfx, "H", ft, Brushes.Blue, r);
			ft = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Holiday", ft, Brushes.Black, new PointF(left + 17, r.Y + 4));
			r.Y += yMargin + 13;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			// P and Q legend entries appear only when the company preference flags mark them as
			// absences, and their labels come from those preferences.
			CompanyPreference cpEntity = HRCompany.getCompanyInfo();
			if(cpEntity != null) {
				if(cpEntity.PIsABS == true) {
					gfx.DrawRectangle(p, r);
					drawRectText(gfx, "P", ft, Brushes.Blue, r);
					ft = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
					gfx.DrawString(cpEntity.P_Label.ToString(), ft, Brushes.Black, new PointF(left + 17, r.Y + 4));
				}
			}
			// The row advances even when P is not drawn, so Q keeps its own slot either way.
			r.Y += yMargin + 13;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			if(cpEntity != null) {
				if(cpEntity.QIsABS == true) {
					gfx.DrawRectangle(p, r);
					drawRectText(gfx, "Q", ft, Brushes.Blue, r);
					ft = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
					gfx.DrawString(cpEntity.Q_label.ToString(), ft, Brushes.Black, new PointF(left + 17, r.Y + 4));
				}
			}

			// The second legend column starts at x 85, level with the first entry of the first
			// column.
			left = 85;
			r = new Rectangle(left, top + 20, 15, 18);
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawRectangle(p, r);
			drawRectText(gfx, "L", ft, Brushes.Blue, r);
			ft = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Layoff", ft, Brushes.Black, new PointF(left + 17, r.Y + 4));
			r.Y += yMargin + 13;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawRectangle(p, r);
			drawRectText(gfx, "S", ft, Brushes.Blue, r);
			ft = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Sick", ft, Brushes.Black, new PointF(left + 17, r.Y + 4));
			r.Y += yMargin + 13;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawRectangle(p, r);
			drawRectText(gfx, "T", ft, Brushes.Blue, r);
			ft = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Tardy", ft, Brushes.Black, new PointF(left + 17, r.Y + 4));

			left = 145;
			top = 70;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Red letter", ft, Brushes.Red, new PointF(left, top));
			// The trailing space in the measured text leaves a gap before " denotes an" is drawn
			// after the red words.
			SizeF s = gfx.MeasureString("Red Letter ", ft);
			gfx.DrawString(" denotes an", ft, Brushes.Black, new PointF(left + s.Width, top));
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("unexcused absence.", ft, Brushes.Black, new PointF(left, top + s.Height));
			p = new Pen(Brushes.Black, 2);
			s = gfx.MeasureString("unexcused absence.", ft);
			// The underline sits two line heights below top, under the second line of this note.
			gfx.DrawLine(p, new Point(left, top + Convert.ToInt32(2 * s.Height)), new Point(left + Convert.ToInt32(s.Width), top + Convert.ToInt32(2 * s.Height)));

			top += 40;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Black letter denotes an", ft, Brushes.Black, new PointF(left, top));
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("excused absence.", ft, Brushes.Black, new PointF(left, top + s.Height));
			s = gfx.MeasureString("excused absence.", ft);
			gfx.DrawLine(p, new Point(left, top + 2 * Convert.ToInt32(s.Height)), new Point(left + Convert.ToInt32(s.Width), top + 2 * Convert.ToInt32(s.Height)));

			top += 25;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Major holidays are shaded", ft, Brushes.Black, new PointF(left, top + s.Height));

			// The pen created 2 wide for the underlines is reused for the grids at width 1.
			p.Width = 1;

			left = 330;
			top = 75;
			ft = new Font("Microsoft Sans Serif", 21, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString(year.ToString(), ft, Brushes.Black, new PointF(left, top));

			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			// Header box spanning x 410 to 752 and y 5 to 175, with today's date in its top right
			// corner.
			gfx.DrawRectangle(p, new Rectangle(410, 5, 342, 170));

			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString(System.DateTime.Now.ToString("MM/dd/yyyy"), ft, Brushes.Black, new PointF(670, 5));
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			top = 35;
			left = 415;
			int indent = 90;
			SizeF textSize;

			textSize = gfx.MeasureString("Name:", ft);
			gfx.DrawString("Name:", ft, Brushes.Black, new PointF(left, top));
			// Every field's underline uses the height measured for "Name:", so all fields are
			// underlined at the same offset.
			gfx.DrawLine(p, left + indent, top + textSize.Height, left + 300, top + textSize.Height);
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString(person.FIRST_NAME + " " + person.LAST_NAME, ft, Brushes.Black, new PointF(left + indent, top));
			top += 30;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Employee ID:", ft, Brushes.Black, new PointF(left, top));
			gfx.DrawLine(p, left + indent, top + textSize.Height, left + 300, top + textSize.Height);
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString(person.EMPLOY_ID, ft, Brushes.Black, new PointF(left + indent, top));
			top += 30;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Branch:", ft, Brushes.Black, new PointF(left, top));
			gfx.DrawLine(p, left + indent, top + textSize.Height, left + 300, top + textSize.Height);
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			OfficeBranch branch = HRCompany.getBranch(person.BRANCH_ID);
			gfx.DrawString(branch.BranchName, ft, Brushes.Black, new PointF(left + indent, top));
			top += 30;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Department:", ft, Brushes.Black, new PointF(left, top));
			gfx.DrawLine(p, left + indent, top + textSize.Height, left + 300, top + textSize.Height);
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			string dept = HRCompany.getDepartName(person.DEPT_ID);
			gfx.DrawString(dept, ft, Brushes.Black, new PointF(left + indent, top));
			top += 30;
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			gfx.DrawString("Position:", ft, Brushes.Black, new PointF(left, top));
			gfx.DrawLine(p, left + indent, top + textSize.Height, left + 300, top + textSize.Height);
			ft = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dept = HRCompany.getPositionName(person.POSN_ID);
			gfx.DrawString(dept, ft, Brushes.Black, new PointF(left + indent, top));

			// top1 is the y of the weekday strip for the current row of months, and height is that
			// strip's 15-pixel height.
			int row = 0, col = 0, top1 = 230, height = 15;
			left = 20;
			int ii, i;
			int j = 0, m = 0, n;
			for (n = 1; n <= 12; n++) {
				// m is 0 for the first month in a row and 1 otherwise, so each following month
				// moves right by 231 + 20 = 251. Within a row, grids start at x 20, 271 and 522.
				left = left + m * 7 * xWidth + m * xMargin;
				ft.Dispose();
				ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
				gfx.DrawString(months[n - 1], ft, Brushes.Black, new Point(left - 3, top1 - 17));
				for (i = 0; i <= 6; i++) {
					gfx.DrawRectangle(p, left + i * xWidth, top1, xWidth, height);
				}

				ft.Dispose();
				ft = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
				for (col = 0; col <= 6; col++) {
					textSize = gfx.MeasureString(weekdays[col], ft);
					// Letters are centred horizontally in each 33-pixel column. The vertical
					// offset reuses s, last measured for the legend text.
					gfx.DrawString(weekdays[col], ft, Brushes.Black, new Point(Convert.ToInt32(left + col * xWidth + (xWidth - textSize.Width) / 2), Convert.ToInt32(top1 + height / 2 - s.Height / 2 + 1)));
				}

				ft.Dispose();
				ft = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
				for (row = 0; row <= 6; row++) {
					// Seven horizontal lines below the weekday strip bound six week rows of 32
					// pixels each.
					gfx.DrawLine(p, left, row * yHeight + Convert.ToSingle(height + top1), Convert.ToSingle(7 * xWidth + left), row * yHeight + Convert.ToSingle(top1 + height));
				}
				for (ii = 0; ii <= 7; ii++) {
					gfx.DrawLine(p, left + ii * xWidth, top1 + height, left + ii * xWidth, 6 * yHeight + top1 + height);
				}
				int numdays = DateTime.DaysInMonth(year, n);
				// Builds month/day/year text, for example "3/01/2008" for March, which
				// invariant-culture parsing reads in that order.
				String str = n.ToString() + "/01/" + year;
				DateTime day = Convert.ToDateTime(str, CultureInfo.InvariantCulture);
				int k = getcol(day);
				int cDay = 0, backleft = left, backtop = 0;
				for (j = 0; j <= 5; j++) {

					backtop = height + top1 + j * yHeight;
					left = backleft;
					for (i = 0; i <= 6; i++) {
						// Turns a cell position into a day number. If the 1st falls on Wednesday
						// (k = 3), cell j=0,i=3 is day 1, cell j=0,i=0 gives -2 and stays blank,
						// and cell j=1,i=0 is day 5. Six rows of seven cells hold any month, since
						// k at most 6 plus 31 days is 37, which is under 42.
						cDay = i + j * 7 + 1 - k;
						if (cDay > 0 && cDay <= numdays) {
							DateTime cellDate = Convert.ToDateTime(n.ToString() + "/" + cDay + "/" + year.ToString(), CultureInfo.InvariantCulture);
							DataSet ds = HREmployee.getDayAbsences(SSN, cellDate);
							String effect = null;
							AbSences absence = null;
							bool unexcused = false;
							int rowNumber = 0;
							// Each row is copied into an AbSences entity by parsing every column
							// from its string form. Each row therefore needs values in all these
							// columns that convert to the target types.
							if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0) {
								foreach (DataRow dr in ds.Tables[0].Rows) {
									rowNumber++;
									absence = new AbSences();
									absence.DURATION = Convert.ToDecimal(dr["DURATION"].ToString());
									absence.Sub_Code = dr["SUb_Code"].ToString();
									absence.Reason_ID = Convert.ToDecimal(dr["Reason_id"].ToString());
									absence.Points = Convert.ToDecimal(dr["Points"].ToString());
									absence.Notes = dr["Notes"].ToString();
									absence.Unexcused = Convert.ToBoolean(dr["unexcused"].ToString());
									absence.V_Warn = Convert.ToBoolean(dr["V_Warn"].ToString());
									absence.W_Notice = Convert.ToBoolean(dr["W_Notice"].ToString());
									absence.End_Date = Convert.ToDateTime(dr["End_Date"].ToString());
									absence.When = Convert.ToDateTime(dr["When"].ToString());
									absence.SSN = dr["SSN"].ToString();
									absence.Units = dr["Units"].ToString();
									absence.Entry_No = Convert.ToDecimal(dr["Entry_no"].ToString());
									absence.Code = dr["Code"].ToString();

									// When includeReason is set, only the day's last row adds to
									// the cell. It adds its code and then any Reason_ID but 0, so code S
									// with reason 3 shows as "S3". When it is not set, every row's
									// code is appended and no reasons are shown.
									if(includeReason) {
										if(rowNumber == ds.Tables[0].Rows.Count) {
											// is H holiday date at the last time because line can be break->make the layout broken
											if(absence.Code != null && absence.Code.Length > 0) {
												if(drawnCodes.IndexOf(absence.Code) != -1) {
													if(absence.Sub_Code != null) {
														if(!(absence.Sub_Code.Equals("E") || absence.Sub_Code.Equals("="))) {
															// E=x excused,=x holidays
															effect += absence.Code;
														}
													}
												}
											}
										}
										if(rowNumber == ds.Tables[0].Rows.Count) {
											if(absence.Reason_ID != 0)
												effect += absence.Reason_ID;
										}
									} else {
										// Every row's code is appended in row order. For example,
										// rows A then S give "AS".
										if(absence.Code != null && absence.Code.Length > 0) {
											if(drawnCodes.IndexOf(absence.Code) != -1) {
												if(absence.Sub_Code != null) {
													if(!(absence.Sub_Code.Equals("E") || absence.Sub_Code.Equals("="))) {
														// E=x excused,=x holidays
														effect += absence.Code;
													}
												}
											}
										}
									}
									// A single unexcused row makes the whole day's text red, even
									// when that row is not the one whose code is shown.
									if(absence.Unexcused == true) {
										unexcused = true;
									}
								}
								// Shading depends only on H reaching effect. An H row whose
								// Sub_Code is E or = adds no code, so that day is not shaded.
								if(effect != null) {
									if(effect.IndexOf("H") != -1) {
										gfx.FillRectangle(Brushes.DarkGray, new Rectangle(left + i * xWidth + 1, backtop + 1, xWidth - 1, yHeight - 1));
									}
								}
								ft.Dispose();
								ft = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
								// Measured before trimming and clipping; the result is used only
								// to centre the text vertically in the cell.
								textSize = gfx.MeasureString(effect, ft);

								if(effect != null)
									effect = effect.Trim();
								String prefix = "";
								if(effect != null) {
									// Grows a prefix one character at a time. When the prefix
									// first becomes wider than the 33-pixel cell, only the
									// characters before the overflowing one are kept. For example,
									// if "S123" overflows at its fourth character, effect becomes
									// "S12".
									for(int l = 0; l < effect.Length; l++) {
										prefix += effect[l];
										SizeF prefixSize = gfx.MeasureString(prefix, ft);
										if(prefixSize.Width > xWidth) {
											effect = prefix.Substring(0, l);
											break;
										}
									}
								}
								// Red marks a day with any unexcused row and black marks all
								// others, matching the legend notes.
								if(unexcused) {
									if(effect != null)
										gfx.DrawString(effect, ft, Brushes.Red, new PointF(left + i * xWidth, backtop + (yHeight - textSize.Height) / 2));
								} else {
									if(effect != null)
										gfx.DrawString(effect, ft, Brushes.Black, new PointF(left + i * xWidth, backtop + (yHeight - textSize.Height) / 2));
								}
							}

							ft.Dispose();
							// The day number is drawn in 6-point type near the cell's top right.
							// Two-digit days start 23 pixels in and single digits start 27, so
							// both end near the right edge.
							ft = new Font("Microsoft Sans Serif", 6, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
							if(cDay.ToString().Length == 2) {
								gfx.DrawString(cDay.ToString(), ft, Brushes.Black, new System.Drawing.Point(left + i * xWidth + 23, backtop));
							} else {
								gfx.DrawString(cDay.ToString(), ft, Brushes.Black, new System.Drawing.Point(left + i * xWidth + 27, backtop));
							}
						}
					}
					left = backleft;
				}

				// After every third month the next row of grids moves down by row × (7 × 32 + 15)
				// = row × 239. Rows therefore start at y 230, 469, 708 and 947, and left and m
				// reset to the first column.
				if(n % 3 == 0) {
					top1 = 230;
					row = n / 3;
					top1 = top1 + row * 7 * yHeight + row * height;
					left = 20;
					m = 0;
				} else {
					m = 1;
				}
			}
			// p holds the 2-pixel pen created for the underlines, not the shared Pens.Black it
			// replaced.
			p.Dispose();
		}

		/// <summary>
		/// Stores the new SSN and invalidates the form. The next Paint calls drawAll, which reloads
		/// everything for this employee.
		/// </summary>
		public void frmReportAbSence_refAbSence(String SSN) {
			this.SSN = SSN;
			this.Invalidate();
		}

		/// <summary>
		/// Centres text in rect by its measured size. Half the rectangle width uses integer
		/// division, so a 15-wide box gives 7.
		/// </summary>
		private void drawRectText(Graphics gfx, String s, Font font, Brush brush, Rectangle rect) {
			SizeF size = gfx.MeasureString(s, font);
			float left = rect.Left + (rect.Width / 2) - (size.Width / 2);
			float top = rect.Top + (rect.Height / 2) - (size.Height / 2);
			gfx.DrawString(s, font, brush, left, top);
		}

		/// <summary>
		/// The Load handler has no body; all drawing happens in Paint.
		/// </summary>
		private void frmReportAbSence_Load(object sender, System.EventArgs e) {

		}
	}
}
