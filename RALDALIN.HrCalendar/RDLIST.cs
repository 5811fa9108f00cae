using CrystalDecisions.CrystalReports.Engine;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Report class over the embedded report resource RDLIST.rpt.
	/// </summary>
	public class RDLIST : ReportClass
	{
		public RDLIST() : base()
		{
		}

		public override string ResourceName
		{
			get { return "RDLIST.rpt"; }
			set {  }
		}
	}
}
