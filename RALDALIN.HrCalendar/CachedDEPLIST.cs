namespace RALDALIN.HrCalendar {
	using System;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
	using System.Drawing;
	
	/// <summary>
	/// Summary description for CachedDEPLIST.
	/// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedDEPLIST : Component, ICachedReport
	{
        public CachedDEPLIST()
		{
		}
		
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool IsCacheable
        {
			get
			{
                // The value is always true and the setter discards assignments, so this report is
                // always cached.
                return true;
			}
            set { ; }
		}
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
			get
			{
                return false;
			}
            set { ; }
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual TimeSpan CacheTimeOut
        {
			get
			{
                // The setter ignores assignment, so the timeout stays at the shared default.
                return CachedReportConstants.DEFAULT_TIMEOUT;
			}
            set { ; }
		}
        
        public virtual ReportDocument CreateReport()
        {
            DEPLIST rptDoc = new DEPLIST();
            // The new report takes this component's site, so it sits in the same container as the
            // component.
            rptDoc.Site = this.Site;
	        return rptDoc;
		}
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // A null key asks ReportSource for its default key, so every request shares the
            // default caching.
            string key = null;
            // The default cache key is produced internally by ReportSource.
            // Returning null or empty string means you are
            // requesting the default cache behavior.

            // This is similar to how 
            // ASP.NET output caching a page works.
            // If you want to customize the contents of the key, you could use
            // the information in the Request Context, since 
            // that is the same information passed to CreateReport.
            return key;
		}
    }
}
