/*
 * Typed Crystal Reports wrapper for a subreport of the partition printouts. It names the embedded
 * Podraport_SpisTresci.rpt layout for the ReportClass base and exposes 25 sections of the loaded
 * definition as read-only properties. Each property returns ReportDefinition.Sections at a fixed
 * position, so reordering the sections in the .rpt silently changes what every name refers to.
 * Setters on the overridden members discard their input, which keeps the resource names and the
 * generator flag constant.
 */
using CrystalDecisions.Shared;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody
    {
	/// <summary>
	/// Summary description for Podraport_SpisTresci.
	/// </summary>
	public class Podraport_SpisTresci : ReportClass
	{
		/// <summary>
		/// Empty; loading is left to the base class, which uses the resource names below.
		/// </summary>
		public Podraport_SpisTresci()
		{
		}

		/// <summary>
		/// Short .rpt file name; it stays fixed because the setter does nothing.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "Podraport_SpisTresci.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Reports true whatever value is assigned.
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
		/// Must agree with the manifest name of the embedded layout, which is this namespace plus
		/// the file name.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody.Podraport_SpisTresci.rpt";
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
			// Hidden from the property grid and from designer serialization, so these properties
			// are for run-time access only.
			get
			{
				// Position 0 of the definition.
				return this.ReportDefinition.Sections[0];
			}
		}

		/// <summary>
		/// ReportHeaderSection1 to ReportHeaderSection6 occupy positions 1 to 6 in order.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}

		/// <summary>
		/// The order breaks here: ReportHeaderSection8 is at position 7, while ReportHeaderSection7
		/// only appears at position 15.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection8
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}

		/// <summary>
		/// ReportHeaderSection16, at position 8, comes before ReportHeaderSection15 at position 9,
		/// so look up the index rather than trust the number.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection16
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection15
		{
			get
			{
				return this.ReportDefinition.Sections[9];
			}
		}

		/// <summary>
		/// ReportHeaderSection19 is at position 10, followed by 14 and 13 at positions 11 and 12.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection19
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection14
		{
			get
			{
				return this.ReportDefinition.Sections[11];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection13
		{
			get
			{
				return this.ReportDefinition.Sections[12];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection17
		{
			get
			{
				return this.ReportDefinition.Sections[13];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection12
		{
			get
			{
				return this.ReportDefinition.Sections[14];
			}
		}

		/// <summary>
		/// ReportHeaderSection7, at position 15, sits between ReportHeaderSection12 and
		/// ReportHeaderSection18.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection7
		{
			get
			{
				return this.ReportDefinition.Sections[15];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection18
		{
			get
			{
				return this.ReportDefinition.Sections[16];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection11
		{
			get
			{
				return this.ReportDefinition.Sections[17];
			}
		}

		/// <summary>
		/// ReportHeaderSection9 and ReportHeaderSection10 are the last report-header properties, at
		/// positions 18 and 19.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection9
		{
			get
			{
				return this.ReportDefinition.Sections[18];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection10
		{
			get
			{
				return this.ReportDefinition.Sections[19];
			}
		}

		/// <summary>
		/// Section2 follows all report-header properties at position 20, and the two detail
		/// sections come next at 21 and 22.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[20];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection17
		{
			get
			{
				return this.ReportDefinition.Sections[21];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection18
		{
			get
			{
				return this.ReportDefinition.Sections[22];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[23];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				// Position 24 is the highest index read, so every property resolves only if the
				// layout holds at least 25 sections.
				return this.ReportDefinition.Sections[24];
			}
		}
	}
}
