using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;
using System;

namespace RALDALIN.HrCalendar {
	[ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
	public class CachedEMPDALL : Component, ICachedReport {
		public CachedEMPDALL() {}


		/// <summary>
		/// Indicates if the report object can be cached.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable {
			// Returning true lets the report be kept in the report cache. The setter is empty, so
			// this value cannot be changed.
			get { return true; }
			set {	}
		}

		/// <summary>
		/// Specifies if the pages should be shared among different users.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo {
			// Returning false keeps cached pages per database logon rather than shared.
			// Assignments to this property are discarded.
			get { return false; }
			set {}
		}

		/// <summary>
		/// Specifies how long the pages should be kept in the cache. 
		/// You should override this only if the default (15 mins) is not acceptable. 
		/// When overridden, always return the same value. For a more flexible mechanism, use the GetCustomizedCacheKey().
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut {
			// The timeout is fixed at the library default, and the setter ignores any value
			// assigned.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set {}
		}

		/// <summary>
		/// Creates the report object to be cached.
		/// </summary>	
		public virtual ReportDocument CreateReport() { 
			EMPDALL rpt = new EMPDALL();
			// The report gets the same Site, so it belongs to the same container as this
			// component.
			rpt.Site = this.Site;
			return rpt; 
		}

		/// <summary>
		/// Returns the unique key to identify a report instance in the cache. This provides you with the most
		/// flexibility in determining the CacheTimeOut and ShareDBLogOnInfo for a cached report. 
		/// For example, you can make the cache timeout 1 minute for reports with the Callcenter name contains "East"
		/// and 5 minutes for reports with the Callcenter name contains "West". When overridden, the CachedTimeOut and 
		/// ShareDBLogOnInfo properties will not take effect, unless this function returns null.
		/// </summary>
		///<remarks>
		///The default implementation returns null.
		///When overridden, this function should return a string that is a concatenation 
		///of report name and all the parameter values, with a delimiter in between.
		///The returned value cannot be null or an empty string. Failure to do so, will cause your 
		///application to fail.
		///</remarks>
		 public virtual string GetCustomizedCacheKey(RequestContext request) {
			 String key = null;
			 return key;
		 }
	}
}
