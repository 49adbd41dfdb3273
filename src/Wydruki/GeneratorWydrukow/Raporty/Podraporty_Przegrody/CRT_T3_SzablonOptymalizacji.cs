/*
 * Presents a Crystal Reports layout embedded as a resource as a typed ReportClass, and gives its
 * ReportClass base the layout's short and namespace-qualified resource names. Seventy-three
 * read-only properties map fixed names to positions 0 through 72 in ReportDefinition.Sections.
 * Each getter reads the collection again on every call and caches nothing, so it returns whatever
 * occupies that position in the loaded layout. The setters of the three overridden properties
 * throw away any value, so those settings stay fixed for every instance.
 * CachedCRT_T3_SzablonOptymalizacji creates instances of this class in its CreateReport method.
 */
namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody
{
    using System.ComponentModel;
    using System.Drawing.Printing;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    
    
    /// <summary>
    /// Summary description for CRT_T3_SzablonOptymalizacji.
    /// </summary>
    public class CRT_T3_SzablonOptymalizacji : ReportClass
    {
        
        /// <summary>
        /// Does no setup of its own; any work at construction happens in the ReportClass base
        /// constructor, which C# calls implicitly.
        /// </summary>
        public CRT_T3_SzablonOptymalizacji()
        {
        }
        
        /// <summary>
        /// Bare file name of the embedded layout; FullResourceName below adds the namespace prefix
        /// to this same file name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CRT_T3_SzablonOptymalizacji.rpt";
            }
            // Empty setter: assigned values are dropped, and the getter keeps returning the fixed
            // name.
            set
            {
            }
        }
        
        /// <summary>
        /// Overrides the base flag with a constant true.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            // Assignments are discarded, so no instance can switch this flag off.
            set
            {
            }
        }
        
        /// <summary>
        /// Namespace-qualified resource name, which must match the manifest name that the build
        /// gives the embedded .rpt, character for character.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                // Both literals are compile-time constants, so they join into one unbroken name;
                // the split between Optym and alizacji is only a line break and has no meaning.
                return "ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_Przegrody.CRT_T3_SzablonOptym" +
                    "alizacji.rpt";
            }
            // Ignores assignments, like the other two overridden setters.
            set
            {
            }
        }
        
        /// <summary>
        /// Hides the property from the Properties window and from designer-generated code; every
        /// section property below carries the same pair of attributes.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Index 0 is the first section of the layout; adding, removing or reordering
                // sections in the .rpt moves the section that every index in this class reaches.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // Index 1; Section1 and Section2 take the first two slots, and the detail sections
                // start after them.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection56
        {
            get
            {
                // Index 2 holds DetailSection56, so detail-section numbers are not positions; find
                // a section by the index its getter reads, not by its name.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection68
        {
            get
            {
                // Index 3 holds DetailSection68; its number is 65 more than its index.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                // Index 4: DetailSection2 comes after 56 and 68 in layout order.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                // Index 5: DetailSection1 follows DetailSection2, the reverse of their numeric
                // order.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection67
        {
            get
            {
                // Index 6, the seventh section overall, holds DetailSection67.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
        {
            get
            {
                // Index 7 holds DetailSection4; DetailSection3 sits much later, at index 56.
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
        {
            get
            {
                // Index 8 holds DetailSection6, ahead of DetailSection5 at index 10.
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection69
        {
            get
            {
                // Index 9 holds DetailSection69, the highest detail number, although it sits near
                // the top of the list.
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
        {
            get
            {
                // Index 10 holds DetailSection5, two slots after DetailSection6.
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection7
        {
            get
            {
                // Index 11 holds DetailSection7, the twelfth section in layout order.
                return this.ReportDefinition.Sections[11];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection65
        {
            get
            {
                // Index 12 holds DetailSection65.
                return this.ReportDefinition.Sections[12];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection66
        {
            get
            {
                // Index 13 holds DetailSection66, directly after DetailSection65, one of the few
                // places where adjacent numbers sit side by side.
                return this.ReportDefinition.Sections[13];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection8
        {
            get
            {
                // Index 14 holds DetailSection8; DetailSection9 follows at 15.
                return this.ReportDefinition.Sections[14];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection9
        {
            get
            {
                // Index 15 holds DetailSection9.
                return this.ReportDefinition.Sections[15];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection41
        {
            get
            {
                // Index 16 holds DetailSection41, between DetailSection9 and DetailSection10.
                return this.ReportDefinition.Sections[16];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection10
        {
            get
            {
                // Index 17 holds DetailSection10, and index 18 holds DetailSection11.
                return this.ReportDefinition.Sections[17];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection11
        {
            get
            {
                return this.ReportDefinition.Sections[18];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection57
        {
            get
            {
                // Index 19 holds DetailSection57; DetailSection58 follows at 20.
                return this.ReportDefinition.Sections[19];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection58
        {
            get
            {
                return this.ReportDefinition.Sections[20];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection12
        {
            get
            {
                // Index 21 holds DetailSection12.
                return this.ReportDefinition.Sections[21];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection26
        {
            get
            {
                // Index 22 holds DetailSection26.
                return this.ReportDefinition.Sections[22];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection45
        {
            get
            {
                // Index 23 holds DetailSection45, paired with DetailSection46 at 24.
                return this.ReportDefinition.Sections[23];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection46
        {
            get
            {
                return this.ReportDefinition.Sections[24];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection13
        {
            get
            {
                // Index 25 holds DetailSection13.
                return this.ReportDefinition.Sections[25];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection27
        {
            get
            {
                // Index 26 holds DetailSection27.
                return this.ReportDefinition.Sections[26];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection39
        {
            get
            {
                // Index 27 holds DetailSection39, while DetailSection40 is two slots later at 29.
                return this.ReportDefinition.Sections[27];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection49
        {
            get
            {
                // Index 28 holds DetailSection49, between 39 and 40.
                return this.ReportDefinition.Sections[28];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection40
        {
            get
            {
                // Index 29 holds DetailSection40.
                return this.ReportDefinition.Sections[29];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection47
        {
            get
            {
                // Index 30 holds DetailSection47, and index 31 holds DetailSection48.
                return this.ReportDefinition.Sections[30];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection48
        {
            get
            {
                return this.ReportDefinition.Sections[31];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection59
        {
            get
            {
                // Indices 32 to 35 hold DetailSection59 to DetailSection62 in order, so the number
                // minus 27 gives the index across this run; for example, 59 - 27 = 32.
                return this.ReportDefinition.Sections[32];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection60
        {
            get
            {
                // Index 33 holds DetailSection60.
                return this.ReportDefinition.Sections[33];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection61
        {
            get
            {
                // Index 34 holds DetailSection61.
                return this.ReportDefinition.Sections[34];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection62
        {
            get
            {
                // Index 35 holds DetailSection62, the end of that run.
                return this.ReportDefinition.Sections[35];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection15
        {
            get
            {
                // Index 36 holds DetailSection15, and index 37 holds DetailSection16.
                return this.ReportDefinition.Sections[36];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection16
        {
            get
            {
                return this.ReportDefinition.Sections[37];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection28
        {
            get
            {
                // Index 38 holds DetailSection28.
                return this.ReportDefinition.Sections[38];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection42
        {
            get
            {
                // Indices 39 to 41 hold DetailSection42 to DetailSection44 in order: number minus
                // 3.
                return this.ReportDefinition.Sections[39];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection43
        {
            get
            {
                // Index 40 holds DetailSection43.
                return this.ReportDefinition.Sections[40];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection44
        {
            get
            {
                // Index 41 holds DetailSection44.
                return this.ReportDefinition.Sections[41];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection54
        {
            get
            {
                // Index 42 holds DetailSection54, and index 43 holds DetailSection55.
                return this.ReportDefinition.Sections[42];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection55
        {
            get
            {
                return this.ReportDefinition.Sections[43];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection17
        {
            get
            {
                // Index 44 holds DetailSection17, and index 45 holds DetailSection18.
                return this.ReportDefinition.Sections[44];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection18
        {
            get
            {
                return this.ReportDefinition.Sections[45];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection24
        {
            get
            {
                // Index 46 holds DetailSection24, between 18 and 19.
                return this.ReportDefinition.Sections[46];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection19
        {
            get
            {
                // Indices 47 to 50 hold DetailSection19 to DetailSection22 in order: number plus
                // 28.
                return this.ReportDefinition.Sections[47];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection20
        {
            get
            {
                // Index 48 holds DetailSection20.
                return this.ReportDefinition.Sections[48];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection21
        {
            get
            {
                // Index 49 holds DetailSection21.
                return this.ReportDefinition.Sections[49];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection22
        {
            get
            {
                // Index 50 holds DetailSection22.
                return this.ReportDefinition.Sections[50];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection25
        {
            get
            {
                // Index 51 holds DetailSection25.
                return this.ReportDefinition.Sections[51];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection50
        {
            get
            {
                // Indices 52 to 55 hold DetailSection50 to DetailSection53 in order: number plus
                // 2.
                return this.ReportDefinition.Sections[52];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection51
        {
            get
            {
                // Index 53 holds DetailSection51.
                return this.ReportDefinition.Sections[53];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection52
        {
            get
            {
                // Index 54 holds DetailSection52.
                return this.ReportDefinition.Sections[54];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection53
        {
            get
            {
                // Index 55 holds DetailSection53.
                return this.ReportDefinition.Sections[55];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                // Index 56 holds DetailSection3, far from DetailSection1 and DetailSection2 at
                // indices 5 and 4.
                return this.ReportDefinition.Sections[56];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection23
        {
            get
            {
                // Index 57 holds DetailSection23.
                return this.ReportDefinition.Sections[57];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection29
        {
            get
            {
                // Index 58 holds DetailSection29.
                return this.ReportDefinition.Sections[58];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection14
        {
            get
            {
                // Index 59 holds DetailSection14.
                return this.ReportDefinition.Sections[59];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection30
        {
            get
            {
                // Indices 60 to 68 hold DetailSection30 to DetailSection38 in order, so index
                // equals number plus 30; for example, DetailSection34 is at 64.
                return this.ReportDefinition.Sections[60];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection31
        {
            get
            {
                // Index 61 holds DetailSection31.
                return this.ReportDefinition.Sections[61];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection32
        {
            get
            {
                // Index 62 holds DetailSection32.
                return this.ReportDefinition.Sections[62];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection33
        {
            get
            {
                // Index 63 holds DetailSection33.
                return this.ReportDefinition.Sections[63];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection34
        {
            get
            {
                // Index 64 holds DetailSection34.
                return this.ReportDefinition.Sections[64];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection35
        {
            get
            {
                // Index 65 holds DetailSection35.
                return this.ReportDefinition.Sections[65];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection36
        {
            get
            {
                // Index 66 holds DetailSection36.
                return this.ReportDefinition.Sections[66];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection37
        {
            get
            {
                // Index 67 holds DetailSection37.
                return this.ReportDefinition.Sections[67];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection38
        {
            get
            {
                // Index 68 holds DetailSection38, the last of that run.
                return this.ReportDefinition.Sections[68];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection63
        {
            get
            {
                // Index 69 holds DetailSection63, and index 70 holds DetailSection64, the final
                // detail section; together the detail sections fill indices 2 to 70, 69 slots in
                // all.
                return this.ReportDefinition.Sections[69];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection64
        {
            get
            {
                return this.ReportDefinition.Sections[70];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Index 71, the next-to-last slot; with 73 sections, the highest valid index is
                // 72.
                return this.ReportDefinition.Sections[71];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 72, the final section; a layout with fewer than 73 sections puts this
                // index past the end of the collection.
                return this.ReportDefinition.Sections[72];
            }
        }
    }
}
