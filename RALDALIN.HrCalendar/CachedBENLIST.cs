using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace RALDALIN.HrCalendar
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedBENLIST : System.ComponentModel.Component, ICachedReport
	{
		#region Constructor
		public CachedBENLIST()
		{
		}

		#endregion Constructor

		#region ICachedReport Members

		/// <summary>
		/// Specifies if the data should be cached for current report source.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{				
				return true;
			}
			// Assigned values are discarded, so the getter always returns true.
			set
			{
				;
			}
		}


		/// <summary>
		/// Specifies if the logon information with which data was fetched, should be shared across users.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			// Assigned values are ignored, so logon details are never shared across users.
			set	
			{
				;
			}
		}


		/// <summary>
		/// Specifies the duration for which the data should be cached. 
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			// Assigned values are ignored, so the timeout always stays at the shared default.
			set
			{
				;
			}
		}

		/// <summary>
		/// Creates instance of the ReportDocument object.
		/// </summary>
		/// <returns>Instance of the ReportDocument.</returns>
		public virtual ReportDocument CreateReport()
		{
			// Every call builds a new BENLIST instance.
			BENLIST rptDoc = new BENLIST();	
			// Hands this component's site to the new report so it shares the same container.
			rptDoc.Site = Site;
			return rptDoc;
		}

		/// <summary>
		/// Gets the cache key for a report request made for current report source. 
		/// </summary>
		/// <param name="request">Report request information for a which a cache key 
		/// needs to be created.</param>
		/// <returns>Customized cache key.</returns>
		/// <remarks>This method should be overriden to generate an appropriate key so that 
		/// the data cached externally can be uniquely identified.</remarks>
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// Always null here; a derived class can override this method to supply its own key.
			string cacheKey = null;
			return cacheKey;
		}

		#endregion
	}
}
