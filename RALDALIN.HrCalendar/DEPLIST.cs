/*
 * Typed Crystal report class for the DEPLIST.rpt layout, where each section property is a named
 * shortcut to one entry of ReportDefinition.Sections, chosen by its position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Summary description for DEPLIST.
	/// </summary>
	public class DEPLIST : ReportClass
	{
		public DEPLIST() : base()
		{
		}

		/// <summary>
		/// The setter ignores its value, so the layout name cannot be changed from outside.
		/// </summary>
		public override string ResourceName
		{
			get { return "DEPLIST.rpt"; }
			set {  }
		}
	
		/// <summary>
		/// Hidden from the designer's property grid and kept out of generated designer code.
		/// Indexes 0 to 5 follow the order of sections stored in the layout file: report header,
		/// two page headers, detail, report footer, page footer. If sections are added, removed or
		/// reordered there, these names point at a different section, or an index past the end
		/// fails.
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
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{
			get { return this.ReportDefinition.Sections[3]; }
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
		{
			get { return this.ReportDefinition.Sections[4]; }
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1
		{
			get { return this.ReportDefinition.Sections[5]; }
		}
	}
}
