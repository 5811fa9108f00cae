/*
 * Typed Crystal report class for the EMPDATA.rpt layout, which is what CachedEMPDATA.CreateReport
 * builds. Each section property returns one entry of ReportDefinition.Sections by fixed position,
 * so the names stay right only while the layout keeps its eight sections in the same order.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Summary description for EMPDATA.
	/// </summary>
	public class EMPDATA : ReportClass
	{
		public EMPDATA() : base()
		{
		}

		/// <summary>
		/// The setter ignores its value, so the layout name is fixed.
		/// </summary>
		public override string ResourceName
		{
			get { return "EMPDATA.rpt"; }
			set {  }
		}
	
		/// <summary>
		/// Hidden from the property grid and not serialized by the designer; this and the next two
		/// properties map indexes 0, 1 and 2.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get { return this.ReportDefinition.Sections[0]; }
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
		{
			get { return this.ReportDefinition.Sections[1]; }
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
		{
			get { return this.ReportDefinition.Sections[2]; }
		}
	
		/// <summary>
		/// The three detail sections take indexes 3, 4 and 5. This pushes the report footer to
		/// index 6 and the page footer to 7, where DEPLIST uses 4 and 5.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{
			get { return this.ReportDefinition.Sections[3]; }
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get { return this.ReportDefinition.Sections[4]; }
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
		{
			get { return this.ReportDefinition.Sections[5]; }
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
		{
			get { return this.ReportDefinition.Sections[6]; }
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1
		{
			get { return this.ReportDefinition.Sections[7]; }
		}
	}
}
