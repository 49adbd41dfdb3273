using System;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Widok;
using Xunit;

namespace ALLARA.Tests
{
    /// <summary>
    /// The help dialogs for typical values, opened from their callers' help buttons and answered as a person would:
    /// by clicking a value button.
    /// </summary>
    public class PomocTests
    {
        /// <summary>
        /// Shows the editor as its owner's add button does; in it presses the help button, clicks the first value on
        /// the help dialog's open tab, then presses the editor's OK. Returns the open tab and the clicked value.
        /// </summary>
        private static Tuple<TabPage, string> WybierzNaZakladce<TPomoc>(Form edytor, Button pomoc, Button ok, Func<TPomoc, TabControl> zakladki)
            where TPomoc : Form
        {
            Tuple<TabPage, string> wybor = null;
            Pomocnicy.OdpowiedzNaOkno(f => f == edytor, e =>
            {
                Pomocnicy.OdpowiedzNaOkno(f => f is TPomoc, okno =>
                {
                    TabPage zakladka = zakladki((TPomoc)okno).SelectedTab;
                    Button wartosc = zakladka.Controls.OfType<GroupBox>().First().Controls.OfType<Button>().First();
                    wybor = Tuple.Create(zakladka, wartosc.Text);
                    wartosc.PerformClick();
                });
                pomoc.PerformClick();
                ok.PerformClick();
            });
            Assert.Equal(DialogResult.OK, edytor.ShowDialog());
            return wybor;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OdcinekSieciOtwieraZakladkeWedlugWlasciciela(bool zeZrodlaCWU)
        {
            Pomocnicy.NaWatkuOkna(glowne =>
            {
                OdcinekSieci odcinek = new OdcinekSieci();
                FormularzOdcinekSieci edytor = new FormularzOdcinekSieci(false, zeZrodlaCWU, new Lokal());
                K_OdcinekSieci kontroler = zeZrodlaCWU
                    ? new K_OdcinekSieci(new ZrodloCieplaNaCWU(), false)
                    : new K_OdcinekSieci(new Pomieszczenie(), false);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(edytor, odcinek);
                edytor.ZasubskrybujSieNaWlasciwosci(odcinek);
                odcinek.OdswiezWszystkieDane();

                PomocStratyPrzezPrzewody okno = null;
                Tuple<TabPage, string> wybor = WybierzNaZakladce<PomocStratyPrzezPrzewody>(edytor, edytor.B_Straty, edytor.B_OK, p => (okno = p).TC);
                edytor.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();

                // A room's pipes run in the heated space, a hot-water source's outside it.
                Assert.Same(zeZrodlaCWU ? okno.TP_ZEWN : okno.TP_WEWN, wybor.Item1);
                Assert.Equal(wybor.Item2, odcinek.StratyCiepla);
                Assert.Equal(wybor.Item2, edytor.TB_Straty.Text);
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ElementPojemnosciowyOtwieraZakladkeWedlugWlasciciela(bool zeZrodlaCWU)
        {
            Pomocnicy.NaWatkuOkna(glowne =>
            {
                ElementPojemnosciowy element = new ElementPojemnosciowy();
                FormularzElementPojemnosciowy edytor = new FormularzElementPojemnosciowy(false, zeZrodlaCWU, new Lokal());
                K_ElementPojemnosciowy kontroler = zeZrodlaCWU
                    ? new K_ElementPojemnosciowy(new ZrodloCieplaNaCWU(), false)
                    : new K_ElementPojemnosciowy(new Pomieszczenie(), false);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(edytor, element);
                edytor.ZasubskrybujSieNaWlasciwosci(element);
                element.OdswiezWszystkieDane();

                PomocStratyPrzezZasobniki okno = null;
                Tuple<TabPage, string> wybor = WybierzNaZakladce<PomocStratyPrzezZasobniki>(edytor, edytor.B_Straty, edytor.B_OK, p => (okno = p).TC);
                edytor.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();

                Assert.Same(zeZrodlaCWU ? okno.TP_ZEWN : okno.TP_WEWN, wybor.Item1);
                Assert.Equal(wybor.Item2, element.StratyCiepla);
                Assert.Equal(wybor.Item2, edytor.TB_Straty.Text);
            });
        }

        /// <summary>
        /// The heating source editor's help button for the generation efficiency: the value a person clicks lands in
        /// the source in the model's percent, and its control shows it.
        /// </summary>
        [Fact]
        public void SprawnoscWytworzeniaZPomocyTrafiaDoZrodla()
        {
            Pomocnicy.NaWatkuOkna(glowne =>
            {
                ZrodloCieplaNaCOlubWent nowe = new ZrodloCieplaNaCOlubWent();
                FormularzZrodloCiepla form = new FormularzZrodloCiepla("Lokal 1", KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                Pomocnicy.OdpowiedzNaOkno(f => f == form, e =>
                {
                    form.TB_Id.Text = "K1";
                    form.CB_NosnikEnergii.Text = "gaz ziemny";
                    // Kotły kondensacyjne, parametry 70/55 °C
                    Pomocnicy.OdpowiedzNaOkno(f => f is PomocSprWytwarzaniaCO, Pomocnicy.Kliknij("96"));
                    form.B_SprWytw.PerformClick();
                    form.B_OK.PerformClick();
                });
                DialogResult wynik = form.ShowDialog();
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();

                Assert.Equal(DialogResult.OK, wynik);
                Assert.Equal(96m, nowe.SprawnoscWytworzenia);
                Assert.Equal(96m, form.NUD_SprWytw.Value);
            });
        }
    }
}
