/*
 * Designer component that implements ICachedReport for the title-page report. CreateReport builds
 * a fresh CRT_T2_StronaTytulowa and passes on this component's Site. The cache settings are fixed
 * values whose setters do nothing, and GetCustomizedCacheKey supplies no custom key.
 */
namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody
{
    using System;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing.Design;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCRT_T2_StronaTytulowa : Component, ICachedReport
    {

        public CachedCRT_T2_StronaTytulowa()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Always false: database logon information is not shared.
                return false;
            }
            set
            {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default timeout; only an override of this virtual property
                // can change it.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Each call returns a new report instance; copying Site gives it the same designer
        /// container as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CRT_T2_StronaTytulowa rpt = new CRT_T2_StronaTytulowa();
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null, so no customized cache key is supplied for any request.
            string key = null;
            return key;
        }
    }
}
