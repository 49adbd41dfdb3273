/*
 * Binds a Crystal Reports report embedded as the resource Projekt.rpt and exposes its sections by
 * position. ReportClass loads the definition through FullResourceName. The overridden properties
 * return fixed values and ignore assignments, and each Section property reads one slot of
 * ReportDefinition.Sections.
 */
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;

namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty
{
    public class Projekt : ReportClass
    {
        public Projekt()
        {
        }

        /// <summary>
        /// Fixed name of the report file; the empty setter keeps assignments from redirecting the
        /// report.
        /// </summary>
        public override string ResourceName
        {
            get { return "Projekt.rpt"; }
            set
            {
                // Do nothing, since can't change resource name
            }
        }

        /// <summary>
        /// Always returns true; setting it has no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set
            {
                // Do nothing, since can't change NewGenerator
            }
        }

        /// <summary>
        /// Must match the namespace-qualified name of the embedded resource, so moving the
        /// namespace or renaming the .rpt without updating this string breaks loading.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ALLARA.Wydruki.GeneratorWydrukow.Raporty.Projekt.rpt";
            }
            set
            {
                // Do nothing, since can't change resource name
            }
        }

        /// <summary>
        /// Browsable(false) and Hidden keep the sections out of the property grid and out of
        /// designer serialization. Each getter indexes ReportDefinition.Sections by position, as
        /// laid out in the report file.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection5
        {
            // Names do not follow index order: DetailSection5 sits at index 6, after
            // DetailSection2, so go by the index and not by the number in the name.
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3
        {
            get { return ReportDefinition.Sections[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection8
        {
            get { return ReportDefinition.Sections[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4
        {
            get { return ReportDefinition.Sections[9]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection10
        {
            get { return ReportDefinition.Sections[10]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection13
        {
            get { return ReportDefinition.Sections[11]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection17
        {
            get { return ReportDefinition.Sections[12]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection15
        {
            get { return ReportDefinition.Sections[13]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection19
        {
            get { return ReportDefinition.Sections[14]; }
        }

        /// <summary>
        /// Section4 and Section5 are the last two of the seventeen positions, 0 to 16, read by
        /// these properties.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[15]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[16]; }
        }
    }
}
