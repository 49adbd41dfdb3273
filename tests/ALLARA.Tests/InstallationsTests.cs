/*
 * Each dialog test joins controller, form and model object in the same steps. The controller
 * subscribes to the controls and links the object, the form subscribes to the object's properties,
 * and a full refresh fills the controls. The dialog is then shown and driven, and afterwards the
 * form and controller unsubscribe. A handler for a nested dialog or message box is queued with
 * OdpowiedzNaOkno before the click that opens it, because a modal dialog blocks the clicking code
 * until it closes. Several tests then pass the model through the project serializer in memory to
 * check that values survive writing and reading.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Widok;
using Xunit;
using static ALLARA.Tests.Pomocnicy;

namespace ALLARA.Tests
{
    /// <summary>
    /// Drives the installation editors of a unit and a room (heat sources, pipe sections, ventilation, auxiliary
    /// devices, heating breaks, internal gains, heat costs) through their own controllers, joined to the form and the
    /// model in the order the unit and room editors join them. Each dialog is shown modally and answered as a person
    /// would: by filling its fields and clicking its buttons.
    /// </summary>
    public class InstallationsTests
    {
        /// <summary>
        /// Runs the test body on the shared STA thread with a project open: the sources' checks read the open
        /// project's NFOŚ class, as in the program.
        /// </summary>
        private static void NaWatkuZProjektem(Action test)
        {
            NaWatku(() =>
            {
                // Program.certyfikat is static and shared by tests on the same thread. A new
                // certificate is made only when none is open, so one left by an earlier test is
                // kept.
                if (Program.certyfikat == null) Program.certyfikat = new CertyfikatEnergetyczny();
                test();
            });
        }

        /// <summary>
        /// Presses OK on a dialog whose data the code refuses: the error box is confirmed, the dialog must stay
        /// open, and it is then left with Cancel, confirming the discard prompt.
        /// </summary>
        private static void OdrzucIAnuluj(Form okno, Button ok, Button anuluj, ref bool zostaloOtwarte)
        {
            bool otwarte = false;
            // The handler is queued before OK is pressed because the error box appears during that
            // click. Inside it the box is closed, the dialog's visibility is recorded, and the
            // answer to the discard prompt is queued before Cancel raises it.
            OdpowiedzNaOkno(komunikat =>
            {
                Kliknij("OK")(komunikat);
                // Read after the error box is gone and before Cancel, so true means the refused OK
                // left the dialog open.
                otwarte = okno.Visible;
                OdpowiedzNaOkno(Kliknij("Tak", "Yes"));
                anuluj.PerformClick();
            });
            ok.PerformClick();
            // A lambda cannot capture a ref parameter, so the result passes through a local and is
            // copied out once PerformClick returns.
            zostaloOtwarte = otwarte;
        }

        /// <summary>
        /// The wstaw callback attaches the data to a fresh certificate, which is serialized to
        /// memory and read back. The wybierz callback then picks the matching object out of the
        /// read copy, so the caller compares values after a full save-and-load cycle.
        /// </summary>
        private static T PrzezZapisIOdczyt<T>(T obiekt, Func<CertyfikatEnergetyczny, T> wybierz, Action<CertyfikatEnergetyczny> wstaw)
        {
            CertyfikatEnergetyczny certyfikat = new CertyfikatEnergetyczny();
            wstaw(certyfikat);
            XmlSerializer serializator = WeryfikatorModelu.UtworzSerializatorProjektu();
            MemoryStream strumien = new MemoryStream();
            serializator.Serialize(strumien, certyfikat);
            // After writing, the stream sits at its end. Without rewinding, Deserialize would
            // start there and find no document.
            strumien.Position = 0;
            return wybierz((CertyfikatEnergetyczny)serializator.Deserialize(strumien));
        }

        [Fact]
        public void ZrodloIUrzadzenieDodaneWEdytorzeLokaluWracajaPoZapisieIOdczycie()
        {
            NaWatkuZProjektem(() =>
            {
                FormularzGlowny okno = UruchomOknoGlowne();
                try
                {
                    okno.CB_Przeznaczenie.SelectedItem = "mieszkalny jednorodzinny";
                    // Starting at -1 means a handler that never ran fails the count checks instead
                    // of passing them.
                    int zrodelNaLiscie = -1, urzadzenNaLiscie = -1;
                    string[] katalog = null;
                    // This answers the unit editor opened by B_DodajLokal below. The source and
                    // device handlers are queued inside it, each just before the button that opens
                    // its dialog.
                    OdpowiedzNaOkno(lokal =>
                    {
                        Kontrolka<TextBox>(lokal, "TB_NazwaLokalu").Text = "Lokal A";
                        Kontrolka<TextBox>(lokal, "TB_Kubatura").Text = "300";
                        Kontrolka<TextBox>(lokal, "TB_ZuzycieCWU").Text = "40";
                        Kontrolka<TextBox>(lokal, "TB_LiczbaJO").Text = "4";
                        Kontrolka<TextBox>(lokal, "TB_CzasUzytkowania").Text = "365";
                        Kontrolka<TextBox>(lokal, "TB_CzasNagrzewania").Text = "8";
                        OdpowiedzNaOkno(z =>
                        {
                            FormularzZrodloCiepla f = (FormularzZrodloCiepla)z;
                            // A boiler picked from the catalogue brings its normalised efficiency.
                            f.CB_Producent.Text = "Producent A";
                            f.CB_NosnikEnergii.Text = "gaz ziemny";
                            // The catalogue names are taken after the producer and carrier are
                            // chosen. The asserts below expect both the single-function and
                            // dual-function boiler names among them.
                            katalog = f.CB_Nazwa.Items.Cast<string>().ToArray();
                            f.CB_Nazwa.Text = "Kocioł kondensacyjny jednofunkcyjny 20 kW";
                            // The typed generation efficiency of 95 is kept apart from the
                            // catalogue's normalised one. The reload checks both, 95 and 98.
                            f.NUD_SprWytw.Value = 95m;
                            f.B_OK.PerformClick();
                        });
                        KliknijW(lokal, "B_DodajZrodloCO");
                        // The lists are counted while the unit editor is still open, before its OK
                        // closes it.
                        zrodelNaLiscie = Kontrolka<ListView>(lokal, "LV_ZrodlaCieplaCO").Items.Count;
                        OdpowiedzNaOkno(u =>
                        {
                            FormularzUrzadzeniePomocnicze f = (FormularzUrzadzeniePomocnicze)u;
                            f.CB_WspomaganySystem.Text = "c.o.";
                            f.TB_NazwaUrzadzenia.Text = "pompa obiegowa";
                            f.TB_ZapotrzebowanieMocy.Text = "45";
                            f.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.Checked = true;
                            f.B_OK.PerformClick();
                        });
                        KliknijW(lokal, "B_DodajUrzadzenie");
                        urzadzenNaLiscie = Kontrolka<ListView>(lokal, "LV_UrzadzeniaPomocnicze").Items.Count;
                        KliknijW(lokal, "B_OK");
                    });
                    KliknijW(okno, "B_DodajLokal");

                    Assert.Contains("Kocioł kondensacyjny jednofunkcyjny 20 kW", katalog);
                    Assert.Contains("Kocioł kondensacyjny dwufunkcyjny 24 kW", katalog);
                    Assert.Equal(1, zrodelNaLiscie);
                    Assert.Equal(1, urzadzenNaLiscie);
                    string plik = Path.Combine(Path.GetTempPath(), "InstallationsTests" + Stale.RozszerzeniePliku);
                    Program.k_Menu.ZapiszProjekt(Program.certyfikat, plik);
                    // The asserts read Program.certyfikat after the project is opened, so they
                    // check the values as loaded from the file.
                    Program.k_Menu.OtworzProjekt(plik);
                    Lokal odczytany = Program.certyfikat.budynek.Lokale.Single();
                    Assert.Equal("gaz ziemny", odczytany.ZrodlaCieplaNaCO.Single().NosnikEnergiiKoncowej);
                    Assert.Equal(95m, odczytany.ZrodlaCieplaNaCO.Single().SprawnoscWytworzenia);
                    Assert.Equal("Producent A", odczytany.ZrodlaCieplaNaCO.Single().Producent);
                    Assert.Equal(98m, odczytany.ZrodlaCieplaNaCO.Single().SprawnoscWytworzeniaZnormalizowana_NUM);
                    Assert.Equal("pompa obiegowa", odczytany.UrzadzeniaPomocnicze.Single().NazwaUrzadzenia);
                    Assert.True(odczytany.UrzadzeniaPomocnicze.Single().CzasDzialaniaDlugoscOkresuGrzewczego);
                }
                finally { okno.Dispose(); }
            });
        }

        [Fact]
        public void KociolGazowyNaCOzapisujeNosnikSprawnosciIRodzajPaliwa()
        {
            NaWatkuZProjektem(() =>
            {
                Lokal lokal = new Lokal();
                ZrodloCieplaNaCOlubWent nowe = new ZrodloCieplaNaCOlubWent();
                // The form gets a unit name, NFOŚ class NF40 and a single-family building, so the
                // NFOŚ fuel-type combo has an open project class to work with.
                FormularzZrodloCiepla form = new FormularzZrodloCiepla("Lokal 1", KlasaBudynkuNFOS.NF40, RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
                // This is the editors' joining order. The controller links the object and listens
                // to the controls, the form then listens to the object, and the refresh pushes the
                // object's current values into the controls.
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                DialogResult wynik = Pokaz(form, () =>
                {
                    form.TB_Id.Text = "K1";
                    form.CB_NosnikEnergii.Text = "gaz ziemny";
                    form.NUD_SprWytw.Value = 95m;
                    form.NUD_SprAkumul.Value = 98m;
                    form.NUD_SprTrans.Value = 96m;
                    form.NUD_SprRegIwyk.Value = 90m;
                    form.B_OK.PerformClick();
                });
                // The source is added to the unit only on OK, as an editor would add it. After a
                // cancel the unit stays empty and the Single() below fails.
                if (wynik == DialogResult.OK) lokal.DodajZrodloCieplaNaCO(nowe);
                // Unsubscribing happens after the dialog has closed. Form first, then controller,
                // the reverse of the order they were joined in.
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();

                Assert.Equal(DialogResult.OK, wynik);
                Assert.Same(nowe, lokal.ZrodlaCieplaNaCO.Single());
                Assert.Equal("gaz ziemny", nowe.NosnikEnergiiKoncowej);
                // The carrier brings its primary-energy factor and its NFOŚ fuel type.
                Assert.Equal("1,1", nowe.WspolczynnikNakladu_w);
                Assert.Equal(RodzajPaliwaNFOS.GazZiemny, nowe.RodzajPaliwaWgNfos);
                // The test never types into this combo; its text follows from the chosen carrier.
                Assert.Equal("gaz ziemny", form.CB_RodzajPaliwaNFOS.Text);
                Assert.Equal(95m, nowe.SprawnoscWytworzenia);
                Assert.Equal(90m, nowe.SprawnoscRegulacjiIwykorzystania);
                Assert.Equal("K1", nowe.Id);
                Assert.Equal(96m, nowe.SprawnoscTransportu);
            });
        }

        [Fact]
        public void ZrodloBezNosnikaEnergiiJestOdrzucane()
        {
            NaWatkuZProjektem(() =>
            {
                ZrodloCieplaNaCWU nowe = new ZrodloCieplaNaCWU();
                // An unspecified class and building type are enough here, because OK is refused
                // before anything class-specific matters.
                FormularzZrodloCiepla form = new FormularzZrodloCiepla("Lokal 1", KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                bool zostaloOtwarte = false;
                // Pressing OK without a carrier is refused. The dialog is then cancelled, so its
                // result is Cancel and the source is never added anywhere.
                DialogResult wynik = Pokaz(form, () => OdrzucIAnuluj(form, form.B_OK, form.B_Anuluj, ref zostaloOtwarte));

                Assert.True(zostaloOtwarte);
                Assert.Equal(DialogResult.Cancel, wynik);
                // Sprawdz returns the name of the missing field as text. Here that is the energy
                // carrier.
                Assert.Equal("nośnik energii końcowej", nowe.Sprawdz());
            });
        }

        [Fact]
        public void TemperaturaWodyCWUUstawiaMnoznikKorekcyjny()
        {
            NaWatkuZProjektem(() =>
            {
                ZrodloCieplaNaCWU nowe = new ZrodloCieplaNaCWU();
                FormularzZrodloCiepla form = new FormularzZrodloCiepla("Lokal 1", KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                DialogResult wynik = Pokaz(form, () =>
                {
                    form.CB_NosnikEnergii.Text = "energia elektryczna - produkcja mieszana";
                    // Only the temperature is typed. The correction multiplier of 1.12 for 50
                    // degrees is set in the model without the test touching it.
                    form.NUD_TempWody.Value = 50m;
                    form.B_OK.PerformClick();
                });

                Assert.Equal(DialogResult.OK, wynik);
                Assert.Equal(50m, nowe.TemperaturaWody);
                Assert.Equal(1.12m, nowe.MnoznikKorekcyjny_kt);
                Assert.Equal(RodzajPaliwaNFOS.EnergiaElektryczna, nowe.RodzajPaliwaWgNfos);
            });
        }

        [Fact]
        public void ChlodziarkaLiczyESEERzCzterechEER()
        {
            NaWatkuZProjektem(() =>
            {
                ZrodloChlodu nowe = new ZrodloChlodu();
                FormularzZrodloCiepla form = new FormularzZrodloCiepla("Lokal 1", KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                Pokaz(form, () =>
                {
                    // The box is checked first, so each rating typed afterwards can trigger the
                    // ESEER calculation.
                    form.CHB_ObliczESEER.Checked = true;
                    form.TB_EER100.Text = "3";
                    form.TB_EER75.Text = "4";
                    form.TB_EER50.Text = "5";
                    // With one rating missing the ESEER is cleared rather than computed.
                    Assert.Equal(string.Empty, form.TB_ESEER.Text);
                    // The fourth rating completes the set. With weights 0.03, 0.33, 0.41 and 0.23
                    // on EER 3, 4, 5 and 6, this gives 0.09 + 1.32 + 2.05 + 1.38 = 4.84.
                    form.TB_EER25.Text = "6";
                    form.CB_NosnikEnergii.Text = "energia elektryczna - produkcja mieszana";
                    form.B_OK.PerformClick();
                });

                // The model keeps the value as text with a comma separator, so strings are
                // compared, as with the factor "1,1" above.
                Assert.Equal("4,84", nowe.WspESEER);
                Assert.Equal("4,84", form.TB_ESEER.Text);
            });
        }

        [Fact]
        public void OdcinekSieciDodanyWEdytorzeZrodlaJestNaLiscie()
        {
            NaWatkuZProjektem(() =>
            {
                ZrodloCieplaNaCOlubWent nowe = new ZrodloCieplaNaCOlubWent();
                FormularzZrodloCiepla form = new FormularzZrodloCiepla("Lokal 1", KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                Pokaz(form, () =>
                {
                    form.CB_NosnikEnergii.Text = "gaz ziemny";
                    // Computed efficiencies are switched on before the section dialog is opened.
                    // The model flag is checked after OK.
                    form.CHB_SprAkuItransOblicz.Checked = true;
                    // Inside the section dialog, B_Dodaj adds the typed row and B_OK then closes
                    // the dialog. Single() below expects exactly one section.
                    OdpowiedzNaOkno(odcinek =>
                    {
                        FormularzOdcinekSieci f = (FormularzOdcinekSieci)odcinek;
                        f.TB_Opis.Text = "pion w piwnicy";
                        f.TB_Dlugosc.Text = "12";
                        // The comma is the decimal separator; the section's numeric value is
                        // checked as 8.5 below.
                        f.TB_Straty.Text = "8,5";
                        f.B_Dodaj.PerformClick();
                        f.B_OK.PerformClick();
                    });
                    form.B_DodajOdcinek.PerformClick();
                    form.B_OK.PerformClick();
                });

                Assert.True(nowe.SprawnosciObliczeniowe);
                OdcinekSieci dodany = nowe.OdcinkiSieci.Single();
                Assert.Equal("pion w piwnicy", dodany.Opis);
                Assert.Equal(12m, dodany.Dlugosc_NUM);
                Assert.Equal(8.5m, dodany.StratyCiepla_NUM);
                // The list row shows the three fields as typed, in description, length, loss
                // order.
                Assert.Equal(new[] { "pion w piwnicy", "12", "8,5" },
                    form.LV_OdcinkiSieci.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
            });
        }

        [Fact]
        public void WentylacjaMechanicznaZOdzyskiemCiepla()
        {
            NaWatkuZProjektem(() =>
            {
                Lokal lokal = new Lokal();
                Pomieszczenie pomieszczenie = new Pomieszczenie();
                lokal.DodajPomieszczenie(pomieszczenie);
                Wentylacja wentylacja = new Wentylacja();
                // The form is built from the unit type for a single-family residential building,
                // the unit's EN 12831 ventilation setting and all ventilation modes.
                FormularzWentylacja form = new FormularzWentylacja(lokal.TypLokalu2014(PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny), lokal.WentylacjaWg12831, TrybyWentylacji.Wszystkie, false);
                K_Wentylacja kontroler = new K_Wentylacja(lokal, 50m, pomieszczenie, PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, wentylacja);
                form.ZasubskrybujSieNaWlasciwosci(wentylacja);
                wentylacja.OdswiezWszystkieDane();

                DialogResult wynik = Pokaz(form, () =>
                {
                    form.CB_Wentylacja.Text = "mechaniczna nawiewno-wywiewna";
                    // The flows are typed as text, and the model keeps them as the same strings.
                    form.TB_StrumienPowNawiewanego.Text = "120";
                    form.TB_StrumienPowWywiewanego.Text = "130";
                    form.CHB_UrzadzeniaDoOdzyskuCiepla.Checked = true;
                    // This efficiency is set after the recovery box is ticked and is read back as
                    // 75.
                    form.NUD_SkutecznoscWymiennika.Value = 75m;
                    form.B_OK.PerformClick();
                });
                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();

                Assert.Equal(DialogResult.OK, wynik);
                Assert.Equal("mechaniczna nawiewno-wywiewna", wentylacja.RodzajWentylacji);
                Assert.Equal("120", wentylacja.StrumienPowNawiewMech);
                Assert.Equal("130", wentylacja.StrumienPowWywiewMech);
                Assert.True(wentylacja.ObecnoscUrzadzenDoOdzyskuCiepla);
                Assert.Equal(75m, wentylacja.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew);
            });
        }

        [Fact]
        public void PompaObiegowaJakoUrzadzeniePomocnicze()
        {
            NaWatkuZProjektem(() =>
            {
                Lokal lokal = new Lokal();
                UrzadzeniePomocnicze nowe = new UrzadzeniePomocnicze();
                // A heated residential unit is used, so the system list is checked below for the
                // absence of lighting.
                FormularzUrzadzeniePomocnicze form = new FormularzUrzadzeniePomocnicze("Lokal 1", TypyLokali.OgrzewanyMieszkalny);
                K_UrzadzeniePomocnicze kontroler = new K_UrzadzeniePomocnicze();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                DialogResult wynik = Pokaz(form, () =>
                {
                    form.CB_WspomaganySystem.Text = "c.o.";
                    form.TB_NazwaUrzadzenia.Text = "pompa obiegowa";
                    form.TB_ZapotrzebowanieMocy.Text = "45";
                    // This choice sets MocWwatach, so the typed 45 is read as watts.
                    form.RB_W.Checked = true;
                    // An explicit operating time is typed instead of ticking the heating-period
                    // option, and is read back as 5000.
                    form.TB_CzasDzialania.Text = "5000";
                    form.B_OK.PerformClick();
                });
                if (wynik == DialogResult.OK) lokal.DodajUrzadzeniePomocnicze(nowe);

                Assert.Equal(DialogResult.OK, wynik);
                UrzadzeniePomocnicze odczytane = lokal.UrzadzeniaPomocnicze.Single();
                Assert.Equal("c.o.", odczytane.WspomaganySystem);
                Assert.Equal("pompa obiegowa", odczytane.NazwaUrzadzenia);
                Assert.True(odczytane.MocWwatach);
                Assert.Equal(45m, odczytane.ZapotrzebowanieMocyElektr_qel_NUM);
                Assert.Equal(5000m, odczytane.CzasDzialania_tel_NUM);
                // Lighting is offered for non-residential units only.
                Assert.DoesNotContain("oświetlenie", form.CB_WspomaganySystem.Items.Cast<string>());
            });
        }

        [Fact]
        public void UrzadzenieBezNazwyJestOdrzucane()
        {
            NaWatkuZProjektem(() =>
            {
                UrzadzeniePomocnicze nowe = new UrzadzeniePomocnicze();
                // A heated non-residential unit is used, so lighting can be chosen from the system
                // list.
                FormularzUrzadzeniePomocnicze form = new FormularzUrzadzeniePomocnicze("Lokal 1", TypyLokali.OgrzewanyNiemieszkalny);
                K_UrzadzeniePomocnicze kontroler = new K_UrzadzeniePomocnicze();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                bool zostaloOtwarte = false;
                DialogResult wynik = Pokaz(form, () =>
                {
                    // Lighting is chosen and the name is left empty, so OK is refused.
                    form.CB_WspomaganySystem.Text = "oświetlenie";
                    OdrzucIAnuluj(form, form.B_OK, form.B_Anuluj, ref zostaloOtwarte);
                });

                Assert.True(zostaloOtwarte);
                Assert.Equal(DialogResult.Cancel, wynik);
                // Lighting has no heating period, so the option is off for it.
                Assert.False(form.CHB_CzasDzialaniaRownaOkresowiGrzewczemu.Enabled);
            });
        }

        [Fact]
        public void UrzadzenieKopiowaneZInnegoLokaluDoNieogrzewanego()
        {
            NaWatkuZProjektem(() =>
            {
                CertyfikatEnergetyczny certyfikat = new CertyfikatEnergetyczny();
                Lokal a = new Lokal();
                a.NazwaLokalu = "A";
                UrzadzeniePomocnicze pompa = new UrzadzeniePomocnicze();
                pompa.WspomaganySystem = "c.o.";
                pompa.NazwaUrzadzenia = "pompa";
                // The pump runs over the heating period, while the fan has a fixed 2000 hours. The
                // copy offer below must leave the pump out.
                pompa.CzasDzialaniaDlugoscOkresuGrzewczego = true;
                a.DodajUrzadzeniePomocnicze(pompa);
                UrzadzeniePomocnicze wentylator = new UrzadzeniePomocnicze();
                wentylator.WspomaganySystem = "wentylacja";
                wentylator.NazwaUrzadzenia = "wentylator";
                wentylator.CzasDzialania_tel = "2000";
                a.DodajUrzadzeniePomocnicze(wentylator);
                Lokal b = new Lokal();
                b.NazwaLokalu = "B";
                certyfikat.budynek.DodajLokal(a);
                certyfikat.budynek.DodajLokal(b);
                K_CertyfikatEnergetyczny kontroler = new K_CertyfikatEnergetyczny();
                // The controller is given this certificate directly, so Program.certyfikat plays
                // no part in the offer.
                kontroler.certyfikat = certyfikat;

                string[] oferowane = null;
                // The handler is queued before UrzadzeniaPomocniczeDoSkopiowania, because that
                // call shows the copy dialog modally.
                OdpowiedzNaOkno(okno =>
                {
                    FormularzKopiaUrzadzeniaPomocniczego f = (FormularzKopiaUrzadzeniaPomocniczego)okno;
                    // The third column of each row holds the device name.
                    oferowane = f.LV_Urzadzenia.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
                    f.LV_Urzadzenia.Items[0].Selected = true;
                    // The OK button is found by its text rather than by a field.
                    Przyciski(f).First(p => p.Text == "OK").PerformClick();
                });
                UrzadzeniePomocnicze wybrane;
                // "B" is the receiving unit and is unheated. The chosen device comes back through
                // the out parameter.
                kontroler.UrzadzeniaPomocniczeDoSkopiowania(out wybrane, "B", TypyLokali.NieogrzewanyNiemieszkalny);

                // An unheated unit gets only the devices that do not run over the heating period.
                Assert.Equal(new[] { "wentylator" }, oferowane);
                Assert.Same(wentylator, wybrane);
            });
        }

        [Fact]
        public void TygodniowaPrzerwaWOgrzewaniuTrafiaDoMiesiaca()
        {
            NaWatkuZProjektem(() =>
            {
                Pomieszczenie pomieszczenie = new Pomieszczenie();
                PrzerwyWregulowaniuTemperatury przerwy = new PrzerwyWregulowaniuTemperatury();
                // The list dialog and its controller get the same "I" argument that the
                // single-break dialog below also receives.
                FormularzPrzerwy form = new FormularzPrzerwy(true, "I");
                K_Przerwy kontroler = new K_Przerwy("I");
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, przerwy);
                form.ZasubskrybujSieNaWlasciwosci(przerwy);
                przerwy.OdswiezWszystkieDane();

                DialogResult wynik = Pokaz(form, () =>
                {
                    OdpowiedzNaOkno(okno =>
                    {
                        FormularzPrzerwa f = (FormularzPrzerwa)okno;
                        f.TB_Dlugosc.Text = "48";
                        f.TB_Temperatura.Text = "16";
                        // A break of 48 hours at 16 degrees, repeated at weekends.
                        f.RB_OkresWeekendy.Checked = true;
                        f.B_OK.PerformClick();
                    });
                    // B_DodajPrzerwe opens the single-break dialog answered by the handler queued
                    // above, and the break is added on its OK.
                    form.B_DodajPrzerwe.PerformClick();
                    form.B_OK.PerformClick();
                });
                // The breaks are stored at index 0 of the room, and the same index is read back
                // below.
                if (wynik == DialogResult.OK) pomieszczenie.UstawPrzerwyWogrzewaniu(0, przerwy);

                Assert.Equal(DialogResult.OK, wynik);
                Przerwa przerwa = pomieszczenie.PrzerwyWogrzewaniu[0].Przerwy.Single();
                Assert.Equal(48m, przerwa.Dlugosc_NUM);
                Assert.Equal(16m, przerwa.TempWewnetrzna_NUM);
                Assert.Equal(OkresyPrzerw.Weekendy, przerwa.Okresowosc);
                Assert.Equal(new[] { "48", "16", "weekendy" },
                    form.LV_Przerwy.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());

                Lokal lokal = new Lokal();
                lokal.DodajPomieszczenie(pomieszczenie);
                // The room sits inside a unit inside the building, so the selector walks that path
                // in the read copy.
                Przerwa odczytana = PrzezZapisIOdczyt(przerwa,
                    c => c.budynek.Lokale[0].Pomieszczenia[0].PrzerwyWogrzewaniu[0].Przerwy[0],
                    c => c.budynek.DodajLokal(lokal));
                // After reading back, the length is compared as its stored text "48".
                Assert.Equal("48", odczytana.Dlugosc);
                Assert.Equal(OkresyPrzerw.Weekendy, odczytana.Okresowosc);
            });
        }

        [Fact]
        public void PrzerwaBezTemperaturyJestOdrzucana()
        {
            NaWatkuZProjektem(() =>
            {
                Przerwa przerwa = new Przerwa();
                FormularzPrzerwa form = new FormularzPrzerwa("I");
                K_Przerwa kontroler = new K_Przerwa();
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, przerwa);
                form.ZasubskrybujSieNaWlasciwosci(przerwa);
                przerwa.OdswiezWszystkieDane();

                bool zostaloOtwarte = false;
                DialogResult wynik = Pokaz(form, () =>
                {
                    form.TB_Dlugosc.Text = "8";
                    // An individual period of 3 is set but no temperature, so OK is refused.
                    form.RB_OkresInna.Checked = true;
                    form.NUD_OkresInna.Value = 3;
                    OdrzucIAnuluj(form, form.B_OK, form.B_Anuluj, ref zostaloOtwarte);
                });

                Assert.True(zostaloOtwarte);
                Assert.Equal(DialogResult.Cancel, wynik);
                // The model already holds the period and count even though the dialog was
                // cancelled, because the controls write through while editing.
                Assert.Equal(OkresyPrzerw.Indywidualnie, przerwa.Okresowosc);
                Assert.Equal(3m, przerwa.IloscOkresow);
            });
        }

        [Fact]
        public void ZyskiOdLudziIOswietleniaDodaneDoPomieszczenia()
        {
            NaWatkuZProjektem(() =>
            {
                Pomieszczenie pomieszczenie = new Pomieszczenie();

                ZZludzie ludzie = new ZZludzie();
                FormularzZZludzie fLudzie = new FormularzZZludzie(false);
                // Both gain controllers get the room. The room's gain list is what the asserts
                // inspect after each dialog closes.
                K_ZZludzie kLudzie = new K_ZZludzie(pomieszczenie, false);
                kLudzie.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fLudzie, ludzie);
                fLudzie.ZasubskrybujSieNaWlasciwosci(ludzie);
                ludzie.OdswiezWszystkieDane();
                Pokaz(fLudzie, () =>
                {
                    fLudzie.TB_Nazwa.Text = "domownicy";
                    fLudzie.TB_Ilosc.Text = "4";
                    fLudzie.CB_RodzajPracy.Text = "praca siedząca w fabryce; praca lekka";
                    fLudzie.TB_WspJednoczesnosci.Text = "0,8";
                    fLudzie.NUD_CzasWnocy.Value = 10;
                    // B_Dodaj puts the entry into the room, and B_OK then closes the dialog.
                    fLudzie.B_Dodaj.PerformClick();
                    fLudzie.B_OK.PerformClick();
                });

                ZZoswietlenie oswietlenie = new ZZoswietlenie();
                FormularzZZoswietlenie fOsw = new FormularzZZoswietlenie(false);
                K_ZZoswietlenie kOsw = new K_ZZoswietlenie(pomieszczenie, false);
                kOsw.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fOsw, oswietlenie);
                fOsw.ZasubskrybujSieNaWlasciwosci(oswietlenie);
                oswietlenie.OdswiezWszystkieDane();
                Pokaz(fOsw, () =>
                {
                    fOsw.TB_Nazwa.Text = "lampy";
                    fOsw.TB_Ilosc.Text = "3";
                    fOsw.TB_Moc.Text = "60";
                    fOsw.TB_WspJednoczesnosci.Text = "0,5";
                    fOsw.NUD_WspAlfa.Value = 0.2m;
                    fOsw.B_Dodaj.PerformClick();
                    fOsw.B_OK.PerformClick();
                });

                // People were added first and lighting second, and the list keeps that order.
                Assert.Equal(2, pomieszczenie.ZrodlaZyskowCiepla.Count);
                ZZludzie l = (ZZludzie)pomieszczenie.ZrodlaZyskowCiepla[0];
                Assert.Equal("domownicy", l.Nazwa);
                Assert.Equal(4m, l.Ilosc_NUM);
                Assert.Equal("praca siedząca w fabryce; praca lekka", l.RodzajPracy);
                // CzasWnocy is an unsigned integer, so the expected value is the uint 10u.
                Assert.Equal(10u, l.CzasWnocy);
                ZZoswietlenie o = (ZZoswietlenie)pomieszczenie.ZrodlaZyskowCiepla[1];
                Assert.Equal(60m, o.Moc_NUM);
                Assert.Equal(0.2m, o.WspAlfa);
                // The added source is a copy, so the dialog's own object stays separate.
                Assert.NotSame(oswietlenie, o);

                Lokal lokal = new Lokal();
                lokal.DodajPomieszczenie(pomieszczenie);
                // The gains are held under a common base type. The read copy must keep each one's
                // derived type and fields.
                ZrodloZyskow[] odczytane = PrzezZapisIOdczyt(pomieszczenie.ZrodlaZyskowCiepla.ToArray(),
                    c => c.budynek.Lokale[0].Pomieszczenia[0].ZrodlaZyskowCiepla.ToArray(),
                    c => c.budynek.DodajLokal(lokal));
                Assert.IsType<ZZludzie>(odczytane[0]);
                Assert.Equal("0,8", ((ZZludzie)odczytane[0]).WspJednoczesnosci);
                Assert.Equal("60", ((ZZoswietlenie)odczytane[1]).Moc);
            });
        }

        [Fact]
        public void ZyskOdCieczyWEdycjiSprawdzaDane()
        {
            NaWatkuZProjektem(() =>
            {
                Pomieszczenie pomieszczenie = new Pomieszczenie();
                ZZciecz ciecz = new ZZciecz();
                // The form and controller get true, unlike the false in the adding dialogs above,
                // and B_Dodaj is checked to be disabled below.
                FormularzZZciecz form = new FormularzZZciecz(true);
                K_ZZciecz kontroler = new K_ZZciecz(pomieszczenie, true);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, ciecz);
                form.ZasubskrybujSieNaWlasciwosci(ciecz);
                ciecz.OdswiezWszystkieDane();

                bool odrzucone = false;
                DialogResult wynik = Pokaz(form, () =>
                {
                    form.TB_Nazwa.Text = "akwarium";
                    // OK with only a name is refused. The box's handler records that the form is
                    // still open, confirms the box, fills the rest and presses OK again, which
                    // closes the form with OK.
                    OdpowiedzNaOkno(komunikat =>
                    {
                        odrzucone = form.Visible;
                        Kliknij("OK")(komunikat);
                        form.TB_Ilosc.Text = "1";
                        form.TB_PowierzchniaCieczy.Text = "0,5";
                        form.TB_TempPowierzchniCieczy.Text = "24";
                        form.TB_PredkoscPowietrza.Text = "0,1";
                        form.B_OK.PerformClick();
                    });
                    form.B_OK.PerformClick();
                });

                Assert.True(odrzucone);
                Assert.Equal(DialogResult.OK, wynik);
                Assert.False(form.B_Dodaj.Enabled);
                Assert.Equal(0.5m, ciecz.PowierzchniaCieczy_NUM);
                Assert.Equal(24m, ciecz.TempPowierzchniCieczy_NUM);
                // The confirmed entry is not put into the room, so the room's gain list stays
                // empty.
                Assert.Empty(pomieszczenie.ZrodlaZyskowCiepla);
            });
        }

        [Fact]
        public void KosztyCieplaZCieplowni()
        {
            NaWatkuZProjektem(() =>
            {
                KosztyCiepla koszty = new KosztyCiepla();
                // Heating and ventilation use, with zero given for the two numeric arguments.
                FormularzKosztyCiepla form = new FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla.COwent, false, 0.0m, 0.0m);
                K_KosztyCiepla kontroler = new K_KosztyCiepla(0.0m, 0.0m, false);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, koszty);
                form.ZasubskrybujSieNaWlasciwosci(koszty);
                koszty.OdswiezWszystkieDane();

                DialogResult wynik = Pokaz(form, () =>
                {
                    form.RB_RodzajCieplownia.Checked = true;
                    form.TB_KosztyZmienne.Text = "55,5";
                    form.TB_KosztyStale.Text = "3000";
                    form.TB_AbonamentCieplownia.Text = "20";
                    // A weekly-break factor of 0.9, read back unchanged.
                    form.NUD_PrzerwyTygodniowe.Value = 0.9m;
                    form.B_OK.PerformClick();
                });

                Assert.Equal(DialogResult.OK, wynik);
                Assert.Equal(TypyZrodelCiepla.Cieplownia, koszty.RodzajZrodla);
                Assert.Equal(55.5m, koszty.KosztyZmienne_C_NUM);
                Assert.Equal(3000m, koszty.KosztyStale_C_NUM);
                Assert.Equal(20m, koszty.Abonament_C_NUM);
                Assert.Equal(0.9m, koszty.PrzerwyTygodniowe);
                // A heat plant's costs are typed in its own fields; the boiler-house ones are closed.
                Assert.False(form.TB_WartoscOpalowa.Enabled);
            });
        }

        [Fact]
        public void KolektorDostajeZeroweKosztyAKotlowniaBezPaliwaJestOdrzucana()
        {
            NaWatkuZProjektem(() =>
            {
                KosztyCiepla koszty = new KosztyCiepla();
                // Hot-water use, so the daily-break field is checked to be hidden below.
                FormularzKosztyCiepla form = new FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla.CWU, false, 0, 0);
                K_KosztyCiepla kontroler = new K_KosztyCiepla(0, 0, false);
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, koszty);
                form.ZasubskrybujSieNaWlasciwosci(koszty);
                koszty.OdswiezWszystkieDane();

                bool zostaloOtwarte = false;
                DialogResult wynik = Pokaz(form, () =>
                {
                    // Choosing the collector fills both cost fields with "0" before anything is
                    // typed.
                    form.RB_RodzajKolektor.Checked = true;
                    Assert.Equal("0", form.TB_KosztyZmienne.Text);
                    Assert.Equal("0", form.TB_KosztyStale.Text);
                    // Switching to a boiler house with no fuel chosen makes the following OK fail.
                    form.RB_RodzajKotlownia.Checked = true;
                    OdrzucIAnuluj(form, form.B_OK, form.B_Anuluj, ref zostaloOtwarte);
                });

                Assert.True(zostaloOtwarte);
                Assert.Equal(DialogResult.Cancel, wynik);
                // Sprawdz names "rodzaj paliwa", the fuel type, as the missing field.
                Assert.Equal("rodzaj paliwa", koszty.Sprawdz());
                // Hot water has no heating breaks.
                Assert.False(form.NUD_PrzerwyDobowe.Visible);
            });
        }
    }
}
