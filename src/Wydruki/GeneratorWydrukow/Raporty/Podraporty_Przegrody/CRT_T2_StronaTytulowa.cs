/*
 * Typed Crystal Reports document for a title page. It subclasses ReportClass and names the
 * embedded .rpt resource the engine loads. Each SectionN or DetailSectionN property returns an
 * entry of ReportDefinition.Sections by fixed position. The resource properties return constants,
 * and their setters discard the assigned value. Code that needs a particular band of the layout
 * reads it through these properties after the report has been created.
 */
namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The parameterless constructor does no setup; the report content comes from the resource
    /// named below.
    /// </summary>
    public class CRT_T2_StronaTytulowa : ReportClass
    {
        
        public CRT_T2_StronaTytulowa()
        {
        }

        /// <summary>
        /// Assignments are ignored, so the short resource name cannot be changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CRT_T2_StronaTytulowa.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always reports true, and the setter does nothing.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// The two literals join into a single namespace-qualified name at compile time. Renaming
        /// the namespace or the .rpt file without updating this string makes it point at a resource
        /// name that no longer matches.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody.CRT_T2_StronaTytul" +
                    "owa.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// These attributes hide the property from the property grid and from designer code
        /// serialization. That keeps section objects from being written into the form code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Positions are bound by index, not by section name. If the sections in the .rpt
                // layout are reordered, these properties return different bands.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                // The names do not follow index order: DetailSection2 is at index 3 while
                // DetailSection1 is at index 4.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection13
        {
            get
            {
                // DetailSection13 sits at index 6, between DetailSection3 and DetailSection5.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection7
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Section4 and Section5 take the last two positions, 11 and 12. These getters
                // assume the definition has at least thirteen sections.
                return this.ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[12];
            }
        }
    }
}
