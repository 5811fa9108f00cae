using CrystalDecisions.CrystalReports.Engine;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Report class over the embedded report resource empdall.rpt.
	/// </summary>
	public class EMPDALL : ReportClass
	{
		public EMPDALL() : base()
		{
		}

		public override string ResourceName
		{
			get { return "empdall.rpt"; }
			set {  }
		}
	}
}
