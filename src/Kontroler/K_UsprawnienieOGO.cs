/*
 * Binds the form for defining one OGO improvement to a UsprawnienieOGO model object: most controls
 * write their value straight into the model as they change, while buttons open helper dialogs or
 * calculators whose results are copied back only when they close with OK. PodlinkujObiektDanych
 * must set the model and ZasubskrybujSieNaKontrolki must set the form before any handler or the
 * two internal preparation methods run, since they all dereference those two fields. The
 * improvement also holds a per-room list of ventilation overrides, which is built or reconciled
 * against the heated units of the building and edited in groups through a ventilation dialog. OK
 * validates the model and checks that the name is unique within the OGO variant, any other close
 * asks for confirmation, and OdsubskrybujSieOdKontrolek detaches each handler attached at
 * subscription.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Model.KalkPowierzchni;
using ALLARA.Model.KalkUw;
using ALLARA.Kontroler.KalkPowierzchni;
using ALLARA.Kontroler.KalkUw;
using ALLARA.Widok;
using ALLARA.Widok.KalkPowierzchni;
using ALLARA.Widok.KalkUw;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroluje formularz umo¿liwiaj¹cy zdefiniowanie usprawnienia OGO
    /// </summary>
    internal class K_UsprawnienieOGO : KlasaKontrolna
    {
        #region Wewnêtrzne i prywatne pola
        /// <summary>
        /// Usprawnienie, na podstawie którego tworzony jest formularz
        /// </summary>
        private UsprawnienieOGO usprawnienie;

        /// <summary>
        /// Wariant OGO, do którego należy usprawnienie
        /// </summary>
        private OGOopt ogo;

        /// <summary>
        /// Budynek, którego dotyczy usprawnienie
        /// </summary>
        private Budynek budynek;

        /// <summary>
        /// Form zale¿na od bie¿¹cej kontroli
        /// </summary>
        protected FormularzUsprawnienieOGO formularz;

        /// <summary>
        /// Okreœla, czy kontrola jest w trybie edycji obiektu modelu
        /// </summary>
        private bool edycja = false;

        /// <summary>
        /// Zawiera oryginaln¹ nazwê usprawnienia, do porównywania oryginalnej i nowej nazwy w
        /// przypadku zmiany
        /// </summary>
        private string oryginalnaNazwa = string.Empty;

        /// <summary>
        /// Wskazuje, czy nale¿y utworzyæ listê ulepszeñ na podstawie budynku czy uaktualniæ
        /// istniej¹c¹ w przypadku braku niektórych rodzajów pomieszczeñ w budynku
        /// </summary>
        private bool czyUtworzycPomieszczenia = false;
        #endregion

        #region Konstruktory i finalizatory
        /// <summary>
        /// Stores the context only; the model object is not passed here but linked later through
        /// PodlinkujObiektDanych. ogo supplies the sibling improvements used for name generation
        /// and uniqueness, budynek supplies the units, rooms and purpose used for ventilation, and
        /// edycja with oryginalnaNazwa decide whether the name check runs on OK.
        /// </summary>
        public K_UsprawnienieOGO(OGOopt ogo, Budynek budynek, bool edycja, string oryginalnaNazwa, 
            bool czyUtworzycPomieszczenia)
        {
            // The variant is only read by this controller, to scan its Usprawnienia list.
            this.ogo = ogo;
            this.budynek = budynek;
            // In edit mode, an unchanged name skips the uniqueness test in B_OK_Click.
            this.edycja = edycja;
            // Compared with the current name on OK; when they differ in edit mode, the new name
            // must not clash with any improvement in the variant.
            this.oryginalnaNazwa = oryginalnaNazwa;
            // Selects which branch of UtworzLubOdswiezPomieszczenia runs: build the room list from
            // scratch, or reconcile an existing one.
            this.czyUtworzycPomieszczenia = czyUtworzycPomieszczenia;
        }
        #endregion

        #region Metody wewnêtrzne i prywatne
        /// <summary>
        /// Subskrybuje siê na kontrolki wged³ug formularza potomnego
        /// </summary>
        /// <param name="form">Form potomny</param>
        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            // Throws InvalidCastException if a different view type is passed; every handler below
            // relies on this field.
            formularz = (FormularzUsprawnienieOGO)form;
            // Each control gets its own handler, which writes one model property from the sender's
            // current text.
            formularz.TB_Nazwa.TextChanged +=new EventHandler(TB_Nazwa_TextChanged);
            formularz.B_GenerujNazwe.Click += new EventHandler(B_GenerujNazwe_Click);
            formularz.TB_SposobRealizacji.TextChanged += new EventHandler(TB_SposobRealizacji_TextChanged);
            // The three radio buttons share one handler; CheckedChanged fires both for the button
            // being unchecked and for the one being checked, so the handler reads the current
            // state of all three rather than the sender.
            formularz.RB_ZamurowanieBrak.CheckedChanged += new EventHandler(RB_Zamurowanie_CheckedChanged);
            formularz.RB_ZamurowaniePelne.CheckedChanged += new EventHandler(RB_Zamurowanie_CheckedChanged);
            formularz.RB_ZamurowanieCzesciowe.CheckedChanged += new EventHandler(RB_Zamurowanie_CheckedChanged);
            formularz.LV_StolarkaTypowa.SelectedIndexChanged += new EventHandler(LV_StolarkaTypowa_SelectedIndexChanged);
            // Combo boxes are hooked on both SelectedIndexChanged and TextChanged so that picking
            // an item and typing free text both reach the model; the handler may run twice for one
            // pick, which only repeats the same assignment.
            formularz.CB_Wentylacja.SelectedIndexChanged += new EventHandler(CB_Wentylacja_Changed);
            formularz.CB_Wentylacja.TextChanged += new EventHandler(CB_Wentylacja_Changed);
            
            // Coefficient text boxes store raw text; parsing and range checks are left to the
            // model's Sprawdz on OK.
            formularz.TB_WspU.TextChanged += new EventHandler(TB_WspU_TextChanged);
            // The calculator button edits a copy of the stored calculator data; the plain buttons
            // open lookup windows whose chosen value is formatted to two decimals.
            formularz.B_WspU_KALK.Click += new EventHandler(B_WspU_KALK_Click);
            formularz.B_WspU.Click += new EventHandler(B_WspU_Click);
            formularz.TB_Wsp_g.TextChanged += new EventHandler(TB_Wsp_g_TextChanged);
            formularz.B_Wsp_g.Click += new EventHandler(B_Wsp_g_Click);
            formularz.TB_WspPrzeplywu.TextChanged += new EventHandler(TB_WspPrzeplywu_TextChanged);
            formularz.B_WspPrzeplywu.Click += new EventHandler(B_WspPrzeplywu_Click);
            formularz.TB_DlugoscSzczelin.TextChanged += new EventHandler(TB_DlugoscSzczelin_TextChanged);
            formularz.TB_WspCR.TextChanged += new EventHandler(TB_WspCR_TextChanged);
            formularz.B_WspCR.Click += new EventHandler(B_WspCR_Click);
            formularz.TB_WspCM.TextChanged += new EventHandler(TB_WspCM_TextChanged);
            formularz.B_WspCM.Click += new EventHandler(B_WspCM_Click);

            // Cost fields are kept as text, in the same way as the coefficients.
            formularz.TB_KosztTermoStolarki.TextChanged += new EventHandler(TB_KosztTermoStolarki_TextChanged);
            formularz.TB_KosztMontazStolarki.TextChanged += new EventHandler(TB_KosztMontazStolarki_TextChanged);
            formularz.TB_KosztZamurowanieStolarki.TextChanged += new EventHandler(TB_KosztZamurowanieStolarki_TextChanged);
            formularz.TB_KosztModernizacjaWentylacji.TextChanged += new EventHandler(TB_KosztModernizacjaWentylacji_TextChanged);
            formularz.CB_StawkaVAT.SelectedIndexChanged += new EventHandler(CB_StawkaVAT_Changed);
            formularz.CB_StawkaVAT.TextChanged += new EventHandler(CB_StawkaVAT_Changed);
            // Quantity is copied from the NumericUpDown and cast to uint.
            formularz.NUD_Ilosc.ValueChanged += new EventHandler(NUD_Ilosc_ValueChanged);
            // Picking a typical dimension also tries to extract width and height from the item
            // text.
            formularz.CB_WymiarTypowy.SelectedIndexChanged += new EventHandler(CB_WymiarTypowy_Changed);
            formularz.CB_WymiarTypowy.TextChanged += new EventHandler(CB_WymiarTypowy_Changed);

            // Width, height and area handlers each store their text and then recompute area from
            // width × height.
            formularz.TB_Wysokosc.TextChanged += new EventHandler(TB_Wysokosc_TextChanged);
            formularz.TB_Szerokosc.TextChanged += new EventHandler(TB_Szerokosc_TextChanged);
            formularz.TB_Powierzchnia.TextChanged += new EventHandler(TB_Powierzchnia_TextChanged);
            formularz.B_Powierzchnia_KALK.Click += new EventHandler(B_Powierzchnia_KALK_Click);
            // A zero glazing share also forces the g coefficient to "0".
            formularz.NUD_UdzialSzyby.ValueChanged += new EventHandler(NUD_UdzialSzyby_ValueChanged);
            
            formularz.CB_PodstawaPrzyjeciaWyceny.TextChanged += new EventHandler(CB_PodstawaPrzyjeciaWyceny_Changed);
            formularz.CB_PodstawaPrzyjeciaWyceny.SelectedIndexChanged += new EventHandler(CB_PodstawaPrzyjeciaWyceny_Changed);
            formularz.TB_Uwagi.TextChanged += new EventHandler(TB_Uwagi_TextChanged);
            
            // Double-clicking a room and the edit button share one handler, so both edit the whole
            // current selection.
            formularz.LV_Pomieszczenia.DoubleClick += new EventHandler(EdycjaWentylacji);
            formularz.B_EdytujWent.Click += new EventHandler(EdycjaWentylacji);
            // Restores default ventilation for the selected rooms that were edited before.
            formularz.B_PrzywrocWent.Click += new EventHandler(B_PrzywrocWent_Click);
            
            // OK only closes the form after validation succeeds; otherwise it stays open and an
            // error is shown.
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            // Intercepts every close that did not come from a successful OK.
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        /// <summary>
        /// Ustawia domyœlne bie¿¹c¹ wartoœæ dla VAT, jeœli nie jest ustawiona
        /// </summary>
        internal void UstawWartoscDomyslnaStawkiVAT()
        {
            // Only an empty rate is replaced, so a rate already chosen or loaded with the model is
            // kept.
            if (usprawnienie.StawkaVAT == string.Empty)
            {
                // Residential or mixed residential-service buildings take the residential default;
                // every other building takes the non-residential one.
                if (budynek.CzyBudynekMieszkalnyLubMieszkalnoUslugowy)
                {
                    usprawnienie.StawkaVAT = Stale.DomyslnyVATmieszkalny;
                }
                else
                {
                    usprawnienie.StawkaVAT = Stale.DomyslnyVATniemieszkalny;
                }
            }
        }
        
        /// <summary>
        /// Tworzy lub aktualizuje listę pomieszczeń ogrzewanych, w których określana jest
        /// wentylacja po usprawnieniu
        /// </summary>
        internal void UtworzLubOdswiezPomieszczenia()
        {
            // Create mode adds every room of each heated unit, with no check for entries already
            // in the list.
            if (czyUtworzycPomieszczenia)
            {
                // Iterates in building order, so the list order follows units and then rooms.
                foreach (Lokal lok in budynek.Lokale)
                {
                    // nie brany jest pod uwagê nieogrzewany
                    if (!lok.CzyLokalOgrzewany)
                    {
                        // Unheated units get no ventilation entries in either mode.
                        continue;
                    }

                    foreach (Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        // Entries are keyed by unit name and room name only; renaming a room in
                        // the building makes its old entry unmatched.
                        usprawnienie.WentylacjaWpomieszczeniach.Add(new SciezkaPomieszczenia(lok.NazwaLokalu, pom.Nazwa));
                    }
                }
            }
            else
            {
                // dodaj pocz¹tkowo te pomieszczenia, których w liœcie nie ma
                foreach (Lokal lok in budynek.Lokale)
                {
                    // nie brany jest pod uwagê nieogrzewany
                    if (!lok.CzyLokalOgrzewany)
                    {
                        continue;
                    }

                    // Reconcile mode, first pass: append only the rooms of heated units that have
                    // no entry yet, keeping existing entries and their overrides in place.
                    foreach (Pomieszczenie pom in lok.Pomieszczenia)
                    {
                        // Matching is by exact, case-sensitive names; for example an entry
                        // "M1"/"Kuchnia" does not match a room now named "kuchnia", so a new entry
                        // is added and the old one is dropped by the second pass.
                        if (!CzyJestPomieszczenie(lok.NazwaLokalu, pom.Nazwa, usprawnienie.WentylacjaWpomieszczeniach))
                        {
                            usprawnienie.WentylacjaWpomieszczeniach.Add(new SciezkaPomieszczenia(lok.NazwaLokalu, pom.Nazwa));
                        }
                    }
                }
                // je¿eli by³o pomieszczenie w usprawnieniu i nie ma go w budynku, to go wyrzuæ
                for (int i = usprawnienie.WentylacjaWpomieszczeniach.Count - 1; i >= 0; i--)
                {
                    // Second pass walks backwards so that RemoveAt does not shift entries that are
                    // still to be checked. Example: for [A/1, A/2, B/1] with room A/2 gone, i=2
                    // keeps B/1, i=1 removes A/2, and i=0 keeps A/1. An entry is also dropped when
                    // its unit still exists but is no longer heated.
                    if (!CzyJestPomieszczenie(usprawnienie.WentylacjaWpomieszczeniach[i], budynek.Lokale))
                    {
                        // Removing an entry also discards any ventilation override stored on it.
                        usprawnienie.WentylacjaWpomieszczeniach.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Sprawdza, czy dane pomieszczenie jest w budynku
        /// </summary>
        /// <param name="sciezkaPomieszczenia">Szukana scie¿ka pomieszczenia-nazwa</param>
        /// <param name="lokale">Lokale w budynku</param>
        /// <returns>True, jeœli istnieje taka scie¿ka</returns>
        internal static bool CzyJestPomieszczenie(SciezkaPomieszczenia sciezkaPomieszczenia, List<Lokal> lokale)
        {
            // Only heated units can match, so a path into an unheated unit counts as missing,
            // which is what lets the reconcile pass drop it.
            foreach (Lokal l in lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    // Unit names are compared before rooms are scanned; if two units share a name,
                    // each is checked in turn.
                    if (l.NazwaLokalu == sciezkaPomieszczenia.Lokal)
                    {
                        foreach (Pomieszczenie p in l.Pomieszczenia)
                        {
                            if (p.Nazwa == sciezkaPomieszczenia.Pomieszczenie)
                                return true;
                        }
                    }
                }
            }
            // An empty unit list or no match gives false.
            return false;
        }

        /// <summary>
        /// Pobiera oryginalną œcie¿kê pomieszczenia z listy usprawnienia
        /// </summary>
        /// <param name="szukanaSciezka">Szukana scie¿ka-nazwa</param>
        /// <returns>Scie¿ka nazwa oryginalna lub null, jeœli jej nie ma</returns>
        private SciezkaPomieszczenia SciezkaPomieszczeniaWulepszeniu(SciezkaPomieszczenia szukanaSciezka)
        {
            // Returns the instance stored in the improvement's list rather than the probe, so
            // callers that set flags or parameters on the result change the model itself.
            foreach (SciezkaPomieszczenia sp in usprawnienie.WentylacjaWpomieszczeniach)
            {
                if (sp.Lokal == szukanaSciezka.Lokal && sp.Pomieszczenie == szukanaSciezka.Pomieszczenie)
                {
                    return sp;
                }
            }
            // null when no entry has both names; callers in this file use the result without a
            // null check, so the list must already hold every room shown in the form.
            return null;
        }

        /// <summary>
        /// Sprawdza, czy dane pomieszczenie jest w liœcie
        /// </summary>
        /// <param name="nazwaLokalu">Nazwa lokalu</param>
        /// <param name="nazwaPomieszczenia">Nazwa pomieszczenia</param>
        /// <param name="pomieszczenia">Scie¿ki-nazwy</param>
        /// <returns>True, jeœli istnieje taka scie¿ka</returns>
        internal static bool CzyJestPomieszczenie(string nazwaLokalu, string nazwaPomieszczenia, List<SciezkaPomieszczenia> pomieszczenia)
        {
            // Linear scan with ordinal, case-sensitive comparison; an empty list gives false.
            foreach (SciezkaPomieszczenia sciezka in pomieszczenia)
            {
                if (sciezka.Lokal == nazwaLokalu && sciezka.Pomieszczenie == nazwaPomieszczenia)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Metody obs³ugi podpiêtych zdarzeñ rodzica/okna
        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            // Writes the name on every keystroke; uniqueness is only checked on OK.
            usprawnienie.Nazwa = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Generuje ogólny nazwê we wzorze U_PP_x, gdzie x nadawane jest kolejno, zaczynaj¹c od 1
        /// </summary>
        private void B_GenerujNazwe_Click(object sender, EventArgs e)
        {
            // Tries "U_PP_1", "U_PP_2" and so on, and takes the first one that no improvement in
            // the variant uses. Example: with U_PP_1 and U_PP_3 taken, U_PP_1 is rejected, U_PP_2
            // is free and becomes the name.
            string nazwa = string.Empty;
            bool znaleziono = false;
            for (uint i = 1; i < uint.MaxValue; i++)
            {
                nazwa = "U_PP_" + i.ToString();
                znaleziono = false;
                // The scan includes every improvement in the variant, so a name already held by
                // the improvement being edited counts as taken.
                foreach (UsprawnienieOGO u in ogo.Usprawnienia)
                {
                    if (u.Nazwa == nazwa)
                    {
                        znaleziono = true;
                        break;
                    }
                }

                if (!znaleziono)
                {
                    // Only the model is set here, not the text box.
                    usprawnienie.Nazwa = nazwa;
                    break;
                }
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_SposobRealizacji_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.SposobRealizacji = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void RB_Zamurowanie_CheckedChanged(object sender, EventArgs e)
        {
            // Checked in a fixed order; when no button is checked, Zamurowanie keeps its previous
            // value.
            if (formularz.RB_ZamurowanieBrak.Checked)
            {
                usprawnienie.Zamurowanie = RodzajeZamurowanStolarki.Brak;
            }
            else if (formularz.RB_ZamurowanieCzesciowe.Checked)
            {
                usprawnienie.Zamurowanie = RodzajeZamurowanStolarki.Czesciowe;
            }
            else if (formularz.RB_ZamurowaniePelne.Checked)
            {
                usprawnienie.Zamurowanie = RodzajeZamurowanStolarki.Pelne;
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void LV_StolarkaTypowa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only on a single selection; clearing the selection or selecting several rows
            // leaves the coefficients unchanged.
            if (formularz.LV_StolarkaTypowa.SelectedIndices.Count == 1)
            {
                // Columns 1, 2 and 3 of the typical joinery row supply U, g and a, copied as
                // displayed text.
                usprawnienie.WspU = formularz.LV_StolarkaTypowa.SelectedItems[0].SubItems[1].Text;
                usprawnienie.Wsp_g = formularz.LV_StolarkaTypowa.SelectedItems[0].SubItems[2].Text;
                usprawnienie.WspPrzeplywu_a = formularz.LV_StolarkaTypowa.SelectedItems[0].SubItems[3].Text;
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void CB_Wentylacja_Changed(object sender, EventArgs e)
        {
            // Stored as the combo text, which is the value CzyInfiltracja compares against the
            // fixed type names.
            usprawnienie.RodzajWentylacji = ((ComboBox)sender).Text;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_WspU_TextChanged(object sender, EventArgs e)
        {
            // Also receives values set by the calculator and lookup buttons, if the form reflects
            // them into this box.
            usprawnienie.WspU = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Tworzy okno kalkulatora UW, przeprowadza obliczenia i umieszcza bie¿¹cy wynik we wspó³czynniku
        /// </summary>
        private void B_WspU_KALK_Click(object sender, EventArgs e)
        {
            // utwórz obiekt dla danych, korzystaj¹c ze starego albo tworz¹c od nowa
            WspUw dane = null;
            // Working on a clone means that cancelling the calculator leaves the stored
            // kalkulatorUw untouched; only OK replaces it with the edited copy.
            if (usprawnienie.kalkulatorUw == null)
            {
                dane = new WspUw();
            }
            else
            {
                dane = (WspUw)usprawnienie.kalkulatorUw.Clone();
            }

            #region Otwarcie i obs³uga okna k_UW
            // The calculator form and controller are created per click and wired to the copy
            // before the data is refreshed, so the form shows the current values when it opens.
            FormularzKalkUw formKalkulatorUw = new FormularzKalkUw(false);
            K_KalkUw K_kalkulatorUw = new K_KalkUw(false);
            K_kalkulatorUw.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formKalkulatorUw, dane);
            formKalkulatorUw.ZasubskrybujSieNaWlasciwosci(dane);
            dane.OdswiezWszystkieDane();
            // On OK both the calculator data and the U value shown in its result label are stored;
            // the coefficient is the label text, not a recomputed number.
            if (formKalkulatorUw.ShowDialog() == DialogResult.OK)
            {
                usprawnienie.kalkulatorUw = dane;
                usprawnienie.WspU = formKalkulatorUw.L_WynikWartosc.Text;
            }
            // Unsubscribing runs after both OK and cancel, so the temporary form and controller no
            // longer hold the data object.
            formKalkulatorUw.OdsubskrybujSieOdWlasciwosci();
            K_kalkulatorUw.OdsubskrybujSieOdKontrolek();
            #endregion
        }

        /// <summary>
        /// Tworzy okno pomocy dla u
        /// </summary>
        private void B_WspU_Click(object sender, EventArgs e)
        {
            PomocWspUokna wspUOkno = new PomocWspUokna();
            // Formatted with "0.00"; for example 1.3 becomes "1.30", and the decimal separator
            // follows the current culture.
            if (wspUOkno.ShowDialog() == DialogResult.OK)
            {
                usprawnienie.WspU = wspUOkno.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_Wsp_g_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.Wsp_g = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Pokazuje okno pomocy dla wspó³czynnika nasoniecza
        /// </summary>
        private void B_Wsp_g_Click(object sender, EventArgs e)
        {
            PomocWsp_gOkna okno = new PomocWsp_gOkna();

            // Same pattern as the U lookup: the chosen value replaces g only on OK.
            if (okno.ShowDialog() == DialogResult.OK)
            {
                usprawnienie.Wsp_g = okno.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_WspPrzeplywu_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.WspPrzeplywu_a = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Tworzy okno pomocy dla wspó³czynnika a
        /// </summary>
        private void B_WspPrzeplywu_Click(object sender, EventArgs e)
        {
            PomocWspPrzeplywu okno = new PomocWspPrzeplywu();
            if (okno.ShowDialog() == DialogResult.OK)
            {
                // Replaces a only on OK, with two decimals.
                usprawnienie.WspPrzeplywu_a = okno.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_DlugoscSzczelin_TextChanged(object sender, EventArgs e)
        {
            // Crack length has no lookup or calculator; only typed text reaches the model.
            usprawnienie.DlugoscSzczelin_l = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_WspCR_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.WspCr = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Tworzy okno pomocy dla wspó³czynnika CR
        /// </summary>
        private void B_WspCR_Click(object sender, EventArgs e)
        {
            PomocWspCR okno = new PomocWspCR();
            if (okno.ShowDialog() == DialogResult.OK)
            {
                // Replaces CR only on OK, with two decimals.
                usprawnienie.WspCr = okno.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_WspCM_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.WspCm = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Tworzy okno pomocy dla wspó³czynnika CM
        /// </summary>
        private void B_WspCM_Click(object sender, EventArgs e)
        {
            PomocWspCM okno = new PomocWspCM();
            if (okno.ShowDialog() == DialogResult.OK)
            {
                // Replaces CM only on OK, with two decimals.
                usprawnienie.WspCm = okno.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_KosztTermoStolarki_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.KosztTermomodernizacjaStolarki = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_KosztMontazStolarki_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.KosztMontazStolarki = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_KosztZamurowanieStolarki_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.KosztZamurowanieStolarki = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_KosztModernizacjaWentylacji_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.KosztModernizacjaWentylacji = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void CB_StawkaVAT_Changed(object sender, EventArgs e)
        {
            // Typing into the VAT combo overrides the default set by
            // UstawWartoscDomyslnaStawkiVAT.
            usprawnienie.StawkaVAT = ((ComboBox)sender).Text;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void NUD_Ilosc_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is cast to uint, so any fractional part is dropped.
            usprawnienie.Ilosc = (uint)((NumericUpDown)sender).Value;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void CB_WymiarTypowy_Changed(object sender, EventArgs e)
        {
            // The full item text is stored as the typical dimension name before parsing, so the
            // name is kept even when parsing gives up.
            usprawnienie.NazwaWymiaruTypowego = ((ComboBox)sender).Text;

            string temp = usprawnienie.NazwaWymiaruTypowego;
            if (temp != string.Empty)
            {
                // Parses the text between the first '(' and the last ')'. Example: "Okno (120 x
                // 150)" gives "120 x 150", width is the part before the first space ("120") and
                // height is the part after the last space ("150").
                int pozycja1 = temp.IndexOf('(');
                int pozycja2 = temp.LastIndexOf(')');
                // No '(' or no ')' after it: the width and height already stored are left alone.
                if (pozycja1 < 0 || pozycja2 <= pozycja1)
                {
                    return;
                }
                temp = temp.Substring(pozycja1 + 1, pozycja2 - pozycja1 - 1);
                pozycja2 = temp.IndexOf(' ');
                // No space inside the brackets, for example "(120)": the dimensions are not
                // changed.
                if (pozycja2 < 0)
                {
                    return;
                }
                string szerokosc = temp.Substring(0, pozycja2);
                pozycja1 = temp.LastIndexOf(' ');
                string wysokosc = temp.Substring(pozycja1 + 1, temp.Length - pozycja1 - 1);

                // Stored as text; area is recomputed only through the width and height text box
                // handlers.
                usprawnienie.Szerokosc = szerokosc;
                usprawnienie.Wysokosc = wysokosc;
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_Wysokosc_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.Wysokosc = ((TextBox)sender).Text;
            // Recomputed after each keystroke; while the text cannot be parsed the previous area
            // is kept.
            PrzeliczPowierzchnie();
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_Szerokosc_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.Szerokosc = ((TextBox)sender).Text;
            PrzeliczPowierzchnie();
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_Powierzchnia_TextChanged(object sender, EventArgs e)
        {
            // The typed area is stored and then immediately replaced by width × height whenever
            // both parse, so dimensions take precedence over a typed area.
            usprawnienie.Powierzchnia = ((TextBox)sender).Text;
            PrzeliczPowierzchnie();
        }

        /// <summary>
        /// Tworzy okno kalkulatora powierzchni
        /// </summary>
        private void B_Powierzchnia_KALK_Click(object sender, EventArgs e)
        {
            #region Utworzenie wskaŸnika danych
            // As with the U calculator, the calculator edits a copy so that cancelling keeps the
            // stored data.
            KP dane = null;
            if (usprawnienie.powierzchnia_KP == null)
            {
                dane = new KP();
            }
            else
            {
                dane = (KP)usprawnienie.powierzchnia_KP.Clone();
                // w³asnoœci figur nie s¹ klonowane, musi odtworzyæ rêcznie
                dane.Figury = new List<FiguraGeometryczna>();
                foreach (FiguraGeometryczna fg in usprawnienie.powierzchnia_KP.Figury)
                {
                    dane.Figury.Add((FiguraGeometryczna)fg.Clone());
                }
            }
            #endregion

            #region Otwarcie i obs³uga okna KP
            FormularzKalkulatorP formP = new FormularzKalkulatorP(false);
            K_KalkulatorP k_KalkulatorP = new K_KalkulatorP(false);
            k_KalkulatorP.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formP, dane);
            formP.ZasubskrybujSieNaWlasciwosci(dane);
            // Refresh runs after both subscriptions so the form shows the copied figures and
            // totals.
            dane.OdswiezDane();
            if (formP.ShowDialog() == DialogResult.OK)
            {
                usprawnienie.powierzchnia_KP = dane;
                // The total is rounded to two decimals as a double; for example 12.3456 becomes
                // "12.35".
                usprawnienie.Powierzchnia = Math.Round((double)usprawnienie.powierzchnia_KP.LacznaPowierzchnia, 2).ToString("0.00");

                // If the area read back from the model no longer equals the rounded calculator
                // total, the warning explains that the dimension-derived area won; otherwise
                // success is reported.
                if (Math.Round(usprawnienie.Powierzchnia_NUM, 2) == (decimal)Math.Round((double)usprawnienie.powierzchnia_KP.LacznaPowierzchnia, 2))
                {
                    Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
                }
                else
                {
                    Loger.LogujEkran("Powierzchnia obliczona z wymiarów ma pierwszeństwo przed powierzchnią obliczoną w kalkulatorze", IstotnosciLogow.Ostrzezenie);
                }
            }
            formP.OdsubskrybujSieOdWlasciwosci();
            k_KalkulatorP.OdsubskrybujSieOdKontrolek();
            #endregion
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void NUD_UdzialSzyby_ValueChanged(object sender, EventArgs e)
        {
            // The glazing share is stored as the control's decimal value.
            usprawnienie.UdzialPowierzchniSzklonej = ((NumericUpDown)sender).Value;
            if (usprawnienie.UdzialPowierzchniSzklonej == 0)
            {
                // With no glazed area a solar gain factor has no effect, so it is forced to "0"; a
                // later non-zero share does not restore the previous value.
                usprawnienie.Wsp_g = "0";
            }
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void CB_PodstawaPrzyjeciaWyceny_Changed(object sender, EventArgs e)
        {
            // Kept as free text.
            usprawnienie.PodstawaPrzyjeciaWyceny = ((ComboBox)sender).Text;
        }

        /// <summary>
        /// Uaktualnia dane obiektu modelu w odpowiedzi na zmianê w kontrolce
        /// </summary>
        private void TB_Uwagi_TextChanged(object sender, EventArgs e)
        {
            // Notes are kept as free text and are not validated.
            usprawnienie.UwagiDoProjektowania = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Umo¿liwia edycjê wentylacji w wybranym pomieszczeniu
        /// </summary>
        private void EdycjaWentylacji(object sender, EventArgs e)
        {
            // nic nie jest zaznaczone nie pozwala na edycjê
            if (formularz.LV_Pomieszczenia.SelectedIndices.Count <= 0)
            {
                // Nothing selected: nothing to edit and no message.
                return;
            }
            // numery elementów przedmiotów zaznaczonych
            List<int> zaznaczone = new List<int>();
            // Indices are copied because refreshing the list later clears the selection, and they
            // are needed afterwards to apply results and reselect.
            foreach (int i in formularz.LV_Pomieszczenia.SelectedIndices)
            {
                zaznaczone.Add(i);
            }

            // The focused row is the reference room: its ventilation type, volume and stored
            // override seed the dialog.
            int elementFokus = formularz.LV_Pomieszczenia.FocusedItem.Index;

            // sprawdź, czy zaznaczone pomieszczenia mają ten sam rodzaj wentylacji i podlegają edycji
            SciezkaPomieszczenia temp = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.FocusedItem.SubItems[1].Text,
                formularz.LV_Pomieszczenia.FocusedItem.SubItems[2].Text);
            // Swaps the probe for the stored list entry, so ParametryWentylacji below comes from
            // the model.
            temp = SciezkaPomieszczeniaWulepszeniu(temp);
            // Rooms and units are resolved through the global certificate controller, which gives
            // the building's own room data rather than the override.
            Pomieszczenie pomTRef = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(temp);
            Lokal lokGlownyPom = Program.k_CertyfikatEnergetyczny.LokalPoNazwie(temp.Lokal);

            // Group editing requires every selected room to share the reference room's ventilation
            // type in the building, and none of them may be an infiltration room; the first
            // failure logs an error and aborts before any dialog opens.
            for (int i = 0; i < zaznaczone.Count; i++)
            {
                int wsk = zaznaczone[i];
                SciezkaPomieszczenia sc = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[wsk].SubItems[1].Text,
                    formularz.LV_Pomieszczenia.Items[wsk].SubItems[2].Text);
                Pomieszczenie pomTRefEdytowany = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(sc);
                if (pomTRef.RodzajWentylacji != pomTRefEdytowany.RodzajWentylacji)
                {
                    Loger.LogujEkran("Pomieszczenia o różnym rodzaju wentylacji nie podlegają grupowej edycji", IstotnosciLogow.Blad);
                    return;
                }
                if (FormularzUsprawnienieOGO.CzyInfiltracja(pomTRefEdytowany))
                {
                    Loger.LogujEkran("Pomieszczenia o rodzaju wentylacji INF nie podlegają edycji", IstotnosciLogow.Blad);
                    return;
                }
            }

            // w koñcu utworz okno i manipuluj
            Wentylacja wenty = null;
            // With no stored override, a new Wentylacja is built from the reference room;
            // otherwise a clone of the override is edited, so cancelling changes nothing.
            if (temp.ParametryWentylacji == null)
            {
                wenty = new Wentylacja(pomTRef);
            }
            else
            {
                wenty = (Wentylacja)temp.ParametryWentylacji.Clone();
            }

            #region Otwarcie i obs³uga okna k_Wentylacja
            // The dialog is configured from the reference room's unit type for the building
            // purpose and its ventilation flag, with a flag telling it whether the room is
            // naturally ventilated.
            FormularzWentylacja formWentylacja = new FormularzWentylacja(lokGlownyPom.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014),
                lokGlownyPom.WentylacjaWg12831, TrybyWentylacji.TylkoWENT, (pomTRef.RodzajWentylacji == "naturalna"));
            // The controller computes with the reference room's own volume, which is why flows for
            // other rooms are recalculated afterwards.
            K_Wentylacja k_Wentylacja = new K_Wentylacja(lokGlownyPom, pomTRef.Kubatura_NUM, pomTRef, budynek.PrzeznaczenieBudynkuWT2014);
            k_Wentylacja.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formWentylacja, wenty);
            formWentylacja.ZasubskrybujSieNaWlasciwosci(wenty);
            wenty.OdswiezWszystkieDane();
            if (formWentylacja.ShowDialog() == DialogResult.OK)
            {
                formWentylacja.OdsubskrybujSieOdWlasciwosci();

                // Each selected entry gets its own clone of the edited settings, so later per-room
                // flow changes do not affect the others.
                for (int i = 0; i < zaznaczone.Count; i++)
                {
                    int wsk = zaznaczone[i];
                    SciezkaPomieszczenia sc = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[wsk].SubItems[1].Text,
                        formularz.LV_Pomieszczenia.Items[wsk].SubItems[2].Text);

                    sc = SciezkaPomieszczeniaWulepszeniu(sc);

                    Pomieszczenie pomTRefEdytowany = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(sc);
                    // The flag is set only when the settings differ from the room's building
                    // values; restoring the original values clears it.
                    sc.CzyWentylacjaZmieniona = !wenty.CzyIdentyczny(pomTRefEdytowany);
                    sc.ParametryWentylacji = (Wentylacja)wenty.Clone();
                }

                // sprawdź, czy strumienie ustawione dla pomieszczenia wzorcowego odpowiadają wartościom
                // wyliczonym, aby przeliczyć je dla pozostałych zaznaczonych pomieszczeń
                decimal strumien = pomTRef.StrumienPowWentylacyjnego(lokGlownyPom, budynek.PrzeznaczenieBudynkuWT2014);
                bool grupujNawiewMech = false;
                bool grupujWywiewMech = false;
                // Only a change from natural to a mechanical type is checked. Example: reference
                // computed 30.00 and supply left at 30.00 sets grouping, so another room computing
                // 45.678 gets "45.68"; if the user typed 35, every room keeps 35.
                if (pomTRef.RodzajWentylacji == "naturalna" &&
                    wenty.RodzajWentylacji != "naturalna")
                {
                    grupujNawiewMech = Math.Round(wenty.StrumienPowNawiewMech_NUM, 2)
                        == Math.Round(strumien, 2);
                    grupujWywiewMech = Math.Round(wenty.StrumienPowWywiewMech_NUM, 2)
                        == Math.Round(strumien, 2);
                }
                bool grupujPowietrzeKonwekcyjne = false;
                // For periodic balanced ventilation, the duct flow is compared with 0.1 × the
                // reference volume; for example a volume of 50 gives 5.00, and if it matches, a
                // room with volume 80 later gets "8.00".
                if (wenty.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
                {
                    grupujPowietrzeKonwekcyjne = Math.Round(wenty.StrumienPowPrzezKanaly_NUM, 2)
                        == Math.Round(0.1m * pomTRef.Kubatura_NUM, 2);
                }
                for (int j = 0; j < zaznaczone.Count; j++)
                {
                    int wsk = zaznaczone[j];
                    SciezkaPomieszczenia sc = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[wsk].SubItems[1].Text,
                        formularz.LV_Pomieszczenia.Items[wsk].SubItems[2].Text);

                    sc = SciezkaPomieszczeniaWulepszeniu(sc);

                    // Reference equality with pomTRef identifies the reference room, whose clone
                    // already holds the right values.
                    Pomieszczenie pomTRefEdytowany = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(sc);
                    // pomieszczenie wzorcowe ma już właściwe wartości
                    if (pomTRefEdytowany == pomTRef)
                    {
                        continue;
                    }
                    else
                    {
                        // przelicz strumienie dla pomieszczenia na podstawie jego własnych danych
                        if (grupujNawiewMech)
                        {
                            // Each room's flow is computed from its own unit and data, rounded to
                            // two decimals and stored as text on that room's clone.
                            Lokal lokEdytowany = Program.k_CertyfikatEnergetyczny.LokalPoNazwie(sc.Lokal);
                            sc.ParametryWentylacji.StrumienPowNawiewMech = Math.Round(pomTRefEdytowany.StrumienPowWentylacyjnego(lokEdytowany,
                                budynek.PrzeznaczenieBudynkuWT2014), 2).ToString("0.00");
                        }
                        if (grupujWywiewMech)
                        {
                            Lokal lokEdytowany = Program.k_CertyfikatEnergetyczny.LokalPoNazwie(sc.Lokal);
                            sc.ParametryWentylacji.StrumienPowWywiewMech = Math.Round(pomTRefEdytowany.StrumienPowWentylacyjnego(lokEdytowany,
                                budynek.PrzeznaczenieBudynkuWT2014), 2).ToString("0.00");
                        }
                        if (grupujPowietrzeKonwekcyjne)
                        {
                            // The duct flow is 10% of the room's own volume.
                            sc.ParametryWentylacji.StrumienPowPrzezKanaly = Math.Round(
                                0.1m * pomTRefEdytowany.Kubatura_NUM, 2).ToString("0.00");
                        }
                    }
                }
                
                // nie odœwie¿aj ca³ej kontrolki, bo stracisz kursor
                formularz.OdswiezWentylacje();
                for (int i = 0; i < zaznaczone.Count; i++)
                {
                    int wsk = zaznaczone[i];
                    // Reselects the rooms that were edited, using the copied indices; this relies
                    // on the refresh keeping row order.
                    formularz.LV_Pomieszczenia.SelectedIndices.Add(wsk);
                }
                // najazd na bie¿¹cy element - u³atwia przegl¹d w³aœnie edytowanych obiektów
                formularz.LV_Pomieszczenia.FocusedItem = formularz.LV_Pomieszczenia.Items[elementFokus];
                formularz.LV_Pomieszczenia.EnsureVisible(elementFokus);
                formularz.LV_Pomieszczenia.Focus();
            }
            // Runs for both OK and cancel, releasing the dialog and its controller from the
            // Wentylacja object.
            formWentylacja.OdsubskrybujSieOdWlasciwosci();
            k_Wentylacja.OdsubskrybujSieOdKontrolek();
            #endregion
        }

        /// <summary>
        /// Usuwa subiektywn¹ edycjê parametrów wentylacji
        /// </summary>
        private void B_PrzywrocWent_Click(object sender, EventArgs e)
        {
            // Nothing selected: silent return.
            if (formularz.LV_Pomieszczenia.SelectedIndices.Count == 0)
            {
                return;
            }

            // numery elementów przedmiotów zaznaczonych
            List<int> zaznaczone = new List<int>();
            // Indices copied for the same reason as in EdycjaWentylacji: the refresh clears the
            // selection.
            foreach (int i in formularz.LV_Pomieszczenia.SelectedIndices)
            {
                zaznaczone.Add(i);
            }

            int elementFokus = formularz.LV_Pomieszczenia.FocusedItem.Index;

            // jeœli ¿aden element nie by³ wczeœniej edytowany, to nie ma sensu u¿ywaæ przycisku
            // przywracania
            int wyedytowane = 0;
            // Counts selected rooms that hold an override; entries are looked up in the model
            // list, so every selected row must have one.
            for (int i = 0; i < zaznaczone.Count; i++)
            {
                int wsk = zaznaczone[i];
                SciezkaPomieszczenia sciezka = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[wsk].SubItems[1].Text,
                    formularz.LV_Pomieszczenia.Items[wsk].SubItems[2].Text);
                sciezka = SciezkaPomieszczeniaWulepszeniu(sciezka);
                if (sciezka.CzyWentylacjaZmieniona)
                {
                    wyedytowane++;
                }
            }
            // If no selected room was edited, the method returns without asking.
            if (wyedytowane == 0)
            {
                return;
            }
            
            // The default button is Yes, so pressing Enter confirms.
            if (MessageBox.Show("Czy na pewno chcesz przywrócić rodzaj i parametry wentylacji w zaznaczonych pomieszczeniach?",
                Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                for (int i = 0; i < zaznaczone.Count; i++)
                {
                    int wsk = zaznaczone[i];
                    SciezkaPomieszczenia sciezka = new SciezkaPomieszczenia(formularz.LV_Pomieszczenia.Items[wsk].SubItems[1].Text,
                        formularz.LV_Pomieszczenia.Items[wsk].SubItems[2].Text);

                    sciezka = SciezkaPomieszczeniaWulepszeniu(sciezka);

                    // Only edited rooms are reset; clearing ParametryWentylacji makes
                    // EdycjaWentylacji start again from the building's room data next time.
                    if (sciezka.CzyWentylacjaZmieniona)
                    {
                        sciezka.CzyWentylacjaZmieniona = false;
                        sciezka.ParametryWentylacji = null;
                    }
                }

                // nie odœwie¿aj ca³ej kontrolki, bo stracisz kursor
                formularz.OdswiezWentylacje();
                // Reselects and refocuses the rows as after editing.
                for (int i = 0; i < zaznaczone.Count; i++)
                {
                    int wsk = zaznaczone[i];
                    formularz.LV_Pomieszczenia.SelectedIndices.Add(wsk);
                }
                // najazd na bie¿¹cy element - u³atwia przegl¹d w³aœnie edytowanych obiektów
                formularz.LV_Pomieszczenia.FocusedItem = formularz.LV_Pomieszczenia.Items[elementFokus];
                formularz.LV_Pomieszczenia.EnsureVisible(elementFokus);
                formularz.LV_Pomieszczenia.Focus();
            }
        }

        /// <summary>
        /// Zamyka bie¿¹ce okno i zwraca OK
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            // Sprawdz gets two infiltration flags: the improvement's own, from CzyInfiltracja
            // below, and the variant's, from the certificate controller. An empty string means
            // valid; any other text is the error shown to the user.
            string testObiektu = usprawnienie.Sprawdz(CzyInfiltracja(usprawnienie), Program.k_CertyfikatEnergetyczny.CzyInfiltracja(ogo));
            if (testObiektu != string.Empty)
            {
                // Invalid data keeps the window open; the message lists what Sprawdz reported.
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", testObiektu), IstotnosciLogow.Blad);
            }
            else if ((!edycja || (edycja && usprawnienie.Nazwa != oryginalnaNazwa)) && !CzyNazwaUsprawnieniaJestUnikalna(usprawnienie.Nazwa))
            {
                // A name is checked when adding, or when editing and the name differs from
                // oryginalnaNazwa; an unchanged name in edit mode is not checked.
                Loger.LogujEkran("Nazwa ulepszenia musi być unikalna", IstotnosciLogow.Blad);
            }
            else
            {
                // DialogResult is set before Close so that formularz_FormClosing sees OK and does
                // not ask for confirmation.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        /// <summary>
        /// Sprawdza, czy podana nazwa usprawnienia nie by³a ju¿ stosowana. True, je¿eli nie jest
        /// u¿ywana, false przeciwnie
        /// </summary>
        /// <param name="nazwaUsprawnienia">nazwa usprawnienia</param>
        private bool CzyNazwaUsprawnieniaJestUnikalna(string nazwaUsprawnienia)
        {
            // Checks against every improvement in the variant with exact, case-sensitive
            // comparison; with an empty list any name is unique.
            foreach (UsprawnienieOGO u in ogo.Usprawnienia)
            {
                if (nazwaUsprawnienia == u.Nazwa)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Pokazuje komunikat zamierzenia zamkniêcia okna i umo¿liwia jego anulowanie
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // wartoœæ zwracana z okna inna ni¿ OK
            if (formularz.DialogResult != DialogResult.OK)
            {
                // The default button is No, so pressing Enter keeps the window open; answering No
                // sets e.Cancel.
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?",
                    Stale.NazwaProgramu, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        
        /// <summary>
        /// Sprawdza, czy usprawnienie jest z infiltracj¹
        /// </summary>
        /// <returns>True, jeœli usprawnienie jest z infiltracj¹</returns>
        internal static bool CzyInfiltracja(UsprawnienieOGO usprawnienie)
        {
            // Only the listed type strings are recognised, compared exactly: natural and
            // mechanical exhaust give false, while supply, balanced and periodic balanced give
            // true.
            if (usprawnienie.RodzajWentylacji == "naturalna" ||
                usprawnienie.RodzajWentylacji == "mechaniczna wywiewna")
            {
                return false;
            }
            else if (usprawnienie.RodzajWentylacji == "mechaniczna nawiewna" ||
                usprawnienie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna" ||
                usprawnienie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
            {
                return true;
            }

            // Any other text, including an empty type, counts as not infiltration.
            return false;
        }
        
        /// <summary>
        /// Zapisuje wyliczon¹ wartoœæ powierzchni ze wspó³czynników szerokoœci i wysokoœci o ile to
        /// mo¿liwe
        /// </summary>
        private void PrzeliczPowierzchnie()
        {
            try
            {
                // Convert.ToDecimal uses the current culture; for example width "1.2" and height
                // "1.5" give "1.80" where '.' is the decimal separator. Empty or non-numeric text
                // throws, and the empty catch keeps the previous area.
                usprawnienie.Powierzchnia = (Convert.ToDecimal(usprawnienie.Szerokosc) *
                    Convert.ToDecimal(usprawnienie.Wysokosc)).ToString("0.00");
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Odsubskrybuje sie od kontrolek
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Removing a new delegate instance works because delegates compare by target and
            // method, so each -= here matches the += in ZasubskrybujSieNaKontrolki; a handler
            // added there but not removed here would keep writing into this controller's model.
            formularz.TB_Nazwa.TextChanged -= new EventHandler(TB_Nazwa_TextChanged);
            formularz.B_GenerujNazwe.Click -= new EventHandler(B_GenerujNazwe_Click);
            formularz.TB_SposobRealizacji.TextChanged -= new EventHandler(TB_SposobRealizacji_TextChanged);
            formularz.RB_ZamurowanieBrak.CheckedChanged -= new EventHandler(RB_Zamurowanie_CheckedChanged);
            formularz.RB_ZamurowaniePelne.CheckedChanged -= new EventHandler(RB_Zamurowanie_CheckedChanged);
            formularz.RB_ZamurowanieCzesciowe.CheckedChanged -= new EventHandler(RB_Zamurowanie_CheckedChanged);
            formularz.LV_StolarkaTypowa.SelectedIndexChanged -= new EventHandler(LV_StolarkaTypowa_SelectedIndexChanged);
            formularz.CB_Wentylacja.SelectedIndexChanged -= new EventHandler(CB_Wentylacja_Changed);
            formularz.CB_Wentylacja.TextChanged -= new EventHandler(CB_Wentylacja_Changed);

            formularz.TB_WspU.TextChanged -= new EventHandler(TB_WspU_TextChanged);
            formularz.B_WspU_KALK.Click -= new EventHandler(B_WspU_KALK_Click);
            formularz.B_WspU.Click -= new EventHandler(B_WspU_Click);
            formularz.TB_Wsp_g.TextChanged -= new EventHandler(TB_Wsp_g_TextChanged);
            formularz.B_Wsp_g.Click -= new EventHandler(B_Wsp_g_Click);
            formularz.TB_WspPrzeplywu.TextChanged -= new EventHandler(TB_WspPrzeplywu_TextChanged);
            formularz.B_WspPrzeplywu.Click -= new EventHandler(B_WspPrzeplywu_Click);
            formularz.TB_DlugoscSzczelin.TextChanged -= new EventHandler(TB_DlugoscSzczelin_TextChanged);
            formularz.TB_WspCR.TextChanged -= new EventHandler(TB_WspCR_TextChanged);
            formularz.B_WspCR.Click -= new EventHandler(B_WspCR_Click);
            formularz.TB_WspCM.TextChanged -= new EventHandler(TB_WspCM_TextChanged);
            formularz.B_WspCM.Click -= new EventHandler(B_WspCM_Click);

            formularz.TB_KosztTermoStolarki.TextChanged -= new EventHandler(TB_KosztTermoStolarki_TextChanged);
            formularz.TB_KosztMontazStolarki.TextChanged -= new EventHandler(TB_KosztMontazStolarki_TextChanged);
            formularz.TB_KosztZamurowanieStolarki.TextChanged -= new EventHandler(TB_KosztZamurowanieStolarki_TextChanged);
            formularz.TB_KosztModernizacjaWentylacji.TextChanged -= new EventHandler(TB_KosztModernizacjaWentylacji_TextChanged);
            formularz.CB_StawkaVAT.SelectedIndexChanged -= new EventHandler(CB_StawkaVAT_Changed);
            formularz.CB_StawkaVAT.TextChanged -= new EventHandler(CB_StawkaVAT_Changed);
            formularz.NUD_Ilosc.ValueChanged -= new EventHandler(NUD_Ilosc_ValueChanged);
            formularz.CB_WymiarTypowy.SelectedIndexChanged -= new EventHandler(CB_WymiarTypowy_Changed);
            formularz.CB_WymiarTypowy.TextChanged -= new EventHandler(CB_WymiarTypowy_Changed);

            formularz.TB_Wysokosc.TextChanged -= new EventHandler(TB_Wysokosc_TextChanged);
            formularz.TB_Szerokosc.TextChanged -= new EventHandler(TB_Szerokosc_TextChanged);
            formularz.TB_Powierzchnia.TextChanged -= new EventHandler(TB_Powierzchnia_TextChanged);
            formularz.B_Powierzchnia_KALK.Click -= new EventHandler(B_Powierzchnia_KALK_Click);
            formularz.NUD_UdzialSzyby.ValueChanged -= new EventHandler(NUD_UdzialSzyby_ValueChanged);

            formularz.CB_PodstawaPrzyjeciaWyceny.TextChanged -= new EventHandler(CB_PodstawaPrzyjeciaWyceny_Changed);
            formularz.CB_PodstawaPrzyjeciaWyceny.SelectedIndexChanged -= new EventHandler(CB_PodstawaPrzyjeciaWyceny_Changed);
            formularz.TB_Uwagi.TextChanged -= new EventHandler(TB_Uwagi_TextChanged);

            // Both ventilation edit triggers and the restore button are detached as well, so the
            // dialogs can no longer be opened.
            formularz.LV_Pomieszczenia.DoubleClick -= new EventHandler(EdycjaWentylacji);
            formularz.B_EdytujWent.Click -= new EventHandler(EdycjaWentylacji);
            formularz.B_PrzywrocWent.Click -= new EventHandler(B_PrzywrocWent_Click);
            
            formularz.B_OK.Click -= new EventHandler(B_OK_Click);
            // After this, closing the form no longer asks for confirmation.
            formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
        }

        /// <summary>
        /// Podlinkowuje pod kontrolkê obiekt danych
        /// </summary>
        /// <param name="obiektDanych">Obiekt danych</param>
        public override void PodlinkujObiektDanych(Model.KlasaModelu obiektDanych)
        {
            // Throws InvalidCastException for any other model type; this must run before the
            // handlers, UstawWartoscDomyslnaStawkiVAT or UtworzLubOdswiezPomieszczenia, all of
            // which use usprawnienie.
            usprawnienie = (UsprawnienieOGO)obiektDanych;
        }
    }
}
