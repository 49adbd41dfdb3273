/*
 * Edits a MostekLiniowy model as a view. Once ZasubskrybujSieNaWlasciwosci attaches the model,
 * each model Changed event copies the new value into its control and refreshes whatever depends on
 * it, so the form only mirrors model state. The data-source event rebuilds the whole layout for
 * one of the ZrodlaDanych values. The Schock source drives a cascade of combo boxes filtered from
 * tables in Program.BazaDanych: connector type, then load level, then shear variant, then height.
 * Subscription must happen before any handler or reload runs, because they all read this.mostek.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Kontroler;

namespace ALLARA.Widok
{
    /// <summary>
    /// Three constructors choose which rows of the bridge-data group are shown or enabled.
    /// Everything after that is driven by model events, never by reading the model directly at
    /// construction time.
    /// </summary>
    public class FormularzMostekLiniowy : Form, KlasaWidoku
    {
        /// <summary>
        /// Null until ZasubskrybujSieNaWlasciwosci assigns it, so AktualizujPsiMax,
        /// AktualizujSymbolLacznikaSchock and the Przeladuj methods must not run before
        /// subscription.
        /// </summary>
        private MostekLiniowy mostek;
        /// <summary>
        /// Set once in the constructor. KlasaBudynkuNFOS.Nieokreslona hides the Psi limit label and
        /// makes AktualizujPsiMax skip the comparison.
        /// </summary>
        private KlasaBudynkuNFOS klasaBudynku;
        /// <summary>
        /// U value passed to WspPsi, FRsi and SymbolTermogramuSchock. Only the first constructor
        /// assigns it; the other two leave decimal.MinValue, which SymbolTermogramuSchock places in
        /// its lowest U band, "08".
        /// </summary>
        private decimal wspUPrzegrody = decimal.MinValue;
        /// <summary>
        /// Hit rectangles in PB_SchockWizytowka's own pixel coordinates, since mouse event X/Y are
        /// relative to the picture box. Both the move and click handlers test them; the three do
        /// not overlap, so at most one matches a point.
        /// </summary>
        private System.Drawing.Rectangle obszarSchockProgram = new System.Drawing.Rectangle(new Point(7, 8), new System.Drawing.Size(166, 57));
        private System.Drawing.Rectangle obszarSchockAdresEmail = new System.Drawing.Rectangle(new Point(317, 93), new System.Drawing.Size(108, 17));
        private System.Drawing.Rectangle obszarSchockStronaWWW = new System.Drawing.Rectangle(new Point(317, 113), new System.Drawing.Size(108, 24));

        /// <summary>
        /// The only constructor that stores wspUPrzegrody and leaves RB_Schock visible. With
        /// czyWulepszeniu true it hides the length and share rows entirely instead of just
        /// disabling them.
        /// </summary>
        public FormularzMostekLiniowy(string sciezkaObiektu, bool czyWulepszeniu, KlasaBudynkuNFOS klasaBudynku, decimal wspUPrzegrody)
        {
            this.InitializeComponent();
            // Caps the window at the size produced by InitializeComponent. The Width/Height values
            // later set by mostek_ZrodloDanychChanged cannot enlarge it past that cap.
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - mostek liniowy - " + sciezkaObiektu;
            this.klasaBudynku = klasaBudynku;
            // The Psi limit label appears only for a defined building class; AktualizujPsiMax then
            // fills its text and colour.
            this.L_PsiMaxNFOS.Visible = !(klasaBudynku == KlasaBudynkuNFOS.Nieokreslona);
            if (czyWulepszeniu)
            {
                this.L_Dlugosc.Visible = false;
                this.TB_Dlugosc.Visible = false;
                this.L_Dlugosc_J.Visible = false;
                this.L_Udzial.Visible = false;
                this.NUD_Udzial.Visible = false;
                this.L_Udzial_J.Visible = false;
            }
            this.wspUPrzegrody = wspUPrzegrody;
        }

        /// <summary>
        /// A share of exactly 100 disables the share row, since NUD_Udzial cannot exceed 100
        /// anyway. The Schock source option is hidden, and wspUPrzegrody keeps its decimal.MinValue
        /// default.
        /// </summary>
        public FormularzMostekLiniowy(string sciezkaObiektu, uint udzial, KlasaBudynkuNFOS klasaBudynku)
        {
            this.InitializeComponent();
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - mostek liniowy - " + sciezkaObiektu;
            this.klasaBudynku = klasaBudynku;
            this.L_PsiMaxNFOS.Visible = !(klasaBudynku == KlasaBudynkuNFOS.Nieokreslona);
            if (udzial == 100)
            {
                this.L_Udzial.Enabled = false;
                this.NUD_Udzial.Enabled = false;
                this.L_Udzial_J.Enabled = false;
            }

            this.RB_Schock.Visible = false;
        }

        /// <summary>
        /// Disables the share row, hides the type and length rows and hides the Schock option. No
        /// share or U value is passed in, so wspUPrzegrody stays at decimal.MinValue.
        /// </summary>
        public FormularzMostekLiniowy(string sciezkaObiektu, KlasaBudynkuNFOS klasaBudynku)
        {
            this.InitializeComponent();
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - mostek liniowy - " + sciezkaObiektu;
            this.klasaBudynku = klasaBudynku;
            this.L_PsiMaxNFOS.Visible = !(klasaBudynku == KlasaBudynkuNFOS.Nieokreslona);
            this.L_Udzial.Enabled = false;
            this.NUD_Udzial.Enabled = false;
            this.L_Udzial_J.Enabled = false;
            this.L_Typ.Visible = false;
            this.TB_Typ.Visible = false;
            this.L_Dlugosc.Visible = false;
            this.TB_Dlugosc.Visible = false;
            this.L_Dlugosc_J.Visible = false;
            this.RB_Schock.Visible = false;
        }

        public void ReinicjalizujKomponenty()
        {

        }

        /// <summary>
        /// The cast throws InvalidCastException for any model that is not a MostekLiniowy. Sixteen
        /// handlers are attached, matching the sixteen removed in OdsubskrybujSieOdWlasciwosci.
        /// Nothing is copied here: controls change only when the model raises these events.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            this.mostek = (MostekLiniowy)obiektModelu;

            this.mostek.ZrodloDanychChanged += new MostekLiniowy.ZrodloDanychDelegate(this.mostek_ZrodloDanychChanged);
            this.mostek.RodzajChanged += new MostekLiniowy.RodzajDelegate(this.mostek_RodzajChanged);
            this.mostek.NazwaChanged += new MostekLiniowy.NazwaDelegate(this.mostek_NazwaChanged);
            this.mostek.RodzajSchockChanged += new MostekLiniowy.RodzajSchockDelegate(this.mostek_RodzajSchockChanged);
            this.mostek.CzyZwiekszonaIzolacjaSchockChanged += new MostekLiniowy.CzyZwiekszonaIzolacjaSchockDelegate(this.mostek_CzyZwiekszonaIzolacjaSchockChanged);
            this.mostek.TypSchockChanged += new MostekLiniowy.TypSchockDelegate(this.mostek_TypSchockChanged);
            this.mostek.PoziomNosnosciSchockChanged += new MostekLiniowy.PoziomNosnosciSchockDelegate(this.mostek_PoziomNosnosciSchockChanged);
            this.mostek.WariantSilyPoprzecznejSchockChanged += new MostekLiniowy.WariantSilyPoprzecznejSchockDelegate(this.mostek_WariantSilyPoprzecznejSchockChanged);
            this.mostek.WysokoscIsokorbSchockChanged += new MostekLiniowy.WysokoscIsokorbSchockDelegate(this.mostek_WysokoscIsokorbSchockChanged);
            this.mostek.CzyOchronaPrzeciwpozarowaSchockChanged += new MostekLiniowy.CzyOchronaPrzeciwpozarowaSchockDelegate(this.mostek_CzyOchronaPrzeciwpozarowaSchockChanged);
            this.mostek.LambdaEqSchockChanged += new MostekLiniowy.LambdaEqSchockDelegate(this.mostek_LambdaEqSchockChanged);
            this.mostek.TypChanged += new MostekLiniowy.TypDelegate(this.mostek_TypChanged);
            this.mostek.LiniowyWspPrzenikaniaCieplaChanged += new MostekLiniowy.LiniowyWspPrzenikaniaCieplaDelegate(this.mostek_LiniowyWspPrzenikaniaCieplaChanged);
            this.mostek.PsiWgChanged += new MostekLiniowy.PsiWgDelegate(this.mostek_PsiWgChanged);
            this.mostek.DlugoscChanged += new MostekLiniowy.DlugoscDelegate(this.mostek_DlugoscChanged);
            this.mostek.UdzialChanged += new MostekLiniowy.UdzialDelegate(this.mostek_UdzialChanged);
        }

        /// <summary>
        /// Resets the label to "?,???" in black, then overwrites it only when a building class is
        /// set and the model has a non-empty group text. Called after every change that can move
        /// either side of the comparison.
        /// </summary>
        private void AktualizujPsiMax()
        {
            this.L_PsiMaxNFOS.Text = "?,???";
            this.L_PsiMaxNFOS.ForeColor = Color.Black;
            if (klasaBudynku != KlasaBudynkuNFOS.Nieokreslona && this.mostek.RodzajNapis != string.Empty)
            {
                decimal psiMax = FormularzMostekLiniowy.PsiMax(this.klasaBudynku, this.mostek.CzyMostekBalkonowy);
                this.L_PsiMaxNFOS.Text = psiMax.ToString("0.000");
                // Strictly greater turns the label red; equal or lower turns it green. Example:
                // NF40, non-balcony limit 0.010, so a Psi of 0.012 shows red and 0.010 shows
                // green.
                if (this.mostek.WspPsi(wspUPrzegrody) > psiMax)
                {
                    this.L_PsiMaxNFOS.ForeColor = Color.Red;
                }
                else
                {
                    this.L_PsiMaxNFOS.ForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// NF15 gives 0.010 whether or not the bridge is a balcony; NF40 gives 0.020 for a balcony
        /// and 0.010 otherwise. Any other class returns decimal.MinValue unchanged.
        /// </summary>
        internal static decimal PsiMax(KlasaBudynkuNFOS klasaBudynku, bool czyBalkonowy)
        {
            decimal psiMax = decimal.MinValue;
            if (klasaBudynku == KlasaBudynkuNFOS.NF15)
                psiMax = 0.010M;
            else if (klasaBudynku == KlasaBudynkuNFOS.NF40)
            {
                if (czyBalkonowy)
                    psiMax = 0.020M;
                else
                    psiMax = 0.010M;
            }
            return psiMax;
        }

        /// <summary>
        /// Shows the model's composed connector name, or a prompt telling the user to fill the
        /// connector frame when that name is empty. Every connector-field handler calls this after
        /// updating its own control.
        /// </summary>
        private void AktualizujSymbolLacznikaSchock()
        {
            string nazwa = this.mostek.NazwaNapisSchock;
            this.L_SymbolSchockWartosc.Text = (nazwa == string.Empty) ? "(wypełnij ramkę \"Dane łącznika Schöck\")" : nazwa;
        }

        /// <summary>
        /// Hidden by default. Shown only for the Schock source with a non-empty type for which
        /// K_MostekLiniowy.LinkDoInfromacjiTechnicznejSchock returns a non-empty string.
        /// </summary>
        private void AktualizujWidocznoscInformacjiTechnicznejSchock()
        {
            this.B_TypLacznikaSchock.Visible = false;
            if (this.mostek.ZrodloDanych == ZrodlaDanych.Schock && this.mostek.TypSchock != string.Empty)
            {
                this.B_TypLacznikaSchock.Visible = K_MostekLiniowy.LinkDoInfromacjiTechnicznejSchock(this.mostek.TypSchock) != string.Empty;
            }
        }

        /// <summary>
        /// Rebuilds the layout for the new source. Program database gets the wide form with the
        /// schematic list across the bottom. Own database and manual entry get the narrow form with
        /// no list. Schock gets the wide form with the list on the right half and the connector
        /// group on the left. Shared refreshes run after all branches.
        /// </summary>
        private void mostek_ZrodloDanychChanged(object sender, EventArgs e)
        {
            // Hidden up front; only the Schock branch shows it again. A ZrodloDanych value outside
            // the three branches leaves everything else as it was.
            this.PB_SchockWizytowka.Visible = false;
            if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.BazaDanychProgramu)
            {
                this.RB_BazaDanychProgramu.Checked = true;
                this.P_GrupaNazwa.Visible = true;
                this.P_GrupaSchock.Visible = false;
                this.B_DodajMostek.Visible = false;
                this.B_UsunMostek.Visible = false;
                this.GB_Schemat.Visible = true;
                this.GB_Schemat.Text = "Schemat wybranego mostka";
                this.PB_Schemat.Image = null;
                // Must run after the source is known, because PrzeladujMostki picks its table from
                // ZrodloDanych.
                this.PrzeladujMostki();
                this.CB_Nazwa.DropDownStyle = ComboBoxStyle.DropDownList;
                this.NUD_WspPsi.Enabled = false;
                this.LV_Schematy.Visible = true;
                this.LV_Schematy.Location = new Point(12, 255);
                this.LV_Schematy.Size = new System.Drawing.Size(901, 353);
                this.Width = 931;
                this.Height = 697;
                this.B_OK.Location = new Point(384, 6);
                this.B_Anuluj.Location = new Point(465, 6);
                this.GB_DaneLacznika.Visible = false;
                // The program-database group list omits these two entries. The other branch
                // restores them to index 0 and to the end, giving back the designer order. The
                // Contains checks keep repeated switches from failing or adding duplicates.
                if (this.CB_Grupa.Items.Contains("ściany zewnętrzne"))
                {
                    this.CB_Grupa.Items.Remove("ściany zewnętrzne");
                }
                if (this.CB_Grupa.Items.Contains("inne"))
                {
                    this.CB_Grupa.Items.Remove("inne");
                }
                // Square thumbnails for bridge schematics here; the Schock branch uses 133x67 for
                // connector images.
                this.IL_SchematyMostkow.ImageSize = new System.Drawing.Size(133, 133);
                this.GB_SchockTermogram.Visible = false;
                this.L_PsiWg.Visible = false;
                this.CB_PsiWg.Visible = false;
                this.GB_DaneMostka.Height = 188;
            }
            else if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.BazaDanychWlasna || (sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.Zreki)
            {
                this.P_GrupaNazwa.Visible = true;
                this.P_GrupaSchock.Visible = false;
                this.LV_Schematy.Visible = false;
                this.Width = 475;
                this.Height = 365;
                this.B_OK.Location = new Point(156, 6);
                this.B_Anuluj.Location = new Point(237, 6);
                this.GB_DaneLacznika.Visible = false;
                this.GB_Schemat.Visible = false;
                this.PB_Schemat.Image = null;
                if (!this.CB_Grupa.Items.Contains("ściany zewnętrzne"))
                {
                    this.CB_Grupa.Items.Insert(0, "ściany zewnętrzne");
                }
                if (!this.CB_Grupa.Items.Contains("inne"))
                {
                    this.CB_Grupa.Items.Add("inne");
                }
                // Own database allows deleting but not adding and locks Psi to the stored value.
                // Manual entry allows adding, uses a free-text name box and unlocks Psi editing.
                if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.BazaDanychWlasna)
                {
                    this.RB_BazaDanychWlasna.Checked = true;
                    this.B_DodajMostek.Visible = false;
                    this.B_UsunMostek.Visible = true;
                    this.PrzeladujMostki();
                    this.CB_Nazwa.DropDownStyle = ComboBoxStyle.DropDownList;
                    this.NUD_WspPsi.Enabled = false;
                }
                else if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.Zreki)
                {
                    this.RB_Zreki.Checked = true;
                    this.B_DodajMostek.Visible = true;
                    this.B_UsunMostek.Visible = false;
                    this.PrzeladujMostki();
                    this.CB_Nazwa.DropDownStyle = ComboBoxStyle.Simple;
                    this.NUD_WspPsi.Enabled = true;
                }
                this.GB_SchockTermogram.Visible = false;
                this.L_PsiWg.Visible = true;
                this.CB_PsiWg.Visible = true;
                // Taller only for the sources that show the "Psi wg" row.
                this.GB_DaneMostka.Height = 215;
            }
            else if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.Schock)
            {
                this.PB_SchockWizytowka.Visible = true;
                this.RB_Schock.Checked = true;
                this.P_GrupaNazwa.Visible = false;
                this.P_GrupaSchock.Visible = true;
                this.GB_Schemat.Visible = true;
                this.GB_Schemat.Text = "Schemat wybranego łącznika";
                this.PB_Schemat.Image = null;
                this.PrzeladujTypyLacznikow();
                this.NUD_WspPsi.Enabled = false;
                this.LV_Schematy.Visible = true;
                this.LV_Schematy.Location = new Point(463, 255);
                this.LV_Schematy.Size = new System.Drawing.Size(450, 353);
                this.Width = 931;
                this.Height = 697;
                this.B_OK.Location = new Point(384, 6);
                this.B_Anuluj.Location = new Point(465, 6);
                this.GB_DaneLacznika.Visible = true;
                this.IL_SchematyMostkow.ImageSize = new System.Drawing.Size(133, 67);
                this.GB_SchockTermogram.Visible = true;
                this.L_PsiWg.Visible = false;
                this.CB_PsiWg.Visible = false;
                this.GB_DaneMostka.Height = 188;
            }
            // These three readouts depend on the source, so they refresh after the layout is
            // final.
            AktualizujPsiMax();
            AktualizujSymbolLacznikaSchock();
            AktualizujWidocznoscInformacjiTechnicznejSchock();

            // Only manual entry gets the hand cursor and the tooltip saying a click inserts the
            // limit. The other sources show the plain tooltip with a default cursor.
            if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.Zreki)
            {
                this.TT.SetToolTip(this.L_PsiMaxNFOS, "Ψmax - graniczna wartość wsp. Ψ wg NFOŚ [kliknij, aby ją wstawić]");
                this.L_PsiMaxNFOS.Cursor = Cursors.Hand;
            }
            else
            {
                this.TT.SetToolTip(this.L_PsiMaxNFOS, "Ψmax - graniczna wartość wsp. Ψ wg NFOŚ");
                this.L_PsiMaxNFOS.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The group filters the bridge-name list, so the names are reloaded. For the Schock source
        /// the group text is only mirrored, and the limit is refreshed by
        /// mostek_RodzajSchockChanged instead.
        /// </summary>
        private void mostek_RodzajChanged(object sender, EventArgs e)
        {
            this.CB_Grupa.Text = (sender as MostekLiniowy).Rodzaj;

            if ((sender as MostekLiniowy).ZrodloDanych != ZrodlaDanych.Schock)
            {
                PrzeladujMostki();
                AktualizujPsiMax();
            }
        }

        private void mostek_NazwaChanged(object sender, EventArgs e)
        {
            this.CB_Nazwa.Text = (sender as MostekLiniowy).Nazwa;
        }

        /// <summary>
        /// Zero means λeq is not known and shows "?,???"; otherwise it is rounded to three places,
        /// e.g. 0.12345 → 0.123.
        /// </summary>
        private void mostek_LambdaEqSchockChanged(object sender, EventArgs e)
        {
            if ((sender as MostekLiniowy).LambdaEqSchock == 0)
                this.L_WspLambdaEqSchockWartosc.Text = "?,???";
            else
                this.L_WspLambdaEqSchockWartosc.Text = Math.Round((sender as MostekLiniowy).LambdaEqSchock, 3).ToString("0.000");

            // The thermogram is cleared first, so a zero λeq or a non-Schock source leaves no
            // stale image, hand cursor or tooltip.
            if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.Schock)
            {
                this.PB_SchockTermogram.Image = null;
                this.PB_SchockTermogram.Cursor = Cursors.Default;
                this.TT.SetToolTip(this.PB_SchockTermogram, string.Empty);
                if ((sender as MostekLiniowy).LambdaEqSchock > 0)
                {
                    // Resource key from SymbolTermogramuSchock plus "_small", looked up in
                    // ResourcesSchock rather than in the general Resources.
                    string symbol = SymbolTermogramuSchock(sender as MostekLiniowy, this.wspUPrzegrody) + "_small";
                    System.Resources.ResourceManager resources = Properties.ResourcesSchock.ResourceManager;
                    this.PB_SchockTermogram.Image = (Bitmap)resources.GetObject(symbol);
                    this.PB_SchockTermogram.Cursor = Cursors.Hand;
                    this.TT.SetToolTip(this.PB_SchockTermogram, "kliknij, aby powiększyć");
                }
            }
            AktualizujSymbolLacznikaSchock();
            // fRsi uses the same U as the thermogram. Zero shows "?,??"; other values are rounded
            // to two places.
            decimal frsi = (sender as MostekLiniowy).FRsi(this.wspUPrzegrody);
            if (frsi == 0)
                this.L_FrsiSchockWartosc.Text = "?,??";
            else
                this.L_FrsiSchockWartosc.Text = Math.Round(frsi, 2).ToString("0.00");
        }

        /// <summary>
        /// Builds "Isolinia_Typ" + thickness suffix + "_leq_0_" + λeq band + "_U_0_" + U band.
        /// Example: 10 mm thickness, λeq 0.13, U 0.15 gives "Isolinia_TypK_leq_0_150_U_0_14". A
        /// thickness that is neither 8, 10 nor 12 mm adds no suffix.
        /// </summary>
        internal static string SymbolTermogramuSchock(MostekLiniowy mostek, decimal wspUPrzegrody)
        {
            string symbol = "Isolinia_Typ";
            if (mostek.JakaGruboscIzolacjiLacznikaSchock == GruboscIzolacjiLacznikaSchock.Grubosc10mm ||
                mostek.JakaGruboscIzolacjiLacznikaSchock == GruboscIzolacjiLacznikaSchock.Grubosc8mm)
                symbol += "K";
            else if (mostek.JakaGruboscIzolacjiLacznikaSchock == GruboscIzolacjiLacznikaSchock.Grubosc12mm)
                symbol += "KXT";
            symbol += "_leq_0_";

            // Each threshold lies halfway between neighbouring bands 0.05 apart, so λeq snaps to
            // the nearest band. Example: 0.125 → "100", 0.126 → "150"; anything above 0.375 falls
            // into "400", and zero or negative values into "050".
            if (mostek.LambdaEqSchock <= 0.075M)
                symbol += "050";
            else if (mostek.LambdaEqSchock <= 0.125M)
                symbol += "100";
            else if (mostek.LambdaEqSchock <= 0.175M)
                symbol += "150";
            else if (mostek.LambdaEqSchock <= 0.225M)
                symbol += "200";
            else if (mostek.LambdaEqSchock <= 0.275M)
                symbol += "250";
            else if (mostek.LambdaEqSchock <= 0.325M)
                symbol += "300";
            else if (mostek.LambdaEqSchock <= 0.375M)
                symbol += "350";
            else
                symbol += "400";

            symbol += "_U_0_";

            // U bands: up to 0.095 → "08", up to 0.125 → "11", up to 0.165 → "14", up to 0.220 →
            // "19", up to 0.275 → "25", and above that → "30".
            if (wspUPrzegrody <= 0.095M)
                symbol += "08";
            else if (wspUPrzegrody <= 0.125M)
                symbol += "11";
            else if (wspUPrzegrody <= 0.165M)
                symbol += "14";
            else if (wspUPrzegrody <= 0.220M)
                symbol += "19";
            else if (wspUPrzegrody <= 0.275M)
                symbol += "25";
            else
                symbol += "30";

            return symbol;
        }

        private void mostek_CzyOchronaPrzeciwpozarowaSchockChanged(object sender, EventArgs e)
        {
            this.CHB_CzyOchronaPrzeciwpozarowaSchock.Checked = (sender as MostekLiniowy).CzyOchronaPrzeciwpozarowaSchock;
            AktualizujSymbolLacznikaSchock();
        }

        private void mostek_WysokoscIsokorbSchockChanged(object sender, EventArgs e)
        {
            this.CB_WysokoscIsokorbSchock.Text = (sender as MostekLiniowy).WysokoscIsokorbSchock;
            AktualizujSymbolLacznikaSchock();
        }

        /// <summary>
        /// A new shear variant changes which heights match, so only the height list is rebuilt.
        /// </summary>
        private void mostek_WariantSilyPoprzecznejSchockChanged(object sender, EventArgs e)
        {
            this.CB_WariantSilyPoprzecznejSchock.Text = (sender as MostekLiniowy).WariantSilyPoprzecznejSchock;
            this.PrzeladujWysokosciIsokorb();
            AktualizujSymbolLacznikaSchock();
        }

        /// <summary>
        /// A new load level changes both dependent lists; heights are rebuilt before variants. Each
        /// reload clears its own selection.
        /// </summary>
        private void mostek_PoziomNosnosciSchockChanged(object sender, EventArgs e)
        {
            this.CB_PoziomNosnosciSchock.Text = (sender as MostekLiniowy).PoziomNosnosciSchock;
            this.PrzeladujWysokosciIsokorb();
            this.PrzeladujWariantSilyPoprzecznej();
            AktualizujSymbolLacznikaSchock();
        }

        /// <summary>
        /// Head of the connector cascade: mirrors the type, updates the schematic image and list
        /// selection, relabels the dependent rows and rebuilds the load levels. Levels in turn
        /// drive variants and heights through their own events.
        /// </summary>
        private void mostek_TypSchockChanged(object sender, EventArgs e)
        {
            string nazwaTypuLacznikow = (sender as MostekLiniowy).TypSchock;

            this.CB_TypLacznikaSchock.Text = nazwaTypuLacznikow;
            if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.Schock)
            {
                // Resource key for the schematic is "schock_" plus the type with '-' and '+'
                // replaced by '_'. Example: "K-HV" → "schock_K_HV" and "Q+Q" → "schock_Q_Q".
                string symbol = "schock_" + nazwaTypuLacznikow.Replace('-', '_');
                symbol = symbol.Replace('+', '_');
                System.Resources.ResourceManager resources = Properties.Resources.ResourceManager;
                this.PB_Schemat.Image = (Bitmap)resources.GetObject(symbol);
                this.LV_Schematy.SelectedIndices.Clear();
                // The combo index can be used as a list-view index because PrzeladujTypyLacznikow
                // fills LV_Schematy from the combo's already sorted items, in the same order. An
                // unknown type (index -1) leaves nothing selected.
                if (this.CB_TypLacznikaSchock.SelectedIndex != -1)
                {
                    this.LV_Schematy.SelectedIndices.Add(this.CB_TypLacznikaSchock.SelectedIndex);
                    this.LV_Schematy.EnsureVisible(this.CB_TypLacznikaSchock.SelectedIndex);
                }
            }
            // Type "V" relabels the level row, and types "D"/"DXT" relabel the variant row. These
            // only change captions; the data filtering does not look at them.
            if (nazwaTypuLacznikow == "V")
                this.L_PoziomNosnosciSchock.Text = "Pręty na siły poprzeczne:";
            else
                this.L_PoziomNosnosciSchock.Text = "Poziom nośności:";
            this.PrzeladujPoziomyNosnosci();
            if (nazwaTypuLacznikow == "D" || nazwaTypuLacznikow == "DXT")
                this.L_WariantSilyPoprzecznejSchock.Text = "Wariant siły poprzecznej - VV:";
            else
                this.L_WariantSilyPoprzecznejSchock.Text = "Wariant siły poprzecznej - V:";
            // Types listed in CzyBrakWariantuSilyPoprzecznejSchock have no shear-variant choice,
            // so that row is hidden for them.
            bool czyPokazacWariantSilyPoprzecznej = !CzyBrakWariantuSilyPoprzecznejSchock(nazwaTypuLacznikow);
            this.L_WariantSilyPoprzecznejSchock.Visible = czyPokazacWariantSilyPoprzecznej;
            this.CB_WariantSilyPoprzecznejSchock.Visible = czyPokazacWariantSilyPoprzecznej;
            AktualizujSymbolLacznikaSchock();
            AktualizujWidocznoscInformacjiTechnicznejSchock();
        }

        /// <summary>
        /// Maps the three-state model flag onto the three-state checkbox. Because the flag filters
        /// the connector types, the type list is rebuilt for the Schock source.
        /// </summary>
        private void mostek_CzyZwiekszonaIzolacjaSchockChanged(object sender, EventArgs e)
        {
            if ((sender as MostekLiniowy).CzyZwiekszonaIzolacjaSchock == Bool3.Nieokreslono)
            {
                this.CHB_CzyZwiekszonaIzolacjaSchock.CheckState = CheckState.Indeterminate;
            }
            else if ((sender as MostekLiniowy).CzyZwiekszonaIzolacjaSchock == Bool3.Tak)
            {
                this.CHB_CzyZwiekszonaIzolacjaSchock.CheckState = CheckState.Checked;
            }
            else if ((sender as MostekLiniowy).CzyZwiekszonaIzolacjaSchock == Bool3.Nie)
            {
                this.CHB_CzyZwiekszonaIzolacjaSchock.CheckState = CheckState.Unchecked;
            }
            if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.Schock)
            {
                PrzeladujTypyLacznikow();
            }
            AktualizujSymbolLacznikaSchock();
            AktualizujCzyZwiekszonaIzolacjaInfo(sender as MostekLiniowy);
        }

        /// <summary>
        /// Explains which insulation thicknesses the current flag allows. The undecided state lists
        /// three thicknesses for BalkonPodparty and two for other kinds.
        /// </summary>
        private void AktualizujCzyZwiekszonaIzolacjaInfo(MostekLiniowy ml)
        {
            if (ml.CzyZwiekszonaIzolacjaSchock == Bool3.Nieokreslono)
            {
                if (ml.RodzajSchock == RodzajMostkaSchock.BalkonPodparty)
                    this.L_CzyZwiekszonaIzolacjaInfo.Text = "(80, 100 i 120 mm)";
                else
                    this.L_CzyZwiekszonaIzolacjaInfo.Text = "(80 i 120 mm)";
            }
            else if (ml.CzyZwiekszonaIzolacjaSchock == Bool3.Tak)
            {
                this.L_CzyZwiekszonaIzolacjaInfo.Text = "(tylko 120 mm)";
            }
            else if (ml.CzyZwiekszonaIzolacjaSchock == Bool3.Nie)
            {
                this.L_CzyZwiekszonaIzolacjaInfo.Text = "(tylko 80 mm)";
            }
        }

        /// <summary>
        /// Maps the enum to the fixed CB_GrupaSchock entries. Any other value clears both the text
        /// and the selected index, so no earlier group stays selected.
        /// </summary>
        private void mostek_RodzajSchockChanged(object sender, EventArgs e)
        {
            if ((sender as MostekLiniowy).RodzajSchock == RodzajMostkaSchock.BalkonWspornikowy)
                this.CB_GrupaSchock.Text = "balkon wspornikowy";
            else if ((sender as MostekLiniowy).RodzajSchock == RodzajMostkaSchock.BalkonPodparty)
                this.CB_GrupaSchock.Text = "balkon podparty";
            else if ((sender as MostekLiniowy).RodzajSchock == RodzajMostkaSchock.BalkonWspolpracujacyZeStropem)
                this.CB_GrupaSchock.Text = "balkon współpracujący ze stropem";
            else
            {
                this.CB_GrupaSchock.Text = string.Empty;
                this.CB_GrupaSchock.SelectedIndex = -1;
            }

            // The kind filters the connector types and decides the balcony limit, so both are
            // refreshed, but only for the Schock source.
            if ((sender as MostekLiniowy).ZrodloDanych == ZrodlaDanych.Schock)
            {
                PrzeladujTypyLacznikow();
                AktualizujPsiMax();
            }
            AktualizujSymbolLacznikaSchock();
            AktualizujCzyZwiekszonaIzolacjaInfo(sender as MostekLiniowy);
        }

        private void mostek_TypChanged(object sender, EventArgs e)
        {
            this.TB_Typ.Text = (sender as MostekLiniowy).Typ;
        }

        /// <summary>
        /// The model value must lie within NUD_WspPsi's range of -3 to 3 set in
        /// InitializeComponent, or the Value setter throws.
        /// </summary>
        private void mostek_LiniowyWspPrzenikaniaCieplaChanged(object sender, EventArgs e)
        {
            this.NUD_WspPsi.Value = (sender as MostekLiniowy).LiniowyWspPrzenikaniaCiepla;
            AktualizujPsiMax();
        }

        private void mostek_PsiWgChanged(object sender, EventArgs e)
        {
            this.CB_PsiWg.Text = (sender as MostekLiniowy).PsiWg;
        }

        private void mostek_DlugoscChanged(object sender, EventArgs e)
        {
            this.TB_Dlugosc.Text = (sender as MostekLiniowy).Dlugosc;
        }

        /// <summary>
        /// NUD_Udzial accepts 1 to 100, with 1 set in InitializeComponent and 100 being the
        /// control's default maximum; a share outside that makes the Value setter throw.
        /// </summary>
        private void mostek_UdzialChanged(object sender, EventArgs e)
        {
            this.NUD_Udzial.Value = (sender as MostekLiniowy).Udzial;
        }

        /// <summary>
        /// The thirteen connector types that have no shear-variant selection. It controls hiding
        /// the variant row, skipping the variant reload and ignoring the variant column when
        /// heights are filtered.
        /// </summary>
        private bool CzyBrakWariantuSilyPoprzecznejSchock(string nazwaTypuLacznikow)
        {
            return (nazwaTypuLacznikow == "V" || nazwaTypuLacznikow == "Q" || nazwaTypuLacznikow == "QXT" ||
                    nazwaTypuLacznikow == "Q+Q" || nazwaTypuLacznikow == "QXT+QXT" || nazwaTypuLacznikow == "K-HV" || nazwaTypuLacznikow == "KXT-HV" ||
                    nazwaTypuLacznikow == "K-BH" || nazwaTypuLacznikow == "KXT-BH" || nazwaTypuLacznikow == "K-WO" || nazwaTypuLacznikow == "KXT-WO" ||
                    nazwaTypuLacznikow == "K-WU" || nazwaTypuLacznikow == "KXT-WU");
        }

        /// <summary>
        /// Sort order for shear variants: equal strings give 0, "V" sorts after every other value,
        /// and the rest compare as integers. Example: {"V", "20", "8"} sorts to {"8", "20", "V"}.
        /// </summary>
        private static int PorownajWariantySilyPoprzecznej(string silaX, string silaY)
        {
            if (silaX == silaY) return 0;
            else if (silaX == "V") return 1;
            else if (silaY == "V") return -1;
            else if (int.Parse(silaX) > int.Parse(silaY)) return 1;
            else return -1;
        }

        /// <summary>
        /// Collects distinct variant strings from rows matching both the model's type and load
        /// level, then sorts them with PorownajWariantySilyPoprzecznej. For types without a
        /// variant, or for a non-Schock source, the list ends up empty.
        /// </summary>
        internal void PrzeladujWariantSilyPoprzecznej()
        {
            this.CB_WariantSilyPoprzecznejSchock.SelectedIndex = -1;
            this.CB_WariantSilyPoprzecznejSchock.Items.Clear();
            if (this.mostek.ZrodloDanych == ZrodlaDanych.Schock)
            {
                List<string> warianty = new List<string>();
                DataTable tabelaLacznikow = Program.BazaDanych.Tables[Konfiguracja.TabelaSchockLaczniki];

                foreach (DataRow item in tabelaLacznikow.Rows)
                {
                    if (this.mostek.TypSchock == item[Konfiguracja.PoleTypLacznika_TabelaSchockLaczniki].ToString() &&
                        this.mostek.PoziomNosnosciSchock == item[Konfiguracja.PolePoziomNosnosci_TabelaSchockLaczniki].ToString())
                    {
                        if (!CzyBrakWariantuSilyPoprzecznejSchock(this.mostek.TypSchock))
                        {
                            string sila = item[Konfiguracja.PoleWariantSilyPoprzecznej_TabelaSchockLaczniki].ToString();
                            if (!warianty.Contains(sila))
                                warianty.Add(sila);
                        }
                    }
                }
                warianty.Sort(FormularzMostekLiniowy.PorownajWariantySilyPoprzecznej);
                this.CB_WariantSilyPoprzecznejSchock.Items.AddRange(warianty.ToArray());
            }
        }

        /// <summary>
        /// Distinct heights from rows matching type and level, and also the variant unless the type
        /// has none. Heights keep table order, because nothing sorts them.
        /// </summary>
        internal void PrzeladujWysokosciIsokorb()
        {
            this.CB_WysokoscIsokorbSchock.SelectedIndex = -1;
            this.CB_WysokoscIsokorbSchock.Items.Clear();
            if (this.mostek.ZrodloDanych == ZrodlaDanych.Schock)
            {
                DataTable tabelaLacznikow = Program.BazaDanych.Tables[Konfiguracja.TabelaSchockLaczniki];

                foreach (DataRow item in tabelaLacznikow.Rows)
                {
                    if (this.mostek.TypSchock == item[Konfiguracja.PoleTypLacznika_TabelaSchockLaczniki].ToString() &&
                        this.mostek.PoziomNosnosciSchock == item[Konfiguracja.PolePoziomNosnosci_TabelaSchockLaczniki].ToString())
                    {
                        if (CzyBrakWariantuSilyPoprzecznejSchock(this.mostek.TypSchock) ||
                            this.mostek.WariantSilyPoprzecznejSchock == item[Konfiguracja.PoleWariantSilyPoprzecznej_TabelaSchockLaczniki].ToString())
                        {
                            string wysokoscIsokorb = item[Konfiguracja.PoleWysokoscIsokorb_TabelaSchockLaczniki].ToString();
                            if (!this.CB_WysokoscIsokorbSchock.Items.Contains(wysokoscIsokorb))
                                this.CB_WysokoscIsokorbSchock.Items.Add(wysokoscIsokorb);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If poziomX parses as an integer, poziomY is parsed too and the two compare numerically,
        /// e.g. "9" before "10". Otherwise the shorter string comes first and equal lengths use
        /// string CompareTo, so "M5" precedes "M10".
        /// </summary>
        private static int PorownajPoziomyNosnosci(string poziomX, string poziomY)
        {
            if (poziomX == poziomY)
                return 0;
            else
            {
                int liczbaX;
                if (int.TryParse(poziomX, out liczbaX))
                {
                    int liczbaY = int.Parse(poziomY);
                    if (liczbaX > liczbaY)
                        return 1;
                    else
                        return -1;
                }
                else
                {
                    if (poziomX.Length > poziomY.Length)
                        return 1;
                    else if (poziomX.Length < poziomY.Length)
                        return -1;
                    else
                        return poziomX.CompareTo(poziomY);
                }
            }
        }

        /// <summary>
        /// Distinct load levels from rows of the model's type, sorted with PorownajPoziomyNosnosci.
        /// Selection and items are cleared first, so a non-Schock source leaves the list empty.
        /// </summary>
        internal void PrzeladujPoziomyNosnosci()
        {
            this.CB_PoziomNosnosciSchock.SelectedIndex = -1;
            this.CB_PoziomNosnosciSchock.Items.Clear();
            if (this.mostek.ZrodloDanych == ZrodlaDanych.Schock)
            {
                List<string> poziomyNosnosci = new List<string>();
                DataTable tabelaLacznikow = Program.BazaDanych.Tables[Konfiguracja.TabelaSchockLaczniki];

                foreach (DataRow item in tabelaLacznikow.Rows)
                {
                    if (this.mostek.TypSchock == item[Konfiguracja.PoleTypLacznika_TabelaSchockLaczniki].ToString())
                    {
                        string poziom = item[Konfiguracja.PolePoziomNosnosci_TabelaSchockLaczniki].ToString();
                        if (!poziomyNosnosci.Contains(poziom))
                            poziomyNosnosci.Add(poziom);
                    }
                }
                poziomyNosnosci.Sort(FormularzMostekLiniowy.PorownajPoziomyNosnosci);
                this.CB_PoziomNosnosciSchock.Items.AddRange(poziomyNosnosci.ToArray());
            }
        }

        /// <summary>
        /// The combo, list view and image list are all cleared together, so list-view indices,
        /// image indices and combo indices start from 0 in step.
        /// </summary>
        internal void PrzeladujTypyLacznikow()
        {
            this.CB_TypLacznikaSchock.SelectedIndex = -1;
            this.CB_TypLacznikaSchock.Items.Clear();
            this.LV_Schematy.Items.Clear();
            this.IL_SchematyMostkow.Images.Clear();

            if (this.mostek.ZrodloDanych == ZrodlaDanych.Schock)
            {
                DataTable tabelaTypowLacznikow = Program.BazaDanych.Tables[Konfiguracja.TabelaSchockTypyLacznikow];

                foreach (DataRow item in tabelaTypowLacznikow.Rows)
                {
                    // Rows are matched by comparing the enum's ToString name with the table's kind
                    // column.
                    if (this.mostek.RodzajSchock.ToString() == item[Konfiguracja.PoleRodzajMostka_TabelaSchockTypyLacznikow].ToString())
                    {
                        Bool3 czyZwiekszonaIzolacja = Bool3.Nieokreslono;
                        // A DBNull flag becomes Nieokreslono, and such a row passes the filter
                        // below only while the model's flag is also Nieokreslono.
                        if (!(item[Konfiguracja.PoleCzyZwiekszonaIzolacja_TabelaSchockTypyLacznikow] is System.DBNull))
                        {
                            if (bool.Parse(item[Konfiguracja.PoleCzyZwiekszonaIzolacja_TabelaSchockTypyLacznikow].ToString()))
                                czyZwiekszonaIzolacja = Bool3.Tak;
                            else if (!bool.Parse(item[Konfiguracja.PoleCzyZwiekszonaIzolacja_TabelaSchockTypyLacznikow].ToString()))
                                czyZwiekszonaIzolacja = Bool3.Nie;
                        }
                        // An undecided model flag accepts every row of this kind; a decided flag
                        // keeps only rows whose flag equals it.
                        if (this.mostek.CzyZwiekszonaIzolacjaSchock == Bool3.Nieokreslono ||
                            this.mostek.CzyZwiekszonaIzolacjaSchock == czyZwiekszonaIzolacja)
                        {
                            string typ = item[Konfiguracja.PoleTypLacznika_TabelaSchockTypyLacznikow].ToString();
                            this.CB_TypLacznikaSchock.Items.Add(typ);
                        }
                    }
                }
                // Built from the combo's items, which are sorted because
                // CB_TypLacznikaSchock.Sorted is true. Each item's image index is the count before
                // it is added, matching the image appended right after it.
                this.LV_Schematy.BeginUpdate();
                foreach (string item in this.CB_TypLacznikaSchock.Items)
                {
                    this.LV_Schematy.Items.Add(new ListViewItem(item, this.LV_Schematy.Items.Count));
                    string symbol = "schock_" + item.Replace('-', '_');
                    symbol = symbol.Replace('+', '_');
                    System.Resources.ResourceManager resources = Properties.Resources.ResourceManager;
                    this.IL_SchematyMostkow.Images.Add((Bitmap)resources.GetObject(symbol));
                }
                this.LV_Schematy.EndUpdate();
            }
        }

        /// <summary>
        /// Does nothing for the Schock source. For manual entry it only clears the lists, because
        /// neither branch matches.
        /// </summary>
        internal void PrzeladujMostki()
        {
            if (this.mostek.ZrodloDanych != ZrodlaDanych.Schock)
            {
                this.CB_Nazwa.SelectedIndex = -1;
                this.CB_Nazwa.Items.Clear();
                this.LV_Schematy.Items.Clear();
                this.IL_SchematyMostkow.Images.Clear();

                DataTable tabelaDanychMostkow;
                DataRow wierszDanychMostka;

                if (this.mostek.ZrodloDanych == ZrodlaDanych.BazaDanychProgramu)
                {
                    tabelaDanychMostkow = Program.BazaDanych.Tables[Konfiguracja.TabelaMostkiLiniowe];
                    this.LV_Schematy.BeginUpdate();
                    foreach (DataRow item in tabelaDanychMostkow.Rows)
                    {
                        wierszDanychMostka = item;
                        if (this.mostek.Rodzaj == wierszDanychMostka[Konfiguracja.PoleNazwaGrupy_TabelaMostkiLiniowe].ToString())
                        {
                            string nazwaMostka = wierszDanychMostka[Konfiguracja.PoleNazwaMostka_TabelaMostkiLiniowe].ToString();
                            this.CB_Nazwa.Items.Add(nazwaMostka);

                            this.LV_Schematy.Items.Add(new ListViewItem(nazwaMostka, this.LV_Schematy.Items.Count));
                            // "-2008" becomes "_2008" first, so that dash does not count as the
                            // separator. The key is the text before the first remaining dash, with
                            // the character just before it dropped and the result trimmed.
                            // Example: "AB1 - opis" has its dash at index 4, and Substring(0, 3)
                            // gives "AB1".
                            string nazwaMostkaZmienionaPodSymbol = nazwaMostka.Replace("-2008", "_2008");
                            int indeksPierwszegoMyslnika = nazwaMostkaZmienionaPodSymbol.IndexOf("-");
                            string symbol = nazwaMostkaZmienionaPodSymbol.Substring(0, indeksPierwszegoMyslnika - 1).Trim();

                            System.Resources.ResourceManager resources = Properties.Resources.ResourceManager;
                            this.IL_SchematyMostkow.Images.Add((Bitmap)resources.GetObject(symbol));
                        }
                    }
                    this.LV_Schematy.EndUpdate();
                }
                else if (this.mostek.ZrodloDanych == ZrodlaDanych.BazaDanychWlasna)
                {
                    // The own-database branch reads a different DataSet and different field
                    // constants, and fills only the name list, with no schematics.
                    tabelaDanychMostkow = Program.BazaDanychUzytkownika_MostkiLiniowe.Tables[Konfiguracja.TabelaMostkiLiniowe];
                    foreach (DataRow item in tabelaDanychMostkow.Rows)
                    {
                        wierszDanychMostka = item;
                        if (this.mostek.Rodzaj == wierszDanychMostka[Konfiguracja.PoleNazwaGrupy_TabelaLokalnaMostkiLiniowe].ToString())
                        {
                            this.CB_Nazwa.Items.Add(wierszDanychMostka[Konfiguracja.PoleNazwaMostka_TabelaLokalnaMostkiLiniowe].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removal works with new delegate instances because delegates on the same target and
        /// method compare equal. It needs the same this.mostek that was subscribed.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            this.mostek.ZrodloDanychChanged -= new MostekLiniowy.ZrodloDanychDelegate(this.mostek_ZrodloDanychChanged);
            this.mostek.RodzajChanged -= new MostekLiniowy.RodzajDelegate(this.mostek_RodzajChanged);
            this.mostek.NazwaChanged -= new MostekLiniowy.NazwaDelegate(this.mostek_NazwaChanged);
            this.mostek.RodzajSchockChanged -= new MostekLiniowy.RodzajSchockDelegate(this.mostek_RodzajSchockChanged);
            this.mostek.CzyZwiekszonaIzolacjaSchockChanged -= new MostekLiniowy.CzyZwiekszonaIzolacjaSchockDelegate(this.mostek_CzyZwiekszonaIzolacjaSchockChanged);
            this.mostek.TypSchockChanged -= new MostekLiniowy.TypSchockDelegate(this.mostek_TypSchockChanged);
            this.mostek.PoziomNosnosciSchockChanged -= new MostekLiniowy.PoziomNosnosciSchockDelegate(this.mostek_PoziomNosnosciSchockChanged);
            this.mostek.WariantSilyPoprzecznejSchockChanged -= new MostekLiniowy.WariantSilyPoprzecznejSchockDelegate(this.mostek_WariantSilyPoprzecznejSchockChanged);
            this.mostek.WysokoscIsokorbSchockChanged -= new MostekLiniowy.WysokoscIsokorbSchockDelegate(this.mostek_WysokoscIsokorbSchockChanged);
            this.mostek.CzyOchronaPrzeciwpozarowaSchockChanged -= new MostekLiniowy.CzyOchronaPrzeciwpozarowaSchockDelegate(this.mostek_CzyOchronaPrzeciwpozarowaSchockChanged);
            this.mostek.LambdaEqSchockChanged -= new MostekLiniowy.LambdaEqSchockDelegate(this.mostek_LambdaEqSchockChanged);
            this.mostek.TypChanged -= new MostekLiniowy.TypDelegate(this.mostek_TypChanged);
            this.mostek.LiniowyWspPrzenikaniaCieplaChanged -= new MostekLiniowy.LiniowyWspPrzenikaniaCieplaDelegate(this.mostek_LiniowyWspPrzenikaniaCieplaChanged);
            this.mostek.PsiWgChanged -= new MostekLiniowy.PsiWgDelegate(this.mostek_PsiWgChanged);
            this.mostek.DlugoscChanged -= new MostekLiniowy.DlugoscDelegate(this.mostek_DlugoscChanged);
            this.mostek.UdzialChanged -= new MostekLiniowy.UdzialDelegate(this.mostek_UdzialChanged);
        }

        /// <summary>
        /// Fills the OK/Cancel panel with a vertical gradient, darker at the top and lighter at the
        /// bottom. The status strip below uses the reverse.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            System.Drawing.Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.FromArgb(150, 173, 189),
                    Color.FromArgb(223, 230, 235), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// Repaints the whole panel on resize so the gradient is recomputed for the new height
        /// instead of being stretched from the old one.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }

        private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as StatusStrip).Width, (sender as StatusStrip).Height);
            System.Drawing.Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.FromArgb(223, 230, 235),
                     Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        private void SS_PasekStatusu_Resize(object sender, EventArgs e)
        {
            (sender as StatusStrip).Invalidate();
        }

        /// <summary>
        /// Copies the focused control's tooltip into the status bar, so keyboard users see the same
        /// hint. KontrolkaTT_Leave clears it.
        /// </summary>
        private void KontrolkaTT_Enter(object sender, EventArgs e)
        {
            this.TSSL.Text = this.TT.GetToolTip(sender as Control);
        }

        private void KontrolkaTT_Leave(object sender, EventArgs e)
        {
            this.TSSL.Text = string.Empty;
        }

        /// <summary>
        /// Shows a hand cursor over any of the three hit areas and sets a matching tooltip. The
        /// tooltip is rewritten only when its text differs, so repeated moves within one area leave
        /// it untouched.
        /// </summary>
        private void PB_SchockWizytowka_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.obszarSchockProgram.Contains(e.X, e.Y) || this.obszarSchockAdresEmail.Contains(e.X, e.Y) || this.obszarSchockStronaWWW.Contains(e.X, e.Y))
            {
                Cursor.Current = Cursors.Hand;
                if (this.obszarSchockProgram.Contains(e.X, e.Y))
                {
                    if (this.TT.GetToolTip(this.PB_SchockWizytowka) != "pobierz program") this.TT.SetToolTip(this.PB_SchockWizytowka, "pobierz program");
                }
                else if (this.obszarSchockAdresEmail.Contains(e.X, e.Y))
                {
                    if (this.TT.GetToolTip(this.PB_SchockWizytowka) != "wyślij e-maila") this.TT.SetToolTip(this.PB_SchockWizytowka, "wyślij e-maila");
                }
                else if (this.obszarSchockStronaWWW.Contains(e.X, e.Y))
                {
                    if (this.TT.GetToolTip(this.PB_SchockWizytowka) != "otwórz stronę") this.TT.SetToolTip(this.PB_SchockWizytowka, "otwórz stronę");
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                if (this.TT.GetToolTip(this.PB_SchockWizytowka) != string.Empty) this.TT.SetToolTip(this.PB_SchockWizytowka, string.Empty);
            }
        }

        /// <summary>
        /// Opens the target of the clicked hit area through the shell with Process.Start. Any
        /// exception from the launch is swallowed, so a failed launch leaves the form as it was.
        /// </summary>
        private void PB_SchockWizytowka_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.obszarSchockProgram.Contains(e.X, e.Y))
            {
                try
                {
                    System.Diagnostics.Process.Start(@"http://www.schock.pl/upload/files/download/Program_obliczeniowy_Schoeck_Isokorb_%5B3238%5D.exe");
                }
                catch
                {

                }
            }
            else if (this.obszarSchockAdresEmail.Contains(e.X, e.Y))
            {
                try
                {
                    System.Diagnostics.Process.Start("mailto:technika@schock.pl?subject=[" + Stale.NazwaProgramu + "]");
                }
                catch
                {

                }
            }
            else if (this.obszarSchockStronaWWW.Contains(e.X, e.Y))
            {
                try
                {
                    System.Diagnostics.Process.Start("http://www.schock.pl");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Owns TT and IL_SchematyMostkow, which are created with this container, so Dispose
        /// releases them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private HelpProvider HP;
        private Panel P_OKanuluj;
        internal Button B_Anuluj;
        private ToolTip TT;
        internal Button B_OK;
        private StatusStrip SS_PasekStatusu;
        private ToolStripStatusLabel TSSL;
        private GroupBox GB_ZrodloDanych;
        private GroupBox GB_DaneMostka;
        private Label L_Grupa;
        private Label L_Nazwa;
        internal Button B_UsunMostek;
        internal Button B_DodajMostek;
        private Label L_Typ;
        private Label L_Udzial_J;
        private Label L_Udzial;
        private Label L_Dlugosc_J;
        private Label L_Dlugosc;
        private Label L_WspPsi_J;
        private Label L_WspPsi;
        private GroupBox GB_Schemat;
        internal RadioButton RB_Zreki;
        internal RadioButton RB_BazaDanychWlasna;
        internal RadioButton RB_BazaDanychProgramu;
        internal ComboBox CB_Grupa;
        internal ComboBox CB_Nazwa;
        internal TextBox TB_Typ;
        internal NumericUpDown NUD_Udzial;
        internal TextBox TB_Dlugosc;
        internal PictureBox PB_Schemat;
        internal NumericUpDown NUD_WspPsi;
        private ImageList IL_SchematyMostkow;
        internal ListView LV_Schematy;
        internal Label L_PsiMaxNFOS;
        internal RadioButton RB_Schock;
        private GroupBox GB_DaneLacznika;
        private Panel P_GrupaNazwa;
        private Panel P_GrupaSchock;
        internal ComboBox CB_GrupaSchock;
        private Label L_GrupaSchock;
        private Label L_TypSchock;
        internal CheckBox CHB_CzyZwiekszonaIzolacjaSchock;
        private Label L_WariantSilyPoprzecznejSchock;
        internal ComboBox CB_WariantSilyPoprzecznejSchock;
        private Label L_PoziomNosnosciSchock;
        internal ComboBox CB_PoziomNosnosciSchock;
        internal ComboBox CB_TypLacznikaSchock;
        internal CheckBox CHB_CzyOchronaPrzeciwpozarowaSchock;
        private Label L_WysokoscIsokorbSchockJ;
        private Label L_WysokoscIsokorbSchock;
        internal ComboBox CB_WysokoscIsokorbSchock;
        private Label L_WspLambdaEqSchockJ;
        private Label L_WspLambdaEqSchock;
        internal Label L_WspLambdaEqSchockWartosc;
        internal Label L_SymbolSchockWartosc;
        private Label L_SymbolSchock;
        private Label L_CzyZwiekszonaIzolacjaInfo;
        private PictureBox PB_SchockWizytowka;
        private GroupBox GB_SchockTermogram;
        internal PictureBox PB_SchockTermogram;
        private Label L_FrsiSchockWartosc;
        private Label L_FrsiSchock;
        private Label L_PsiWg;
        internal ComboBox CB_PsiWg;
        internal Button B_TypLacznikaSchock;

        /// <summary>
        /// Disposes the component container only when called from Dispose(true), then lets Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls at the wide size. L_PsiMaxNFOS and B_TypLacznikaSchock
        /// start hidden, CB_TypLacznikaSchock is sorted, and the insulation checkbox is three-state
        /// so it can show Bool3.Nieokreslono. Enter/Leave handlers on the Psi, share and type
        /// inputs feed the status bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularzMostekLiniowy));
            this.HP = new HelpProvider();
            this.P_OKanuluj = new Panel();
            this.SS_PasekStatusu = new StatusStrip();
            this.TSSL = new ToolStripStatusLabel();
            this.TT = new ToolTip(this.components);
            this.NUD_WspPsi = new NumericUpDown();
            this.NUD_Udzial = new NumericUpDown();
            this.TB_Typ = new TextBox();
            this.L_PsiMaxNFOS = new Label();
            this.L_SymbolSchock = new Label();
            this.L_SymbolSchockWartosc = new Label();
            this.GB_SchockTermogram = new GroupBox();
            this.L_FrsiSchockWartosc = new Label();
            this.L_FrsiSchock = new Label();
            this.GB_ZrodloDanych = new GroupBox();
            this.RB_Schock = new RadioButton();
            this.RB_Zreki = new RadioButton();
            this.RB_BazaDanychWlasna = new RadioButton();
            this.RB_BazaDanychProgramu = new RadioButton();
            this.GB_DaneMostka = new GroupBox();
            this.CB_PsiWg = new ComboBox();
            this.L_PsiWg = new Label();
            this.P_GrupaSchock = new Panel();
            this.CB_GrupaSchock = new ComboBox();
            this.L_GrupaSchock = new Label();
            this.P_GrupaNazwa = new Panel();
            this.CB_Grupa = new ComboBox();
            this.L_Grupa = new Label();
            this.L_Nazwa = new Label();
            this.CB_Nazwa = new ComboBox();
            this.L_Udzial_J = new Label();
            this.L_Udzial = new Label();
            this.L_Dlugosc_J = new Label();
            this.TB_Dlugosc = new TextBox();
            this.L_Dlugosc = new Label();
            this.L_WspPsi_J = new Label();
            this.L_WspPsi = new Label();
            this.L_Typ = new Label();
            this.GB_Schemat = new GroupBox();
            this.LV_Schematy = new ListView();
            this.IL_SchematyMostkow = new ImageList(this.components);
            this.GB_DaneLacznika = new GroupBox();
            this.L_CzyZwiekszonaIzolacjaInfo = new Label();
            this.L_WspLambdaEqSchockJ = new Label();
            this.L_WspLambdaEqSchockWartosc = new Label();
            this.L_WspLambdaEqSchock = new Label();
            this.CHB_CzyOchronaPrzeciwpozarowaSchock = new CheckBox();
            this.L_WysokoscIsokorbSchockJ = new Label();
            this.L_WysokoscIsokorbSchock = new Label();
            this.CB_WysokoscIsokorbSchock = new ComboBox();
            this.L_WariantSilyPoprzecznejSchock = new Label();
            this.CB_WariantSilyPoprzecznejSchock = new ComboBox();
            this.L_PoziomNosnosciSchock = new Label();
            this.CB_PoziomNosnosciSchock = new ComboBox();
            this.CB_TypLacznikaSchock = new ComboBox();
            this.L_TypSchock = new Label();
            this.CHB_CzyZwiekszonaIzolacjaSchock = new CheckBox();
            this.B_OK = new Button();
            this.B_Anuluj = new Button();
            this.B_DodajMostek = new Button();
            this.B_UsunMostek = new Button();
            this.PB_SchockTermogram = new PictureBox();
            this.PB_SchockWizytowka = new PictureBox();
            this.B_TypLacznikaSchock = new Button();
            this.PB_Schemat = new PictureBox();
            this.P_OKanuluj.SuspendLayout();
            this.SS_PasekStatusu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WspPsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Udzial)).BeginInit();
            this.GB_SchockTermogram.SuspendLayout();
            this.GB_ZrodloDanych.SuspendLayout();
            this.GB_DaneMostka.SuspendLayout();
            this.P_GrupaSchock.SuspendLayout();
            this.P_GrupaNazwa.SuspendLayout();
            this.GB_Schemat.SuspendLayout();
            this.GB_DaneLacznika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_SchockTermogram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_SchockWizytowka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Schemat)).BeginInit();
            this.SuspendLayout();

            this.HP.HelpNamespace = "Pomoc CERTO H.chm";

            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Dock = DockStyle.Bottom;
            this.P_OKanuluj.Location = new Point(0, 614);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(925, 37);
            this.P_OKanuluj.TabIndex = 5;
            this.P_OKanuluj.Paint += new PaintEventHandler(this.P_OKanuluj_Paint);
            this.P_OKanuluj.Resize += new EventHandler(this.P_OKanuluj_Resize);

            this.SS_PasekStatusu.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.SS_PasekStatusu.Items.AddRange(new ToolStripItem[] {
            this.TSSL});
            this.SS_PasekStatusu.Location = new Point(0, 651);
            this.SS_PasekStatusu.Name = "SS_PasekStatusu";
            this.SS_PasekStatusu.Size = new System.Drawing.Size(925, 22);
            this.SS_PasekStatusu.SizingGrip = false;
            this.SS_PasekStatusu.TabIndex = 12;
            this.SS_PasekStatusu.Paint += new PaintEventHandler(this.SS_PasekStatusu_Paint);
            this.SS_PasekStatusu.Resize += new EventHandler(this.SS_PasekStatusu_Resize);

            this.TSSL.Name = "TSSL";
            this.TSSL.Size = new System.Drawing.Size(0, 17);

            this.NUD_WspPsi.DecimalPlaces = 3;
            this.NUD_WspPsi.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.NUD_WspPsi.Location = new Point(69, 101);
            this.NUD_WspPsi.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.NUD_WspPsi.Minimum = new decimal(new int[] { 3, 0, 0, -2147483648 });
            this.NUD_WspPsi.Name = "NUD_WspPsi";
            this.NUD_WspPsi.Size = new System.Drawing.Size(107, 21);
            this.NUD_WspPsi.TabIndex = 6;
            this.TT.SetToolTip(this.NUD_WspPsi, "liniowy współczynnik przenikania ciepła");
            this.NUD_WspPsi.Leave += new EventHandler(this.KontrolkaTT_Leave);
            this.NUD_WspPsi.Enter += new EventHandler(this.KontrolkaTT_Enter);

            this.NUD_Udzial.Location = new Point(69, 155);
            this.NUD_Udzial.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_Udzial.Name = "NUD_Udzial";
            this.NUD_Udzial.Size = new System.Drawing.Size(106, 21);
            this.NUD_Udzial.TabIndex = 8;
            this.TT.SetToolTip(this.NUD_Udzial, "procentowy udział mostka w danym lokalu");
            this.NUD_Udzial.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.NUD_Udzial.Leave += new EventHandler(this.KontrolkaTT_Leave);
            this.NUD_Udzial.Enter += new EventHandler(this.KontrolkaTT_Enter);

            this.TB_Typ.Location = new Point(69, 74);
            this.TB_Typ.Name = "TB_Typ";
            this.TB_Typ.Size = new System.Drawing.Size(308, 21);
            this.TB_Typ.TabIndex = 5;
            this.TT.SetToolTip(this.TB_Typ, "pole opcjonalne");
            this.TB_Typ.Leave += new EventHandler(this.KontrolkaTT_Leave);
            this.TB_Typ.Enter += new EventHandler(this.KontrolkaTT_Enter);

            this.L_PsiMaxNFOS.AutoSize = true;
            this.L_PsiMaxNFOS.Cursor = Cursors.Hand;
            this.L_PsiMaxNFOS.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.L_PsiMaxNFOS.Location = new Point(247, 104);
            this.L_PsiMaxNFOS.Name = "L_PsiMaxNFOS";
            this.L_PsiMaxNFOS.Size = new System.Drawing.Size(39, 13);
            this.L_PsiMaxNFOS.TabIndex = 142;
            this.L_PsiMaxNFOS.Text = "?,???";
            this.TT.SetToolTip(this.L_PsiMaxNFOS, "Ψmax - graniczna wartość wsp. Ψ wg NFOŚ [kliknij, aby ją wstawić]");
            this.L_PsiMaxNFOS.Visible = false;

            this.L_SymbolSchock.AutoSize = true;
            this.L_SymbolSchock.Location = new Point(-3, 35);
            this.L_SymbolSchock.Name = "L_SymbolSchock";
            this.L_SymbolSchock.Size = new System.Drawing.Size(55, 13);
            this.L_SymbolSchock.TabIndex = 3;
            this.L_SymbolSchock.Text = "Symbol:";
            this.TT.SetToolTip(this.L_SymbolSchock, "symbol łącznika Schöck");

            this.L_SymbolSchockWartosc.AutoSize = true;
            this.L_SymbolSchockWartosc.Cursor = Cursors.Default;
            this.L_SymbolSchockWartosc.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.L_SymbolSchockWartosc.Location = new Point(57, 35);
            this.L_SymbolSchockWartosc.Name = "L_SymbolSchockWartosc";
            this.L_SymbolSchockWartosc.Size = new System.Drawing.Size(279, 13);
            this.L_SymbolSchockWartosc.TabIndex = 143;
            this.L_SymbolSchockWartosc.Text = "(wypełnij ramkę \"Dane łącznika Schöck\")";
            this.TT.SetToolTip(this.L_SymbolSchockWartosc, "symbol łącznika Schöck");

            this.GB_SchockTermogram.Controls.Add(this.L_FrsiSchockWartosc);
            this.GB_SchockTermogram.Controls.Add(this.PB_SchockTermogram);
            this.GB_SchockTermogram.Controls.Add(this.L_FrsiSchock);
            this.GB_SchockTermogram.Location = new Point(691, 12);
            this.GB_SchockTermogram.Name = "GB_SchockTermogram";
            this.GB_SchockTermogram.Size = new System.Drawing.Size(222, 237);
            this.GB_SchockTermogram.TabIndex = 14;
            this.GB_SchockTermogram.TabStop = false;
            this.GB_SchockTermogram.Text = "Rozkład temperatury";
            this.TT.SetToolTip(this.GB_SchockTermogram, "rozkład właściwy dla tw=20°C i tz=-20°C");

            this.L_FrsiSchockWartosc.AutoSize = true;
            this.L_FrsiSchockWartosc.Location = new Point(53, 213);
            this.L_FrsiSchockWartosc.Name = "L_FrsiSchockWartosc";
            this.L_FrsiSchockWartosc.Size = new System.Drawing.Size(29, 13);
            this.L_FrsiSchockWartosc.TabIndex = 144;
            this.L_FrsiSchockWartosc.Text = "?,??";

            this.L_FrsiSchock.AutoSize = true;
            this.L_FrsiSchock.Location = new Point(6, 213);
            this.L_FrsiSchock.Name = "L_FrsiSchock";
            this.L_FrsiSchock.Size = new System.Drawing.Size(41, 13);
            this.L_FrsiSchock.TabIndex = 143;
            this.L_FrsiSchock.Text = "fRsi =";
            this.TT.SetToolTip(this.L_FrsiSchock, "minimalny czynnik temperaturowy");

            this.GB_ZrodloDanych.Controls.Add(this.RB_Schock);
            this.GB_ZrodloDanych.Controls.Add(this.RB_Zreki);
            this.GB_ZrodloDanych.Controls.Add(this.RB_BazaDanychWlasna);
            this.GB_ZrodloDanych.Controls.Add(this.RB_BazaDanychProgramu);
            this.GB_ZrodloDanych.Location = new Point(12, 12);
            this.GB_ZrodloDanych.Name = "GB_ZrodloDanych";
            this.GB_ZrodloDanych.Size = new System.Drawing.Size(445, 43);
            this.GB_ZrodloDanych.TabIndex = 1;
            this.GB_ZrodloDanych.TabStop = false;
            this.GB_ZrodloDanych.Text = "Źródło danych";

            this.RB_Schock.AutoSize = true;
            this.RB_Schock.Location = new Point(349, 20);
            this.RB_Schock.Name = "RB_Schock";
            this.RB_Schock.Size = new System.Drawing.Size(66, 17);
            this.RB_Schock.TabIndex = 4;
            this.RB_Schock.TabStop = true;
            this.RB_Schock.Text = "Schöck";
            this.RB_Schock.UseVisualStyleBackColor = true;

            this.RB_Zreki.AutoSize = true;
            this.RB_Zreki.Location = new Point(286, 20);
            this.RB_Zreki.Name = "RB_Zreki";
            this.RB_Zreki.Size = new System.Drawing.Size(57, 17);
            this.RB_Zreki.TabIndex = 3;
            this.RB_Zreki.TabStop = true;
            this.RB_Zreki.Text = "z ręki";
            this.RB_Zreki.UseVisualStyleBackColor = true;

            this.RB_BazaDanychWlasna.AutoSize = true;
            this.RB_BazaDanychWlasna.Location = new Point(140, 20);
            this.RB_BazaDanychWlasna.Name = "RB_BazaDanychWlasna";
            this.RB_BazaDanychWlasna.Size = new System.Drawing.Size(140, 17);
            this.RB_BazaDanychWlasna.TabIndex = 2;
            this.RB_BazaDanychWlasna.TabStop = true;
            this.RB_BazaDanychWlasna.Text = "własna baza danych";
            this.RB_BazaDanychWlasna.UseVisualStyleBackColor = true;

            this.RB_BazaDanychProgramu.AutoSize = true;
            this.RB_BazaDanychProgramu.Location = new Point(9, 20);
            this.RB_BazaDanychProgramu.Name = "RB_BazaDanychProgramu";
            this.RB_BazaDanychProgramu.Size = new System.Drawing.Size(125, 17);
            this.RB_BazaDanychProgramu.TabIndex = 1;
            this.RB_BazaDanychProgramu.TabStop = true;
            this.RB_BazaDanychProgramu.Text = "PN-EN ISO 14683";
            this.RB_BazaDanychProgramu.UseVisualStyleBackColor = true;

            this.GB_DaneMostka.Controls.Add(this.CB_PsiWg);
            this.GB_DaneMostka.Controls.Add(this.L_PsiWg);
            this.GB_DaneMostka.Controls.Add(this.P_GrupaSchock);
            this.GB_DaneMostka.Controls.Add(this.P_GrupaNazwa);
            this.GB_DaneMostka.Controls.Add(this.L_PsiMaxNFOS);
            this.GB_DaneMostka.Controls.Add(this.NUD_WspPsi);
            this.GB_DaneMostka.Controls.Add(this.L_Udzial_J);
            this.GB_DaneMostka.Controls.Add(this.NUD_Udzial);
            this.GB_DaneMostka.Controls.Add(this.L_Udzial);
            this.GB_DaneMostka.Controls.Add(this.L_Dlugosc_J);
            this.GB_DaneMostka.Controls.Add(this.TB_Dlugosc);
            this.GB_DaneMostka.Controls.Add(this.L_Dlugosc);
            this.GB_DaneMostka.Controls.Add(this.L_WspPsi_J);
            this.GB_DaneMostka.Controls.Add(this.L_WspPsi);
            this.GB_DaneMostka.Controls.Add(this.TB_Typ);
            this.GB_DaneMostka.Controls.Add(this.L_Typ);
            this.GB_DaneMostka.Location = new Point(12, 61);
            this.GB_DaneMostka.Name = "GB_DaneMostka";
            this.GB_DaneMostka.Size = new System.Drawing.Size(445, 215);
            this.GB_DaneMostka.TabIndex = 2;
            this.GB_DaneMostka.TabStop = false;
            this.GB_DaneMostka.Text = "Dane mostka";

            this.CB_PsiWg.FormattingEnabled = true;
            this.CB_PsiWg.Items.AddRange(new object[] {
            "PN-EN ISO 10211:2008"});
            this.CB_PsiWg.Location = new Point(69, 182);
            this.CB_PsiWg.Name = "CB_PsiWg";
            this.CB_PsiWg.Size = new System.Drawing.Size(308, 21);
            this.CB_PsiWg.TabIndex = 9;

            this.L_PsiWg.AutoSize = true;
            this.L_PsiWg.Location = new Point(6, 185);
            this.L_PsiWg.Name = "L_PsiWg";
            this.L_PsiWg.Size = new System.Drawing.Size(41, 13);
            this.L_PsiWg.TabIndex = 143;
            this.L_PsiWg.Text = "Ψ wg:";

            this.P_GrupaSchock.Controls.Add(this.L_SymbolSchockWartosc);
            this.P_GrupaSchock.Controls.Add(this.L_SymbolSchock);
            this.P_GrupaSchock.Controls.Add(this.CB_GrupaSchock);
            this.P_GrupaSchock.Controls.Add(this.L_GrupaSchock);
            this.P_GrupaSchock.Location = new Point(9, 15);
            this.P_GrupaSchock.Margin = new Padding(0);
            this.P_GrupaSchock.Name = "P_GrupaSchock";
            this.P_GrupaSchock.Size = new System.Drawing.Size(430, 54);
            this.P_GrupaSchock.TabIndex = 1;
            this.P_GrupaSchock.TabStop = true;

            this.CB_GrupaSchock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_GrupaSchock.FormattingEnabled = true;
            this.CB_GrupaSchock.Items.AddRange(new object[] {
            "balkon wspornikowy",
            "balkon podparty",
            "balkon współpracujący ze stropem"});
            this.CB_GrupaSchock.Location = new Point(60, 5);
            this.CB_GrupaSchock.MaxDropDownItems = 11;
            this.CB_GrupaSchock.Name = "CB_GrupaSchock";
            this.CB_GrupaSchock.Size = new System.Drawing.Size(308, 21);
            this.CB_GrupaSchock.TabIndex = 1;

            this.L_GrupaSchock.AutoSize = true;
            this.L_GrupaSchock.Location = new Point(-3, 8);
            this.L_GrupaSchock.Name = "L_GrupaSchock";
            this.L_GrupaSchock.Size = new System.Drawing.Size(47, 13);
            this.L_GrupaSchock.TabIndex = 2;
            this.L_GrupaSchock.Text = "Grupa:";

            this.P_GrupaNazwa.Controls.Add(this.CB_Grupa);
            this.P_GrupaNazwa.Controls.Add(this.L_Grupa);
            this.P_GrupaNazwa.Controls.Add(this.L_Nazwa);
            this.P_GrupaNazwa.Controls.Add(this.CB_Nazwa);
            this.P_GrupaNazwa.Controls.Add(this.B_DodajMostek);
            this.P_GrupaNazwa.Controls.Add(this.B_UsunMostek);
            this.P_GrupaNazwa.Location = new Point(9, 15);
            this.P_GrupaNazwa.Margin = new Padding(0);
            this.P_GrupaNazwa.Name = "P_GrupaNazwa";
            this.P_GrupaNazwa.Size = new System.Drawing.Size(430, 54);
            this.P_GrupaNazwa.TabIndex = 1;
            this.P_GrupaNazwa.TabStop = true;

            this.CB_Grupa.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_Grupa.FormattingEnabled = true;
            this.CB_Grupa.Items.AddRange(new object[] {
            "ściany zewnętrzne",
            "dachy",
            "naroża",
            "stropy",
            "ściany wewnętrzne",
            "słupy",
            "otwory",
            "balkony",
            "podłogi na gruncie",
            "podłogi podwieszone",
            "inne"});
            this.CB_Grupa.Location = new Point(60, 5);
            this.CB_Grupa.MaxDropDownItems = 11;
            this.CB_Grupa.Name = "CB_Grupa";
            this.CB_Grupa.Size = new System.Drawing.Size(308, 21);
            this.CB_Grupa.TabIndex = 1;

            this.L_Grupa.AutoSize = true;
            this.L_Grupa.Location = new Point(-3, 8);
            this.L_Grupa.Name = "L_Grupa";
            this.L_Grupa.Size = new System.Drawing.Size(47, 13);
            this.L_Grupa.TabIndex = 0;
            this.L_Grupa.Text = "Grupa:";

            this.L_Nazwa.AutoSize = true;
            this.L_Nazwa.Location = new Point(-3, 35);
            this.L_Nazwa.Name = "L_Nazwa";
            this.L_Nazwa.Size = new System.Drawing.Size(49, 13);
            this.L_Nazwa.TabIndex = 0;
            this.L_Nazwa.Text = "Nazwa:";

            this.CB_Nazwa.FormattingEnabled = true;
            this.CB_Nazwa.Location = new Point(60, 32);
            this.CB_Nazwa.Name = "CB_Nazwa";
            this.CB_Nazwa.Size = new System.Drawing.Size(308, 21);
            this.CB_Nazwa.TabIndex = 2;

            this.L_Udzial_J.AutoSize = true;
            this.L_Udzial_J.Location = new Point(181, 157);
            this.L_Udzial_J.Name = "L_Udzial_J";
            this.L_Udzial_J.Size = new System.Drawing.Size(19, 13);
            this.L_Udzial_J.TabIndex = 0;
            this.L_Udzial_J.Text = "%";

            this.L_Udzial.AutoSize = true;
            this.L_Udzial.Location = new Point(6, 157);
            this.L_Udzial.Name = "L_Udzial";
            this.L_Udzial.Size = new System.Drawing.Size(46, 13);
            this.L_Udzial.TabIndex = 0;
            this.L_Udzial.Text = "Udział:";

            this.L_Dlugosc_J.AutoSize = true;
            this.L_Dlugosc_J.Location = new Point(182, 131);
            this.L_Dlugosc_J.Name = "L_Dlugosc_J";
            this.L_Dlugosc_J.Size = new System.Drawing.Size(18, 13);
            this.L_Dlugosc_J.TabIndex = 0;
            this.L_Dlugosc_J.Text = "m";

            this.TB_Dlugosc.Location = new Point(69, 128);
            this.TB_Dlugosc.Name = "TB_Dlugosc";
            this.TB_Dlugosc.Size = new System.Drawing.Size(107, 21);
            this.TB_Dlugosc.TabIndex = 7;

            this.L_Dlugosc.AutoSize = true;
            this.L_Dlugosc.Location = new Point(6, 131);
            this.L_Dlugosc.Name = "L_Dlugosc";
            this.L_Dlugosc.Size = new System.Drawing.Size(57, 13);
            this.L_Dlugosc.TabIndex = 0;
            this.L_Dlugosc.Text = "Długość:";

            this.L_WspPsi_J.AutoSize = true;
            this.L_WspPsi_J.Location = new Point(182, 104);
            this.L_WspPsi_J.Name = "L_WspPsi_J";
            this.L_WspPsi_J.Size = new System.Drawing.Size(59, 13);
            this.L_WspPsi_J.TabIndex = 0;
            this.L_WspPsi_J.Text = "W/(m*K)";

            this.L_WspPsi.AutoSize = true;
            this.L_WspPsi.Location = new Point(6, 104);
            this.L_WspPsi.Name = "L_WspPsi";
            this.L_WspPsi.Size = new System.Drawing.Size(53, 13);
            this.L_WspPsi.TabIndex = 0;
            this.L_WspPsi.Text = "Wsp. Ψ:";

            this.L_Typ.AutoSize = true;
            this.L_Typ.Location = new Point(6, 77);
            this.L_Typ.Name = "L_Typ";
            this.L_Typ.Size = new System.Drawing.Size(33, 13);
            this.L_Typ.TabIndex = 0;
            this.L_Typ.Text = "Typ:";

            this.GB_Schemat.Controls.Add(this.PB_Schemat);
            this.GB_Schemat.Location = new Point(463, 12);
            this.GB_Schemat.Name = "GB_Schemat";
            this.GB_Schemat.Size = new System.Drawing.Size(222, 237);
            this.GB_Schemat.TabIndex = 4;
            this.GB_Schemat.TabStop = false;
            this.GB_Schemat.Text = "Schemat wybranego mostka";

            this.LV_Schematy.Cursor = Cursors.Hand;
            this.LV_Schematy.HideSelection = false;
            this.LV_Schematy.LargeImageList = this.IL_SchematyMostkow;
            this.LV_Schematy.Location = new Point(463, 255);
            this.LV_Schematy.MultiSelect = false;
            this.LV_Schematy.Name = "LV_Schematy";
            this.LV_Schematy.Size = new System.Drawing.Size(450, 353);
            this.LV_Schematy.TabIndex = 5;
            this.LV_Schematy.TileSize = new System.Drawing.Size(133, 133);
            this.LV_Schematy.UseCompatibleStateImageBehavior = false;

            this.IL_SchematyMostkow.ImageStream = ((ImageListStreamer)(resources.GetObject("IL_SchematyMostkow.ImageStream")));
            this.IL_SchematyMostkow.TransparentColor = Color.Transparent;
            this.IL_SchematyMostkow.Images.SetKeyName(0, "GF01-2008.jpg");
            this.IL_SchematyMostkow.Images.SetKeyName(1, "GF02-2008.jpg");
            this.IL_SchematyMostkow.Images.SetKeyName(2, "GF03-2008.jpg");
            this.IL_SchematyMostkow.Images.SetKeyName(3, "GF04-2008.jpg");
            this.IL_SchematyMostkow.Images.SetKeyName(4, "GF05-2008.jpg");
            this.IL_SchematyMostkow.Images.SetKeyName(5, "GF06-2008.jpg");
            this.IL_SchematyMostkow.Images.SetKeyName(6, "GF07-2008.jpg");
            this.IL_SchematyMostkow.Images.SetKeyName(7, "GF08-2008.jpg");

            this.GB_DaneLacznika.Controls.Add(this.B_TypLacznikaSchock);
            this.GB_DaneLacznika.Controls.Add(this.L_CzyZwiekszonaIzolacjaInfo);
            this.GB_DaneLacznika.Controls.Add(this.L_WspLambdaEqSchockJ);
            this.GB_DaneLacznika.Controls.Add(this.L_WspLambdaEqSchockWartosc);
            this.GB_DaneLacznika.Controls.Add(this.L_WspLambdaEqSchock);
            this.GB_DaneLacznika.Controls.Add(this.CHB_CzyOchronaPrzeciwpozarowaSchock);
            this.GB_DaneLacznika.Controls.Add(this.L_WysokoscIsokorbSchockJ);
            this.GB_DaneLacznika.Controls.Add(this.L_WysokoscIsokorbSchock);
            this.GB_DaneLacznika.Controls.Add(this.CB_WysokoscIsokorbSchock);
            this.GB_DaneLacznika.Controls.Add(this.L_WariantSilyPoprzecznejSchock);
            this.GB_DaneLacznika.Controls.Add(this.CB_WariantSilyPoprzecznejSchock);
            this.GB_DaneLacznika.Controls.Add(this.L_PoziomNosnosciSchock);
            this.GB_DaneLacznika.Controls.Add(this.CB_PoziomNosnosciSchock);
            this.GB_DaneLacznika.Controls.Add(this.CB_TypLacznikaSchock);
            this.GB_DaneLacznika.Controls.Add(this.L_TypSchock);
            this.GB_DaneLacznika.Controls.Add(this.CHB_CzyZwiekszonaIzolacjaSchock);
            this.GB_DaneLacznika.Location = new Point(12, 255);
            this.GB_DaneLacznika.Name = "GB_DaneLacznika";
            this.GB_DaneLacznika.Size = new System.Drawing.Size(445, 207);
            this.GB_DaneLacznika.TabIndex = 3;
            this.GB_DaneLacznika.TabStop = false;
            this.GB_DaneLacznika.Text = "Dane łącznika Schöck";

            this.L_CzyZwiekszonaIzolacjaInfo.AutoSize = true;
            this.L_CzyZwiekszonaIzolacjaInfo.Location = new Point(213, 21);
            this.L_CzyZwiekszonaIzolacjaInfo.Name = "L_CzyZwiekszonaIzolacjaInfo";
            this.L_CzyZwiekszonaIzolacjaInfo.Size = new System.Drawing.Size(29, 13);
            this.L_CzyZwiekszonaIzolacjaInfo.TabIndex = 14;
            this.L_CzyZwiekszonaIzolacjaInfo.Text = "(...)";

            this.L_WspLambdaEqSchockJ.AutoSize = true;
            this.L_WspLambdaEqSchockJ.Location = new Point(305, 177);
            this.L_WspLambdaEqSchockJ.Name = "L_WspLambdaEqSchockJ";
            this.L_WspLambdaEqSchockJ.Size = new System.Drawing.Size(59, 13);
            this.L_WspLambdaEqSchockJ.TabIndex = 13;
            this.L_WspLambdaEqSchockJ.Text = "W/(m*K)";

            this.L_WspLambdaEqSchockWartosc.AutoSize = true;
            this.L_WspLambdaEqSchockWartosc.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.L_WspLambdaEqSchockWartosc.Location = new Point(190, 177);
            this.L_WspLambdaEqSchockWartosc.Name = "L_WspLambdaEqSchockWartosc";
            this.L_WspLambdaEqSchockWartosc.Size = new System.Drawing.Size(39, 13);
            this.L_WspLambdaEqSchockWartosc.TabIndex = 12;
            this.L_WspLambdaEqSchockWartosc.Text = "?,???";

            this.L_WspLambdaEqSchock.AutoSize = true;
            this.L_WspLambdaEqSchock.Location = new Point(6, 177);
            this.L_WspLambdaEqSchock.Name = "L_WspLambdaEqSchock";
            this.L_WspLambdaEqSchock.Size = new System.Drawing.Size(65, 13);
            this.L_WspLambdaEqSchock.TabIndex = 11;
            this.L_WspLambdaEqSchock.Text = "Wsp. λeq:";

            this.CHB_CzyOchronaPrzeciwpozarowaSchock.CheckAlign = ContentAlignment.MiddleRight;
            this.CHB_CzyOchronaPrzeciwpozarowaSchock.Location = new Point(5, 151);
            this.CHB_CzyOchronaPrzeciwpozarowaSchock.Name = "CHB_CzyOchronaPrzeciwpozarowaSchock";
            this.CHB_CzyOchronaPrzeciwpozarowaSchock.Size = new System.Drawing.Size(202, 17);
            this.CHB_CzyOchronaPrzeciwpozarowaSchock.TabIndex = 6;
            this.CHB_CzyOchronaPrzeciwpozarowaSchock.Text = "Ochrona przeciwpożarowa:";
            this.CHB_CzyOchronaPrzeciwpozarowaSchock.UseVisualStyleBackColor = true;

            this.L_WysokoscIsokorbSchockJ.AutoSize = true;
            this.L_WysokoscIsokorbSchockJ.Location = new Point(305, 127);
            this.L_WysokoscIsokorbSchockJ.Name = "L_WysokoscIsokorbSchockJ";
            this.L_WysokoscIsokorbSchockJ.Size = new System.Drawing.Size(29, 13);
            this.L_WysokoscIsokorbSchockJ.TabIndex = 9;
            this.L_WysokoscIsokorbSchockJ.Text = "mm";

            this.L_WysokoscIsokorbSchock.AutoSize = true;
            this.L_WysokoscIsokorbSchock.Location = new Point(6, 127);
            this.L_WysokoscIsokorbSchock.Name = "L_WysokoscIsokorbSchock";
            this.L_WysokoscIsokorbSchock.Size = new System.Drawing.Size(149, 13);
            this.L_WysokoscIsokorbSchock.TabIndex = 8;
            this.L_WysokoscIsokorbSchock.Text = "Wysokość Isokorb® - H:";

            this.CB_WysokoscIsokorbSchock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_WysokoscIsokorbSchock.FormattingEnabled = true;
            this.CB_WysokoscIsokorbSchock.Location = new Point(193, 124);
            this.CB_WysokoscIsokorbSchock.Name = "CB_WysokoscIsokorbSchock";
            this.CB_WysokoscIsokorbSchock.Size = new System.Drawing.Size(106, 21);
            this.CB_WysokoscIsokorbSchock.TabIndex = 5;

            this.L_WariantSilyPoprzecznejSchock.AutoSize = true;
            this.L_WariantSilyPoprzecznejSchock.Location = new Point(6, 100);
            this.L_WariantSilyPoprzecznejSchock.Name = "L_WariantSilyPoprzecznejSchock";
            this.L_WariantSilyPoprzecznejSchock.Size = new System.Drawing.Size(173, 13);
            this.L_WariantSilyPoprzecznejSchock.TabIndex = 6;
            this.L_WariantSilyPoprzecznejSchock.Text = "Wariant siły poprzecznej - V:";

            this.CB_WariantSilyPoprzecznejSchock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_WariantSilyPoprzecznejSchock.FormattingEnabled = true;
            this.CB_WariantSilyPoprzecznejSchock.Location = new Point(193, 97);
            this.CB_WariantSilyPoprzecznejSchock.Name = "CB_WariantSilyPoprzecznejSchock";
            this.CB_WariantSilyPoprzecznejSchock.Size = new System.Drawing.Size(106, 21);
            this.CB_WariantSilyPoprzecznejSchock.TabIndex = 4;

            this.L_PoziomNosnosciSchock.AutoSize = true;
            this.L_PoziomNosnosciSchock.Location = new Point(6, 73);
            this.L_PoziomNosnosciSchock.Name = "L_PoziomNosnosciSchock";
            this.L_PoziomNosnosciSchock.Size = new System.Drawing.Size(106, 13);
            this.L_PoziomNosnosciSchock.TabIndex = 4;
            this.L_PoziomNosnosciSchock.Text = "Poziom nośności:";

            this.CB_PoziomNosnosciSchock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_PoziomNosnosciSchock.FormattingEnabled = true;
            this.CB_PoziomNosnosciSchock.Location = new Point(193, 70);
            this.CB_PoziomNosnosciSchock.Name = "CB_PoziomNosnosciSchock";
            this.CB_PoziomNosnosciSchock.Size = new System.Drawing.Size(106, 21);
            this.CB_PoziomNosnosciSchock.TabIndex = 3;

            this.CB_TypLacznikaSchock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_TypLacznikaSchock.FormattingEnabled = true;
            this.CB_TypLacznikaSchock.Location = new Point(193, 43);
            this.CB_TypLacznikaSchock.Name = "CB_TypLacznikaSchock";
            this.CB_TypLacznikaSchock.Size = new System.Drawing.Size(106, 21);
            this.CB_TypLacznikaSchock.Sorted = true;
            this.CB_TypLacznikaSchock.TabIndex = 2;

            this.L_TypSchock.AutoSize = true;
            this.L_TypSchock.Location = new Point(6, 46);
            this.L_TypSchock.Name = "L_TypSchock";
            this.L_TypSchock.Size = new System.Drawing.Size(33, 13);
            this.L_TypSchock.TabIndex = 2;
            this.L_TypSchock.Text = "Typ:";

            this.CHB_CzyZwiekszonaIzolacjaSchock.CheckAlign = ContentAlignment.MiddleRight;
            this.CHB_CzyZwiekszonaIzolacjaSchock.Location = new Point(5, 20);
            this.CHB_CzyZwiekszonaIzolacjaSchock.Name = "CHB_CzyZwiekszonaIzolacjaSchock";
            this.CHB_CzyZwiekszonaIzolacjaSchock.Size = new System.Drawing.Size(202, 17);
            this.CHB_CzyZwiekszonaIzolacjaSchock.TabIndex = 1;
            this.CHB_CzyZwiekszonaIzolacjaSchock.Text = "Zwiększona izolacja:";
            this.CHB_CzyZwiekszonaIzolacjaSchock.ThreeState = true;
            this.CHB_CzyZwiekszonaIzolacjaSchock.UseVisualStyleBackColor = true;

            this.B_OK.Image = Properties.Resources.OK;
            this.B_OK.Location = new Point(384, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 25);
            this.B_OK.TabIndex = 1;
            this.B_OK.TabStop = false;
            this.B_OK.Tag = "";
            this.B_OK.Text = "OK";
            this.B_OK.TextAlign = ContentAlignment.MiddleRight;
            this.B_OK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_OK, "wyjdź z zapamiętaniem zmian");
            this.B_OK.UseVisualStyleBackColor = true;

            this.B_Anuluj.DialogResult = DialogResult.Cancel;
            this.B_Anuluj.Image = Properties.Resources.anuluj;
            this.B_Anuluj.Location = new Point(465, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.B_Anuluj.TabIndex = 2;
            this.B_Anuluj.TabStop = false;
            this.B_Anuluj.Tag = "";
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.TextAlign = ContentAlignment.MiddleRight;
            this.B_Anuluj.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.TT.SetToolTip(this.B_Anuluj, "wyjdź bez zapamiętania zmian");
            this.B_Anuluj.UseVisualStyleBackColor = true;

            this.B_DodajMostek.Image = Properties.Resources.dodajBD;
            this.B_DodajMostek.Location = new Point(374, 30);
            this.B_DodajMostek.Margin = new Padding(3, 2, 3, 2);
            this.B_DodajMostek.Name = "B_DodajMostek";
            this.B_DodajMostek.Size = new System.Drawing.Size(25, 25);
            this.B_DodajMostek.TabIndex = 3;
            this.B_DodajMostek.TabStop = false;
            this.TT.SetToolTip(this.B_DodajMostek, "dodaj nowy mostek do własnej bazy danych");
            this.B_DodajMostek.UseVisualStyleBackColor = true;

            this.B_UsunMostek.Image = Properties.Resources.usunBD;
            this.B_UsunMostek.Location = new Point(405, 30);
            this.B_UsunMostek.Margin = new Padding(3, 2, 3, 2);
            this.B_UsunMostek.Name = "B_UsunMostek";
            this.B_UsunMostek.Size = new System.Drawing.Size(25, 25);
            this.B_UsunMostek.TabIndex = 4;
            this.B_UsunMostek.TabStop = false;
            this.TT.SetToolTip(this.B_UsunMostek, "usuń wybrany mostek z własnej bazy danych");
            this.B_UsunMostek.UseVisualStyleBackColor = true;

            this.PB_SchockTermogram.Location = new Point(8, 46);
            this.PB_SchockTermogram.Name = "PB_SchockTermogram";
            this.PB_SchockTermogram.Size = new System.Drawing.Size(206, 155);
            this.PB_SchockTermogram.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PB_SchockTermogram.TabIndex = 1;
            this.PB_SchockTermogram.TabStop = false;

            this.PB_SchockWizytowka.Image = Properties.Resources.schock_motyw;
            this.PB_SchockWizytowka.Location = new Point(12, 468);
            this.PB_SchockWizytowka.Name = "PB_SchockWizytowka";
            this.PB_SchockWizytowka.Size = new System.Drawing.Size(445, 140);
            this.PB_SchockWizytowka.TabIndex = 13;
            this.PB_SchockWizytowka.TabStop = false;
            this.PB_SchockWizytowka.MouseMove += new MouseEventHandler(this.PB_SchockWizytowka_MouseMove);
            this.PB_SchockWizytowka.MouseClick += new MouseEventHandler(this.PB_SchockWizytowka_MouseClick);

            this.B_TypLacznikaSchock.Cursor = Cursors.Default;
            this.B_TypLacznikaSchock.Image = Properties.Resources.info;
            this.B_TypLacznikaSchock.Location = new Point(305, 41);
            this.B_TypLacznikaSchock.Name = "B_TypLacznikaSchock";
            this.B_TypLacznikaSchock.Size = new System.Drawing.Size(25, 25);
            this.B_TypLacznikaSchock.TabIndex = 2;
            this.B_TypLacznikaSchock.TabStop = false;
            this.TT.SetToolTip(this.B_TypLacznikaSchock, "pokaż informacje techniczne");
            this.B_TypLacznikaSchock.UseVisualStyleBackColor = true;
            this.B_TypLacznikaSchock.Visible = false;

            this.PB_Schemat.Location = new Point(8, 20);
            this.PB_Schemat.Name = "PB_Schemat";
            this.PB_Schemat.Size = new System.Drawing.Size(206, 206);
            this.PB_Schemat.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PB_Schemat.TabIndex = 0;
            this.PB_Schemat.TabStop = false;

            this.AcceptButton = this.B_OK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(925, 673);
            this.Controls.Add(this.GB_DaneMostka);
            this.Controls.Add(this.GB_SchockTermogram);
            this.Controls.Add(this.PB_SchockWizytowka);
            this.Controls.Add(this.GB_DaneLacznika);
            this.Controls.Add(this.LV_Schematy);
            this.Controls.Add(this.GB_Schemat);
            this.Controls.Add(this.GB_ZrodloDanych);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.HP.SetHelpKeyword(this, "html\\10_6_pomieszczenie_mostek_liniowy.mht");
            this.HP.SetHelpNavigator(this, HelpNavigator.Topic);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormularzMostekLiniowy";
            this.HP.SetShowHelp(this, true);
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CERTO - mostek liniowy";
            this.P_OKanuluj.ResumeLayout(false);
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WspPsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Udzial)).EndInit();
            this.GB_SchockTermogram.ResumeLayout(false);
            this.GB_SchockTermogram.PerformLayout();
            this.GB_ZrodloDanych.ResumeLayout(false);
            this.GB_ZrodloDanych.PerformLayout();
            this.GB_DaneMostka.ResumeLayout(false);
            this.GB_DaneMostka.PerformLayout();
            this.P_GrupaSchock.ResumeLayout(false);
            this.P_GrupaSchock.PerformLayout();
            this.P_GrupaNazwa.ResumeLayout(false);
            this.P_GrupaNazwa.PerformLayout();
            this.GB_Schemat.ResumeLayout(false);
            this.GB_DaneLacznika.ResumeLayout(false);
            this.GB_DaneLacznika.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_SchockTermogram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_SchockWizytowka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Schemat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
