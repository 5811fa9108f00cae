/*
 * Binds a Crystal Reports document to one fixed report file and exposes that report's sections by
 * position. Each SectionN property reads ReportDefinition.Sections at index N minus one, so
 * Section1 is index 0 and Section29 is index 28. The section properties are hidden from the
 * property grid and from designer serialization, so only code reaches them.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Summary description for EMPTIM2N.
	/// </summary>
	public class EMPTIM2N : ReportClass
	{
		/// <summary>
		/// The constructor does no setup of its own; everything specific to this report comes
		/// through the ResourceName override and the section accessors below.
		/// </summary>
		public EMPTIM2N()
		{
		}
		
		/// <summary>
		/// The getter always yields the same file name, and the empty setter throws away anything
		/// assigned, so this class stays tied to that one report definition.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "EMPTIM2N.rpt";
			}
			set
			{
				// do nothing,no other values are valid
			}
		}
		
		/// <summary>
		/// Indexes are zero-based, so Section1 maps to Sections[0]; the lookup runs on every get,
		/// against whatever ReportDefinition the loaded report provides at that moment.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// No count check comes before the lookup, so the result depends on the definition
				// having at least as many sections as the highest-numbered property in use.
				return ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section6
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
		
		/// <summary>
		/// Section7 reads index 6, following the same rule of property number minus one.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section7
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section8
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section9
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section10
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section11
		{
			get
			{
				return ReportDefinition.Sections[10];
			}
		}
		
		/// <summary>
		/// Only position links a property to a section, so adding, removing or reordering sections
		/// in the definition changes which section Section12 (index 11) and every later property
		/// return.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section12
		{
			get
			{
				return ReportDefinition.Sections[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section13
		{
			get
			{
				return ReportDefinition.Sections[12];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section14
		{
			get
			{
				return ReportDefinition.Sections[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section15
		{
			get
			{
				return ReportDefinition.Sections[14];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section16
		{
			get
			{
				return ReportDefinition.Sections[15];
			}
		}
		
		/// <summary>
		/// Like the others, Section17 returns whatever is at position 16 when it is called, not a
		/// value captured when the report was created.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section17
		{
			get
			{
				return ReportDefinition.Sections[16];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section18
		{
			get
			{
				return ReportDefinition.Sections[17];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section19
		{
			get
			{
				return ReportDefinition.Sections[18];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section20
		{
			get
			{
				return ReportDefinition.Sections[19];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section21
		{
			get
			{
				return ReportDefinition.Sections[20];
			}
		}
		
		/// <summary>
		/// Section22 reads index 21; renumbering these properties would also change the index each
		/// one uses.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section22
		{
			get
			{
				return ReportDefinition.Sections[21];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section23
		{
			get
			{
				return ReportDefinition.Sections[22];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section24
		{
			get
			{
				return ReportDefinition.Sections[23];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section25
		{
			get
			{
				return ReportDefinition.Sections[24];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section26
		{
			get
			{
				return ReportDefinition.Sections[25];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section27
		{
			get
			{
				return ReportDefinition.Sections[26];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section28
		{
			get
			{
				return ReportDefinition.Sections[27];
			}
		}
		
		/// <summary>
		/// Section29 reads index 28, the highest index used, so the report definition needs at
		/// least 29 sections for every accessor to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section29
		{
			get
			{
				return ReportDefinition.Sections[28];
			}
		}
	}
}
