using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Summary description for CachedHOLLIST.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedHOLLIST : Component, ICachedReport
    {
        /// <summary>
        /// Cache factory for the HOLLIST report. Each property setter here ignores its value, so
        /// the properties stay constant.
        /// </summary>
        public CachedHOLLIST()
        {
        }

        #region ICachedReport Members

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
            // false means each cached instance keeps its own database logon.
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
            HOLLIST rpt = new HOLLIST();
            // The new report gets the same site as this component.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // This always returns null, so no request-specific key is produced. Requests that
            // differ only in parameter values are not keyed apart here.
            string key = null;

            // The default cache Key is the rpt filename
            // In a case where the report uses parameter fields to filter records, the parameter field values
            // are usually stored in a Hashtable object and this Hashtable object will be used here to generate a 
            // cache key.  For example, say you have a Sales report, and you allow the user to change region
            // via a parameter field, you custom code may look like the follow:
            //
            // key = "SALESRPT_" + parameterFields["Region"].ToString();
            //
            // Return customized key here

            return key;
        }

        #endregion
    }

}
