/*
 * Typed Crystal Reports wrapper for one report layout. It points the report engine at an embedded
 * .rpt resource and exposes each section of the loaded definition as a named property. All
 * behaviour comes from the ReportClass base, and the overrides here only supply fixed resource
 * names and a generator flag. Every section property reads ReportDefinition.Sections by position,
 * so a name is only as accurate as the section order inside the .rpt file.
 * CachedCRT_T3_PierwszaStrona_Wykres creates instances of this class through its CreateReport
 * method.
 */
using CrystalDecisions.Shared;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_PELRETIX
{
	/// <summary>
	/// Summary description for CRT_T3_PierwszaStrona_Wykres.
	/// </summary>
	public class CRT_T3_PierwszaStrona_Wykres : ReportClass
	{
		/// <summary>
		/// Nothing is set up here; the base class works from the resource names returned by the
		/// overrides below.
		/// </summary>
		public CRT_T3_PierwszaStrona_Wykres()
		{
		}

		/// <summary>
		/// Short file name of the layout; the setter ignores assigned values, so the name stays
		/// fixed.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "CRT_T3_PierwszaStrona_Wykres.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Always reports true; assignments are ignored.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Namespace-qualified name of the layout; it has to agree with the name under which the
		/// .rpt is embedded in the assembly.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_PELRETIX.CRT_T3_PierwszaStrona_Wykres.rpt";
			}
			set
			{
				// do nothing
			}
		}

		// Section Properties
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			// Section properties are read-only and hidden from the property grid and from designer
			// serialization, so they only serve code that adjusts sections at run time.
			get
			{
				// First section of the definition, at position 0.
				return this.ReportDefinition.Sections[0];
			}
		}

		/// <summary>
		/// From here on, names and positions do not run in step: DetailSection2 is at position 2
		/// but DetailSection1 is at 3, so go by the index and not by the number in the name.
		/// </summary>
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
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// DetailSection4 sits at position 4, while DetailSection6 comes before DetailSection5, at
        /// positions 5 and 6.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection7
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection8
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection9
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection10
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection11
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection12
        {
            get
            {
                return this.ReportDefinition.Sections[12];
            }
        }

        /// <summary>
        /// The numbering skips here: DetailSection15 is at position 13 and DetailSection16 at
        /// position 14.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection15
        {
            get
            {
                return this.ReportDefinition.Sections[13];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection16
        {
            get
            {
                return this.ReportDefinition.Sections[14];
            }
        }

        /// <summary>
        /// DetailSection21, 22 and 25 take positions 15 to 17, in that order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection21
        {
            get
            {
                return this.ReportDefinition.Sections[15];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection22
        {
            get
            {
                return this.ReportDefinition.Sections[16];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection25
        {
            get
            {
                return this.ReportDefinition.Sections[17];
            }
        }

        /// <summary>
        /// DetailSection3 is nowhere near DetailSection2; it is at position 18.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                return this.ReportDefinition.Sections[18];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection23
        {
            get
            {
                return this.ReportDefinition.Sections[19];
            }
        }

        /// <summary>
        /// Section4 and Section5 fill the last two positions, 20 and 21, and the class has no
        /// Section3 property.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[20];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Position 21 is the highest index read, so every property resolves only if the
                // loaded definition holds at least 22 sections.
                return this.ReportDefinition.Sections[21];
            }
        }
    }
}
