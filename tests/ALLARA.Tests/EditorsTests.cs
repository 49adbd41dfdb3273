/*
 * Tests the program's unit and room editors by driving its real WinForms dialogs through the
 * buttons and lists of the main window, then checking the shared model in Program.certyfikat. A
 * test either builds a building with one unit through the main window inside NaWatkuOkna, or
 * builds a project by hand (CalculationTests.ProjektRecznie) and shows it with OknoZProjektem
 * inside NaWatku, disposing that window in finally. Each dialog's answer is registered with
 * OdpowiedzNaOkno before the click that opens it, and answers for nested dialogs are registered
 * inside the outer answer in the order the windows open. List texts are copied into captured
 * locals inside the answers and asserted once the outer click has returned.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Kontroler;
using ALLARA.Model;
using ALLARA.Widok;
using ALLARA.Widok.KalkWspU;
using Xunit;
using static ALLARA.Tests.Pomocnicy;

namespace ALLARA.Tests
{
    /// <summary>
    /// The unit and room editors opened from the main window's lists as a person opens them, each joined to its own
    /// controller by the program's own code: the unit, the room with its partitions, openings and linear bridges, the
    /// storage elements and the gains of an adjacent zone. Modal windows are answered as a person would, by filling
    /// their fields and clicking their buttons; a window left unanswered fails the test (Pomocnicy.NaWatkuOkna).
    /// </summary>
    public class EditorsTests
    {
        /// <summary>
        /// A double click on a list, as a person opens its selected item.
        /// </summary>
        private static void Podwojnie(ListView lista, int indeks)
        {
            // Clearing first leaves exactly one selected item, so the handler that reads the
            // selection opens the item at indeks even in a list that allows several.
            lista.SelectedIndices.Clear();
            lista.SelectedIndices.Add(indeks);
            // OnDoubleClick is protected, so it is reached through reflection; Invoke dispatches
            // virtually, so the list's own override and every DoubleClick handler run as they
            // would for a real double click, with no mouse input.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(lista, new object[] { EventArgs.Empty });
        }

        private static void Zaznacz(ListView lista, int indeks)
        {
            lista.SelectedIndices.Clear();
            lista.SelectedIndices.Add(indeks);
            // DoEvents pumps the pending window messages, so work queued by the selection change
            // is handled before the caller reads the form or clicks on it.
            Application.DoEvents();
        }

        /// <summary>
        /// A residential building with one unit "M1", selected in the units list.
        /// </summary>
        private static void BudynekZLokalem(FormularzGlowny okno)
        {
            okno.CB_Przeznaczenie.SelectedItem = "mieszkalny wielorodzinny";
            PokazZakladke(okno, "TP_Lokale");
            DodajLokalPrzyciskiem(okno.B_DodajLokal, "M1");
            // Index 0 is the new unit: the tests later read Lokale.Single() or Lokale[0], so it is
            // the only unit in the project.
            Zaznacz(okno.LV_Lokale, 0);
        }

        /// <summary>
        /// The room's own data that its check requires of a heated residential room with natural ventilation.
        /// </summary>
        private static void WpiszDanePomieszczenia(Form pokoj, string nazwa)
        {
            Wpisz(pokoj, "TB_NazwaPomieszczenia", nazwa);
            Wpisz(pokoj, "CB_Przeznaczenie", "pokój");
            Wpisz(pokoj, "TB_Powierzchnia", "20");
            Wpisz(pokoj, "TB_Wysokosc", "2,5");
            // A volume of 50 is 20 m² × 2,5 m, so area, height and volume agree with each other.
            Wpisz(pokoj, "TB_Kubatura", "50");
            Kontrolka<ComboBox>(pokoj, "CB_Wentylacja").SelectedItem = "naturalna";
            Kontrolka<ComboBox>(pokoj, "CB_IloscOdslonietychOtworow").SelectedItem = "1";
            Wpisz(pokoj, "TB_KrotnoscWymian", "1");
        }

        /// <summary>
        /// Opens the bridge dialog with the given button and takes the first bridge of the first group of the program's
        /// catalogue, 5 m long.
        /// </summary>
        private static void WybierzMostekZKatalogu(Form okno, string przycisk)
        {
            // The answer is registered before the click at the end of the method, because that
            // click opens the bridge dialog and returns only after it closes.
            OdpowiedzNaOkno(f => f is FormularzMostekLiniowy, mostek =>
            {
                Kontrolka<ComboBox>(mostek, "CB_Grupa").SelectedIndex = 0;
                // The name is chosen after the group, so it is taken from the name list as it
                // stands once the group is set.
                Kontrolka<ComboBox>(mostek, "CB_Nazwa").SelectedIndex = 0;
                Wpisz(mostek, "TB_Dlugosc", "5");
                KliknijW(mostek, "B_OK");
            });
            KliknijW(okno, przycisk);
        }

        /// <summary>
        /// Computes the partition's U in its U calculator, from one material layer added through the calculator's
        /// own dialogs (10 cm at λ 0,04 with Rsi 0,13 and Rse 0,04: U = 1 / 2,67 = 0,375).
        /// </summary>
        private static void PoliczU(Form przegroda)
        {
            // Three answers are nested in the order their windows open: the calculator, then the
            // layer-kind window opened by its add-layer button, then the material-layer window
            // opened when the kind is confirmed.
            OdpowiedzNaOkno(f => f is FormularzKalkulatorU, kalkulator =>
            {
                OdpowiedzNaOkno(f => f is FormularzKalkulatorU_RodzajWarstwy, rodzaj =>
                {
                    OdpowiedzNaOkno(f => f is FormularzKalkulatorU_WarstwaMaterialowa, material =>
                    {
                        Wpisz(material, "TB_NazwaMaterialu", "wełna mineralna");
                        Wpisz(material, "TB_LambdaSW", "0,04");
                        Wpisz(material, "TB_LambdaW", "0,04");
                        Wpisz(material, "TB_Gestosc", "100");
                        Wpisz(material, "TB_CieploWlasciwe", "840");
                        // At 0,10 m and λ 0,04 the layer's R is 0,10 / 0,04 = 2,5; adding Rsi 0,13
                        // and Rse 0,04 gives the 2,67 that U is computed from.
                        Wpisz(material, "TB_Grubosc", "0,10");
                        KliknijW(material, "B_Dodaj");
                        // B_Dodaj adds the layer, and only then does B_Zatwierdz confirm the
                        // window.
                        KliknijW(material, "B_Zatwierdz");
                    });
                    Kontrolka<RadioButton>(rodzaj, "RB_WarstwaMaterialowa").Checked = true;
                    KliknijW(rodzaj, "B_ZatwierdzRodzaj");
                });
                KliknijW(kalkulator, "B_DodajWarstwe");
                // Oblicz is clicked after the single layer exists, so the computed U comes from
                // that layer alone.
                KliknijW(kalkulator, "B_Oblicz");
                // The frame bridge that the openings of this wall get by default.
                WybierzMostekZKatalogu(kalkulator, "B_MLS");
                // B_Zakoncz is clicked last, after the calculation and the bridge, which closes
                // the calculator and returns control to the partition dialog.
                KliknijW(kalkulator, "B_Zakoncz");
            });
            KliknijW(przegroda, "B_WspU_KALK");
        }

        /// <summary>
        /// Adds through the room's own button an outer wall facing south, its U from the U calculator.
        /// </summary>
        private static void DodajScianeZewnetrzna(Form pokoj, string nazwa)
        {
            OdpowiedzNaOkno(f => f is FormularzPrzegroda, sciana =>
            {
                Kontrolka<ComboBox>(sciana, "CB_Rodzaj").SelectedItem = "ściana zewnętrzna";
                Wpisz(sciana, "TB_Nazwa", nazwa);
                PoliczU(sciana);
                // The area is typed after the U calculator has closed; the wall is 12 m², which
                // also bounds the 2,25 m² window added later.
                Wpisz(sciana, "TB_Powierzchnia", "12");
                Kontrolka<ComboBox>(sciana, "CB_Orientacja").SelectedItem = "S";
                Wpisz(sciana, "TB_WysokoscWarstwyKrawedziowej", "0");
                // OK closes the wall dialog, and the room dialog then lists the wall in
                // LV_Przegrody.
                KliknijW(sciana, "B_OK");
            });
            KliknijW(pokoj, "B_DodajPrzegrode");
        }

        /// <summary>
        /// Adds through the room's own button a 1,5 x 1,5 m window to the selected partition.
        /// </summary>
        private static void DodajOkno(Form pokoj, string nazwa)
        {
            OdpowiedzNaOkno(f => f is FormularzOtwor, otwor =>
            {
                Wpisz(otwor, "TB_Nazwa", nazwa);
                Wpisz(otwor, "TB_WspU", "0,9");
                Wpisz(otwor, "TB_Wsp_g", "0,5");
                Wpisz(otwor, "TB_Szerokosc", "1,5");
                // 1,5 × 1,5 gives the 2,25 m² area that the save test reads back as
                // Powierzchnia_NUM.
                Wpisz(otwor, "TB_Wysokosc", "1,5");
                // Typed a key at a time: the half-typed typical size and the cleared slope are passed over.
                Wpisz(otwor, "CB_WymiarTypowy", "Okno (1");
                Wpisz(otwor, "CB_Nachylenie", "");
                Wpisz(otwor, "CB_Nachylenie", "45");
                KliknijW(otwor, "B_OK");
            });
            KliknijW(pokoj, "B_DodajOtwor");
        }

        private static string[] Teksty(ListView lista)
        {
            // Only the first column's text is returned; tests that need other columns read
            // SubItems themselves.
            return lista.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Goes through the whole room path: adds a wall with a calculated U, a window and a
        /// bridge, checks the three lists, then saves, clears the project with New and reopens the
        /// file to check that every value survived.
        /// </summary>
        [Fact]
        public void PomieszczenieZeScianaOknemIMostkiemWidacWlistachIPoZapisie()
        {
            NaWatkuOkna(okno =>
            {
                BudynekZLokalem(okno);
                // These locals are filled inside the room dialog's answer and read after
                // PerformClick returns, when the dialog has closed.
                string[] przegrody = null, otwory = null, mostki = null;
                OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokoj =>
                {
                    WpiszDanePomieszczenia(pokoj, "Pokój");
                    DodajScianeZewnetrzna(pokoj, "SZ_1");
                    ListView lvPrzegrody = Kontrolka<ListView>(pokoj, "LV_Przegrody");
                    // The wall is selected before the window and the bridge are added, because
                    // those buttons act on the selected partition and the opening and bridge lists
                    // show that partition's items.
                    Zaznacz(lvPrzegrody, 0);

                    DodajOkno(pokoj, "O_1");

                    WybierzMostekZKatalogu(pokoj, "B_DodajMLP");

                    przegrody = Teksty(lvPrzegrody);
                    otwory = Teksty(Kontrolka<ListView>(pokoj, "LV_OtworyPrzegrody"));
                    mostki = Teksty(Kontrolka<ListView>(pokoj, "LV_MostkiLiniowePrzegrody"));
                    KliknijW(pokoj, "B_OK");
                });
                // The whole room session above runs inside this click, which returns only after
                // the room dialog is closed with OK.
                okno.B_DodajPomieszczenie.PerformClick();

                Assert.Equal(new[] { "SZ_1" }, przegrody);
                Assert.Equal(new[] { "O_1" }, otwory);
                // Only the count is checked, because the bridge's text comes from the program's
                // catalogue.
                Assert.Single(mostki);
                Assert.Equal(new[] { "Pokój" }, Teksty(okno.LV_Pomieszczenia));

                // The file goes to the temp folder under a fixed name with the program's
                // extension, so each run overwrites the previous file.
                string plik = Path.Combine(Path.GetTempPath(), "EditorsTests" + Stale.RozszerzeniePliku);
                Program.k_Menu.ZapiszProjekt(Program.certyfikat, plik);
                // The message box that New raises is answered No, and the answer is registered
                // before the menu click that shows it.
                OdpowiedzNaOkno(Komunikat, Kliknij("Nie", "No"));
                okno.MI_Nowy.PerformClick();
                // An empty unit list proves New cleared the model, so every value asserted below
                // can only come from the file.
                Assert.Empty(Program.certyfikat.budynek.Lokale);
                Program.k_Menu.OtworzProjekt(plik);

                Pomieszczenie pokojZPliku = Program.certyfikat.budynek.Lokale[0].Pomieszczenia.Single();
                Przegroda scianaZPliku = pokojZPliku.Przegrody.Single();
                Assert.Equal("Pokój", pokojZPliku.Nazwa);
                Assert.Equal(RodzajePrzegrod.ScianaZewnetrzna, scianaZPliku.RodzajPrzegrody);
                Assert.Equal(0.375m, scianaZPliku.WspU);
                // A non-null kalkulatorU next to a U of 0,375 shows that both the computed value
                // and the calculator that produced it were written and read back.
                Assert.NotNull(scianaZPliku.kalkulatorU);
                Assert.Equal("O_1", scianaZPliku.Otwory.Single().Nazwa);
                Assert.Equal(2.25m, scianaZPliku.Otwory[0].Powierzchnia_NUM);
                // The slope is 45, the last value typed after the field was cleared, and the area
                // is 2,25 = 1,5 × 1,5.
                Assert.Equal(45u, scianaZPliku.Otwory[0].NachylenieDoPoziomu);
                Assert.Equal(5m, scianaZPliku.MostkiLiniowe.Single().Dlugosc_NUM);
            });
        }
        /// <summary>
        /// Copies an opening through the room dialog, gives the copy its own name, then deletes the
        /// original, checking the list after each step and the model at the end.
        /// </summary>
        [Fact]
        public void OtworKopiowanyIUsuwanyZListyPrzegrody()
        {
            NaWatkuOkna(okno =>
            {
                BudynekZLokalem(okno);
                string[] poKopii = null, poUsunieciu = null;
                OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokoj =>
                {
                    WpiszDanePomieszczenia(pokoj, "Pokój");
                    DodajScianeZewnetrzna(pokoj, "SZ_1");
                    Zaznacz(Kontrolka<ListView>(pokoj, "LV_Przegrody"), 0);
                    DodajOkno(pokoj, "O_1");
                    ListView lvOtwory = Kontrolka<ListView>(pokoj, "LV_OtworyPrzegrody");

                    // The copy opens in the opening dialog, where it gets its own name.
                    Zaznacz(lvOtwory, 0);
                    OdpowiedzNaOkno(f => f is FormularzOtwor, kopia =>
                    {
                        // The copy's dialog opens with the source's width 1,5, which shows it
                        // starts from O_1's values.
                        Assert.Equal("1,5", Kontrolka<TextBox>(kopia, "TB_Szerokosc").Text);
                        Wpisz(kopia, "TB_Nazwa", "O_2");
                        KliknijW(kopia, "B_OK");
                    });
                    KliknijW(pokoj, "B_KopiujZaznaczonyOtwor");
                    poKopii = Teksty(lvOtwory);

                    // Index 0 is still O_1 after the copy, so the deletion, confirmed with Tak,
                    // removes the original and leaves the copy.
                    Zaznacz(lvOtwory, 0);
                    OdpowiedzNaOkno(Komunikat, Kliknij("Tak", "Yes"));
                    KliknijW(pokoj, "B_UsunOtwor");
                    poUsunieciu = Teksty(lvOtwory);
                    KliknijW(pokoj, "B_OK");
                });
                okno.B_DodajPomieszczenie.PerformClick();

                Assert.Equal(new[] { "O_1", "O_2" }, poKopii);
                Assert.Equal(new[] { "O_2" }, poUsunieciu);
                // The model holds only O_2, so the deletion reached the partition's Otwory list
                // and not just the list view.
                Assert.Equal("O_2", Program.certyfikat.budynek.Lokale[0].Pomieszczenia[0].Przegrody[0].Otwory.Single().Nazwa);
            });
        }

        /// <summary>
        /// Opens the existing unit by double clicking the units list and checks that the edited
        /// owner and temperature are written to the model.
        /// </summary>
        [Fact]
        public void LokalOtwartyZListyZapisujeZmiany()
        {
            NaWatkuOkna(okno =>
            {
                BudynekZLokalem(okno);
                OdpowiedzNaOkno(f => f is FormularzLokal, lokal =>
                {
                    // The dialog opens filled from the selected unit, so its name field shows M1.
                    Assert.Equal("M1", Kontrolka<TextBox>(lokal, "TB_NazwaLokalu").Text);
                    Wpisz(lokal, "TB_Wlasciciel", "Jan Kowalski");
                    Kontrolka<NumericUpDown>(lokal, "NUD_TemperaturaWewnetrzna").Value = 21;
                    KliknijW(lokal, "B_OK");
                });
                Podwojnie(okno.LV_Lokale, 0);

                Lokal zapisany = Program.certyfikat.budynek.Lokale.Single();
                Assert.Equal("Jan Kowalski", zapisany.WlascicielLokalu);
                // The temperature set on the NumericUpDown reaches the model as decimal 21.
                Assert.Equal(21m, zapisany.TemperaturaWewnetrzna);
            });
        }

        /// <summary>
        /// A room with no name is refused with a message while its dialog stays open, and the same
        /// dialog accepts the room once the name is typed.
        /// </summary>
        [Fact]
        public void PomieszczenieBezNazwyJestOdrzucane()
        {
            NaWatkuOkna(okno =>
            {
                BudynekZLokalem(okno);
                bool otwartePoOdmowie = false;
                OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokoj =>
                {
                    WpiszDanePomieszczenia(pokoj, string.Empty);
                    // "Niepoprawne dane: nazwa..." - OK; the room dialog stays open.
                    OdpowiedzNaOkno(Komunikat, Kliknij("OK"));
                    KliknijW(pokoj, "B_OK");
                    // Visible is read straight after the refused OK; if the dialog had closed, it
                    // would be false here.
                    otwartePoOdmowie = pokoj.Visible;
                    Wpisz(pokoj, "TB_NazwaPomieszczenia", "Kuchnia");
                    KliknijW(pokoj, "B_OK");
                });
                okno.B_DodajPomieszczenie.PerformClick();

                Assert.True(otwartePoOdmowie);
                // Only Kuchnia is listed, so the refused attempt added no room.
                Assert.Equal(new[] { "Kuchnia" }, Teksty(okno.LV_Pomieszczenia));
            });
        }

        /// <summary>
        /// A negative partition area typed after a valid one is not kept, and closing both dialogs
        /// without OK, with each discard confirmed, saves neither the partition nor the room.
        /// </summary>
        [Fact]
        public void UjemnaPowierzchniaPrzegrodyJestOdrzucana()
        {
            NaWatkuOkna(okno =>
            {
                BudynekZLokalem(okno);
                string poUjemnej = null;
                OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokoj =>
                {
                    OdpowiedzNaOkno(f => f is FormularzPrzegroda, sciana =>
                    {
                        Wpisz(sciana, "TB_Powierzchnia", "12");
                        // The valid 12 is typed first, so the refused -5 has an earlier value to
                        // fall back on.
                        Wpisz(sciana, "TB_Powierzchnia", "-5");
                        poUjemnej = Kontrolka<TextBox>(sciana, "TB_Powierzchnia").Text;
                        // Closing without OK: "close without saving?" - Yes.
                        OdpowiedzNaOkno(Komunikat, Kliknij("Tak", "Yes"));
                        sciana.Close();
                    });
                    KliknijW(pokoj, "B_DodajPrzegrode");
                    // The partition list is still empty after the wall dialog was closed without
                    // OK.
                    Assert.Empty(Kontrolka<ListView>(pokoj, "LV_Przegrody").Items);
                    OdpowiedzNaOkno(Komunikat, Kliknij("Tak", "Yes"));
                    pokoj.Close();
                });
                okno.B_DodajPomieszczenie.PerformClick();

                // The model keeps the last valid area and the field shows it again.
                Assert.Equal("12", poUjemnej);
                // No room was added, because the room dialog was also closed without OK.
                Assert.Empty(Program.certyfikat.budynek.Lokale[0].Pomieszczenia);
            });
        }

        /// <summary>
        /// With class NF40 and climate zone III set on the main window, an outer wall whose U is
        /// over the class limit shows its U in red in the room's partition list.
        /// </summary>
        [Fact]
        public void PrzegrodaPonadUmaxKlasyNfosJestCzerwona()
        {
            NaWatkuOkna(okno =>
            {
                BudynekZLokalem(okno);
                // Class and zone are set before the room dialog opens, so its partition list is
                // coloured against them.
                okno.CB_KlasaNfos.SelectedItem = "NF40";
                okno.CB_StrefaKlimatyczna.SelectedItem = "III";
                Color kolor = Color.Empty;
                OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokoj =>
                {
                    WpiszDanePomieszczenia(pokoj, "Pokój");
                    DodajScianeZewnetrzna(pokoj, "SZ_1");
                    // U 0,375 of an outer wall against the NF40 limit for walls, 0,15.
                    kolor = Kontrolka<ListView>(pokoj, "LV_Przegrody").Items[0].SubItems[3].ForeColor;
                    KliknijW(pokoj, "B_OK");
                });
                okno.B_DodajPomieszczenie.PerformClick();

                Assert.Equal(Color.Red, kolor);
                // Umax is static, so the limit is asserted directly for a multi-family building in
                // zone III.
                Assert.Equal(0.15m, FormularzPrzegroda.Umax(KlasaBudynkuNFOS.NF40, RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny,
                    StrefyKlimatyczne.StrefaIII, RodzajePrzegrod.ScianaZewnetrzna, SasiedztwaPrzegrody.PrzestrzenNieogrzewana));
            });
        }

        /// <summary>
        /// Adds a storage element to a room, refused while no heat source is chosen and accepted
        /// once the unit's hot-water source is picked by name.
        /// </summary>
        [Fact]
        public void ElementPojemnosciowyDodanyDoPomieszczeniaZeZrodlemLokalu()
        {
            NaWatkuOkna(okno =>
            {
                BudynekZLokalem(okno);
                ZrodloCieplaNaCWU kociol = new ZrodloCieplaNaCWU();
                kociol.Nazwa = "kocioł";
                // The source is added to the unit's model directly before the room dialog opens,
                // so the element dialog can list it.
                Program.certyfikat.budynek.Lokale[0].DodajZrodloCieplaNaCWU(kociol);
                string[] elementy = null;
                bool odrzuconyBezZrodla = false;
                OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokoj =>
                {
                    WpiszDanePomieszczenia(pokoj, "Łazienka");
                    OdpowiedzNaOkno(f => f is FormularzElementPojemnosciowy, element =>
                    {
                        Wpisz(element, "TB_Opis", "zasobnik");
                        Wpisz(element, "TB_Pojemnosc", "120");
                        Wpisz(element, "TB_Straty", "1,5");
                        // Without a heat source the element is refused: "Niepoprawne dane: ..." - OK.
                        OdpowiedzNaOkno(Komunikat, Kliknij("OK"));
                        KliknijW(element, "B_Dodaj");
                        // The refusal is checked as the unit still having its one source and the
                        // room list staying empty.
                        odrzuconyBezZrodla = Program.certyfikat.budynek.Lokale[0].ZrodlaCieplaNaCWU.Count == 1
                            && Kontrolka<ListView>(pokoj, "LV_ElementyPojemnosciowe").Items.Count == 0;
                        // The source is selected by its name, kocioł, which must match the item
                        // text exactly.
                        Kontrolka<ComboBox>(element, "CB_ZrodloCiepla").SelectedItem = "kocioł";
                        KliknijW(element, "B_Dodaj");
                        KliknijW(element, "B_OK");
                    });
                    KliknijW(pokoj, "B_DodajElement");
                    elementy = Kontrolka<ListView>(pokoj, "LV_ElementyPojemnosciowe").Items.Cast<ListViewItem>()
                        .Select(i => i.SubItems[1].Text + "/" + i.SubItems[4].Text).ToArray();
                    KliknijW(pokoj, "B_OK");
                });
                okno.B_DodajPomieszczenie.PerformClick();

                Assert.True(odrzuconyBezZrodla);
                Assert.Equal(new[] { "zasobnik/kocioł" }, elementy);
                Assert.Equal(120m, Program.certyfikat.budynek.Lokale[0].Pomieszczenia[0].ElementyPojemnosciowe.Single().Pojemnosc_NUM);
            });
        }

        /// <summary>
        /// Two like boilers of a room, each with its storage tank: the first is edited from the room's sources list and
        /// the change, accepted for the like one, leaves that one with its own single tank.
        /// </summary>
        [Fact]
        public void ZrodloAktualizowaneJakoIdentyczneZachowujeSwojeElementyPojemnosciowe()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny projekt = CalculationTests.ProjektRecznie(0.10m);
                Pomieszczenie pokoj = projekt.budynek.Lokale[0].Pomieszczenia[0];
                // The room is set to have its own heating sources, and both boilers are added to
                // it.
                pokoj.IndywidualneZrodlaCieplaNaCO = true;
                // Both boilers get identical fields, and each gets its own tank object, so the two
                // are like each other yet own separate tanks.
                for (int i = 0; i < 2; i++)
                {
                    ZrodloCieplaNaCOlubWent kociol = new ZrodloCieplaNaCOlubWent();
                    kociol.Nazwa = "kocioł";
                    kociol.NosnikEnergiiKoncowej = "gaz ziemny";
                    kociol.WspolczynnikNakladu_w = "1,1";
                    kociol.UdzialZrodla = 50;
                    kociol.SprawnoscWytworzenia = 92;
                    kociol.SprawnoscAkumulacji = 100;
                    kociol.SprawnoscTransportu = 96;
                    kociol.SprawnoscRegulacjiIwykorzystania = 89;
                    ElementPojemnosciowy zasobnik = new ElementPojemnosciowy();
                    zasobnik.Opis = "zasobnik";
                    zasobnik.Pojemnosc = "100";
                    zasobnik.StratyCiepla = "1,5";
                    kociol.DodajElementPojemnosciowy(zasobnik);
                    pokoj.DodajZrodloCieplaNaCO(kociol);
                }
                // The window built from this project is disposed in finally, so a failing
                // assertion still releases it.
                FormularzGlowny okno = OknoZProjektem(projekt);
                try
                {
                    PokazZakladke(okno, "TP_Lokale");
                    Zaznacz(okno.LV_Lokale, 0);
                    OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokojOkno =>
                    {
                        OdpowiedzNaOkno(f => f is FormularzZrodloCiepla, zrodlo =>
                        {
                            ((FormularzZrodloCiepla)zrodlo).NUD_SprRegIwyk.Value = 85m;
                            // "... identyczne ze zmienionym. Czy chcesz je zaktualizować?" - Tak.
                            OdpowiedzNaOkno(Komunikat, Kliknij("Tak", "Yes"));
                            KliknijW(zrodlo, "B_OK");
                        });
                        ListView lvZrodla = Kontrolka<ListView>(pokojOkno, "LV_ZrodlaCieplaCO");
                        PokazNaZakladce(lvZrodla);
                        Podwojnie(lvZrodla, 0);
                        KliknijW(pokojOkno, "B_OK");
                    });
                    // Double clicking the first room opens it; the room dialog's answer,
                    // registered above, runs inside this call.
                    Podwojnie(okno.LV_Pomieszczenia, 0);

                    var zrodla = Program.certyfikat.budynek.Lokale[0].Pomieszczenia[0].ZrodlaCieplaNaCO;
                    Assert.Equal(new[] { 85m, 85m }, zrodla.Select(z => z.SprawnoscRegulacjiIwykorzystania));
                    // Each boiler still holds one tank, so updating the like boiler did not copy
                    // the edited boiler's tank into it.
                    Assert.Equal(new[] { 1, 1 }, zrodla.Select(z => z.ElementyPojemnosciowe.Count));
                }
                finally { okno.Dispose(); }
            });
        }

        /// <summary>
        /// A window edited in the room dialog and the change accepted for the like window of another room: the room
        /// dialog can then be left only with OK, so both rooms keep the new U.
        /// </summary>
        [Fact]
        public void OtworAktualizowanyWInnymPomieszczeniuBlokujeAnulowanie()
        {
            NaWatku(() =>
            {
                CertyfikatEnergetyczny projekt = CalculationTests.ProjektRecznie(0.10m);
                // The opening is added to the second room's first partition in the model, as the
                // like opening of another room.
                Otwor okienko = new Otwor(90);
                okienko.Nazwa = "okno kuchni";
                okienko.WspU = "1,1";
                okienko.Wsp_g = "0,6";
                okienko.Powierzchnia = "1,8";
                projekt.budynek.Lokale[0].Pomieszczenia[1].Przegrody[0].Otwory.Add(okienko);
                FormularzGlowny okno = OknoZProjektem(projekt);
                try
                {
                    PokazZakladke(okno, "TP_Lokale");
                    Zaznacz(okno.LV_Lokale, 0);
                    string poAnulowaniu = null;
                    OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokoj =>
                    {
                        OdpowiedzNaOkno(f => f is FormularzOtwor, otwor =>
                        {
                            Wpisz(otwor, "TB_WspU", "1,0");
                            // "W innych pomieszczeniach lokali istnieją otwory o identycznych wsp. U i g ..." - Tak.
                            OdpowiedzNaOkno(Komunikat, Kliknij("Tak", "Yes"));
                            KliknijW(otwor, "B_OK");
                        });
                        ListView lvPrzegrody = Kontrolka<ListView>(pokoj, "LV_Przegrody");
                        PokazNaZakladce(lvPrzegrody);
                        Zaznacz(lvPrzegrody, 0);
                        // The opening dialog is opened on the first opening of the selected
                        // partition, with its answer already registered.
                        Podwojnie(Kontrolka<ListView>(pokoj, "LV_OtworyPrzegrody"), 0);
                        // The answer to Anuluj is read, and the dialog stays open (OK, or Nie to the discard prompt).
                        OdpowiedzNaOkno(Komunikat, k =>
                        {
                            poAnulowaniu = TekstyOkna(k);
                            // The captions are passed in one list, so whichever of them the
                            // message box has is clicked.
                            Kliknij("OK", "Nie", "No")(k);
                        });
                        // Anuluj is clicked and refused; the OK that follows is what closes the
                        // room dialog.
                        KliknijW(pokoj, "B_Anuluj");
                        KliknijW(pokoj, "B_OK");
                    });
                    Podwojnie(okno.LV_Pomieszczenia, 0);

                    Assert.Contains("Skorzystaj z przycisku OK", poAnulowaniu);
                    Lokal lokal = Program.certyfikat.budynek.Lokale[0];
                    Assert.Equal("1,0", lokal.Pomieszczenia[0].Przegrody[0].Otwory[0].WspU);
                    // Both rooms hold 1,0, so the opening in the second room was updated by the
                    // accepted change.
                    Assert.Equal("1,0", lokal.Pomieszczenia[1].Przegrody[0].Otwory[0].WspU);
                }
                finally { okno.Dispose(); }
            });
        }

        /// <summary>
        /// An inner wall next to an unheated space gets gains from the adjacent zone through its
        /// own dialog, and they are stored with the partition.
        /// </summary>
        [Fact]
        public void ZyskiWPrzyleglejStrefiePrzegrodyDoPrzestrzeniNieogrzewanej()
        {
            NaWatkuOkna(okno =>
            {
                BudynekZLokalem(okno);
                Przegroda zapisana = null;
                OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokoj =>
                {
                    WpiszDanePomieszczenia(pokoj, "Pokój");
                    OdpowiedzNaOkno(f => f is FormularzPrzegroda, sciana =>
                    {
                        Kontrolka<ComboBox>(sciana, "CB_Rodzaj").SelectedItem = "ściana wewnętrzna";
                        Wpisz(sciana, "TB_Nazwa", "SW_1");
                        PoliczU(sciana);
                        Wpisz(sciana, "TB_Powierzchnia", "8");
                        // The unheated-space neighbour is chosen before the gains button is
                        // clicked, and the saved Sasiedztwo is asserted below.
                        Kontrolka<RadioButton>(sciana, "RB_PrzestrzenNieogrzewana").Checked = true;
                        OdpowiedzNaOkno(f => f is FormularzZyskiWprzyleglejStrefie, zyski =>
                        {
                            // Fields TB_ZyskiSloneczne_1 to _12 get 10 each; month 12 is the one
                            // read back.
                            for (int m = 1; m <= 12; m++) Wpisz(zyski, "TB_ZyskiSloneczne_" + m, "10");
                            Wpisz(zyski, "TB_ZyskiWewnetrzne", "50");
                            KliknijW(zyski, "B_OK");
                        });
                        KliknijW(sciana, "B_ZyskiZprzyleglejStrefy");
                        KliknijW(sciana, "B_OK");
                    });
                    KliknijW(pokoj, "B_DodajPrzegrode");
                    KliknijW(pokoj, "B_OK");
                });
                okno.B_DodajPomieszczenie.PerformClick();

                // The partition is read from the model once the room dialog is closed, so it is
                // the saved one.
                zapisana = Program.certyfikat.budynek.Lokale[0].Pomieszczenia[0].Przegrody.Single();
                Assert.Equal(SasiedztwaPrzegrody.PrzestrzenNieogrzewana, zapisana.Sasiedztwo);
                Assert.Equal(50m, zapisana.ZyskiZprzyleglejStrefy.ZyskiWewnetrzne_NUM);
                Assert.Equal(10m, zapisana.ZyskiZprzyleglejStrefy.ZyskiOdSlonca_12_NUM);
            });
        }

        /// <summary>
        /// Two people sources of two activities, added through the people dialog opened from the gains of a room in an
        /// office unit: the room's gains list shows the heat of both, and the unit's computed internal gains hold them.
        /// </summary>
        [Fact]
        public void ZyskiOdLudziWidacWLiscieIWObliczeniuLokalu()
        {
            // In an office building, two people sources of two activities are added to a room's
            // gains, checked in the room's list and in the building's computed internal gains.
            NaWatku(() =>
            {
                CertyfikatEnergetyczny projekt = CalculationTests.ProjektRecznie(0.10m);
                projekt.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.Biurowy;
                FormularzGlowny okno = OknoZProjektem(projekt);
                try
                {
                    PokazZakladke(okno, "TP_Lokale");
                    Zaznacz(okno.LV_Lokale, 0);
                    string[] zrodla = null;
                    OdpowiedzNaOkno(f => f is FormularzPomieszczenie, pokoj =>
                    {
                        Kontrolka<RadioButton>(pokoj, "RB_MocObliczeniowa").Checked = true;
                        // The first gains category is selected before the add button is clicked,
                        // and it is the one that opens the people dialog.
                        Zaznacz(Kontrolka<ListView>(pokoj, "LV_KategorieZyskow"), 0);
                        OdpowiedzNaOkno(f => f is FormularzZZludzie, ludzie =>
                        {
                            ComboBox rodzaj = Kontrolka<ComboBox>(ludzie, "CB_RodzajPracy");
                            rodzaj.SelectedIndex = 0;
                            Wpisz(ludzie, "TB_Nazwa", "goście");
                            Wpisz(ludzie, "TB_Ilosc", "2");
                            Wpisz(ludzie, "TB_WspJednoczesnosci", "1");
                            KliknijW(ludzie, "B_Dodaj");
                            // The work kind at index 3 is the second source; the texts asserted
                            // later show which kinds indexes 0 and 3 select.
                            rodzaj.SelectedIndex = 3;
                            Wpisz(ludzie, "TB_Nazwa", "obsługa");
                            Wpisz(ludzie, "TB_Ilosc", "1");
                            // The simultaneity field is not retyped for the second source.
                            KliknijW(ludzie, "B_Dodaj");
                            KliknijW(ludzie, "B_OK");
                        });
                        KliknijW(pokoj, "B_DodajZrodloZyskow");
                        zrodla = Kontrolka<ListView>(pokoj, "LV_ZrodlaZyskow").Items.Cast<ListViewItem>()
                            .Select(i => i.Text + "/" + i.SubItems[1].Text).ToArray();
                        KliknijW(pokoj, "B_OK");
                    });
                    Podwojnie(okno.LV_Pomieszczenia, 0);

                    // At 20 °C: 2 x (86,0 + 40,0 x 2500 / 3600) / 1000 and 1 x (101,2 + 110,0 x 2500 / 3600) / 1000 kW.
                    Assert.Equal(new[] { "goście/0,23", "obsługa/0,18" }, zrodla);
                    Lokal lokal = Program.certyfikat.budynek.Lokale[0];
                    Assert.Equal(new[] { "odpoczynek w postawie siedzącej", "pracownik w postawie stojącej (aktywność mała); praca lekka" },
                        lokal.Pomieszczenia[0].ZrodlaZyskowCiepla.Cast<ZZludzie>().Select(z => z.RodzajPracy).ToArray());

                    Certyfikator certyfikator = new Certyfikator();
                    // The calculation is linked to the project before it is run, so its results
                    // are written into the unit's wynikiCieplo.
                    certyfikator.PodlinkujObiektDanych(Program.certyfikat);
                    certyfikator.WynikiObliczenBudynku(false);
                    // The people's yearly gains [kWh] and the kitchen's 6,8 W/m² of the building over 25 m² and 8760 h.
                    decimal zyskiLudzi = lokal.Pomieszczenia[0].ZrodlaZyskowCiepla.Sum(z => z.Zyski(20m));
                    // The kitchen term is 6,8 × 25 × 8760 / 1000 = 1489,2 kWh; both sides are
                    // rounded to 2 places before comparing.
                    Assert.Equal(Math.Round(zyskiLudzi + 6.8m * 25m * 8760m / 1000m, 2), Math.Round(lokal.wynikiCieplo.wewnetrzneZyskiCiepla[0], 2));
                }
                finally { okno.Dispose(); }
            });
        }
    }
}
