/*
 * Exposes a Crystal Reports title-page subreport as a typed ReportClass. It loads its layout from
 * an embedded .rpt resource and gives named access to its nineteen sections by position. A
 * companion component implements ICachedReport so the report engine can cache the subreport: it
 * declares the report cacheable, not sharing database logon information, with the library's
 * default timeout, and it builds a new report instance when asked. Every overridden property
 * setter in both types is empty, so assignments are discarded.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Projekt
{
    /// <summary>
    /// The layout is tied to the resource names below, which must match the embedded .rpt file.
    /// </summary>
    public class Podraport_StronaTytulowa : ReportClass
    {
        public Podraport_StronaTytulowa() { }
        /// <summary>
        /// Short file name of the report layout; the empty setter discards any assigned value, so
        /// the name stays fixed.
        /// </summary>
        public override string ResourceName
        {
            get { return "Podraport_StronaTytulowa.rpt"; }
            set { }
        }

        /// <summary>
        /// Always true; assignment is ignored.
        /// </summary>
        public override bool NewGenerator { get { return true; } set { } }
        /// <summary>
        /// Namespace-qualified manifest name of the embedded layout. It has to follow the namespace
        /// and folder of the .rpt file for the resource to be found in the assembly.
        /// </summary>
        public override string FullResourceName
        {
            get { return "ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Projekt.Podraport_StronaTytulowa.rpt"; }
            set { }
        }

        /// <summary>
        /// Like every section accessor here, this is hidden from the property grid and from
        /// designer serialization, so the designer neither shows nor writes these properties.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are looked up by position in the report definition on each access. The
                // property names do not follow index order: DetailSection8 is at index 2 and
                // DetailSection1 at index 4.
                return ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection8
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection13
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection14
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                // If sections are added to or reordered in the .rpt layout, every hard-coded index
                // in these accessors must be shifted to match; otherwise a property returns a
                // different section.
                return ReportDefinition.Sections[8];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection7
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection9
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection10
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection11
        {
            get
            {
                return ReportDefinition.Sections[13];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection12
        {
            get
            {
                return ReportDefinition.Sections[14];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
        {
            get
            {
                return ReportDefinition.Sections[15];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
        {
            get
            {
                return ReportDefinition.Sections[16];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[17];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 18 is the highest one used, so the layout is expected to hold 19 sections.
                return ReportDefinition.Sections[18];
            }
        }


    }
}
namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Projekt
{
    using System.ComponentModel;
    using System;
    using System.Drawing;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;


    /// <summary>
    /// Gives the component a toolbox icon taken from a bitmap resource of the Crystal Reports
    /// shared assembly.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedPodraport_StronaTytulowa : Component, ICachedReport
    {
        public CachedPodraport_StronaTytulowa() { }



        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always reports the subreport as cacheable.
            get { return true; }
            set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            // Logon information is not shared.
            get { return false; }
            set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default cache timeout constant.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }


        public virtual ReportDocument CreateReport()
        {
            // Creates a new report object on every call and hands it this component's Site, so the
            // report gets the same container context.
            return new ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Projekt.Podraport_StronaTytulowa { Site = this.Site };
        }


        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for every request, whatever the request context holds.
            string key = null;

            return key;
        }
    }


}
