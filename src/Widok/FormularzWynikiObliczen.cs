/*
 * Shows the energy calculation results for a whole building or for one of its units. The
 * constructor does all the work: it fills list views from the certificate's building data and
 * picks the mode from the czyCalyBudynek flag. In building mode it lists every unit with its
 * summed area and volume. It also writes useful, final and primary energy figures into the fixed
 * rows of LV_BudynekEnergia, appends one row per energy carrier, and fills the heating and hot
 * water power table. In unit mode it removes the building tab and adds a single row for the given
 * unit. The two panel handlers only paint and refresh the gradient background behind the OK button
 * panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model;
using O2S.Components.PDF4NET.PDFFile;
using O2S.Components.PDF4NET.Graphics; 
using CrystalDecisions.CrystalReports.Engine;

namespace ALLARA.Widok
{
    /// <summary>
    /// Formularz wyświetlający wyniki obliczeń budynku
    /// </summary>
    public partial class FormularzWynikiObliczen : Form
    {
        /// <summary>
        /// Certificate passed to the constructor; it is read to fill every results table and is
        /// kept for the form's other handlers.
        /// </summary>
        private CertyfikatEnergetyczny certyfikat;
        /// <summary>
        /// Unit shown in single unit mode; it stays null when the form is opened for the whole
        /// building.
        /// </summary>
        private Lokal lokal;
        private Panel P_OKanuluj;
        internal Button B_OK;
        private TabControl TC;
        private TabPage TP_Budynek;
        private TabPage TP_Lokale;
        internal ListView LV_Lokale;
        private ColumnHeader CH_NazwaLokalu;
        private ColumnHeader CH_TypLokalu;
        private ColumnHeader CH_PowierzchniaLokalu;
        private ColumnHeader CH_KubaturaLokalu;
        private ColumnHeader CH_TempWewnetrznaLokalu;
        private ToolTip TT;
        private Panel P_PrzyciskiLokaleCertyfikaty;
        internal Button B_CertyfikatLokalu;
        internal ListView LV_BudynekEnergia;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private Panel P_PrzyciskiBudynekCertyfikat;
        internal Button B_CertyfikatBudynku;
        internal ListView LV_BudynekEKpoNosnikach;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private TabControl TC_WynikiLokal;
        private TabPage tabPage1;
        internal ListView LV_LokaleEnergia;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private TabPage tabPage2;
        internal ListView LV_LokalEKpoNosnikach;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        internal Button B_ObliczeniaBudynku;
        internal Button B_ObliczeniaLokalu;
        internal Button B_CharakterystykaBudynku;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private TabControl TC_OgrzewanieChlodzenie;
        private TabPage tabPage3;
        private TabPage tabPage4;
        internal ListView LV_LokalOkresGrzewczy;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader41;
        internal ListView LV_LokalInne;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        internal ListView LV_LokalZyskiStraty;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        internal ListView LV_LokalOkresChlodniczy;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader52;
        private ColumnHeader columnHeader53;
        private ColumnHeader columnHeader54;
        internal ListView LV_LokalInne_CHLOD;
        private ColumnHeader columnHeader55;
        private ColumnHeader columnHeader56;
        internal ListView LV_LokalZyskiStraty_CHLOD;
        private ColumnHeader columnHeader57;
        private ColumnHeader columnHeader58;
        private HelpProvider HP;
        internal ListView LV_BudynekMoc;
        private ColumnHeader columnHeader59;
        private ColumnHeader columnHeader60;
        internal ListView LV_LokalMoc;
        private ColumnHeader columnHeader61;
        private ColumnHeader columnHeader62;
        private TabPage TP_MocPomieszczenia;
        internal ListView LV_PomieszczeniaMoc;
        private ColumnHeader columnHeader63;
        private ColumnHeader columnHeader64;
        private ColumnHeader columnHeader65;
        private ColumnHeader columnHeader66;
        private ColumnHeader columnHeader67;
        private Panel P_PrzyciskiPomieszczeniaMoc;
        internal Button B_EksportujMocLokal;
        private SaveFileDialog SFD_PomieszczeniaMoc;
        private Panel P_PrzyciskiLokaleMoc;
        internal Button B_EksportujMocBudynek;
        private ColumnHeader columnHeader68;
        private Button B_ZapiszREMA;
        private Panel panel1;
        internal SaveFileDialog SFD_REMa;
        private Button B_Optymalizuj;
        internal Button B_WynikiBudynkuDoAK;
        internal Button B_WynikiLokaluDoAK;
        private SaveFileDialog SFD_WynikiObliczen;
        private Button B_PowierzchniePrzegrod;
        internal Button B_KonstrukcjaPrzegrodBudynku;
        internal Button B_KonstrukcjaPrzegrodLokalu;
        private Button B_Nfos;
        internal Button B_MostkiCieplneBudynku;
        internal Button B_MostkiCieplneLokalu;
        /// <summary>
        /// Starts false and is not changed by the constructor or the handlers in this class.
        /// </summary>
        internal bool czyNfos = false;
        /// <summary>
        /// Starts false and is not changed by the constructor or the handlers in this class.
        /// </summary>
        internal bool czyOptymalizowac = false;        
        /// <summary>
        /// Component container; it stays null unless the designer code assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Wyświetlanie wyników obliczeń dla budynku/lokalu
        /// </summary>
        /// <param name="certyfikat"></param>
        /// <param name="czyCalyBudynek">true - cały budynek, false - pojedynczy lokal</param>
        /// <param name="lokal"></param>
        public FormularzWynikiObliczen(CertyfikatEnergetyczny certyfikat, bool czyCalyBudynek, Lokal lokal)
        {
            this.InitializeComponent();
            // This runs after InitializeComponent, so the designer size becomes the upper bound.
            // The user can still shrink the window but cannot enlarge it past its initial size.
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - wyniki obliczeń";

            // Stored before either branch runs, so both modes and any later handler read the same
            // certificate; no null check is made.
            this.certyfikat = certyfikat;           

            // In single unit mode the building tab is removed outright rather than hidden. Any
            // code that later looks up TP_Budynek in TC.TabPages will not find it.
            if (!czyCalyBudynek)
            {
                //pojedynczy lokal - ukrycie niepotrzebnej zakładki 
                this.TC.TabPages.Remove(this.TP_Budynek);
            }

            if (czyCalyBudynek)
            {
                #region wyświetlanie dla całego budynku
                //lokale                
                ListView LV = this.LV_Lokale;
                // Each unit of the building becomes one row of LV_Lokale, in the order of the
                // Lokale list.
                List<Lokal> lista = certyfikat.budynek.Lokale;
                foreach (Lokal l in lista)
                {
                    // The totals are reset for each unit, so every row shows only its own rooms. A
                    // unit with no rooms gets "0.00" for both area and volume.
                    decimal powierzchnia = 0;
                    decimal kubatura = 0;
                    foreach (Pomieszczenie p in l.Pomieszczenia)
                    {                        
                        // Sums use decimal, so there is no binary rounding drift. For example,
                        // rooms of 12.345 and 20.5 add up to exactly 32.845. Math.Round(…, 2) then
                        // uses the default banker's rounding and gives 32.84, and "0.00" keeps two
                        // decimals, so 30 prints as "30.00".
                        powierzchnia = powierzchnia + p.Powierzchnia_NUM;
                        kubatura = kubatura + p.Kubatura_NUM;
                    }

                    // Column order is name, type label, area, volume and internal temperature. The
                    // type label depends on the building purpose under WT2014, and temperature
                    // uses one decimal ("0.0"). Number formats follow the current culture's
                    // decimal separator.
                    ListViewItem LVI = new ListViewItem(new string[] { l.NazwaLokalu, l.TypLokalu2014napis(certyfikat.budynek.PrzeznaczenieBudynkuWT2014), Math.Round(powierzchnia, 2).ToString("0.00"), Math.Round(kubatura, 2).ToString("0.00"), l.TemperaturaWewnetrzna.ToString("0.0") });
                    LV.Items.Add(LVI);
                }
                //wyniki energii uzytkowej
                this.LV_BudynekEnergia.Items[0].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.ogrzewanieIwentylacja[0], 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[0].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.ogrzewanieIwentylacja, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[0].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.ogrzewanieIwentylacja, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[1].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.chlodzenie[0], 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[1].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.chlodzenie, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[1].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.chlodzenie, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[2].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.cieplaWoda, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[2].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.cieplaWoda, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[2].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaProc.cieplaWoda, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[3].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowa.razem[0], 2).ToString("0.00");
                // The total row gets a value and an indicator only; its percentage cell is left as
                // it is.
                this.LV_BudynekEnergia.Items[3].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaUzytkowaWsk.razem, 2).ToString("0.00");	            
                //wyniki energii koncowej
                this.LV_BudynekEnergia.Items[4].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.ogrzewanieIwentylacja[0], 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[4].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.ogrzewanieIwentylacja, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[4].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.ogrzewanieIwentylacja, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[5].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.chlodzenie[0], 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[5].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.chlodzenie, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[5].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.chlodzenie, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[6].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.cieplaWoda, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[6].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.cieplaWoda, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[6].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.cieplaWoda, 2).ToString("0.00");
                // Final energy adds an auxiliary equipment row (7) that useful energy does not
                // have.
                this.LV_BudynekEnergia.Items[7].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.urzadzeniaPomocnicze, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[7].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.urzadzeniaPomocnicze, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[7].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.urzadzeniaPomocnicze, 2).ToString("0.00");
                // For a building that is purely residential, built-in lighting is reported as "nie
                // dotyczy" in all three cells, and the lighting figures are not read at all.
                if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                {
                    this.LV_BudynekEnergia.Items[8].SubItems[1].Text = "nie dotyczy";
                    this.LV_BudynekEnergia.Items[8].SubItems[2].Text = "nie dotyczy";
                    this.LV_BudynekEnergia.Items[8].SubItems[3].Text = "nie dotyczy";
                }
                else
                {
                    this.LV_BudynekEnergia.Items[8].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.oswietlenieWbudowane, 2).ToString("0.00");
                    this.LV_BudynekEnergia.Items[8].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.oswietlenieWbudowane, 2).ToString("0.00");
                    this.LV_BudynekEnergia.Items[8].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaProc.oswietlenieWbudowane, 2).ToString("0.00");
                }
                // As with useful energy, the final energy total row leaves its percentage cell
                // untouched.
                this.LV_BudynekEnergia.Items[9].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowa.razem[0], 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[9].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaKoncowaWsk.razem, 2).ToString("0.00");
                //wyniki energii pierwotnej
                this.LV_BudynekEnergia.Items[10].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.ogrzewanieIwentylacja[0], 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[10].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.ogrzewanieIwentylacja, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[10].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.ogrzewanieIwentylacja, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[11].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.chlodzenie[0], 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[11].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.chlodzenie, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[11].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.chlodzenie, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[12].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.cieplaWoda, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[12].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.cieplaWoda, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[12].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.cieplaWoda, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[13].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.urzadzeniaPomocnicze, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[13].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.urzadzeniaPomocnicze, 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[13].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.urzadzeniaPomocnicze, 2).ToString("0.00");
                // The same residential rule applies to primary energy lighting in row 14.
                if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                {
                    this.LV_BudynekEnergia.Items[14].SubItems[1].Text = "nie dotyczy";
                    this.LV_BudynekEnergia.Items[14].SubItems[2].Text = "nie dotyczy";
                    this.LV_BudynekEnergia.Items[14].SubItems[3].Text = "nie dotyczy";
                }
                else
                {
                    this.LV_BudynekEnergia.Items[14].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.oswietlenieWbudowane, 2).ToString("0.00");
                    this.LV_BudynekEnergia.Items[14].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.oswietlenieWbudowane, 2).ToString("0.00");
                    this.LV_BudynekEnergia.Items[14].SubItems[3].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaProc.oswietlenieWbudowane, 2).ToString("0.00");
                }
                this.LV_BudynekEnergia.Items[15].SubItems[1].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotna.razem[0], 2).ToString("0.00");
                this.LV_BudynekEnergia.Items[15].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWsk.razem, 2).ToString("0.00");

				//WSK budynek nowy i po modernizacji pierwotna
                this.LV_BudynekEnergia.Items[16].SubItems[1].Text = string.Empty;
                // Row 16 holds the reference primary energy indicator for a new building. Only the
                // indicator column gets a number, so the value and share cells are blanked.
                this.LV_BudynekEnergia.Items[16].SubItems[3].Text = string.Empty;
                this.LV_BudynekEnergia.Items[16].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekNowyRef, 2).ToString("0.00");
                // The row label depends on the technical conditions. WT2008 gets a fixed label,
                // and any other value has its enum name inserted into the text through ToString.
                if (certyfikat.budynek.WarunkiTechniczne == WarunkiTechniczne.WT2008)
                {
                    this.LV_BudynekEnergia.Items[16].SubItems[0].Text = "PIERWOTNA - RAZEM - budynek nowy wg WT2008:";
                }
                else
                {
                    this.LV_BudynekEnergia.Items[16].SubItems[0].Text = "PIERWOTNA - RAZEM - budynek wg " + certyfikat.budynek.WarunkiTechniczne.ToString() + ":";
                }

                // Row 17, the reference for a rebuilt building, is used only under WT2008. For any
                // other conditions the whole row is emptied, label included, so it shows as blank.
                this.LV_BudynekEnergia.Items[17].SubItems[1].Text = string.Empty;
                this.LV_BudynekEnergia.Items[17].SubItems[3].Text = string.Empty;
                if (certyfikat.budynek.WarunkiTechniczne == WarunkiTechniczne.WT2008)
                {
                    this.LV_BudynekEnergia.Items[17].SubItems[0].Text = "PIERWOTNA - RAZEM - budynek przebudowywany wg WT2008:";
                    this.LV_BudynekEnergia.Items[17].SubItems[2].Text = Math.Round(certyfikat.budynek.wynikiCertyfikat.energiaPierwotnaWskBudynekPrzebudRef, 2).ToString("0.00");
                }
                else
                {
                    this.LV_BudynekEnergia.Items[17].SubItems[0].Text = string.Empty;
                    this.LV_BudynekEnergia.Items[17].SubItems[2].Text = string.Empty;
                }
				
                //wyniki energii pierwotnej - podzial na nośnikowy
                foreach (WynikiEKzgrupowana w in certyfikat.budynek.wynikiEKzgrupowana)
                {
                    // Holds the built-in lighting cell. It is either the rounded lighting figure
                    // or "nie dotyczy" for a purely residential building, matching the rule used
                    // in the energy table.
                    string ostatniaKolumna = string.Empty;
                    if (certyfikat.budynek.CzyBudynekStricteMieszkalny)
                    {
                        ostatniaKolumna = "nie dotyczy";
                    }
                    else
                    {
                        ostatniaKolumna = Math.Round(w.EKoswietlenieWbudowane, 2).ToString("0.00");
                    }
                    // Cell order is carrier name, factor w with one decimal, then heating and
                    // ventilation, cooling, hot water, auxiliary, lighting and total, each rounded
                    // to two decimals.
                    ListViewItem lvi = new ListViewItem(new string[] 
					{ 
					w.nazwaNosnika, 
					w.wsp_w.ToString("0.0"),
					Math.Round(w.EKogrzewanieIwentylacja, 2).ToString("0.00"), 
                    Math.Round(w.EKchlodzenie, 2).ToString("0.00"), 
					Math.Round(w.EKcieplaWoda, 2).ToString("0.00"), 
                    Math.Round(w.EKurzadzeniaPomocnicze, 2).ToString("0.00"), 
                    ostatniaKolumna, 
                    Math.Round(w.EKrazem, 2).ToString("0.00") 
					});

                    this.LV_BudynekEKpoNosnikach.Items.Add(lvi);
                }

                // Heating and hot water power are divided by 1000 before rounding. Row 2 adds the
                // two raw values first and then divides, so the total is not built from the two
                // rounded figures above. For example, 8000 and 3000 give 11000, displayed as
                // "11.00".
                this.LV_BudynekMoc.Items[0].SubItems[1].Text = Math.Round(this.certyfikat.budynek.wynikiMoc.mocCO / 1000, 2).ToString("0.00");
                this.LV_BudynekMoc.Items[1].SubItems[1].Text = Math.Round(this.certyfikat.budynek.wynikiMoc.mocCWU / 1000, 2).ToString("0.00");
                this.LV_BudynekMoc.Items[2].SubItems[1].Text = Math.Round((this.certyfikat.budynek.wynikiMoc.mocCO + this.certyfikat.budynek.wynikiMoc.mocCWU) / 1000, 2).ToString("0.00");

                #endregion
            }
            else
            {
                #region wyświetlanie tylko dla lokalu
                // The unit is stored only in this branch, so code that reads the lokal field
                // relies on the form having been opened in single unit mode.
                this.lokal = lokal;
				//lokal                
                ListView LV = this.LV_Lokale;
                // Area and volume are summed over the unit's rooms exactly as in building mode, so
                // both modes show the same figures for the same unit.
                decimal powierzchnia=0;
                decimal kubatura=0;
                foreach (Pomieszczenie p in lokal.Pomieszczenia)
                {                    
                    powierzchnia = powierzchnia + p.Powierzchnia_NUM;
                    kubatura = kubatura + p.Kubatura_NUM;
                }

                ListViewItem LVI = new ListViewItem(new string[] { lokal.NazwaLokalu, lokal.TypLokalu2014napis(certyfikat.budynek.PrzeznaczenieBudynkuWT2014), Math.Round(powierzchnia, 2).ToString("0.00"), Math.Round(kubatura, 2).ToString("0.00"), lokal.TemperaturaWewnetrzna.ToString("0.0") });
                LV.Items.Add(LVI);
                // The single row just added is selected at index 0. Anything that reacts to the
                // selection of LV_Lokale then works on this unit without a user click.
                LV.SelectedIndices.Add(0);

                #endregion
            }
        }

        #region obsługa panelu z przyciskami OK/Anuluj
        /// <summary>
        /// obsługa efektu 3D panelu z przyciskami OK/Anuluj
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle covers the whole panel, so the gradient always spans its current size.
            // The sender is cast to Panel, so this handler may only be attached to panels, or the
            // cast throws.
            Rectangle recGradient = new Rectangle(0, 0, ((Panel)sender).Width, ((Panel)sender).Height);
            // The gradient runs vertically from the lighter colour at the top to the darker
            // blue-grey at the bottom.
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(recGradient, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, recGradient);
        }

        /// <summary>
        /// A resize by itself repaints only the newly exposed area. Invalidating the whole panel
        /// makes the Paint handler rebuild the gradient for the new height, so it does not end up
        /// stretched or cut off.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            //do ponownego rysowania tła przycisków OKAnuluj
            ((Panel)sender).Invalidate();
        }
        #endregion
    }
}
