/*
 * Drives the program's six calculators end to end and then checks the calculation rules beneath
 * them. Most window tests build a model, its form and its controller, let the controller bind to
 * the form's controls and the form to the model's properties, refresh the model into the form and
 * show it, then set controls and click buttons. A dialog that a click opens is answered by a
 * handler registered just before that click. The rule tests call K_KalkulatorU.ObliczU and the
 * figure and solid classes directly, comparing against values traced by hand, many of them from
 * the shared test wall's resistances RWelny and RSciany.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Kontroler.KalkKosztowCieplowni;
using ALLARA.Kontroler.KalkKubatury;
using ALLARA.Kontroler.KalkN50;
using ALLARA.Kontroler.KalkPowierzchni;
using ALLARA.Kontroler.KalkUw;
using ALLARA.Kontroler.KalkWspU;
using ALLARA.Model.KalkKosztowCieplowni;
using ALLARA.Model.KalkKubatury;
using ALLARA.Model.KalkN50;
using ALLARA.Model.KalkPowierzchni;
using ALLARA.Model.KalkUw;
using ALLARA.Model.KalkWspU;
using ALLARA.Widok;
using ALLARA.Widok.KalkKosztowCieplowni;
using ALLARA.Widok.KalkKubatury;
using ALLARA.Widok.KalkN50;
using ALLARA.Widok.KalkPowierzchni;
using ALLARA.Widok.KalkUw;
using ALLARA.Widok.KalkWspU;
using Xunit;
using static ALLARA.Tests.Pomocnicy;

namespace ALLARA.Tests
{
    /// <summary>
    /// The six calculators, each opened as the program opens it (form, controller and model joined, the model refreshed
    /// into the form) and driven through its own controls; modal dialogs and message boxes are answered as a person
    /// would. Then the rules they rest on: each layer kind and correction of the U calculator, each figure and solid.
    /// </summary>
    public class CalculatorsTests
    {
        // Test wall: plaster 1.5 cm, brick 25 cm, mineral wool 10 cm; Rsi 0.13, Rse 0.04.
        private const float Rsi = 0.13f, Rse = 0.04f;
        /// <summary>
        /// Resistance of the insulation layer alone: 0.10 m over lambda 0.04 gives 2.5. The
        /// corrections below weigh it against the whole wall as (RWelny / RSciany) squared.
        /// </summary>
        private static readonly float RWelny = 0.10f / 0.04f;
        /// <summary>
        /// Whole wall in series with both surface resistances: 0.13 + 0.0183 + 0.3247 + 2.5 + 0.04
        /// ≈ 3.013, so the bare wall's U is about 0.3319. Sciana() builds the same layers, so any
        /// change here must match it.
        /// </summary>
        private static readonly float RSciany = Rsi + 0.015f / 0.82f + 0.25f / 0.77f + RWelny + Rse;

        /// <summary>
        /// Closes the next message box with OK and keeps its text.
        /// </summary>
        private static void ZamknijKomunikat(Action<string> tresc = null)
        {
            // Must be called before the action that shows the message box, since the handler waits
            // for the next box to appear.
            OdpowiedzNaOkno(Komunikat, okno =>
            {
                // With no callback the box is only closed and its text is not read.
                if (tresc != null) tresc(TekstyOkna(okno));
                Kliknij("OK")(okno);
            });
        }

        /// <summary>
        /// Builds a named layer for direct model tests. Both lambdas get the same value, so the
        /// result does not depend on the moisture conditions unless a test overrides one, as the
        /// wet-conditions test does.
        /// </summary>
        private static WarstwaMaterialowa Material(string grubosc, string lambda, bool izolacyjna = false)
        {
            // Thickness and lambda are kept as strings in the model's own decimal-comma form, as
            // the forms enter them.
            WarstwaMaterialowa w = new WarstwaMaterialowa();
            w.Nazwa = "materiał";
            w.Grubosc = grubosc;
            w.LambdaSredniowilgotne = lambda;
            w.LambdaWilgotne = lambda;
            w.Izolacyjna = izolacyjna;
            return w;
        }

        /// <summary>
        /// The test wall as a partition model (layers from the inside).
        /// </summary>
        private static KWPC Sciana()
        {
            // Surface resistances are set before any layer is added, and the layers go from the
            // inside in the order RSciany sums them; the wool is layer 3, the number the
            // corrections refer to.
            KWPC kwpc = new KWPC();
            kwpc.ZainicjalizujOpory(Rsi, Rse);
            kwpc.DodajWarstwe(Material("0,015", "0,82"));
            kwpc.DodajWarstwe(Material("0,25", "0,77"));
            kwpc.DodajWarstwe(Material("0,10", "0,04", true));
            return kwpc;
        }

        /// <summary>
        /// Adds a material layer through the calculator's own dialogs: the layer kind, then the material form.
        /// </summary>
        private static void DodajWarstweMaterialowa(FormularzKalkulatorU okno, string nazwa, string grubosc, string lambda, bool izolacyjna)
        {
            // The kind dialog is answered first because clicking B_DodajWarstwe opens it. The
            // material dialog's handler is registered inside it, before B_ZatwierdzRodzaj opens
            // the material form.
            OdpowiedzNaOkno<FormularzKalkulatorU_RodzajWarstwy>(rodzaj =>
            {
                OdpowiedzNaOkno<FormularzKalkulatorU_WarstwaMaterialowa>(material =>
                {
                    // Only thickness and lambda enter the expected U; density and specific heat
                    // are filled with fixed values.
                    material.TB_NazwaMaterialu.Text = nazwa;
                    material.TB_LambdaSW.Text = lambda;
                    material.TB_LambdaW.Text = lambda;
                    material.TB_Gestosc.Text = "1000";
                    material.TB_CieploWlasciwe.Text = "840";
                    material.TB_Grubosc.Text = grubosc;
                    material.CHB_Izolacyjna.Checked = izolacyjna;
                    // B_Dodaj adds the material, then B_Zatwierdz confirms it and closes the form.
                    material.B_Dodaj.PerformClick();
                    material.B_Zatwierdz.PerformClick();
                });
                rodzaj.RB_WarstwaMaterialowa.Checked = true;
                rodzaj.B_ZatwierdzRodzaj.PerformClick();
            });
            // This click opens the chain of dialogs and returns only after the handlers above have
            // answered them.
            okno.B_DodajWarstwe.PerformClick();
        }

        // ---------------------------------------------------------------- the six calculators

        [Fact]
        public void KalkulatorU_TynkCeglaWelnaDajaUzPoprawka()
        {
            // Runs the window work on a separate thread through the shared helper, like every test
            // here that shows a form.
            NaWatku(() =>
            {
                WczytajBazyDanych();
                KWPC kwpc = new KWPC();
                kwpc.ZainicjalizujOpory(Rsi, Rse);
                FormularzKalkulatorU okno = new FormularzKalkulatorU(string.Empty, false, "ściana zewnętrzna", KlasaBudynkuNFOS.Nieokreslona, SasiedztwaPrzegrody.PrzestrzenNieogrzewana);
                K_KalkulatorU k = new K_KalkulatorU(true);
                // The controller is linked to the controls before the form subscribes to the
                // model, and the refresh comes last, so its values reach the controls that are
                // already bound.
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kwpc);
                okno.ZasubskrybujSieNaWlasciwosci(kwpc);
                kwpc.OdswiezDane();
                okno.Show();

                // The three layers go in from the inside, matching the test wall behind RSciany.
                DodajWarstweMaterialowa(okno, "tynk", "0,015", "0,82", false);
                DodajWarstweMaterialowa(okno, "cegła", "0,25", "0,77", false);
                DodajWarstweMaterialowa(okno, "wełna mineralna", "0,10", "0,04", true);
                okno.B_Oblicz.PerformClick();

                Assert.Equal(3, okno.LV_Warstwy.Items.Count);
                // Total thickness is 0.015 + 0.25 + 0.10 = 0.365, shown with a decimal comma.
                Assert.Equal("0,365", okno.L_LacznaGrubosc.Text);
                // B_Oblicz has run before this, so WspolczynnikU holds about 1 / 3.013 ≈ 0.3319.
                Assert.Equal(1 / RSciany, kwpc.WspolczynnikU, 4);

                // Leakage in the insulation (layer 3, level 0.01) through its dialog.
                okno.CHB_PoprawkaNieszczelnosc.Checked = true;
                // Registered before B_Nieszczelnosc, whose click opens this dialog and waits for
                // it to close.
                OdpowiedzNaOkno<FormularzNieszczelnosc>(f =>
                {
                    f.CB_LpWarstwyIzolacji.Text = "3";
                    f.CB_PoziomNieszczelnosci.Text = "0,01";
                    f.B_Zakoncz.PerformClick();
                });
                okno.B_Nieszczelnosc.PerformClick();

                // The leakage correction is the level times the squared share of the insulation's
                // resistance: 0.01 × (2.5 / 3.013)² ≈ 0.0069, so U becomes about 0.3388.
                float poprawka = 0.01f * (RWelny / RSciany) * (RWelny / RSciany);
                Assert.Equal(poprawka, kwpc.PoprawkaNieszczelnosc.WartoscPoprawki, 4);
                Assert.Equal(1 / RSciany + poprawka, kwpc.WspolczynnikU, 4);
                // The label shows U rounded to three places, formatted with the current culture as
                // the label is.
                Assert.Equal(Math.Round(kwpc.WspolczynnikU, 3).ToString("0.000"), okno.L_WspolczynnikUWartosc.Text);
                okno.B_Zakoncz.PerformClick();
                // An OK result means the calculator hands its value back to the caller.
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            });
        }

        /// <summary>
        /// With no layers, closing is refused: a message names the missing layers and the form
        /// stays open without an OK result.
        /// </summary>
        [Fact]
        public void KalkulatorU_BezWarstwNieOddajeWyniku()
        {
            NaWatku(() =>
            {
                KWPC kwpc = new KWPC();
                kwpc.ZainicjalizujOpory(Rsi, Rse);
                FormularzKalkulatorU okno = new FormularzKalkulatorU("lokal / pokój / ściana", true, "ściana zewnętrzna", KlasaBudynkuNFOS.Nieokreslona, SasiedztwaPrzegrody.PrzestrzenNieogrzewana);
                K_KalkulatorU k = new K_KalkulatorU(false);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kwpc);
                okno.ZasubskrybujSieNaWlasciwosci(kwpc);
                kwpc.OdswiezDane();
                okno.Show();

                string komunikat = null;
                // Registered before B_Zakoncz, whose click shows the refusal message.
                ZamknijKomunikat(t => komunikat = t);
                okno.B_Zakoncz.PerformClick();

                Assert.Contains("Brak danych: " + kwpc.Warstwy_NAZWA, komunikat);
                Assert.NotEqual(DialogResult.OK, okno.DialogResult);
                Assert.True(okno.Visible);
            });
        }

        /// <summary>
        /// Uw is read from the label as soon as the combo texts change; no calculation button is
        /// clicked.
        /// </summary>
        [Fact]
        public void KalkulatorUw_RamaISzybaDajaUw()
        {
            NaWatku(() =>
            {
                WspUw wspUw = new WspUw();
                FormularzKalkUw okno = new FormularzKalkUw(false);
                K_KalkUw k = new K_KalkUw(false);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, wspUw);
                okno.ZasubskrybujSieNaWlasciwosci(wspUw);
                wspUw.OdswiezWszystkieDane();
                okno.Show();

                okno.CB_Uf.Text = "2,0";
                okno.CB_Ug.Text = "1,1";
                // 70% glazing, normal spacer: Ug 1.1 and Uf 2.0 give Uw 1.6; 80% glazing gives 1.5.
                Assert.Equal("1,6", okno.L_WynikWartosc.Text);
                okno.RB_UdzialSzyby80.Checked = true;
                Assert.Equal("1,5", okno.L_WynikWartosc.Text);

                okno.B_OK.PerformClick();
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            });
        }

        /// <summary>
        /// With only the frame value set, OK shows "Niepoprawne dane" and the form stays open.
        /// </summary>
        [Fact]
        public void KalkulatorUw_BezUgNieOddajeWyniku()
        {
            NaWatku(() =>
            {
                WspUw wspUw = new WspUw();
                FormularzKalkUw okno = new FormularzKalkUw(false);
                K_KalkUw k = new K_KalkUw(false);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, wspUw);
                okno.ZasubskrybujSieNaWlasciwosci(wspUw);
                wspUw.OdswiezWszystkieDane();
                okno.Show();

                okno.CB_Uf.Text = "1,4";
                string komunikat = null;
                ZamknijKomunikat(t => komunikat = t);
                okno.B_OK.PerformClick();

                Assert.Contains("Niepoprawne dane", komunikat);
                Assert.True(okno.Visible);
            });
        }

        /// <summary>
        /// Adds a figure through the figure dialog that the calculator's button opens.
        /// </summary>
        private static void DodajFigure(Button przycisk, Action<FormularzKalkulatorP_Figura> wypelnij)
        {
            // The figure form adds the filled figure with B_Dodaj and closes with B_OK; the
            // calling button chooses which figure's fields are filled in.
            OdpowiedzNaOkno<FormularzKalkulatorP_Figura>(f =>
            {
                wypelnij(f);
                f.B_Dodaj.PerformClick();
                f.B_OK.PerformClick();
            });
            // The handler must already be waiting when this click opens the figure form.
            przycisk.PerformClick();
        }

        [Fact]
        public void KalkulatorP_ProstokatITrojkatSumujaPowierzchnie()
        {
            NaWatku(() =>
            {
                KP kp = new KP();
                FormularzKalkulatorP okno = new FormularzKalkulatorP(false);
                K_KalkulatorP k = new K_KalkulatorP(false);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kp);
                okno.ZasubskrybujSieNaWlasciwosci(kp);
                kp.OdswiezDane();
                okno.Show();

                // The rectangle 4 × 3 gives 12, the 3-4-5 triangle gives 6, so the total below is
                // 18, shown with two decimals.
                DodajFigure(okno.B_Prostokat, f => { f.TB_BokA_Prostokat.Text = "4"; f.TB_BokB_Prostokat.Text = "3"; });
                DodajFigure(okno.B_Trojkat, f => { f.TB_BokA_Trojkat.Text = "3"; f.TB_BokB_Trojkat.Text = "4"; f.TB_BokC_Trojkat.Text = "5"; });

                Assert.Equal(2, kp.Figury.Count);
                Assert.Equal(18f, kp.LacznaPowierzchnia, 4);
                Assert.Equal("18,00", okno.L_PowierzchniaLacznaWartosc.Text);
            });
        }

        /// <summary>
        /// A triangle with side C empty is refused with a message naming that side, and nothing
        /// reaches the model.
        /// </summary>
        [Fact]
        public void KalkulatorP_TrojkatBezBokuNieJestDodawany()
        {
            NaWatku(() =>
            {
                KP kp = new KP();
                FormularzKalkulatorP okno = new FormularzKalkulatorP(false);
                K_KalkulatorP k = new K_KalkulatorP(false);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kp);
                okno.ZasubskrybujSieNaWlasciwosci(kp);
                kp.OdswiezDane();
                okno.Show();

                string komunikat = null;
                OdpowiedzNaOkno<FormularzKalkulatorP_Figura>(f =>
                {
                    f.TB_BokA_Trojkat.Text = "3";
                    f.TB_BokB_Trojkat.Text = "4";
                    // The message box appears during B_Dodaj, so its handler is set inside the
                    // figure form's handler, just before that click.
                    ZamknijKomunikat(t => komunikat = t);
                    f.B_Dodaj.PerformClick();
                    f.B_OK.PerformClick();
                });
                okno.B_Trojkat.PerformClick();

                Assert.Contains("Niepoprawne dane: " + new Trojkat().BokC_NAZWA, komunikat);
                Assert.Empty(kp.Figury);
                // The total stays at zero because no figure was added.
                Assert.Equal(0f, kp.LacznaPowierzchnia);
            });
        }

        /// <summary>
        /// The cube with edge 2 gives 8 and the prism with base 10 and height 3 gives 30, so the
        /// total is 38.
        /// </summary>
        [Fact]
        public void KalkulatorK_SzescianIGraniastoslupSumujaKubature()
        {
            NaWatku(() =>
            {
                KK kk = new KK();
                FormularzKalkulatorK okno = new FormularzKalkulatorK(false);
                K_KalkulatorK k = new K_KalkulatorK(false);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kk);
                okno.ZasubskrybujSieNaWlasciwosci(kk);
                kk.OdswiezDane();
                okno.Show();

                // Each solid form is answered before the button that opens it, the cube's form
                // here for B_Szescian.
                OdpowiedzNaOkno<FormularzKalkulatorK_Bryla>(f => { f.TB_KrawedzWieloscianForemny.Text = "2"; f.B_Dodaj.PerformClick(); f.B_OK.PerformClick(); });
                okno.B_Szescian.PerformClick();
                OdpowiedzNaOkno<FormularzKalkulatorK_Bryla>(f => { f.TB_PolePodstawyGpWOS.Text = "10"; f.TB_WysokoscGpWOS.Text = "3"; f.B_Dodaj.PerformClick(); f.B_OK.PerformClick(); });
                okno.B_GraniastoslupProstyWalec.PerformClick();

                Assert.Equal(2, kk.Bryly.Count);
                Assert.Equal(38f, kk.LacznaKubatura, 4);
                Assert.Equal("38,00", okno.L_KubaturaLacznaWartosc.Text);
            });
        }

        /// <summary>
        /// First OK with no construction type is refused; then the type and two checkboxes give the
        /// result shown without another click.
        /// </summary>
        [Fact]
        public void KalkulatorN50_ZDanychBudynku()
        {
            NaWatku(() =>
            {
                K_N50 n50 = new K_N50();
                FormularzK_N50 okno = new FormularzK_N50(false);
                K_KalkulatorN50 k = new K_KalkulatorN50(false);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, n50);
                okno.ZasubskrybujSieNaWlasciwosci(n50);
                n50.OdswiezWszystkieDane();
                okno.Show();

                // No construction chosen: refused.
                string komunikat = null;
                // Registered before B_OK, whose click shows the refusal while the form stays open.
                ZamknijKomunikat(t => komunikat = t);
                okno.B_OK.PerformClick();
                Assert.Contains("Niepoprawne dane", komunikat);
                Assert.True(okno.Visible);

                // Brick and block 8,0, with a basement +1,0, single terraced house -2,0.
                okno.CB_TypKonstrukcji.SelectedItem = "Cegła i blok, budynek niski";
                okno.CHB_Podpiwniczenie.Checked = true;
                okno.CHB_PojedynczyDomSzeregowy.Checked = true;
                // The label updates from the checkboxes and the chosen type alone.
                Assert.Equal("7,0", okno.L_n50wynikowe.Text);

                okno.B_OK.PerformClick();
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            });
        }

        /// <summary>
        /// Each text change goes straight to the model, so its gross results are read without
        /// clicking a button.
        /// </summary>
        [Fact]
        public void KalkulatorKC_OplatyNettoDajaKosztyBrutto()
        {
            NaWatku(() =>
            {
                KKC kkc = new KKC();
                FormularzKalkulatorKC okno = new FormularzKalkulatorKC(false);
                K_KalkulatorKC k = new K_KalkulatorKC(false);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, kkc);
                okno.ZasubskrybujSieNaWlasciwosci(kkc);
                kkc.OdswiezDane();
                okno.Show();

                okno.TB_OplataZmiennaZaPrzesyl.Text = "10";
                okno.TB_OplataZmiennaZaZuzycie.Text = "40";
                okno.TB_OplataStalaZaPrzesyl.Text = "2";
                okno.TB_OplataStalaZaMoc.Text = "3";
                okno.TB_Abonament.Text = "1";
                okno.CB_StawkaVAT.Text = "23";
                // Gross is net × 1.23 at a 23 rate: variable fees 10 + 40 = 50 give 61.5, fixed
                // fees 2 + 3 = 5 give 6.15, the subscription 1 gives 1.23.
                Assert.Equal(61.5f, kkc.WynikZmiennaBrutto, 3);
                Assert.Equal(6.15f, kkc.WynikStalaBrutto, 3);
                Assert.Equal(1.23f, kkc.WynikAbonamentBrutto, 3);

                // A negative fee is refused: the field keeps its last value.
                okno.TB_OplataZmiennaZaZuzycie.Text = "-5";
                // The model keeps "40" and the text box is set back to it, so the gross result
                // stays 61.5.
                Assert.Equal("40", kkc.OplataZmiennaZuzycie);
                Assert.Equal("40", okno.TB_OplataZmiennaZaZuzycie.Text);
                Assert.Equal(61.5f, kkc.WynikZmiennaBrutto, 3);

                // With the VAT rate cleared there is no gross cost.
                okno.CB_StawkaVAT.Text = "";
                // An empty rate gives a gross result of zero, not the net amount.
                Assert.Equal(0f, kkc.WynikZmiennaBrutto);
            });
        }

        /// <summary>
        /// Opens each calculator from its main-menu item and closes it at once, recording the form
        /// types in the order they opened.
        /// </summary>
        [Fact]
        public void KazdyKalkulatorOtwieraSieZMenuGlownego()
        {
            NaWatkuOkna(okno =>
            {
                string otwarte = string.Empty;
                Action<ToolStripMenuItem, string> otworz = (pozycja, przycisk) =>
                {
                    // The form is picked by its Name starting with "Formularz" and recorded by its
                    // type name; each is closed with the button name passed in, since the
                    // calculators use either B_Zakoncz or B_OK.
                    OdpowiedzNaOkno(f => f.Name.StartsWith("Formularz"), f =>
                    {
                        otwarte += f.GetType().Name + " ";
                        ((Button)f.Controls.Find(przycisk, true)[0]).PerformClick();
                    });
                    // The handler is registered before the menu click, which returns only after
                    // the form closes.
                    pozycja.PerformClick();
                };
                otworz(okno.MI_KalkWspUprzegrody, "B_Zakoncz");
                otworz(okno.MI_KalkWspUstolarki, "B_OK");
                otworz(okno.MI_KalkPowierzchni, "B_Zakoncz");
                otworz(okno.MI_KalkKubatury, "B_Zakoncz");
                otworz(okno.MI_KalkKrotnosci_n50, "B_OK");
                otworz(okno.MI_KalkKosztowCieplowni, "B_OK");

                // The names are recorded in the order of the calls above, each followed by a
                // space, so the string ends with one.
                Assert.Equal("FormularzKalkulatorU FormularzKalkUw FormularzKalkulatorP FormularzKalkulatorK FormularzK_N50 FormularzKalkulatorKC ", otwarte);
            });
        }

        [Fact]
        public void KalkulatorN50ZOknaGlownegoOddajeWynikDoPolaBudynku()
        {
            NaWatkuOkna(okno =>
            {
                // The building's n50 field is filled from the calculator: choosing the insulated
                // timber frame type gives 3,0.
                OdpowiedzNaOkno<FormularzK_N50>(f =>
                {
                    f.CB_TypKonstrukcji.SelectedItem = "Rama drewniana izolowana, budynek niski";
                    // B_OK shows a message box here; it is closed without reading its text.
                    ZamknijKomunikat();
                    f.B_OK.PerformClick();
                });
                okno.B_KrotnoscWymianyPowietrza_KALK.PerformClick();

                // The result reaches both the shared building data and the main window's text box.
                Assert.Equal("3,0", Program.certyfikat.budynek.KrotnoscWymianyPowietrza_n50);
                Assert.Equal("3,0", okno.TB_KrotnoscWymianyPowietrza.Text);
            });
        }

        // ---------------------------------------------------------------- U: layer kinds

        [Fact]
        public void WarstwaMaterialowa_OporToGruboscPrzezLambdeWarunkowPracy()
        {
            // Thickness 0.2 over lambda 0.5 gives 0.4, so U is 1 / (0.13 + 0.4 + 0.04) ≈ 1.754;
            // with wet conditions lambda 0.8 is used instead, giving 0.25.
            KWPC kwpc = new KWPC();
            kwpc.ZainicjalizujOpory(Rsi, Rse);
            WarstwaMaterialowa w = Material("0,2", "0,5");
            // Only the wet lambda is changed, so the two passes differ only by which lambda the
            // conditions select.
            w.LambdaWilgotne = "0,8";
            kwpc.DodajWarstwe(w);

            K_KalkulatorU.ObliczU(kwpc);
            Assert.Equal(0.4f, w.OporCieplny, 5);
            Assert.Equal(1 / (Rsi + 0.4f + Rse), kwpc.WspolczynnikU, 5);

            kwpc.WarunkiWilgotne = true;
            K_KalkulatorU.ObliczU(kwpc);
            Assert.Equal(0.25f, w.OporCieplny, 5);
        }

        [Fact]
        public void WarstwaPowietrzaNiewentylowana_OporZTablicyNormy()
        {
            KWPC kwpc = Sciana();
            WarstwaPowietrza powietrze = new WarstwaPowietrza();
            powietrze.Grubosc = "0,05";
            powietrze.Rodzaj = WarstwyPowietrza.NiewentylowanaPoziomy;
            // Inserted straight into the list at index 2, between the brick and the wool; its
            // place does not change the sum here.
            kwpc.Warstwy.Insert(2, powietrze);

            K_KalkulatorU.ObliczU(kwpc);
            // A 5 cm unventilated horizontal gap takes 0.18 from the table, adding it in series to
            // the wall's 3.013.
            Assert.Equal(0.18f, powietrze.OporCieplny, 5);
            Assert.Equal(1 / (RSciany + 0.18f), kwpc.WspolczynnikU, 4);
        }

        [Fact]
        public void WarstwaPowietrzaDobrzeWentylowana_PomijaWarstwyZewnetrzneARseToRsi()
        {
            KWPC kwpc = new KWPC();
            kwpc.ZainicjalizujOpory(Rsi, Rse);
            kwpc.DodajWarstwe(Material("0,25", "0,77"));
            WarstwaPowietrza szczelina = new WarstwaPowietrza();
            szczelina.Grubosc = "0,04";
            szczelina.Rodzaj = WarstwyPowietrza.DobrzeWentylowana;
            // The well-ventilated gap sits between the two brick layers.
            kwpc.DodajWarstwe(szczelina);
            kwpc.DodajWarstwe(Material("0,12", "0,77"));

            K_KalkulatorU.ObliczU(kwpc);
            // Everything outside the gap is dropped and Rse is replaced by Rsi: 1 / (0.13 + 0.3247
            // + 0.13) ≈ 1.710, with the outer 0.12 m brick ignored.
            Assert.Equal(1 / (Rsi + 0.25f / 0.77f + Rsi), kwpc.WspolczynnikU, 4);
        }

        [Fact]
        public void PrzestrzenDachowa_DodajeSwojOporStaly()
        {
            // The roof space adds its fixed 0.2 in series, giving 1 / 3.213 ≈ 0.311.
            KWPC kwpc = Sciana();
            PrzestrzenDachowa dach = new PrzestrzenDachowa();
            dach.OporCieplny = 0.2f;
            kwpc.DodajWarstwe(dach);

            K_KalkulatorU.ObliczU(kwpc);
            Assert.Equal(1 / (RSciany + 0.2f), kwpc.WspolczynnikU, 4);
        }

        [Fact]
        public void WarstwaNiejednorodna_DwaJednakoweWycinkiDzialajaJakWarstwaJednorodna()
        {
            // Each slice's thickness field holds its share of the area, here 0.3 and 0.7, which
            // must add up to 1.
            KWPC kwpc = new KWPC();
            kwpc.ZainicjalizujOpory(Rsi, Rse);
            WarstwaNiejednorodna wn = new WarstwaNiejednorodna();
            wn.Grubosc = "0,1";
            foreach (string pole in new[] { "0,3", "0,7" })
            {
                WarstwaMaterialowa wycinek = Material(pole, "0,04");
                // Marks the material as a slice of the inhomogeneous layer, not a layer of its
                // own.
                wycinek.czyWycinek = true;
                wn.DodajWycinek(wycinek);
            }
            // An empty string means the layer passed its check.
            Assert.Equal(string.Empty, wn.Sprawdz());
            kwpc.DodajWarstwe(wn);

            K_KalkulatorU.ObliczU(kwpc);
            // Both slices have lambda 0.04 over the layer's 0.1 m, so each gives 2.5 and the layer
            // acts like a plain one: U = 1 / 2.67 ≈ 0.3745.
            Assert.Equal(2.5f, wn.OporCieplny, 4);
            Assert.Equal(1 / (Rsi + 2.5f + Rse), kwpc.WspolczynnikU, 4);

            (wn.Wycinki[1] as WarstwaMaterialowa).Grubosc = "0,6";
            // With shares 0.3 and 0.6 the sum is 0.9, so the check reports that the relative areas
            // do not sum to 1.
            Assert.Equal("względne powierzchnie wycinków nie sumują się do 1", wn.Sprawdz());
        }

        /// <summary>
        /// An inhomogeneous layer inside a weakly ventilated air gap (Av 1000 mm², the default): R is the mean of the
        /// pass with the gap unventilated and the pass with it well ventilated, each the mean of the upper and lower
        /// bound over the inhomogeneous layer's slices.
        /// </summary>
        [Fact]
        public void WarstwaPowietrzaSlaboWentylowana_ZWarstwaNiejednorodnaToSredniaDwochPrzebiegow()
        {
            // The weakly ventilated gap is added without setting Av, so the default applies.
            KWPC kwpc = new KWPC();
            kwpc.ZainicjalizujOpory(Rsi, Rse);
            WarstwaNiejednorodna wn = new WarstwaNiejednorodna();
            wn.Grubosc = "0,1";
            foreach (string[] wycinek in new[] { new[] { "0,9", "0,04" }, new[] { "0,1", "0,2" } })
            {
                WarstwaMaterialowa w = Material(wycinek[0], wycinek[1]);
                w.czyWycinek = true;
                wn.DodajWycinek(w);
            }
            kwpc.DodajWarstwe(wn);
            WarstwaPowietrza szczelina = new WarstwaPowietrza();
            szczelina.Grubosc = "0,05";
            szczelina.Rodzaj = WarstwyPowietrza.SlaboWentylowanaPoziomy;
            kwpc.DodajWarstwe(szczelina);
            kwpc.DodajWarstwe(Material("0,12", "0,77"));

            K_KalkulatorU.ObliczU(kwpc);
            // The slices: 0,1 / 0,04 = 2,5 and 0,1 / 0,2 = 0,5; the layer in series: 0,1 / (0,9 x 0,04 + 0,1 x 0,2).
            float rWn = 0.1f / (0.9f * 0.04f + 0.1f * 0.2f), zewnatrz = 0.18f + 0.12f / 0.77f + Rse;
            // Unventilated: upper bound 1 / (0.9 / 3.0058 + 0.1 / 1.0058) ≈ 2.507 and lower bound
            // 0.13 + 1.786 + 0.376 ≈ 2.292 average to about 2.399.
            float rNiewentylowana = (1 / (0.9f / (Rsi + 2.5f + zewnatrz) + 0.1f / (Rsi + 0.5f + zewnatrz)) + Rsi + rWn + zewnatrz) / 2;
            // Well ventilated, with the outside replaced by Rsi: about 2.185 and 2.046, averaging
            // about 2.115; the mean of both passes is about 2.257, so U ≈ 0.443.
            float rWentylowana = (1 / (0.9f / (Rsi + 2.5f + Rsi) + 0.1f / (Rsi + 0.5f + Rsi)) + Rsi + rWn + Rsi) / 2;
            Assert.Equal(1 / ((rNiewentylowana + rWentylowana) / 2), kwpc.WspolczynnikU, 3);
            // The calculation leaves the gap's kind as the test set it.
            Assert.Equal(WarstwyPowietrza.SlaboWentylowanaPoziomy, szczelina.Rodzaj);
        }

        // ---------------------------------------------------------------- U: corrections

        [Fact]
        public void PoprawkaWlasna_DodajeSieDoU()
        {
            // The own correction is added to U only when its flag is set; 0.05 makes U about
            // 0.3819.
            KWPC kwpc = Sciana();
            kwpc.CzyPoprawkaWlasna = true;
            kwpc.WartoscPoprawkiWlasnej = "0,05";

            K_KalkulatorU.ObliczU(kwpc);
            Assert.Equal(1 / RSciany + 0.05f, kwpc.WspolczynnikU, 4);
        }

        [Fact]
        public void PoprawkaLacznikiIso2004_TypLacznikaZOknaDajeAlfe()
        {
            // The fastener form only fills the correction's data; the correction enters U once the
            // test sets CzyPoprawkaLaczniki after the form closes.
            NaWatku(() =>
            {
                KWPC kwpc = Sciana();
                PoprawkaLacznikiMechaniczne poprawka = kwpc.PoprawkaLaczniki;
                FormularzLacznikiMechaniczne okno = new FormularzLacznikiMechaniczne(kwpc);
                K_LacznikiMechaniczne k = new K_LacznikiMechaniczne();
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, poprawka);
                okno.ZasubskrybujSieNaWlasciwosci(poprawka);
                poprawka.OdswiezDane();
                okno.Show();

                okno.RB_Norma2004.Checked = true;
                // Choosing the wall tie between masonry layers under the 2004 version sets alpha
                // to 6.
                okno.CB_TypLacznikow.SelectedItem = "kotew ścienna między warstwami muru";
                okno.CB_WspolczynnikLambdaLacznika.Text = "50";
                okno.TB_LiczbaLacznikow.Text = "4";
                okno.TB_PolePrzekrojuLacznika.Text = "0,0000196";
                okno.B_Zakoncz.PerformClick();
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal("6", poprawka.WspolczynnikAlfaLacznika);

                kwpc.CzyPoprawkaLaczniki = true;
                K_KalkulatorU.ObliczU(kwpc);
                // Under the 2004 version ΔU = alpha × lambda × number × cross-section: 6 × 50 × 4
                // × 0.0000196 ≈ 0.0235.
                float du = 6f * 50f * 4f * 0.0000196f;
                Assert.Equal(du, poprawka.WartoscPoprawki, 5);
                Assert.Equal(1 / RSciany + du, kwpc.WspolczynnikU, 4);
            });
        }

        [Fact]
        public void PoprawkaLacznikiIso2008_ZaleznaOdIzolacjiIDlugosciWpuszczenia()
        {
            // Set through the model without a form; layer 3 is the wool, whose thickness is 0.10
            // and whose resistance share enters the formula.
            KWPC kwpc = Sciana();
            kwpc.CzyPoprawkaLaczniki = true;
            PoprawkaLacznikiMechaniczne p = kwpc.PoprawkaLaczniki;
            p.WersjaNormy6946 = Norma6946.ISO2008;
            p.WspolczynnikLambdaLacznika = "50";
            p.LiczbaLacznikow = "4";
            p.PolePrzekrojuLacznika = "0,0000196";
            p.LiczbaPorzadkowaIzolacji = "3";

            K_KalkulatorU.ObliczU(kwpc);
            float kwadrat = (RWelny / RSciany) * (RWelny / RSciany);
            // The 2008 version uses alpha 0.8, divides by the insulation thickness and weights by
            // the squared resistance share: 0.8 × 0.00392 / 0.10 × 0.6885 ≈ 0.0216.
            Assert.Equal(0.8f * 50f * 4f * 0.0000196f / 0.10f * kwadrat, p.WartoscPoprawki, 5);

            // A recessed fastener scales alpha by its length over the insulation thickness.
            p.CzyLacznikWpuszczony = true;
            p.DlugoscLacznika = "0,06";
            K_KalkulatorU.ObliczU(kwpc);
            // Length 0.06 over thickness 0.10 scales alpha by 0.6, giving about 0.0130.
            Assert.Equal(0.8f * 0.6f * 50f * 4f * 0.0000196f / 0.10f * kwadrat, p.WartoscPoprawki, 5);
        }

        [Fact]
        public void PoprawkaStropodachOdwrocony_SumujeWarstwyNadMembrana()
        {
            // With the membrane at position 2, only layer 3, the wool, lies beyond it, so the
            // share is RWelny over RSciany.
            KWPC kwpc = Sciana();
            kwpc.CzyPoprawkaStropodachy = true;
            PoprawkaStropodachyOdwrocone p = kwpc.PoprawkaStropodachy;
            p.MembranaWodochronna = "2";
            p.SredniaWielkoscOpadu = "2";
            p.WspolczynnikFiltracji = "0,5";
            p.WspolczynnikDlaZwiekszonychStratCiepla = "0,04";

            K_KalkulatorU.ObliczU(kwpc);
            // Rainfall 2 × filtration 0.5 × factor 0.04 = 0.04, weighted by 0.6885, gives about
            // 0.0275.
            float du = 2f * 0.5f * 0.04f * (RWelny / RSciany) * (RWelny / RSciany);
            Assert.Equal(du, p.WartoscPoprawki, 5);
            Assert.Equal(1 / RSciany + du, kwpc.WspolczynnikU, 4);
        }

        [Fact]
        public void PoprawkaNieszczelnosc_BezNumeruWarstwyOknoNieZamyka()
        {
            NaWatku(() =>
            {
                KWPC kwpc = Sciana();
                PoprawkaNieszczelnoscIzolacji poprawka = kwpc.PoprawkaNieszczelnosc;
                FormularzNieszczelnosc okno = new FormularzNieszczelnosc(kwpc);
                K_Nieszczelnosc k = new K_Nieszczelnosc();
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(okno, poprawka);
                okno.ZasubskrybujSieNaWlasciwosci(poprawka);
                poprawka.OdswiezDane();
                okno.Show();

                // The form offers one layer number for each of the wall's three layers.
                Assert.Equal(3, okno.CB_LpWarstwyIzolacji.Items.Count);
                okno.CB_PoziomNieszczelnosci.Text = "0,01";
                string komunikat = null;
                // Registered before B_Zakoncz, which is refused because no layer number was
                // chosen.
                ZamknijKomunikat(t => komunikat = t);
                okno.B_Zakoncz.PerformClick();

                Assert.Contains("Niepoprawne dane: " + poprawka.LiczbaPorzadkowaIzolacji_NAZWA, komunikat);
                Assert.True(okno.Visible);
            });
        }

        // ---------------------------------------------------------------- figures and solids

        [Fact]
        public void Figury_PolaWedlugWzorow()
        {
            // Values are strings, except the central angle, which is a number.
            Prostokat prostokat = new Prostokat { BokA = "4", BokB = "3" };
            Trojkat trojkat = new Trojkat { BokA = "3", BokB = "4", BokC = "5" };
            TrojkatRownoboczny rownoboczny = new TrojkatRownoboczny { BokA = "2" };
            Pieciokat pieciokat = new Pieciokat { BokA = "1" };
            Szesciokat szesciokat = new Szesciokat { BokA = "1" };
            Kolo kolo = new Kolo { PromienR = "1" };
            WycinekKola wycinek = new WycinekKola { PromienR = "2", KatSrodkowy = 90 };
            OdcinekKola odcinek = new OdcinekKola { PromienR = "2", KatSrodkowy = 90 };
            Rownoleglobok rownoleglobok = new Rownoleglobok { Podstawa = "5", Wysokosc = "2" };
            Trapez trapez = new Trapez { PodstawaA = "4", PodstawaB = "2", WysokoscH = "3" };

            Assert.Equal(12f, prostokat.PowierzchniaJednostkowa(), 4);
            Assert.Equal(6f, trojkat.PowierzchniaJednostkowa(), 4);
            Assert.Equal((float)Math.Sqrt(3), rownoboczny.PowierzchniaJednostkowa(), 4);
            // 1.720477 and 2.598076 are the regular pentagon's and hexagon's areas for side 1, the
            // hexagon being 3√3 / 2.
            Assert.Equal(1.720477f, pieciokat.PowierzchniaJednostkowa(), 4);
            Assert.Equal(2.598076f, szesciokat.PowierzchniaJednostkowa(), 4);
            Assert.Equal((float)Math.PI, kolo.PowierzchniaJednostkowa(), 4);
            // A 90° sector of radius 2 is a quarter of 4π, that is π; the segment takes away the
            // triangle 2 × 2 / 2 = 2.
            Assert.Equal((float)Math.PI, wycinek.PowierzchniaJednostkowa(), 4);
            Assert.Equal((float)Math.PI - 2f, odcinek.PowierzchniaJednostkowa(), 4);
            Assert.Equal(10f, rownoleglobok.PowierzchniaJednostkowa(), 4);
            // Parallelogram 5 × 2 = 10; trapezoid (4 + 2) / 2 × 3 = 9.
            Assert.Equal(9f, trapez.PowierzchniaJednostkowa(), 4);

            // Count multiplies, subtraction makes the area negative.
            prostokat.Krotnosc = 2;
            prostokat.Odejmij = true;
            // 12 × 2 = 24, made negative because it is subtracted.
            Assert.Equal(-24f, prostokat.PowierzchniaLaczna, 4);
        }

        [Fact]
        public void Trojkat_ZBokiemDluzszymNizDwaPozostaleNieMaPola()
        {
            // Side 5 exceeds 1 + 2, so no triangle exists and the check names side C.
            Trojkat trojkat = new Trojkat { BokA = "1", BokB = "2", BokC = "5" };

            Assert.Equal(trojkat.BokC_NAZWA, trojkat.Sprawdz());
            // A figure that fails its check reports zero area instead of an error.
            Assert.Equal(0f, trojkat.PowierzchniaJednostkowa());
        }

        [Fact]
        public void Bryly_KubaturyWedlugWzorow()
        {
            Szescian szescian = new Szescian { KrawedzA = "2" };
            Czworoscian czworoscian = new Czworoscian { KrawedzA = "3" };
            GraniastoslupProstyWalec graniastoslup = new GraniastoslupProstyWalec { PolePodstawy = "10", WysokoscH = "3" };
            OstroslupStozek ostroslup = new OstroslupStozek { PolePodstawy = "9", WysokoscH = "2" };
            BrylaDach dach = new BrylaDach { PolePodstawy = "8", WysokoscH = "2" };

            Assert.Equal(8f, szescian.KubaturaJednostkowa(), 4);
            // The regular tetrahedron with edge 3 has volume a³√2 / 12 = 27√2 / 12 ≈ 3.182.
            Assert.Equal((float)(27 * Math.Sqrt(2) / 12), czworoscian.KubaturaJednostkowa(), 4);
            Assert.Equal(30f, graniastoslup.KubaturaJednostkowa(), 4);
            // The pyramid takes a third of base × height, 9 × 2 / 3 = 6; the roof solid takes
            // half, 8 × 2 / 2 = 8.
            Assert.Equal(6f, ostroslup.KubaturaJednostkowa(), 4);
            Assert.Equal(8f, dach.KubaturaJednostkowa(), 4);

            szescian.Krotnosc = 3;
            szescian.Odejmij = true;
            // 8 × 3 = 24, made negative because it is subtracted.
            Assert.Equal(-24f, szescian.KubaturaLaczna, 4);
        }
    }
}
