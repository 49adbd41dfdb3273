/*
 * Wraps the typed report in a component that implements ICachedReport, so a Crystal report source
 * can ask whether the report may be cached, for how long, and for new report instances.
 * CreateReport builds a new CRT_T3_SzablonOptymalizacji on every call and passes it this
 * component's Site, while the cache properties return constants and ignore assignments.
 */
namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody
{
    
    
    /// <summary>
    /// Summary description for CachedCRT_T3_SzablonOptymalizacji.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCRT_T3_SzablonOptymalizacji : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        
        public CachedCRT_T3_SzablonOptymalizacji()
        {
        }
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always marks the report as cacheable; the setter ignores values.
                return true;
            }
            set
            {
            }
        }
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Constant false, so database logon details are not shared; assignments are
                // ignored.
                return false;
            }
            set
            {
            }
        }
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default timeout constant rather than a custom span.
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            global::ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody.CRT_T3_SzablonOptymalizacji rpt = new global::ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody.CRT_T3_SzablonOptymalizacji();
            // Passes on this component's Site, which is null when the component is not sited.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            // Returns null for every request, so no customized key is supplied; the request
            // argument is never read.
            return key;
        }
    }
}
