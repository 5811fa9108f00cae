using CrystalDecisions.CrystalReports.Engine;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Report class over the embedded report resource BENLIST.rpt.
	/// </summary>
	public class BENLIST : ReportClass
	{
		public BENLIST() : base()
		{
		}

		public override string ResourceName
		{
			get { return "BENLIST.rpt"; }
			set {  }
		}
	}
}
