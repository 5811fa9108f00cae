/*
 * Wraps the report layout stored as the embedded resource HOLLIST.rpt so it can be created as a
 * typed object, as CachedHOLLIST.CreateReport does, and exposes its six sections by position for
 * code that changes them. The section properties read ReportDefinition.Sections by index only, so
 * they stay correct only while the layout keeps its sections in this order: report header, two
 * page headers, detail, report footer, page footer.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Summary description for HOLLIST.
    /// </summary>
    public class HOLLIST : ReportClass
    {
        public HOLLIST()
        {
        }

        public override string ResourceName
        {
            // ReportClass loads the layout from this resource name; the setter ignores any value,
            // so the name cannot be changed.
            get { return "HOLLIST.rpt"; }
            set { }
        }

        #region Section Access
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get { return this.ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get { return this.ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get { return this.ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get { return this.ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            get { return this.ReportDefinition.Sections[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get { return this.ReportDefinition.Sections[5]; }
        }
        #endregion
    }
}
