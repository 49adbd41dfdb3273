/*
 * Edits one mechanical-ventilation improvement (UsprawnienieWentMech) in its dialog: its name,
 * description, cost list and per-room ventilation overrides for rooms of heated premises. The
 * constructor stores the context, ZasubskrybujSieNaKontrolki wires the form's controls to the
 * handlers, and PodlinkujObiektDanych sets the model object. The model must be set before
 * UtworzLubOdswiezPomieszczenia or any handler runs, because they all read it. Handlers write
 * straight into the model and its room paths, then restore selection and focus in the list views.
 * Closing with OK requires valid data and a unique name; any other close asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler
{
    class K_UsprawnienieWentMech : KlasaKontrolna
    {
        /// <summary>
        /// The model being edited, set only by PodlinkujObiektDanych; every handler and
        /// UtworzLubOdswiezPomieszczenia read it.
        /// </summary>
        private UsprawnienieWentMech usprawnienie;
        /// <summary>
        /// Holds the list of all improvements, used for generated names and the uniqueness check.
        /// </summary>
        private Optymalizacja optymalizacja;
        protected FormularzUsprawnienieWentMech formularz;

        /// <summary>
        /// Building whose heated premises and rooms define the entries of the room list.
        /// </summary>
        private Budynek budynek;
        /// <summary>
        /// When true, a name equal to oryginalnaNazwa passes B_OK_Click without the uniqueness
        /// check.
        /// </summary>
        private bool edycja = false;
        private string oryginalnaNazwa = string.Empty;
        /// <summary>
        /// Chooses the mode of UtworzLubOdswiezPomieszczenia: a plain append of all rooms, or a
        /// sync with the existing list.
        /// </summary>
        private bool czyUtworzycPomieszczenia = false;
        #region KONSTRUKTOR

        /// <summary>
        /// Only stores context; the model arrives later through PodlinkujObiektDanych and the form
        /// through ZasubskrybujSieNaKontrolki.
        /// </summary>
        public K_UsprawnienieWentMech(Optymalizacja optymalizacja, Budynek budynek, bool edycja, string oryginalnaNazwa, bool czyUtworzycPomieszczenia)
        {
            this.optymalizacja = optymalizacja;
            this.budynek = budynek;
            this.edycja = edycja;
            this.oryginalnaNazwa = oryginalnaNazwa;
            this.czyUtworzycPomieszczenia = czyUtworzycPomieszczenia;
        }

        #endregion

        #region OPERACJE NA GUI

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // Casting here means a view of any other type ends in an InvalidCastException.
            formularz = (FormularzUsprawnienieWentMech)form;

            // Each handler added here has a matching removal in OdsubskrybujSieOdKontrolek; keep
            // both lists in step when adding controls.
            formularz.TB_Nazwa.TextChanged += new EventHandler(TB_Nazwa_TextChanged);
            formularz.B_GenerujNazwe.Click += new EventHandler(B_GenerujNazwe_Click);
            formularz.TB_SposobRealizacji.TextChanged += new EventHandler(TB_SposobRealizacji_TextChanged);

            formularz.LV_Kosztorys.DoubleClick += new EventHandler(LV_Kosztorys_DoubleClick);
            formularz.LV_Kosztorys.KeyDown += new KeyEventHandler(LV_Kosztorys_KeyDown);
            formularz.B_PozycjeGora.Click += new EventHandler(B_PozycjeGora_Click);
            formularz.B_PozycjeDol.Click += new EventHandler(B_PozycjeDol_Click);
            formularz.B_DodajPozycje.Click += new EventHandler(B_DodajPozycje_Click);
            formularz.B_UsunPozycje.Click += new EventHandler(B_UsunPozycje_Click);
            formularz.B_KopiujZaznaczonaPozycje.Click += new EventHandler(B_KopiujZaznaczonaPozycje_Click);

            // Double-click on the room list and the edit button share one handler, so both act on
            // the current selection.
            formularz.LV_Pomieszczenia.DoubleClick += new EventHandler(EdycjaWentylacji);
            formularz.B_EdytujWent.Click += new EventHandler(EdycjaWentylacji);
            formularz.B_PrzywrocWent.Click += new EventHandler(B_PrzywrocWent_Click);
            
            formularz.B_OK.Click += new EventHandler(B_OK_Click);

            //zdarzenie zamykania okna dla sytuacji, gdzie np. ktoś zamyka okno ukosem
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        #endregion

        /// <summary>
        /// Fills usprawnienie.WentylacjaWpomieszczeniach with one path per room of each heated
        /// premises; unheated premises are skipped in both modes.
        /// </summary>
        internal void UtworzLubOdswiezPomieszczenia()
        {
            // This branch appends without checking for existing entries, so it only fits a list
            // that starts empty.
            if (czyUtworzycPomieszczenia)
            {
                foreach (Lokal lokal in budynek.Lokale)
                {
                    if (lokal.CzyLokalOgrzewany)
                    {
                        foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                        {
                            usprawnienie.WentylacjaWpomieszczeniach.Add(new SciezkaPomieszczenia(lokal.NazwaLokalu, pomieszczenie.Nazwa));
                        }
                    }
                }
            }
            else
            {
                foreach (Lokal lokal in budynek.Lokale)
                {
                    if (lokal.CzyLokalOgrzewany)
                    {
                        foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                        {
                            // Adds paths only for rooms not yet listed, which keeps the overrides
                            // already stored for rooms that are still present.
                            if (!K_UsprawnienieOGO.CzyJestPomieszczenie(lokal.NazwaLokalu, pomieszczenie.Nazwa, usprawnienie.WentylacjaWpomieszczeniach))
                            {
                                usprawnienie.WentylacjaWpomieszczeniach.Add(new SciezkaPomieszczenia(lokal.NazwaLokalu, pomieszczenie.Nazwa));
                            }

                        }
                    }
                }

                // Walks backwards so RemoveAt does not shift the entries still to be checked; with
                // three entries and index 1 removed, index 0 stays where it was.
                for (int i = usprawnienie.WentylacjaWpomieszczeniach.Count - 1; i >= 0; i--)
                {
                    // Drops paths whose premises or room no longer exist in budynek.Lokale.
                    if (!K_UsprawnienieOGO.CzyJestPomieszczenie(usprawnienie.WentylacjaWpomieszczeniach[i], budynek.Lokale))
                    {
                        usprawnienie.WentylacjaWpomieszczeniach.RemoveAt(i);
                    }
                }
            }
        }

        #region Event Handlery

        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            // Written on every keystroke; the data is validated only in B_OK_Click.
            usprawnienie.Nazwa = ((TextBox)sender).Text;
        }

        private void B_GenerujNazwe_Click(object sender, EventArgs e)
        {
            // Tries U_WM_1, U_WM_2 and so on and keeps the first name that no improvement in
            // optymalizacja uses. With U_WM_1 and U_WM_3 taken, the result is U_WM_2.
            for (uint i = 1; i < uint.MaxValue; i++)
            {
                string nazwaWygenerowana = "U_WM_" + i;
                bool czyJestTaka = false;

                foreach (UsprawnienieWentMech u in optymalizacja.UsprawnieniaWentMech)
                {
                    if (u.Nazwa == nazwaWygenerowana)
                    {
                        czyJestTaka = true;
                        break;
                    }
                }

                if (!czyJestTaka)
                {
                    usprawnienie.Nazwa = nazwaWygenerowana;
                    break;
                }
            }
        }

        private void TB_SposobRealizacji_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.Opis = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Opens the ventilation dialog for the focused room and applies the result to every
        /// selected room. Columns 1 and 2 of the room list hold the premises name and the room name
        /// that form a path.
        /// </summary>
        private void EdycjaWentylacji(object sender, EventArgs e)
        {
            if (formularz.LV_Pomieszczenia.SelectedIndices.Count > 0)
            {
                // The indices are copied because OdswiezWentylacje rebuilds the list, and the
                // selection is restored from this copy afterwards.
                List<int> zaznaczonePomieszczenia = new List<int>();
                foreach (int z in formularz.LV_Pomieszczenia.SelectedIndices)
                {
                    zaznaczonePomieszczenia.Add(z);
                }

                // The focused item, not the first selected one, is the template whose parameters
                // open in the dialog.
                int aktualnyIndex = formularz.LV_Pomieszczenia.FocusedItem.Index;

                SciezkaPomieszczenia sciezka = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.FocusedItem.SubItems[1].Text, formularz.LV_Pomieszczenia.FocusedItem.SubItems[2].Text);
                // Replaced by the path object stored in the model, so later assignments to sciezka
                // change the improvement itself.
                sciezka = SciezkaPomieszczeniaWulepszeniu(sciezka);

                // Looked up through Program.k_CertyfikatEnergetyczny, so it holds the room's own
                // ventilation without this improvement's override.
                Pomieszczenie oryginalnePomieszczenie = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(sciezka); //pomieszczenie oryginalne, niezmodyfikowane usprawnieniem WM
                Lokal oryginalnyLokal = Program.k_CertyfikatEnergetyczny.LokalPoNazwie(sciezka.Lokal);

                //najpierw sprawdź czy zaznaczone to właściwie te same pomieszczenia czyli ten sam rodzaj wentylacji - dla spokoju sumienia i żeby nie było manipulacji usprawnieniem
                //bo wymuszanie równości na tych samych obiektach bez sensu
                foreach (int r in zaznaczonePomieszczenia)
                {
                    SciezkaPomieszczenia sciezkaPom = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[r].SubItems[1].Text, formularz.LV_Pomieszczenia.Items[r].SubItems[2].Text);
                    Pomieszczenie porownawczePomieszczenie = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(sciezkaPom);

                    // A single selected room with a different RodzajWentylacji aborts the edit
                    // with an on-screen error before the dialog opens.
                    if (oryginalnePomieszczenie.RodzajWentylacji != porownawczePomieszczenie.RodzajWentylacji)
                    {
                        Loger.LogujEkran("Pomieszczenia o różnym rodzaju wentylacji nie podlegają grupowej edycji", IstotnosciLogow.Blad);
                        return;
                    }
                }

                Wentylacja parametryWentylacji = null;
                // With no override yet, editing starts from the room's own parameters. Otherwise
                // the stored override is cloned, so Cancel leaves it untouched.
                if (sciezka.ParametryWentylacji == null)
                {
                    parametryWentylacji = new Wentylacja(oryginalnePomieszczenie);
                }
                else
                {
                    parametryWentylacji = (Wentylacja)sciezka.ParametryWentylacji.Clone();
                }

                FormularzWentylacja form = null;
                // Rooms for which FormularzUsprawnienieOGO.CzyInfiltracja is true get
                // TrybyWentylacji.Wszystkie and the rest TylkoINF; the last argument is true when
                // the room's ventilation is natural.
                if (FormularzUsprawnienieOGO.CzyInfiltracja(oryginalnePomieszczenie))
                {
                    form = new FormularzWentylacja(oryginalnyLokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014), oryginalnyLokal.WentylacjaWg12831, TrybyWentylacji.Wszystkie, oryginalnePomieszczenie.RodzajWentylacji == "naturalna");
                }
                else
                {
                    form = new FormularzWentylacja(oryginalnyLokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014), oryginalnyLokal.WentylacjaWg12831, TrybyWentylacji.TylkoINF, oryginalnePomieszczenie.RodzajWentylacji == "naturalna");
                }
                K_Wentylacja k_wentylacja = new K_Wentylacja(oryginalnyLokal, oryginalnePomieszczenie.Kubatura_NUM, oryginalnePomieszczenie, budynek.PrzeznaczenieBudynkuWT2014);
                
                // The controller and form subscribe first, then OdswiezWszystkieDane raises the
                // property updates that fill the dialog's fields.
                k_wentylacja.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, parametryWentylacji);
                form.ZasubskrybujSieNaWlasciwosci(parametryWentylacji);

                parametryWentylacji.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    form.OdsubskrybujSieOdWlasciwosci();

                    // Each selected room gets its own clone, so later per-room changes do not leak
                    // between rooms.
                    foreach (int z in zaznaczonePomieszczenia)
                    {
                        sciezka = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[z].SubItems[1].Text, formularz.LV_Pomieszczenia.Items[z].SubItems[2].Text);
                        sciezka = SciezkaPomieszczeniaWulepszeniu(sciezka);

                        Pomieszczenie pomieszczenie = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(sciezka);
                        // Marks the override as a real change only when it differs from that
                        // room's original parameters according to CzyIdentyczny.
                        sciezka.CzyWentylacjaZmieniona = !parametryWentylacji.CzyIdentyczny(pomieszczenie);
                        sciezka.ParametryWentylacji = (Wentylacja)parametryWentylacji.Clone();
                    }

                    // Works out whether the user kept the default mechanical flows of the focused
                    // room, compared at two decimals. For example, flows of 12.3456 and 12.35 both
                    // round to 12.35, so the flag is set. This applies only when natural
                    // ventilation is switched to another type.
                    decimal strPiet = oryginalnePomieszczenie.StrumienPowWentylacyjnego(oryginalnyLokal, budynek.PrzeznaczenieBudynkuWT2014);
                    bool czyAktualizowacNawiewMech = false;
                    bool czyAktualizowacWywiewMech = false;
                    if (oryginalnePomieszczenie.RodzajWentylacji == "naturalna" && parametryWentylacji.RodzajWentylacji != "naturalna")
                    {
                        czyAktualizowacNawiewMech = (Math.Round(parametryWentylacji.StrumienPowNawiewMech_NUM, 2) == Math.Round(strPiet, 2));
                        czyAktualizowacWywiewMech = (Math.Round(parametryWentylacji.StrumienPowWywiewMech_NUM, 2) == Math.Round(strPiet, 2));
                    }

                    bool czyAktualizowacStrumienWywiewuOkresowo = false;
                    if (parametryWentylacji.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                    {
                        // The default flow through ducts for periodic operation is 0.1 × volume; a
                        // 45 m³ room gives 4.50.
                        czyAktualizowacStrumienWywiewuOkresowo = (Math.Round(parametryWentylacji.StrumienPowPrzezKanaly_NUM, 2) == Math.Round(0.1m * oryginalnePomieszczenie.Kubatura_NUM, 2));
                    }

                    //edycja grupowa
                    foreach (int z in zaznaczonePomieszczenia)
                    {
                        sciezka = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[z].SubItems[1].Text, formularz.LV_Pomieszczenia.Items[z].SubItems[2].Text);
                        sciezka = SciezkaPomieszczeniaWulepszeniu(sciezka);
                        Pomieszczenie pomieszczenie = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(sciezka);

                        // The focused room keeps the values that were entered. Other rooms whose
                        // flags are set get defaults recomputed from their own flow or volume, so
                        // a 40 m³ template at 4.00 leaves a 60 m³ room at 6.00.
                        if (pomieszczenie != oryginalnePomieszczenie)
                        {
                            if (czyAktualizowacNawiewMech)
                            {
                                Lokal lokal = Program.k_CertyfikatEnergetyczny.LokalPoNazwie(sciezka.Lokal);
                                sciezka.ParametryWentylacji.StrumienPowNawiewMech = (Math.Round(pomieszczenie.StrumienPowWentylacyjnego(lokal, budynek.PrzeznaczenieBudynkuWT2014), 2)).ToString("0.00");
                            }
                            if (czyAktualizowacWywiewMech)
                            {
                                Lokal lokal = Program.k_CertyfikatEnergetyczny.LokalPoNazwie(sciezka.Lokal);
                                sciezka.ParametryWentylacji.StrumienPowWywiewMech = (Math.Round(pomieszczenie.StrumienPowWentylacyjnego(lokal, budynek.PrzeznaczenieBudynkuWT2014), 2)).ToString("0.00");
                            }
                            if (czyAktualizowacStrumienWywiewuOkresowo)
                            {
                                sciezka.ParametryWentylacji.StrumienPowPrzezKanaly = (Math.Round(0.1m * pomieszczenie.Kubatura_NUM, 2)).ToString("0.00");
                            }
                        }
                    }

                    // Rebuilds the room list, after which the saved selection, focus and scroll
                    // position are put back.
                    formularz.OdswiezWentylacje();

                    foreach (int z in zaznaczonePomieszczenia)
                    {
                        formularz.LV_Pomieszczenia.SelectedIndices.Add(z);
                    }

                    formularz.LV_Pomieszczenia.FocusedItem = formularz.LV_Pomieszczenia.Items[aktualnyIndex];
                    formularz.LV_Pomieszczenia.EnsureVisible(aktualnyIndex);
                    formularz.LV_Pomieszczenia.Focus();
                }
                // Runs whether the dialog ended with OK or not.
                form.OdsubskrybujSieOdWlasciwosci();

                k_wentylacja.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Removes the overrides from the selected rooms after confirmation. It returns without
        /// asking when nothing is selected or no selected room has a change.
        /// </summary>
        private void B_PrzywrocWent_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Pomieszczenia.SelectedIndices.Count == 0) return;

            List<int> zaznaczonePomieszczenia = new List<int>();
            foreach (int z in formularz.LV_Pomieszczenia.SelectedIndices)
            {
                zaznaczonePomieszczenia.Add(z);
            }

            int aktualnyIndex = formularz.LV_Pomieszczenia.FocusedItem.Index;

            //najpierw sprawdź, czy tak pomieszczenia zmieniono wentylację
            int liczbaZmienionychWentylacji = 0;
            foreach (int z in zaznaczonePomieszczenia)
            {
                SciezkaPomieszczenia sciezka = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[z].SubItems[1].Text, formularz.LV_Pomieszczenia.Items[z].SubItems[2].Text);
                sciezka = SciezkaPomieszczeniaWulepszeniu(sciezka);
                if (sciezka.CzyWentylacjaZmieniona)
                {
                    liczbaZmienionychWentylacji++;
                }
            }

            // No prompt is shown when there is nothing to restore.
            if (liczbaZmienionychWentylacji == 0) return;

            if (MessageBox.Show("Czy na pewno chcesz przywrócić rodzaj i parametry wentylacji w zaznaczonych pomieszczeniach?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                //edycja grupowa
                foreach (int z in zaznaczonePomieszczenia)
                {
                    SciezkaPomieszczenia sciezka = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[z].SubItems[1].Text, formularz.LV_Pomieszczenia.Items[z].SubItems[2].Text);
                    sciezka = SciezkaPomieszczeniaWulepszeniu(sciezka);

                    if (sciezka.CzyWentylacjaZmieniona)
                    {
                        sciezka.CzyWentylacjaZmieniona = false;
                        // A null ParametryWentylacji makes the room fall back to its original
                        // data; EdycjaWentylacji then builds a fresh Wentylacja from the room.
                        sciezka.ParametryWentylacji = null;
                    }
                }

                formularz.OdswiezWentylacje();

                foreach (int z in zaznaczonePomieszczenia)
                {
                    formularz.LV_Pomieszczenia.SelectedIndices.Add(z);
                }

                formularz.LV_Pomieszczenia.FocusedItem = formularz.LV_Pomieszczenia.Items[aktualnyIndex];
                formularz.LV_Pomieszczenia.EnsureVisible(aktualnyIndex);
                formularz.LV_Pomieszczenia.Focus();
            }
        }

        /// <summary>
        /// Linear search by premises and room name that returns the stored object itself, or null
        /// when the model has no such path.
        /// </summary>
        private SciezkaPomieszczenia SciezkaPomieszczeniaWulepszeniu(SciezkaPomieszczenia szukanaSciezka)
        {
            foreach (SciezkaPomieszczenia s in usprawnienie.WentylacjaWpomieszczeniach)
            {
                if (s.Lokal == szukanaSciezka.Lokal && s.Pomieszczenie == szukanaSciezka.Pomieszczenie)
                {
                    return s;
                }
            }

            return null;
        }

        /// <summary>
        /// Acts only when exactly one cost item is selected. The dialog edits a clone, and only OK
        /// swaps it in at the same index through PodmienPozycjeKosztorysu.
        /// </summary>
        private void LV_Kosztorys_DoubleClick(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection zaznaczone = formularz.LV_Kosztorys.SelectedIndices;

            if (zaznaczone.Count == 1)
            {
                int aktualnyIndex = formularz.LV_Kosztorys.SelectedIndices[0];
                PozycjaKosztorysu kopiaEdytowanejPozycji = usprawnienie.Koszty[aktualnyIndex];

                PozycjaKosztorysu pozycja = (PozycjaKosztorysu)kopiaEdytowanejPozycji.Clone();
                FormularzPozycjaKosztorysu form = new FormularzPozycjaKosztorysu(true, true);
                K_PozycjaKosztorysu k_pozycjaKosztorysu = new K_PozycjaKosztorysu(null, usprawnienie, true, optymalizacja);
                k_pozycjaKosztorysu.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, pozycja);
                form.ZasubskrybujSieNaWlasciwosci(pozycja);
                k_pozycjaKosztorysu.UstawWartoscDomyslnaStawkiVAT();
                pozycja.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    usprawnienie.PodmienPozycjeKosztorysu(aktualnyIndex, pozycja);
                    formularz.LV_Kosztorys.SelectedIndices.Add(aktualnyIndex);
                    formularz.LV_Kosztorys.FocusedItem = formularz.LV_Kosztorys.Items[aktualnyIndex];
                    formularz.LV_Kosztorys.EnsureVisible(aktualnyIndex);
                    formularz.LV_Kosztorys.Focus();
                }
                form.OdsubskrybujSieOdWlasciwosci();

                k_pozycjaKosztorysu.OdsubskrybujSieOdKontrolek();
            }
        }

        private void LV_Kosztorys_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key goes through the same handler, including its confirmation prompt.
                B_UsunPozycje_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// The selection follows the item from index i to i - 1 only when
        /// PrzesunPozycjeKosztorysuWgore reports success.
        /// </summary>
        private void B_PozycjeGora_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection zaznaczone = formularz.LV_Kosztorys.SelectedIndices;

            if (zaznaczone.Count == 1)
            {
                int aktualnyIndex = zaznaczone[0];
                PozycjaKosztorysu kopiaEdytowanejPozycji = usprawnienie.Koszty[aktualnyIndex];

                if (usprawnienie.PrzesunPozycjeKosztorysuWgore(aktualnyIndex))
                {
                    zaznaczone.Remove(aktualnyIndex);

                    zaznaczone.Add(aktualnyIndex - 1);
                    formularz.LV_Kosztorys.FocusedItem = formularz.LV_Kosztorys.Items[aktualnyIndex - 1];
                    formularz.LV_Kosztorys.EnsureVisible(aktualnyIndex - 1);
                    formularz.LV_Kosztorys.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of B_PozycjeGora_Click: the selection moves to i + 1 only when the move succeeds.
        /// </summary>
        private void B_PozycjeDol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection zaznaczone = formularz.LV_Kosztorys.SelectedIndices;

            if (zaznaczone.Count == 1)
            {
                int aktualnyIndex = zaznaczone[0];
                PozycjaKosztorysu kopiaEdytowanejPozycji = usprawnienie.Koszty[aktualnyIndex];

                if (usprawnienie.PrzesunPozycjeKosztorysuWdol(aktualnyIndex))
                {
                    zaznaczone.Remove(aktualnyIndex);

                    zaznaczone.Add(aktualnyIndex + 1);
                    formularz.LV_Kosztorys.FocusedItem = formularz.LV_Kosztorys.Items[aktualnyIndex + 1];
                    formularz.LV_Kosztorys.EnsureVisible(aktualnyIndex + 1);
                    formularz.LV_Kosztorys.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the cost item dialog for a new, empty item. The result of ShowDialog is not
        /// checked here; K_PozycjaKosztorysu receives usprawnienie and false in place of the edit
        /// flag.
        /// </summary>
        private void B_DodajPozycje_Click(object sender, EventArgs e)
        {
            PozycjaKosztorysu pozycja = new PozycjaKosztorysu();
            FormularzPozycjaKosztorysu form = new FormularzPozycjaKosztorysu(false, true);
            K_PozycjaKosztorysu k_pozycjaKosztorysu = new K_PozycjaKosztorysu(null, usprawnienie, false, optymalizacja);
            k_pozycjaKosztorysu.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, pozycja);
            form.ZasubskrybujSieNaWlasciwosci(pozycja);
            k_pozycjaKosztorysu.UstawWartoscDomyslnaStawkiVAT();
            pozycja.OdswiezWszystkieDane();
            form.ShowDialog();
            form.OdsubskrybujSieOdWlasciwosci();

            k_pozycjaKosztorysu.OdsubskrybujSieOdKontrolek();
        }

        private void B_UsunPozycje_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Kosztorys.SelectedIndices.Count == 0) return;

            if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone pozycje?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int licznikPrzesuniecia = 0; //zaznaczone_indeksy_sa_rosnace
                ListView.SelectedIndexCollection indeksyUsuwane = formularz.LV_Kosztorys.SelectedIndices;
                // Each removal shifts later items up by one, so the number already removed is
                // subtracted. Selected indices 1, 3 and 4 remove positions 1, 2 and 2.
                foreach (int index in indeksyUsuwane)
                {
                    usprawnienie.UsunPozycjeKosztorysu(index - licznikPrzesuniecia);
                    licznikPrzesuniecia++;
                }
            }
        }

        private void B_KopiujZaznaczonaPozycje_Click(object sender, EventArgs e)
        {
            // Appends a clone of the single selected item and then selects the last row, which
            // assumes the list already shows the new item.
            if (formularz.LV_Kosztorys.SelectedIndices.Count == 1)
            {
                int aktualnyIndex = formularz.LV_Kosztorys.SelectedIndices[0];
                PozycjaKosztorysu kopiaEdytowanejPozycji = usprawnienie.Koszty[aktualnyIndex];

                PozycjaKosztorysu pozycja = (PozycjaKosztorysu)kopiaEdytowanejPozycji.Clone();

                usprawnienie.DodajPozycjeKosztorysu(pozycja);

                formularz.LV_Kosztorys.SelectedIndices.Add(formularz.LV_Kosztorys.Items.Count - 1);
                formularz.LV_Kosztorys.FocusedItem = formularz.LV_Kosztorys.Items[formularz.LV_Kosztorys.Items.Count - 1];
                formularz.LV_Kosztorys.EnsureVisible(formularz.LV_Kosztorys.Items.Count - 1);
                formularz.LV_Kosztorys.Focus();
            }
        }

        /// <summary>
        /// Zamyka okno i przekazuje obiekt z danymi (usprawnienie)
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            //najpierw czy poprawne dane
            string czyPoprawneDane = usprawnienie.Sprawdz();
            // Sprawdz returns an empty string for valid data, or otherwise a message that is shown
            // to the user.
            if (czyPoprawneDane != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", czyPoprawneDane), IstotnosciLogow.Blad);
                return;
            }
            //jeśli poprawne dane to sprawdź czy unikalna nazwa
            if (!edycja || (edycja && usprawnienie.Nazwa != oryginalnaNazwa))
            {
                // Checked for new improvements and for renamed ones; an edited one that keeps its
                // name skips the check, since its own name may already be in the list.
                if (!CzyNazwaUsprawnieniaJestUnikalna(usprawnienie.Nazwa))
                {
                    Loger.LogujEkran("Nazwa ulepszenia musi być unikalna", IstotnosciLogow.Blad);
                    return;
                }
            }
            
            // Setting OK before Close lets formularz_FormClosing close without asking.
            formularz.DialogResult = DialogResult.OK;
            formularz.Close();
        }

        /// <summary>
        /// Uses string ==, so the comparison is ordinal and case-sensitive.
        /// </summary>
        private bool CzyNazwaUsprawnieniaJestUnikalna(string nazwaUsprawnienia)
        {
            foreach (UsprawnienieWentMech u in optymalizacja.UsprawnieniaWentMech)
            {
                if (nazwaUsprawnienia == u.Nazwa)
                {
                    return false;
                }
            }

            return true;
        }

        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without an OK result, such as the window's close box, asks first. The
            // default button is No, and answering No cancels the close.
            if (formularz.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        #endregion

        #region GenerowanieWydruku
        /// <summary>
        /// True for supply, supply-exhaust and periodic supply-exhaust ventilation. False for
        /// natural, exhaust-only and any other string.
        /// </summary>
        internal static bool CzyInfiltracja(UsprawnienieOGO usprawnienie)
        {
            if ((usprawnienie.RodzajWentylacji == "naturalna") || (usprawnienie.RodzajWentylacji == "mechaniczna wywiewna"))
                return false;
            else if ((usprawnienie.RodzajWentylacji == "mechaniczna nawiewna") || (usprawnienie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna")
                || (usprawnienie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo"))
                return true;

            return false;
        }
        #endregion

        public override void OdsubskrybujSieOdKontrolek()
        {
            // Removing with new delegate instances works because delegate equality compares target
            // and method.
            formularz.TB_Nazwa.TextChanged -= new EventHandler(TB_Nazwa_TextChanged);
            formularz.B_GenerujNazwe.Click -= new EventHandler(B_GenerujNazwe_Click);
            formularz.TB_SposobRealizacji.TextChanged -= new EventHandler(TB_SposobRealizacji_TextChanged);

            formularz.LV_Kosztorys.DoubleClick -= new EventHandler(LV_Kosztorys_DoubleClick);
            formularz.LV_Kosztorys.KeyDown -= new KeyEventHandler(LV_Kosztorys_KeyDown);
            formularz.B_PozycjeGora.Click -= new EventHandler(B_PozycjeGora_Click);
            formularz.B_PozycjeDol.Click -= new EventHandler(B_PozycjeDol_Click);
            formularz.B_DodajPozycje.Click -= new EventHandler(B_DodajPozycje_Click);
            formularz.B_UsunPozycje.Click -= new EventHandler(B_UsunPozycje_Click);
            formularz.B_KopiujZaznaczonaPozycje.Click -= new EventHandler(B_KopiujZaznaczonaPozycje_Click);

            formularz.LV_Pomieszczenia.DoubleClick -= new EventHandler(EdycjaWentylacji);
            formularz.B_EdytujWent.Click -= new EventHandler(EdycjaWentylacji);
            formularz.B_PrzywrocWent.Click -= new EventHandler(B_PrzywrocWent_Click);
            
            formularz.B_OK.Click -= new EventHandler(B_OK_Click);
            formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
        }

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // The cast requires a UsprawnienieWentMech, and this must run before any handler or
            // UtworzLubOdswiezPomieszczenia.
            usprawnienie = (UsprawnienieWentMech)obiektDanych;
        }
    }
}
