using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Lets a Crystal viewer create and cache I9exp instances.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedI9exp : System.ComponentModel.Component, ICachedReport
	{
		public CachedI9exp()
		{
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get { return true; }
			// The setters in this class do nothing. The getters always report cacheable, no shared
			// logon and the default timeout.
			set { }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false; }
			set { }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}
		
		public virtual ReportDocument CreateReport()
		{
			I9exp rpt = new I9exp();
			// The new report gets this component's Site, so it belongs to the same container.
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			// The default key is null, which allows the CrystalReportViewer control to 
			// ultimately make up a key based on all of the various settings in the request
			// context (database info, parameters, etc.) You have a chance here to make up 
			// your own key based on this information or add other information to it.
			return key;
		}
	}
}
