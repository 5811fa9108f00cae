/*
 * Wraps the EMPDATA report as a cacheable Crystal Reports source: CreateReport builds a new
 * EMPDATA that shares this component's Site, and the fixed property values tell the cache to keep
 * the report, not to share database logon info, and to use the library's default timeout. All
 * three setters discard what they are given.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace RALDALIN.HrCalendar
{
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedEMPDATA : Component, ICachedReport
	{
		public CachedEMPDATA()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get { return true; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}

		public virtual ReportDocument CreateReport()
		{
			EMPDATA rpt = new EMPDATA();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Always returns null, so no request data is added to a cache key.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}    
	}
}
