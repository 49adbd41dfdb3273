/*
 * Provides the cache hooks for CRT_T1_SzablonProjektu. Each CreateReport call builds a fresh
 * report that shares this component's Site, and the settings turn caching on with the shared
 * default timeout, no shared logon info and no custom key. All setters ignore what they are given.
 */
namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Optymalizacja {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;


    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCRT_T1_SzablonProjektu : Component, ICachedReport {
        public CachedCRT_T1_SzablonProjektu() {
        }

        /// <summary>
        /// This is a report that is eligible for cached pages.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
               
            }
        }

        /// <summary>
        /// Indicates whether the reports can share the connection information available with ReportDocument.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
               
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
               
            }
        }

        public virtual ReportDocument CreateReport() {
            CRT_T1_SzablonProjektu rpt = new CRT_T1_SzablonProjektu();
            // Copying Site puts the new report in the same container as this component.
            rpt.Site = this.Site;

            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Null is returned for every request, so no report-specific key is added.
            string key = null;
            return key;
        }
    }
}
