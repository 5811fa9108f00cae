/*
 * Supplies a designer component that creates fresh EMPTIM2N report instances and reports fixed
 * caching settings. It marks the report as cacheable, turns database logon sharing off, takes its
 * timeout from a shared constant and gives no custom cache key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace RALDALIN.HrCalendar
{
	
	[ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
	public class CachedEMPTIM2N : System.ComponentModel.Component , ICachedReport
	{
		public CachedEMPTIM2N()
		{
			
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get { return true;}
			// The empty setters drop any assigned value, so the getters' fixed results hold
			// whatever a caller or designer sets.
			set { }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get {return false;}
			set {}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT;}
			set {}
		}

		public virtual ReportDocument CreateReport()
		{
		    EMPTIM2N rpt = new EMPTIM2N();
		    // The new report takes this component's Site, so it joins the same container as the
		    // component that produced it.
		    rpt.Site = Site;
		    return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key=null;
			return key;
		}
		
	}
}
