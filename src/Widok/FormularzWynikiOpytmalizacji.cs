/*
 * Builds one standard optimisation variant in the constructor from the walls, openings and system
 * upgrades marked for optimisation, sorts it, and stores it in the shared Optymalizacja as the
 * only entry of wynikiWarianty. The constructor also seeds n50wariantow, then fills the list view
 * and the total cost. The two buttons work on that same Optymalizacja object afterwards: the n50
 * button overwrites n50wariantow[0], and the report button hands the object to
 * GeneratorWydrukuOptymalizacji. The static helpers read results already stored on each
 * improvement and need no form instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Widok
{
    /// <summary>
    /// Wyniki optymalizacji: wariant standardowy (optymalne ulepszenia w kolejności realizacji),
    /// n50 wariantu i raport optymalizacyjny.
    /// </summary>
    public partial class FormularzWynikiOpytmalizacji : Form
    {
        /// <summary>
        /// Shared with the caller: the constructor replaces its wynikiWarianty and may add to
        /// n50wariantow, so the caller sees those changes.
        /// </summary>
        private Optymalizacja optymalizacja;
        /// <summary>
        /// Chooses both the report file extension and the format passed to GenerujWydruk.
        /// </summary>
        private TypGenerowanegoPliku typGenerowanegoPliku;

        /// <summary>
        /// Builds the standard variant from the optimal improvement of every optimised item and
        /// category, ordered by PorownywaczUlepszen, and stores it as wynikiWarianty[0].
        /// </summary>
        internal FormularzWynikiOpytmalizacji(Optymalizacja optymalizacja, K_Optymalizacja kOpty, TypGenerowanegoPliku typGenerowanegoPliku)
        {
            // Must run first, because the lines below fill LV_Ulepszenia, the total label and the
            // button events created here.
            InitializeComponent();
            this.Text = Stale.NazwaProgramu + " - wyniki optymalizacji";
            this.optymalizacja = optymalizacja;
            this.typGenerowanegoPliku = typGenerowanegoPliku;

            WariantOptymalizacyjny wariant = new WariantOptymalizacyjny();
            // Items are added only when CzyOptymalizowac is Bool3.Tak; any other value leaves the
            // item out of the variant.
            foreach (PGPopt p in optymalizacja.PrzegrodyNiezgrupowane)
                if (p.CzyOptymalizowac == Bool3.Tak) wariant.ulepszenia.Add(p);
            foreach (PGPopt p in optymalizacja.GrupyPrzegrod)
                if (p.CzyOptymalizowac == Bool3.Tak) wariant.ulepszenia.Add(p);
            // Openings also need at least one entry in Usprawnienia, because OszczednoscUlepszenia
            // indexes that list with indeksOptymalnegoUsprawnienia.
            foreach (OGOopt o in optymalizacja.OtworyNiezgrupowane)
                if (o.CzyOptymalizowac == Bool3.Tak && o.Usprawnienia.Count > 0) wariant.ulepszenia.Add(o);
            foreach (OGOopt o in optymalizacja.GrupyOtworow)
                if (o.CzyOptymalizowac == Bool3.Tak && o.Usprawnienia.Count > 0) wariant.ulepszenia.Add(o);
            // For each system list, only the single upgrade at the stored optimal index is added,
            // and only when the list is non-empty; that index has to lie inside the list.
            if (optymalizacja.UsprawnieniaCO.Count > 0)
                wariant.ulepszenia.Add(optymalizacja.UsprawnieniaCO[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCO]);
            if (optymalizacja.UsprawnieniaCWU.Count > 0)
                wariant.ulepszenia.Add(optymalizacja.UsprawnieniaCWU[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaCWU]);
            if (optymalizacja.UsprawnieniaWentMech.Count > 0)
                wariant.ulepszenia.Add(optymalizacja.UsprawnieniaWentMech[optymalizacja.wyniki.indeksOptymalnegoUsprawnieniaWM]);
            // The sorted order is the order of realisation shown in the list; the comparer is
            // given the CzyPriorytetCO flag.
            wariant.ulepszenia.Sort(new PorownywaczUlepszen(optymalizacja.CzyPriorytetCO));

            // Any earlier variants list is discarded, so opening the form again rebuilds index 0
            // from scratch.
            optymalizacja.wynikiWarianty = new List<WariantOptymalizacyjny>();
            optymalizacja.wynikiWarianty.Add(wariant);
            // n50wariantow survives reopening: it is created only if null and seeded with the
            // building's n50 only when empty, so a value set through B_N50 is kept.
            if (optymalizacja.n50wariantow == null)
                optymalizacja.n50wariantow = new List<decimal>();
            if (optymalizacja.n50wariantow.Count == 0)
                optymalizacja.n50wariantow.Add(Program.certyfikat.budynek.KrotnoscWymianyPowietrza_n50_NUM);

            // Rows are numbered from 1, shown as "1.", "2.", and so on.
            int lp = 0;
            foreach (UlepszenieOpt u in wariant.ulepszenia)
            {
                // Money values are rounded to two places and formatted "0.00" in the current
                // culture, e.g. 1234.567 becomes 1234.57. An SPBT of decimal.MaxValue means no
                // payback and is shown as "-".
                LV_Ulepszenia.Items.Add(new ListViewItem(new string[] {
                    (++lp) + ".",
                    K_OptymalizacjaHelper.NazwaUlepszenia(u),
                    K_OptymalizacjaHelper.RodzajUlepszenia(u),
                    Math.Round(K_OptymalizacjaHelper.NakladyUlepszenia(u), 2).ToString("0.00"),
                    Math.Round(OszczednoscUlepszenia(u), 2).ToString("0.00"),
                    SPBTulepszenia(u) == decimal.MaxValue ? "-" : Math.Round(SPBTulepszenia(u), 2).ToString("0.00") }));
            }
            // The total comes from wariant.Naklady() and is rounded and formatted like the column
            // values.
            L_NakladyLacznieWartosc.Text = Math.Round(wariant.Naklady(), 2).ToString("0.00");

            B_N50.Click += new EventHandler(B_N50_Click);
            B_Raport.Click += new EventHandler(B_Raport_Click);
        }

        /// <summary>
        /// The variant's improvements must agree on the ventilation of the rooms they change.
        /// </summary>
        internal bool CzySpojneUlepszenia()
        {
            // A fresh list is passed each time; only the boolean result is used, and whatever the
            // verifier adds to the list is dropped.
            return WeryfikatorModelu.SprawdzSpojnoscWariantowPodKatemWentylacji(optymalizacja, new List<string>());
        }

        /// <summary>
        /// Ulepszenie podstawowej części budynku: systemy (liczone dla podstawowej części) oraz
        /// przegrody i stolarka, których (pierwsza) przegroda leży w podstawowej części budynku.
        /// </summary>
        internal static bool CzyUlepszenieZpcb(UlepszenieOpt u)
        {
            // A group is judged by its first member, so Przegrody or Otwory must not be empty. Any
            // type not matched here, such as a system upgrade, returns true without a lookup.
            SciezkaPrzegrody sciezka;
            if (u is PrzegrodaOpt) sciezka = (u as PrzegrodaOpt).Przegroda;
            else if (u is GrupaPrzegrod) sciezka = (u as GrupaPrzegrod).Przegrody[0];
            else if (u is OtworOpt) sciezka = (u as OtworOpt).Otwor;
            else if (u is GrupaOtworow) sciezka = (u as GrupaOtworow).Otwory[0];
            else return true;
            // The stored path is resolved to a wall through Program.k_CertyfikatEnergetyczny and
            // tested against the current building.
            return K_Optymalizacja.CzyPrzegrodaWpodstawowejCzesciBudynku(Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sciezka), Program.certyfikat.budynek);
        }

        internal static decimal SPBTulepszenia(UlepszenieOpt u)
        {
            // The list view compares the result with decimal.MaxValue to show "-" for an
            // improvement with no payback.
            return K_OptymalizacjaHelper.SPBTulepszenia(u);
        }

        /// <summary>
        /// Roczna oszczędność kosztów ulepszenia, według tych samych reguł wyboru wariantu co SPBT.
        /// </summary>
        internal static decimal OszczednoscUlepszenia(UlepszenieOpt u)
        {
            // System upgrades carry their own result; openings and walls first pick one option by
            // index.
            if (u is UsprawnienieCO) return (u as UsprawnienieCO).wyniki.oszczednoscKosztow;
            if (u is UsprawnienieWentMech) return (u as UsprawnienieWentMech).wyniki.oszczednoscKosztow;
            if (u is OGOopt) return (u as OGOopt).Usprawnienia[(u as OGOopt).wyniki.indeksOptymalnegoUsprawnienia].wyniki.oszczednoscKosztow;
            // With automatic optimisation the optimal insulation index is used; otherwise the
            // user's chosen index selects the row of macierzOptymalizacji.
            PGPopt p = (PGPopt)u;
            return p.wyniki.macierzOptymalizacji[p.CzyOptAutomatyczna ? p.wyniki.indeksOptymalnegoDocieplenia : p.wyniki.indeksWybranegoDocieplenia].oszczednoscKosztow;
        }

        /// <summary>
        /// Copies the identifying data of a bridge (source, kind, name, type, psi and the Schöck
        /// connector) onto another bridge in place; its length and share stay its own.
        /// </summary>
        internal static void AktualizujMostekLiniowyPrzegrody(MostekLiniowy wzor, MostekLiniowy cel)
        {
            cel.ZrodloDanych = wzor.ZrodloDanych;
            cel.Rodzaj = wzor.Rodzaj;
            cel.Nazwa = wzor.Nazwa;
            cel.Typ = wzor.Typ;
            cel.LiniowyWspPrzenikaniaCiepla = wzor.LiniowyWspPrzenikaniaCiepla;
            cel.PsiWg = wzor.PsiWg;
            cel.RodzajSchock = wzor.RodzajSchock;
            cel.CzyZwiekszonaIzolacjaSchock = wzor.CzyZwiekszonaIzolacjaSchock;
            cel.TypSchock = wzor.TypSchock;
            cel.PoziomNosnosciSchock = wzor.PoziomNosnosciSchock;
            cel.WariantSilyPoprzecznejSchock = wzor.WariantSilyPoprzecznejSchock;
            cel.WysokoscIsokorbSchock = wzor.WysokoscIsokorbSchock;
            cel.CzyOchronaPrzeciwpozarowaSchock = wzor.CzyOchronaPrzeciwpozarowaSchock;
            cel.LambdaEqSchock = wzor.LambdaEqSchock;
        }

        private void B_N50_Click(object sender, EventArgs e)
        {
            // The dialog opens showing the current n50 of variant 0.
            FormularzN50wariantu f = new FormularzN50wariantu(optymalizacja.n50wariantow[0]);
            decimal n50;
            // The value is stored only when the dialog returns OK and the text parses as a decimal
            // in the current culture; otherwise the stored n50 stays unchanged with no message.
            if (f.ShowDialog() == DialogResult.OK && decimal.TryParse(f.TB_Wartosc.Text, out n50))
            {
                optymalizacja.n50wariantow[0] = n50;
            }
        }

        private void B_Raport_Click(object sender, EventArgs e)
        {
            // This dialog chooses the report sections; cancelling it stops before any directory or
            // file is touched.
            FormularzZawartoscRaportuOptymalizacyjnego f = new FormularzZawartoscRaportuOptymalizacyjnego(optymalizacja);
            if (f.ShowDialog() != DialogResult.OK)
                return;
            if (!Directory.Exists(Konfiguracja.SciezkaWydrukow))
            {
                Directory.CreateDirectory(Konfiguracja.SciezkaWydrukow);
            }
            // SciezkaWydrukow is joined without a separator, so it must already end in one. ':'
            // and '/' in the current-culture timestamp are replaced by '-' so the name is valid.
            // HTML gives the extension "htm"; other types give their enum name in lower case.
            String pathWydruku = Konfiguracja.SciezkaWydrukow + Stale.NazwaProgramu + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-") + " AUDYT."
                + (typGenerowanegoPliku == TypGenerowanegoPliku.HTML ? "htm" : typGenerowanegoPliku.ToString().ToLower());
            GeneratorWydrukuOptymalizacji generator = new GeneratorWydrukuOptymalizacji(pathWydruku, Program.certyfikat, optymalizacja,
                f.CzyDrukowacCO, f.CzyDrukowacCWU, f.CzyDrukowacPrzegrody, f.CzyDrukowacStolarke, f.CzyDrukowacWentylacje);
            // A return value of 0 counts as success; any other value is reported on screen as a
            // failure.
            if (generator.GenerujWydruk(typGenerowanegoPliku) == 0)
            {
                Loger.Loguj(String.Format("Plik z wydrukiem: {0}", Path.GetFileName(pathWydruku)), IstotnosciLogow.Informacja);
                // The file is opened with its associated program, and any exception from that is
                // swallowed so the report still counts as generated.
                try { System.Diagnostics.Process.Start(pathWydruku); }
                catch { }
            }
            else
            {
                Loger.LogujEkran("Generacja wydruku zakończyła się niepowodzeniem", IstotnosciLogow.Blad);
            }
        }
    }
}
