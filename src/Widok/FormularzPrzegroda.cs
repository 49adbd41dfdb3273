/*
 * Shows one partition of a room in a window and keeps its controls in step with the model through
 * the partition's change events. The constructor fills the correlated-wall list from the room's
 * partitions and hides the reduction factor group for an unheated unit.
 * ZasubskrybujSieNaWlasciwosci binds the form to a partition by attaching one handler per event,
 * and OdsubskrybujSieOdWlasciwosci detaches them from the same object. Each handler copies a
 * single model property into its control, formatting the U value and rebuilding the edge
 * insulation layer list. Two static methods sort a partition into an NFOŚiGW category and return
 * the maximum U for the building class.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// Okno danych przegrody pomieszczenia.
    /// </summary>
    public partial class FormularzPrzegroda : Form, KlasaWidoku
    {
        /// <summary>
        /// Partition bound by ZasubskrybujSieNaWlasciwosci and kept so the same object can be
        /// detached later. It is null until that call, so OdsubskrybujSieOdWlasciwosci must come
        /// after a subscription. The handlers read the partition from sender, not from this field.
        /// </summary>
        private Przegroda przegroda;
        private KlasaBudynkuNFOS klasaBudynku;

        public FormularzPrzegroda(Pomieszczenie pomieszczenie, bool czyLokalOgrzewany, string sciezkaObiektu, KlasaBudynkuNFOS klasaBudynku)
        {
            InitializeComponent();
            // Caps the window at the size the designer gave it, so the user cannot enlarge it.
            // This has to follow InitializeComponent, because Size is only set there.
            MaximumSize = Size;
            // The title joins the program name and the object path with " - ", so for a path
            // "B1/L2" it reads as the program name followed by " - B1/L2".
            Text = Stale.NazwaProgramu + " - " + sciezkaObiektu;
            this.klasaBudynku = klasaBudynku;
            // A partition can be correlated only with another partition of the same room.
            foreach (Przegroda p in pomieszczenie.Przegrody)
            {
                // Only names are stored as items, with no filtering, in the room's list order. A
                // selection can therefore be matched back to a partition only by its name.
                CB_SkorelowanaSciana.Items.Add(p.Nazwa);
            }
            // An unheated unit has no temperature of its own, so the neighbour's temperatures and
            // the reduction factor calculation do not apply.
            if (!czyLokalOgrzewany)
            {
                // The group is only hidden. Its controls still exist, and the BTR handlers keep
                // writing to them when the model raises their events.
                GB_BTR.Visible = false;
            }
        }

        /// <summary>
        /// Has no body, so calling it leaves every control as it is.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException for any model object that is not a Przegroda.
            przegroda = (Przegroda)obiektDanych;
            // Subscribing only attaches handlers and does not push the current values into the
            // controls. A control is filled only when the model raises its event. Calling this
            // twice attaches every handler twice, and two unsubscribe calls would then be needed.
            przegroda.SkorelowanaScianaChanged += new Przegroda.SkorelowanaScianaDelegate(przegroda_SkorelowanaScianaChanged);
            przegroda.WarstwyIzolacjiKrawedziowejChanged += new Przegroda.WarstwyIzolacjiKrawedziowejDelegate(przegroda_WarstwyIzolacjiKrawedziowejChanged);
            przegroda.RodzajPrzegrodyChanged += new Przegroda.RodzajPrzegrodyDelegate(przegroda_RodzajPrzegrodyChanged);
            przegroda.NazwaChanged += new Przegroda.NazwaDelegate(przegroda_NazwaChanged);
            przegroda.WspUChanged += new Przegroda.WspUDelegate(przegroda_WspUChanged);
            przegroda.WymiarAChanged += new Przegroda.WymiarADelegate(przegroda_WymiarAChanged);
            przegroda.WymiarBChanged += new Przegroda.WymiarBDelegate(przegroda_WymiarBChanged);
            przegroda.PowierzchniaChanged += new Przegroda.PowierzchniaDelegate(przegroda_PowierzchniaChanged);
            przegroda.SasiedztwoChanged += new Przegroda.SasiedztwoDelegate(przegroda_SasiedztwoChanged);
            przegroda.WspRedukcyjny_BtrChanged += new Przegroda.WspRedukcyjny_BtrDelegate(przegroda_WspRedukcyjny_BtrChanged);
            przegroda.CzyBTRobliczeniowyChanged += new Przegroda.CzyBTRobliczeniowyDelegate(przegroda_CzyBTRobliczeniowyChanged);
            przegroda.NazwaSasiedniegoLokaluBTRChanged += new Przegroda.NazwaSasiedniegoLokaluBTRDelegate(przegroda_NazwaSasiedniegoLokaluBTRChanged);
            przegroda.NazwaSasiedniegoPomieszczeniaBTRChanged += new Przegroda.NazwaSasiedniegoPomieszczeniaBTRDelegate(przegroda_NazwaSasiedniegoPomieszczeniaBTRChanged);
            przegroda.NazwaSasiedniegoLokaluChanged += new Przegroda.NazwaSasiedniegoLokaluDelegate(przegroda_NazwaSasiedniegoLokaluChanged);
            przegroda.NazwaSasiedniegoPomieszczeniaChanged += new Przegroda.NazwaSasiedniegoPomieszczeniaDelegate(przegroda_NazwaSasiedniegoPomieszczeniaChanged);
            przegroda.TempWewnGrzanieChanged += new Przegroda.TempWewnGrzanieDelegate(przegroda_TempWewnGrzanieChanged);
            przegroda.TempWewnChlodzenieChanged += new Przegroda.TempWewnChlodzenieDelegate(przegroda_TempWewnChlodzenieChanged);
            przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChanged += new Przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluDelegate(przegroda_NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChanged);
            przegroda.PlaskaChanged += new Przegroda.PlaskaDelegate(przegroda_PlaskaChanged);
            przegroda.OrientacjaChanged += new Przegroda.OrientacjaDelegate(przegroda_OrientacjaChanged);
            przegroda.WysokoscWarstwyKrawedziowejChanged += new Przegroda.WysokoscWarstwyKrawedziowejDelegate(przegroda_WysokoscWarstwyKrawedziowejChanged);
            przegroda.ZaglebienieChanged += new Przegroda.ZaglebienieDelegate(przegroda_ZaglebienieChanged);
            przegroda.PowierzchniaPlytyPodlogowejChanged += new Przegroda.PowierzchniaPlytyPodlogowejDelegate(przegroda_PowierzchniaPlytyPodlogowejChanged);
            przegroda.DlugoscScianWewnChanged += new Przegroda.DlugoscScianWewnDelegate(przegroda_DlugoscScianWewnChanged);
            przegroda.SumaDlugosciScianZewnetrznychChanged += new Przegroda.SumaDlugosciScianZewnetrznychDelegate(przegroda_SumaDlugosciScianZewnetrznychChanged);
            przegroda.SzerokoscWarstwyKrawedziowejChanged += new Przegroda.SzerokoscWarstwyKrawedziowejDelegate(przegroda_SzerokoscWarstwyKrawedziowejChanged);
            przegroda.CzescPodpiwniczonaChanged += new Przegroda.CzescPodpiwniczonaDelegate(przegroda_CzescPodpiwniczonaChanged);
            przegroda.RodzajGruntuChanged += new Przegroda.RodzajGruntuDelegate(przegroda_RodzajGruntuChanged);
            przegroda.OdlegloscMiedzyWodaApodlogaPonizej1mChanged += new Przegroda.OdlegloscMiedzyWodaApodlogaPonizej1mDelegate(przegroda_OdlegloscMiedzyWodaApodlogaPonizej1mChanged);
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // A new delegate instance still removes the attached handler, because delegates
            // compare equal by target and method. This list matches the subscription list one for
            // one. A handler left attached keeps this form referenced by the partition and keeps
            // it updating after it closes.
            przegroda.SkorelowanaScianaChanged -= new Przegroda.SkorelowanaScianaDelegate(przegroda_SkorelowanaScianaChanged);
            przegroda.WarstwyIzolacjiKrawedziowejChanged -= new Przegroda.WarstwyIzolacjiKrawedziowejDelegate(przegroda_WarstwyIzolacjiKrawedziowejChanged);
            przegroda.RodzajPrzegrodyChanged -= new Przegroda.RodzajPrzegrodyDelegate(przegroda_RodzajPrzegrodyChanged);
            przegroda.NazwaChanged -= new Przegroda.NazwaDelegate(przegroda_NazwaChanged);
            przegroda.WspUChanged -= new Przegroda.WspUDelegate(przegroda_WspUChanged);
            przegroda.WymiarAChanged -= new Przegroda.WymiarADelegate(przegroda_WymiarAChanged);
            przegroda.WymiarBChanged -= new Przegroda.WymiarBDelegate(przegroda_WymiarBChanged);
            przegroda.PowierzchniaChanged -= new Przegroda.PowierzchniaDelegate(przegroda_PowierzchniaChanged);
            przegroda.SasiedztwoChanged -= new Przegroda.SasiedztwoDelegate(przegroda_SasiedztwoChanged);
            przegroda.WspRedukcyjny_BtrChanged -= new Przegroda.WspRedukcyjny_BtrDelegate(przegroda_WspRedukcyjny_BtrChanged);
            przegroda.CzyBTRobliczeniowyChanged -= new Przegroda.CzyBTRobliczeniowyDelegate(przegroda_CzyBTRobliczeniowyChanged);
            przegroda.NazwaSasiedniegoLokaluBTRChanged -= new Przegroda.NazwaSasiedniegoLokaluBTRDelegate(przegroda_NazwaSasiedniegoLokaluBTRChanged);
            przegroda.NazwaSasiedniegoPomieszczeniaBTRChanged -= new Przegroda.NazwaSasiedniegoPomieszczeniaBTRDelegate(przegroda_NazwaSasiedniegoPomieszczeniaBTRChanged);
            przegroda.NazwaSasiedniegoLokaluChanged -= new Przegroda.NazwaSasiedniegoLokaluDelegate(przegroda_NazwaSasiedniegoLokaluChanged);
            przegroda.NazwaSasiedniegoPomieszczeniaChanged -= new Przegroda.NazwaSasiedniegoPomieszczeniaDelegate(przegroda_NazwaSasiedniegoPomieszczeniaChanged);
            przegroda.TempWewnGrzanieChanged -= new Przegroda.TempWewnGrzanieDelegate(przegroda_TempWewnGrzanieChanged);
            przegroda.TempWewnChlodzenieChanged -= new Przegroda.TempWewnChlodzenieDelegate(przegroda_TempWewnChlodzenieChanged);
            przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChanged -= new Przegroda.NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluDelegate(przegroda_NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChanged);
            przegroda.PlaskaChanged -= new Przegroda.PlaskaDelegate(przegroda_PlaskaChanged);
            przegroda.OrientacjaChanged -= new Przegroda.OrientacjaDelegate(przegroda_OrientacjaChanged);
            przegroda.WysokoscWarstwyKrawedziowejChanged -= new Przegroda.WysokoscWarstwyKrawedziowejDelegate(przegroda_WysokoscWarstwyKrawedziowejChanged);
            przegroda.ZaglebienieChanged -= new Przegroda.ZaglebienieDelegate(przegroda_ZaglebienieChanged);
            przegroda.PowierzchniaPlytyPodlogowejChanged -= new Przegroda.PowierzchniaPlytyPodlogowejDelegate(przegroda_PowierzchniaPlytyPodlogowejChanged);
            przegroda.DlugoscScianWewnChanged -= new Przegroda.DlugoscScianWewnDelegate(przegroda_DlugoscScianWewnChanged);
            przegroda.SumaDlugosciScianZewnetrznychChanged -= new Przegroda.SumaDlugosciScianZewnetrznychDelegate(przegroda_SumaDlugosciScianZewnetrznychChanged);
            przegroda.SzerokoscWarstwyKrawedziowejChanged -= new Przegroda.SzerokoscWarstwyKrawedziowejDelegate(przegroda_SzerokoscWarstwyKrawedziowejChanged);
            przegroda.CzescPodpiwniczonaChanged -= new Przegroda.CzescPodpiwniczonaDelegate(przegroda_CzescPodpiwniczonaChanged);
            przegroda.RodzajGruntuChanged -= new Przegroda.RodzajGruntuDelegate(przegroda_RodzajGruntuChanged);
            przegroda.OdlegloscMiedzyWodaApodlogaPonizej1mChanged -= new Przegroda.OdlegloscMiedzyWodaApodlogaPonizej1mDelegate(przegroda_OdlegloscMiedzyWodaApodlogaPonizej1mChanged);
        }

        private void przegroda_RodzajPrzegrodyChanged(object sender, EventArgs e)
        {
            // The enum value is turned into display text by Program.RodzajPrzegrodyLiteralNaNapis.
            // Setting Text on the combo box selects the matching item if one exists.
            CB_Rodzaj.Text = Program.RodzajPrzegrodyLiteralNaNapis((sender as Przegroda).RodzajPrzegrody);
        }

        private void przegroda_NazwaChanged(object sender, EventArgs e)
        {
            TB_Nazwa.Text = (sender as Przegroda).Nazwa;
        }

        private void przegroda_WspUChanged(object sender, EventArgs e)
        {
            // The U value is rounded to three decimals and always shown with three places. For
            // example, 0.23456 gives "0.235" and 0.2 gives "0.200". The decimal separator follows
            // the current culture.
            TB_WspU.Text = Math.Round((sender as Przegroda).WspU, 3).ToString("0.000");
        }

        private void przegroda_WymiarAChanged(object sender, EventArgs e)
        {
            // Dimensions are held as strings in the model and shown unchanged, with no parsing or
            // formatting. The same holds for the other text fields below.
            TB_WymiarA.Text = (sender as Przegroda).WymiarA;
        }

        private void przegroda_WymiarBChanged(object sender, EventArgs e)
        {
            TB_WymiarB.Text = (sender as Przegroda).WymiarB;
        }

        private void przegroda_PowierzchniaChanged(object sender, EventArgs e)
        {
            TB_Powierzchnia.Text = (sender as Przegroda).Powierzchnia;
        }

        private void przegroda_SasiedztwoChanged(object sender, EventArgs e)
        {
            // Each radio button is checked by an equality test. Exactly one is checked when
            // Sasiedztwo is one of these five values, and none is checked for any other value.
            RB_PomieszczenieTegoSamegoLokalu.Checked = (sender as Przegroda).Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokalu;
            RB_PrzestrzenNieogrzewana.Checked = (sender as Przegroda).Sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana;
            RB_PomieszczenieOgrzewaneInnegoLokalu.Checked = (sender as Przegroda).Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu;
            RB_PomieszczenieOgrzewaneInnegoBudynku.Checked = (sender as Przegroda).Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku;
            RB_PomieszczenieTegoSamegoLokaluOinnejTemp.Checked = (sender as Przegroda).Sasiedztwo == SasiedztwaPrzegrody.PomieszczenieTegoSamegoLokaluOinnejTemp;
        }

        private void przegroda_WspRedukcyjny_BtrChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies outside
            // the control's Minimum..Maximum. The model value must therefore stay within the range
            // set in the designer.
            NUD_WspRedukcyjny.Value = (sender as Przegroda).WspRedukcyjny_Btr;
        }

        private void przegroda_CzyBTRobliczeniowyChanged(object sender, EventArgs e)
        {
            // Setting Checked from the model can raise the checkbox's own CheckedChanged event.
            CHB_BTRobliczeniowy.Checked = (sender as Przegroda).CzyBTRobliczeniowy;
        }

        private void przegroda_NazwaSasiedniegoLokaluBTRChanged(object sender, EventArgs e)
        {
            TB_BTRnazwaLokalu.Text = (sender as Przegroda).NazwaSasiedniegoLokaluBTR;
        }

        private void przegroda_NazwaSasiedniegoPomieszczeniaBTRChanged(object sender, EventArgs e)
        {
            TB_BTRnazwaPomieszczenia.Text = (sender as Przegroda).NazwaSasiedniegoPomieszczeniaBTR;
        }

        private void przegroda_NazwaSasiedniegoLokaluChanged(object sender, EventArgs e)
        {
            TB_NazwaLokalu.Text = (sender as Przegroda).NazwaSasiedniegoLokalu;
        }

        private void przegroda_NazwaSasiedniegoPomieszczeniaChanged(object sender, EventArgs e)
        {
            TB_NazwaPomieszczenia.Text = (sender as Przegroda).NazwaSasiedniegoPomieszczenia;
        }

        private void przegroda_TempWewnGrzanieChanged(object sender, EventArgs e)
        {
            // Heating and cooling interior temperatures are separate string properties with
            // separate events, each shown in its own box.
            TB_TemperaturaWewnetrzna.Text = (sender as Przegroda).TempWewnGrzanie;
        }

        private void przegroda_TempWewnChlodzenieChanged(object sender, EventArgs e)
        {
            TB_TemperaturaWewnetrznaChlodzenie.Text = (sender as Przegroda).TempWewnChlodzenie;
        }

        private void przegroda_NazwaSasiedniegoPomieszczeniaTegoSamegoLokaluChanged(object sender, EventArgs e)
        {
            // This box belongs with the RB_PomieszczenieTegoSamegoLokaluOinnejTemp neighbourhood
            // choice and is filled from its own model property.
            TB_NazwaPomieszczniaOinnejTemp.Text = (sender as Przegroda).NazwaSasiedniegoPomieszczeniaTegoSamegoLokalu;
        }

        private void przegroda_PlaskaChanged(object sender, EventArgs e)
        {
            CHB_DachPlaski.Checked = (sender as Przegroda).Plaska;
        }

        private void przegroda_OrientacjaChanged(object sender, EventArgs e)
        {
            CB_Orientacja.Text = (sender as Przegroda).Orientacja;
        }

        private void przegroda_WysokoscWarstwyKrawedziowejChanged(object sender, EventArgs e)
        {
            TB_WysokoscWarstwyKrawedziowej.Text = (sender as Przegroda).WysokoscWarstwyKrawedziowej;
        }

        private void przegroda_ZaglebienieChanged(object sender, EventArgs e)
        {
            TB_Zaglebienie.Text = (sender as Przegroda).Zaglebienie;
        }

        private void przegroda_PowierzchniaPlytyPodlogowejChanged(object sender, EventArgs e)
        {
            TB_PowierzchniaPodlogi.Text = (sender as Przegroda).PowierzchniaPlytyPodlogowej;
        }

        private void przegroda_DlugoscScianWewnChanged(object sender, EventArgs e)
        {
            TB_DlugoscScianWewnetrznych.Text = (sender as Przegroda).DlugoscScianWewn;
        }

        private void przegroda_SumaDlugosciScianZewnetrznychChanged(object sender, EventArgs e)
        {
            TB_DlugoscScianZewnetrznych.Text = (sender as Przegroda).SumaDlugosciScianZewnetrznych;
        }

        private void przegroda_SzerokoscWarstwyKrawedziowejChanged(object sender, EventArgs e)
        {
            TB_SzerokoscWarstwyKrawedziowej.Text = (sender as Przegroda).SzerokoscWarstwyKrawedziowej;
        }

        private void przegroda_CzescPodpiwniczonaChanged(object sender, EventArgs e)
        {
            CHB_WczesciPodpiwniczonej.Checked = (sender as Przegroda).CzescPodpiwniczona;
        }

        private void przegroda_RodzajGruntuChanged(object sender, EventArgs e)
        {
            CB_RodzajGruntu.Text = (sender as Przegroda).RodzajGruntu;
        }

        private void przegroda_OdlegloscMiedzyWodaApodlogaPonizej1mChanged(object sender, EventArgs e)
        {
            CHB_OdlegloscMiedzyWoda.Checked = (sender as Przegroda).OdlegloscMiedzyWodaApodlogaPonizej1m;
        }

        private void przegroda_SkorelowanaScianaChanged(object sender, EventArgs e)
        {
            // SkorelowanaSciana may be null, meaning no correlated partition. The next line then
            // clears the combo box text instead of throwing.
            Przegroda skorelowana = (sender as Przegroda).SkorelowanaSciana;
            // The correlated partition is shown by name alone. Two partitions with the same name
            // cannot be told apart here.
            CB_SkorelowanaSciana.Text = skorelowana == null ? string.Empty : skorelowana.Nazwa;
        }

        private void przegroda_WarstwyIzolacjiKrawedziowejChanged(object sender, EventArgs e)
        {
            // The list is cleared and rebuilt on every change, so rows never pile up. An empty
            // layer collection leaves the list empty.
            LV_Warstwy.Items.Clear();
            foreach (Model.KalkWspU.WarstwaMaterialowa warstwa in (sender as Przegroda).WarstwyIzolacjiKrawedziowej)
            {
                // Each layer becomes one row with the cells name, thickness and lambda, in that
                // order. This order must match the column order of LV_Warstwy.
                LV_Warstwy.Items.Add(new ListViewItem(new string[] { warstwa.Nazwa, warstwa.Grubosc, warstwa.LambdaSredniowilgotne }));
            }
        }

        #region Wymagania NFOŚiGW
        /// <summary>
        /// Groups a partition into the NFOŚiGW requirement tables: walls, roofs and floors/ceilings
        /// to the outside, the ground or an unheated space. Others have no requirement.
        /// </summary>
        internal static KategoriaPrzegrodyNFOS JakaKategoriaPrzegrodyNFOS(RodzajePrzegrod rodzajPrzegrody, SasiedztwaPrzegrody sasiedztwo)
        {
            // Some kinds have a fixed category. An internal wall, an upward-heat-flow ceiling and
            // a ceiling over an unheated room count only when they border an unheated space. For
            // example, ScianaWewnetrzna with PrzestrzenNieogrzewana gives Sciany, while with
            // PomieszczenieTegoSamegoLokalu it gives Nieokreslona.
            switch (rodzajPrzegrody)
            {
                case RodzajePrzegrod.ScianaZewnetrzna:
                case RodzajePrzegrod.ScianaWgruncie:
                    return KategoriaPrzegrodyNFOS.Sciany;
                case RodzajePrzegrod.ScianaWewnetrzna:
                    // The same rule is used in all three conditional cases: PrzestrzenNieogrzewana
                    // selects the category, and any other neighbourhood gives Nieokreslona.
                    return sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana ? KategoriaPrzegrodyNFOS.Sciany : KategoriaPrzegrodyNFOS.Nieokreslona;
                case RodzajePrzegrod.Dach:
                case RodzajePrzegrod.Stropodach:
                    return KategoriaPrzegrodyNFOS.Dachy;
                case RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory:
                    return sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana ? KategoriaPrzegrodyNFOS.Dachy : KategoriaPrzegrodyNFOS.Nieokreslona;
                case RodzajePrzegrod.PodlogaNaGruncie:
                case RodzajePrzegrod.PodlogaWyniesiona:
                // Floors on the ground, raised floors and ceilings over a passage all go into the
                // floor/ceiling table whatever their neighbourhood.
                case RodzajePrzegrod.StropNadPrzejazdem:
                    return KategoriaPrzegrodyNFOS.Stropy;
                case RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym:
                    return sasiedztwo == SasiedztwaPrzegrody.PrzestrzenNieogrzewana ? KategoriaPrzegrodyNFOS.Stropy : KategoriaPrzegrodyNFOS.Nieokreslona;
                default:
                    // Any kind not listed, including future enum values, falls to Nieokreslona and
                    // so gets no limit from Umax.
                    return KategoriaPrzegrodyNFOS.Nieokreslona;
            }
        }

        /// <summary>
        /// Maximum U [W/(m²K)] of a partition for the NFOŚiGW building class. A partition without
        /// a requirement, or an unset class, gets no limit.
        /// </summary>
        internal static decimal Umax(KlasaBudynkuNFOS klasaBudynku, RodzajBudynkuMieszkalnegoNFOS rodzajBudynku, StrefyKlimatyczne strefa, RodzajePrzegrod rodzajPrzegrody, SasiedztwaPrzegrody sasiedztwo)
        {
            // The category is computed first, and the limit then depends on the class and the
            // category. rodzajBudynku and strefa do not affect the result in this body.
            KategoriaPrzegrodyNFOS kategoria = JakaKategoriaPrzegrodyNFOS(rodzajPrzegrody, sasiedztwo);
            // NF15 is the stricter table. For example, an external wall gives 0.10 under NF15 and
            // 0.15 under NF40, and a floor on the ground gives 0.12 and 0.15.
            if (klasaBudynku == KlasaBudynkuNFOS.NF15)
            {
                if (kategoria == KategoriaPrzegrodyNFOS.Sciany) return 0.10M;
                if (kategoria == KategoriaPrzegrodyNFOS.Dachy) return 0.10M;
                if (kategoria == KategoriaPrzegrodyNFOS.Stropy) return 0.12M;
            }
            else if (klasaBudynku == KlasaBudynkuNFOS.NF40)
            {
                if (kategoria == KategoriaPrzegrodyNFOS.Sciany) return 0.15M;
                if (kategoria == KategoriaPrzegrodyNFOS.Dachy) return 0.12M;
                if (kategoria == KategoriaPrzegrodyNFOS.Stropy) return 0.15M;
            }
            // Reached for the Nieokreslona category and for any class other than NF15 and NF40.
            // Every decimal U is less than or equal to decimal.MaxValue.
            return decimal.MaxValue;
        }
        #endregion

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle covers the whole client area of the panel from its top-left corner,
            // using the panel's current size.
            Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            // A vertical gradient runs from the darker blue-grey (150,173,189) at the top to the
            // lighter (223,230,235) at the bottom.
            Brush brush = new LinearGradientBrush(rect, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
        }

        /// <summary>
        /// Invalidating on resize repaints the whole panel, so the gradient is redrawn to fit the
        /// new height instead of keeping the old stretch.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
