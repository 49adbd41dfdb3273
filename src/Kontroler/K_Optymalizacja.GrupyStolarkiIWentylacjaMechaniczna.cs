/*
 * Handles the optimisation form's buttons, double-clicks and Delete keys for the groups in
 * GrupyOtworow, the windows inside the selected group, that group's UsprawnienieOGO improvements
 * and the UsprawnienieWentMech improvements. Each handler reads selected indices from a ListView
 * on formularz, changes the shared optymalizacja model through its own methods, then calls the
 * formularz Odswiez... methods and restores selection, focus and scrolling. Editing and copying
 * work on a clone of the selected improvement, which a dialog and a new K_UsprawnienieOGO or
 * K_UsprawnienieWentMech controller edit; the clone reaches the model only when the dialog returns
 * OK, so cancelling leaves the model as it was. Deleting several items walks the selected indices
 * with an offset, and B_OK_Click together with formularz_FormClosing decides whether the form
 * closes with OK or the user must confirm losing changes.
 */
using System;
using C = ALLARA.Model;
using W = ALLARA.Widok;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    internal partial class K_Optymalizacja : KlasaKontrolna
    {
        #region Grupy stolarki

        /// <summary>
        /// Moves the single selected group one place up in GrupyOtworow and keeps it selected; with
        /// zero or several rows selected nothing happens. The selection is moved only when
        /// PrzesunGrupeOtworowWgore returns true, e.g. a group at index 3 ends up at 2 and row 2
        /// becomes the selected, focused row.
        /// </summary>
        private void B_GSwGore_Click(object sender, System.EventArgs e) //Button
        {
            ListView.SelectedIndexCollection lsic = formularz.LV_GrupyStolarki.SelectedIndices;
            if (lsic.Count == 1) //Możliwość przesuwania grupy wyłącznie pojedynczo
            {
                int index = lsic[0];
                C.GrupaOtworow grupaOtworow = optymalizacja.GrupyOtworow[index];

                if (optymalizacja.PrzesunGrupeOtworowWgore(index))
                {
                    //Przesuwam zaznaczenie
                    lsic.Remove(index);
                    // Together with the Remove above, the single selection follows the moved group
                    // to index - 1 instead of staying on the row that now holds its neighbour.
                    lsic.Add(index - 1);

                    //Czynności potrzebne do właściwego wyświetlenia odznaczenia i zaznaczenia itemu
                    formularz.LV_GrupyStolarki.FocusedItem = formularz.LV_GrupyStolarki.Items[index - 1];
                    // Scrolls the new row into view and gives the list focus, so the highlight is
                    // drawn as active and another click or key press continues from the moved
                    // group.
                    formularz.LV_GrupyStolarki.EnsureVisible(index - 1);
                    formularz.LV_GrupyStolarki.Focus();
                }
            }
        }

        /// <summary>
        /// Same steps as the up handler but through PrzesunGrupeOtworowWdol, e.g. the group at
        /// index 3 moves to 4 and row 4 is selected, again only when the model reports that the
        /// move happened.
        /// </summary>
        private void B_GSwDol_Click(object sender, System.EventArgs e) //Button
        {
            ListView.SelectedIndexCollection lsic = formularz.LV_GrupyStolarki.SelectedIndices;
            if (lsic.Count == 1) //Możliwość przesuwania wyłącznie pojedynczej grupy
            {
                int index = lsic[0];
                C.GrupaOtworow grupaOtworow = optymalizacja.GrupyOtworow[index];

                if (optymalizacja.PrzesunGrupeOtworowWdol(index))
                {
                    //Przesuwam zaznaczenie
                    lsic.Remove(index);
                    // The single selection follows the moved group to index + 1.
                    lsic.Add(index + 1);

                    //Czynności potrzebne do właściwego wyświetlenia odznaczenia i zaznaczenia itemu
                    formularz.LV_GrupyStolarki.FocusedItem = formularz.LV_GrupyStolarki.Items[index + 1];
                    formularz.LV_GrupyStolarki.EnsureVisible(index + 1);
                    formularz.LV_GrupyStolarki.Focus();
                }
            }
        }

        /// <summary>
        /// Deletes every selected group after a Yes answer, each through UsunGrupeStolarkiCicho,
        /// and refreshes the five dependent views once after the loop rather than after each
        /// removal; with nothing selected it returns before asking.
        /// </summary>
        private void B_UsunGS_Click(object sender, System.EventArgs e) //Button
        {
            if (formularz.LV_GrupyStolarki.SelectedIndices.Count == 0) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone grupy?", Stale.NazwaProgramu, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Each removal shifts later groups up by one, so the n-th selected index is
                // reduced by the n removals done before it. With rows 1, 4 and 6 selected the
                // calls are for 1, then 4 - 1 = 3, then 6 - 2 = 4, which relies on the indices
                // arriving in ascending order.
                int offset = 0; //Potrzeba przesunięcia indeksów, w wyniku występowania uprzedniego usunięcia elementu

                ListView.SelectedIndexCollection lsic = formularz.LV_GrupyStolarki.SelectedIndices;
                foreach (int el in lsic)
                {
                    UsunGrupeStolarkiCicho(el - offset);

                    offset++; //Przesuwanie indeksów
                }

                // All five views are redrawn only after every selected group has been removed, so
                // the lists never show a half-finished deletion.
                formularz.OdswiezStolarkeNiezgrupowana();
                formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();
                //Potrzebne, aby wyszarzyć przyciski i wyczyścić listy
                formularz.OdswiezGrupyStolarki();
                formularz.OdswiezStolarkeGrupy();
                formularz.OdswiezUsprawnieniaGrupStolarki();
            }
        }

        /// <summary>
        /// Removes every group after a Yes answer; when GrupyOtworow is empty it returns at once
        /// without showing the question.
        /// </summary>
        private void B_UsunWszystkieGS_Click(object sender, System.EventArgs e) //Button
        {
            if (optymalizacja.GrupyOtworow.Count <= 0) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć WSZYSTKIE grupy?", Stale.NazwaProgramu, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Walks from the last index down to 0 so each removal leaves the lower indices
                // unchanged and no offset is needed; with 3 groups the calls are for 2, 1 and then
                // 0.
                for (int i = optymalizacja.GrupyOtworow.Count - 1; i >= 0; i--)
                {
                    UsunGrupeStolarkiCicho(i);
                }

                formularz.OdswiezStolarkeNiezgrupowana();
                formularz.OdswiezUsprawnieniaStolarkiNiezgrupowanej();
                //Potrzebne, aby wyszarzyć przyciski i wyczyścić listy
                formularz.OdswiezGrupyStolarki();
                formularz.OdswiezStolarkeGrupy();
                formularz.OdswiezUsprawnieniaGrupStolarki();
            }
        }

        #endregion

        #region Stolarka grupowana

        /// <summary>
        /// Moves the single selected window one place up inside its group. The window index comes
        /// from LV_StolarkaGS and the group index from the first selected row of LV_GrupyStolarki,
        /// so a group must be selected or SelectedIndices[0] throws ArgumentOutOfRangeException.
        /// </summary>
        private void B_SGwGore_Click(object sender, System.EventArgs e) //Button
        {
            ListView.SelectedIndexCollection lsic = formularz.LV_StolarkaGS.SelectedIndices;
            if (lsic.Count == 1) //Możliwość przesuwania pojedynczych stolarek
            {
                int index = lsic[0];
                int indexGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
                C.SciezkaOtworu stolarka = optymalizacja.GrupyOtworow[indexGrupy].Otwory[index];

                if (optymalizacja.GrupyOtworow[indexGrupy].PrzesunOtworWgore(index))
                {
                    // The list is rebuilt before the selection is moved, so Items[index - 1]
                    // already shows the moved window, e.g. moving row 2 up leaves it at row 1 and
                    // selects row 1.
                    formularz.OdswiezStolarkeGrupy();

                    //Przesuwam zaznaczenie
                    lsic.Remove(index);
                    lsic.Add(index - 1);

                    //Czynności potrzebne do właściwego wyświetlenia odznaczenia i zaznaczenia itemu
                    formularz.LV_StolarkaGS.FocusedItem = formularz.LV_StolarkaGS.Items[index - 1];
                    formularz.LV_StolarkaGS.EnsureVisible(index - 1);
                    formularz.LV_StolarkaGS.Focus();
                }
            }
        }

        /// <summary>
        /// Same steps as the up handler but through PrzesunOtworWdol on the group taken from the
        /// first selected row of LV_GrupyStolarki; selection follows only on a true result.
        /// </summary>
        private void B_SGwDol_Click(object sender, System.EventArgs e) //Button
        {
            ListView.SelectedIndexCollection lsic = formularz.LV_StolarkaGS.SelectedIndices;
            if (lsic.Count == 1) //Możliwość przesuwania pojedynczych stolarek
            {
                int index = lsic[0];
                int indexGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
                C.SciezkaOtworu stolarka = optymalizacja.GrupyOtworow[indexGrupy].Otwory[index];

                if (optymalizacja.GrupyOtworow[indexGrupy].PrzesunOtworWdol(index))
                {
                    // Rebuilt first so that Items[index + 1] refers to the window in its new
                    // position.
                    formularz.OdswiezStolarkeGrupy();

                    //Przesuwam zaznaczenie
                    lsic.Remove(index);
                    lsic.Add(index + 1);

                    //Czynności potrzebne do właściwego wyświetlenia odznaczenia i zaznaczenia itemu
                    formularz.LV_StolarkaGS.FocusedItem = formularz.LV_StolarkaGS.Items[index + 1];
                    formularz.LV_StolarkaGS.EnsureVisible(index + 1);
                    formularz.LV_StolarkaGS.Focus();
                }
            }
        }

        /// <summary>
        /// Moves the selected windows out of the current group back into the ungrouped windows, but
        /// never lets a group become empty. With a single window in the group, or with every window
        /// selected, an error is logged and nothing changes; e.g. a group of 3 with 3 selected is
        /// refused, while 2 selected move out and 1 stays.
        /// </summary>
        private void B_UsunSG_Click(object sender, System.EventArgs e) //Button
        {
            //Sprawdzam czy coś jest wgl zaznaczone
            if (formularz.LV_StolarkaGS.SelectedIndices.Count <= 0) return;

            // The owning group is the first selected row of LV_GrupyStolarki, so a group must be
            // selected when windows are deleted.
            int indexGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];

            C.GrupaOtworow grupa = optymalizacja.GrupyOtworow[indexGrupy];

            if (grupa.Otwory.Count == 1)
            {
                Loger.LogujEkran("Nie można usunąć ostatniej stolarki z grupy - usuń całą grupę", IstotnosciLogow.Blad);
            }
            else if (grupa.Otwory.Count == formularz.LV_StolarkaGS.SelectedIndices.Count)
            {
                // Comparing counts catches selecting every row, e.g. 4 selected rows in a group of
                // 4 windows.
                Loger.LogujEkran("Nie można usunąć wszystkich stolarek z grupy - usuń całą grupę", IstotnosciLogow.Blad);
            }
            else
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone stolarki z grupy?", Stale.NazwaProgramu, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int offset = 0; //Potrzeba przesunięcia indeksów, w wyniku występowania uprzedniego usunięcia elementu

                    ListView.SelectedIndexCollection lsic = formularz.LV_StolarkaGS.SelectedIndices;
                    foreach (int el in lsic)
                    {
                        // The path is read at its shifted index before UsunOtwor, so the new
                        // OtworOpt built from its Lokal, Pomieszczenie, Przegroda and Otwor
                        // describes the same window that is then removed from the group.
                        C.SciezkaOtworu stolarka = grupa.Otwory[el - offset];
                        //Długotrudna kopia zeby na koniec dodać do stolarek niezgrupowanych
                        optymalizacja.DodajOtworNiezgrupowany(new C.OtworOpt(stolarka.Lokal, stolarka.Pomieszczenie,
                            stolarka.Przegroda, stolarka.Otwor));

                        //Usuwam stolarke z grupy
                        grupa.UsunOtwor(el - offset);

                        // With rows 0 and 2 selected the calls read and remove index 0, then 2 - 1
                        // = 1.
                        offset++; //Przesuwanie indeksów
                    }

                    formularz.OdswiezGrupyStolarki(); //Potrzebne, aby sie odznaczyła na liście
                    formularz.LV_GrupyStolarki.SelectedIndices.Add(indexGrupy); //Żeby widok był nadal na danej grupie
                    // The group is selected again and scrolled into view before
                    // OdswiezStolarkeGrupy runs, so the window list is rebuilt for that same
                    // group.
                    formularz.LV_GrupyStolarki.EnsureVisible(indexGrupy);

                    formularz.OdswiezStolarkeGrupy(); //Obsługa widocznosci elementow listy i zaznaczenia/focus
                    ZapewnijWidocznoscOstatniejStolarkiNiezgrupowanej();
                }
            }
        }

        /// <summary>
        /// The Delete key in the window list goes through B_UsunSG_Click, so the same checks,
        /// confirmation and refreshes apply as for the button.
        /// </summary>
        private void LV_StolarkaGS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunSG_Click(sender, new System.EventArgs());
            }
        }

        #endregion

        #region Usprawnienia grup stolarki

        /// <summary>
        /// Edits the selected improvement of the selected group on a clone; it needs exactly one
        /// group and exactly one improvement selected, otherwise it returns. On OK the clone
        /// replaces the original at the same index through PodmienUsprawnienie, and on any other
        /// result the clone is dropped and the original stays as it was.
        /// </summary>
        private void LV_UsprawnieniaGS_DoubleClick(object sender, System.EventArgs e)
        {
            if (formularz.LV_GrupyStolarki.SelectedIndices.Count != 1) return;
            int indexGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
            C.GrupaOtworow grupa = optymalizacja.GrupyOtworow[indexGrupy];

            //Zaznaczone jest coś?
            if (formularz.LV_UsprawnieniaGS.SelectedIndices.Count != 1) return;
            
            //Przygotowanie obiektu
            int index = formularz.LV_UsprawnieniaGS.SelectedIndices[0];
            C.UsprawnienieOGO usprawnienie = grupa.Usprawnienia[index];

            #region Tworzenie oraz inicializacja obiektu poprzez klonowanie

            // After Clone() the copy has kalkulatorUw, powierzchnia_KP and
            // WentylacjaWpomieszczeniach replaced by separately cloned objects, so what the dialog
            // changes in them cannot reach the original improvement; null calculators stay
            // whatever Clone produced.
            C.UsprawnienieOGO kopiaUsprawnienia = (C.UsprawnienieOGO)usprawnienie.Clone();
            //Klonowanie obiektów wypelnionych przez użytkownika
            if (usprawnienie.kalkulatorUw != null)
            {
                kopiaUsprawnienia.kalkulatorUw = (C.KalkUw.WspUw)usprawnienie.kalkulatorUw.Clone();
            }
            if (usprawnienie.powierzchnia_KP != null)
            {
                kopiaUsprawnienia.powierzchnia_KP = (C.KalkPowierzchni.KP)usprawnienie.powierzchnia_KP.Clone();
                // The copy gets its own Figury list filled with the same figure objects, so adding
                // or removing figures in the dialog does not change the original's list, while
                // each figure object itself is shared by both.
                kopiaUsprawnienia.powierzchnia_KP.Figury = new System.Collections.Generic.List<C.KalkPowierzchni.FiguraGeometryczna>();
                foreach (var fig in usprawnienie.powierzchnia_KP.Figury)
                {
                    kopiaUsprawnienia.powierzchnia_KP.Figury.Add(fig);
                }
            }
            // Each SciezkaPomieszczenia is cloned together with its ParametryWentylacji when they
            // exist, and collected into a new list so the original's list is not touched.
            kopiaUsprawnienia.WentylacjaWpomieszczeniach = new System.Collections.Generic.List<C.SciezkaPomieszczenia>();
            C.SciezkaPomieszczenia sciezka;
            foreach (var spomieszczen in usprawnienie.WentylacjaWpomieszczeniach)
            {
                sciezka = (C.SciezkaPomieszczenia) spomieszczen.Clone();
                if (spomieszczen.ParametryWentylacji != null)
                {
                    sciezka.ParametryWentylacji = (C.Wentylacja)spomieszczen.ParametryWentylacji.Clone();
                }
                kopiaUsprawnienia.WentylacjaWpomieszczeniach.Add(sciezka);
            }

            #endregion

            // The dialog receives the clone, this controller, an infiltration flag computed for
            // the group by Program.k_CertyfikatEnergetyczny.CzyInfiltracja and the building's
            // PrzeznaczenieBudynkuWT2014.
            W.FormularzUsprawnienieOGO usprawnienieOGO = new W.FormularzUsprawnienieOGO(true, kopiaUsprawnienia, this,
                Program.k_CertyfikatEnergetyczny.CzyInfiltracja(grupa), certyfikat.budynek.PrzeznaczenieBudynkuWT2014);

            #region Kontroler obiektu

            // Editing passes true and the clone's current Nazwa; adding passes false, string.Empty
            // and true, and copying false, string.Empty and false, so these three arguments are
            // the only difference between the controller setups of the three handlers.
            K_UsprawnienieOGO kontroler = new K_UsprawnienieOGO(grupa, certyfikat.budynek, true, kopiaUsprawnienia.Nazwa, false);

            //Subskrybcje
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(usprawnienieOGO, kopiaUsprawnienia);
            // The same order is kept in the add and copy handlers: both subscriptions, the default
            // VAT rate, UtworzLubOdswiezPomieszczenia, OdswiezWszystkieDane on the data object,
            // and only then ShowDialog.
            usprawnienieOGO.ZasubskrybujSieNaWlasciwosci(kopiaUsprawnienia);

            //Wstepne ustawienia
            kontroler.UstawWartoscDomyslnaStawkiVAT();

            kontroler.UtworzLubOdswiezPomieszczenia();

            #endregion

            // Runs on the clone after the controller has prepared it and just before the modal
            // dialog opens.
            kopiaUsprawnienia.OdswiezWszystkieDane();

            if (usprawnienieOGO.ShowDialog() == DialogResult.OK)
            {
                // Only here does the model change: the clone takes the original's place at index,
                // then the list is rebuilt and that row is selected again.
                grupa.PodmienUsprawnienie(index, kopiaUsprawnienia);
                formularz.OdswiezUsprawnieniaGrupStolarki();

                //Zaznaczam ulepszenie i po jego edycji - tylko wtedy, jezeli zatwierdzone
                //Jego usunięcie automatycznie wyczyści zaznaczenie
                formularz.LV_UsprawnieniaGS.SelectedIndices.Add(index);
                formularz.LV_UsprawnieniaGS.FocusedItem = formularz.LV_UsprawnieniaGS.Items[index];
                formularz.LV_UsprawnieniaGS.EnsureVisible(index);
                formularz.LV_UsprawnieniaGS.Focus();
            }

            //Zrób tak, aby kontroler przestał działać i zwalniało pamięć po tym obiekcie
            usprawnienieOGO.OdsubskrybujSieOdWlasciwosci();
            // Unsubscribing runs whatever the dialog returned, so when the handler ends neither
            // the form nor the controller still reacts to the clone or the controls.
            kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// The Delete key in the improvements list goes through B_UsunUsprawnienieGS_Click, with
        /// the same confirmation as the button.
        /// </summary>
        private void LV_UsprawnieniaGS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunUsprawnienieGS_Click(sender, new System.EventArgs());
            }
        }

        /// <summary>
        /// Moves the single selected improvement of the selected group one place up; the group is
        /// the first selected row of LV_GrupyStolarki. On a true result from
        /// PrzesunUsprawnienieWgore the list is rebuilt and, e.g., row 2 moves to row 1 and stays
        /// selected.
        /// </summary>
        private void B_UsprawnienieGSwGore_Click(object sender, System.EventArgs e) //Button
        {
            ListView.SelectedIndexCollection lsic = formularz.LV_UsprawnieniaGS.SelectedIndices;
            if (lsic.Count == 1) //Możliwość przesuwania pojedynczych usprawnien
            {
                int index = lsic[0];
                int indexGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
                C.UsprawnienieOGO usprawnienieOGO = optymalizacja.GrupyOtworow[indexGrupy].Usprawnienia[index];

                if (optymalizacja.GrupyOtworow[indexGrupy].PrzesunUsprawnienieWgore(index))
                {
                    formularz.OdswiezUsprawnieniaGrupStolarki();

                    //Przesuwam zaznaczenie
                    lsic.Remove(index);
                    lsic.Add(index - 1);

                    //Czynności potrzebne do właściwego wyświetlenia odznaczenia i zaznaczenia itemu
                    formularz.LV_UsprawnieniaGS.FocusedItem = formularz.LV_UsprawnieniaGS.Items[index - 1];
                    formularz.LV_UsprawnieniaGS.EnsureVisible(index - 1);
                    formularz.LV_UsprawnieniaGS.Focus();
                }
            }
        }

        /// <summary>
        /// Same steps through PrzesunUsprawnienieWdol, so row 2 moves to row 3 and the selection
        /// follows it only when the move happened.
        /// </summary>
        private void B_UsprawnienieGSwDol_Click(object sender, System.EventArgs e) //Button
        {
            ListView.SelectedIndexCollection lsic = formularz.LV_UsprawnieniaGS.SelectedIndices;
            if (lsic.Count == 1) //Możliwość przesuwania pojedynczych usprawnien
            {
                int index = lsic[0];
                int indexGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
                C.UsprawnienieOGO usprawnienieOGO = optymalizacja.GrupyOtworow[indexGrupy].Usprawnienia[index];

                if (optymalizacja.GrupyOtworow[indexGrupy].PrzesunUsprawnienieWdol(index))
                {
                    formularz.OdswiezUsprawnieniaGrupStolarki();

                    //Przesuwam zaznaczenie
                    lsic.Remove(index);
                    lsic.Add(index + 1);

                    //Czynności potrzebne do właściwego wyświetlenia odznaczenia i zaznaczenia itemu
                    formularz.LV_UsprawnieniaGS.FocusedItem = formularz.LV_UsprawnieniaGS.Items[index + 1];
                    formularz.LV_UsprawnieniaGS.EnsureVisible(index + 1);
                    formularz.LV_UsprawnieniaGS.Focus();
                }
            }
        }

        /// <summary>
        /// Adds a new, empty UsprawnienieOGO to the single selected group. The object is edited in
        /// the dialog and added through DodajUsprawnienie only on OK; on any other result it is
        /// discarded and the group is unchanged.
        /// </summary>
        private void B_DodajUsprawnienieGS_Click(object sender, System.EventArgs e) //Button
        {
            if (formularz.LV_GrupyStolarki.SelectedIndices.Count != 1) return;
            int indexGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
            C.GrupaOtworow grupa = optymalizacja.GrupyOtworow[indexGrupy];

            C.UsprawnienieOGO usprawnienie = new C.UsprawnienieOGO();

            W.FormularzUsprawnienieOGO usprawnienieOGO = new W.FormularzUsprawnienieOGO(true, usprawnienie, this,
                Program.k_CertyfikatEnergetyczny.CzyInfiltracja(grupa), certyfikat.budynek.PrzeznaczenieBudynkuWT2014);

            #region Kontroler obiektu

            K_UsprawnienieOGO kontroler = new K_UsprawnienieOGO(grupa, certyfikat.budynek, false, string.Empty, true);

            //Subskrybcje
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(usprawnienieOGO, usprawnienie);
            usprawnienieOGO.ZasubskrybujSieNaWlasciwosci(usprawnienie);

            //Wstepne ustawienia
            kontroler.UstawWartoscDomyslnaStawkiVAT();

            kontroler.UtworzLubOdswiezPomieszczenia();

            #endregion

            usprawnienie.OdswiezWszystkieDane();

            if (usprawnienieOGO.ShowDialog() == DialogResult.OK)
            {
                grupa.DodajUsprawnienie(usprawnienie);
                formularz.OdswiezUsprawnieniaGrupStolarki();
            }

            //Zrób tak, aby kontroler przestał działać i zwalniało pamięć po tym obiekcie
            usprawnienieOGO.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Makes a new improvement from the selected one, cloned exactly as in
        /// LV_UsprawnieniaGS_DoubleClick, opens it in the dialog and on OK appends it to the group,
        /// leaving the original at its index.
        /// </summary>
        private void B_KopiujUsprawnienieGS_Click(object sender, System.EventArgs e) //Button
        {
            if (formularz.LV_GrupyStolarki.SelectedIndices.Count != 1) return;
            int indexGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
            C.GrupaOtworow grupa = optymalizacja.GrupyOtworow[indexGrupy];

            if (formularz.LV_UsprawnieniaGS.SelectedIndices.Count != 1) return;
            int index = formularz.LV_UsprawnieniaGS.SelectedIndices[0];
            C.UsprawnienieOGO usprawnienie = grupa.Usprawnienia[index];

            #region Tworzenie oraz inicializacja obiektu poprzez klonowanie

            C.UsprawnienieOGO kopiaUsprawnienia = (C.UsprawnienieOGO)usprawnienie.Clone();
            //Klonowanie obiektów wypelnionych przez użytkownika
            if (usprawnienie.kalkulatorUw != null)
            {
                kopiaUsprawnienia.kalkulatorUw = (C.KalkUw.WspUw)usprawnienie.kalkulatorUw.Clone();
            }
            if (usprawnienie.powierzchnia_KP != null)
            {
                kopiaUsprawnienia.powierzchnia_KP = (C.KalkPowierzchni.KP)usprawnienie.powierzchnia_KP.Clone();
                kopiaUsprawnienia.powierzchnia_KP.Figury = new System.Collections.Generic.List<C.KalkPowierzchni.FiguraGeometryczna>();
                foreach (var fig in usprawnienie.powierzchnia_KP.Figury)
                {
                    kopiaUsprawnienia.powierzchnia_KP.Figury.Add(fig);
                }
            }
            kopiaUsprawnienia.WentylacjaWpomieszczeniach = new System.Collections.Generic.List<C.SciezkaPomieszczenia>();
            C.SciezkaPomieszczenia sciezka;
            foreach (var spomieszczen in usprawnienie.WentylacjaWpomieszczeniach)
            {
                sciezka = (C.SciezkaPomieszczenia)spomieszczen.Clone();
                if (spomieszczen.ParametryWentylacji != null)
                {
                    sciezka.ParametryWentylacji = (C.Wentylacja)spomieszczen.ParametryWentylacji.Clone();
                }
                kopiaUsprawnienia.WentylacjaWpomieszczeniach.Add(sciezka);
            }

            #endregion

            W.FormularzUsprawnienieOGO usprawnienieOGO = new W.FormularzUsprawnienieOGO(true, kopiaUsprawnienia, this,
                Program.k_CertyfikatEnergetyczny.CzyInfiltracja(grupa), certyfikat.budynek.PrzeznaczenieBudynkuWT2014);

            #region Kontroler obiektu

            // Passing false and string.Empty gives the controller no name, unlike the edit path,
            // which passes the clone's Nazwa.
            K_UsprawnienieOGO kontroler = new K_UsprawnienieOGO(grupa, certyfikat.budynek, false, string.Empty, false);

            //Subskrybcje
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(usprawnienieOGO, kopiaUsprawnienia);
            usprawnienieOGO.ZasubskrybujSieNaWlasciwosci(kopiaUsprawnienia);

            //Wstepne ustawienia
            kontroler.UstawWartoscDomyslnaStawkiVAT();

            kontroler.UtworzLubOdswiezPomieszczenia();

            #endregion

            kopiaUsprawnienia.OdswiezWszystkieDane();

            if (usprawnienieOGO.ShowDialog() == DialogResult.OK)
            {
                // Appended rather than swapped in, so after OK the group holds both the original
                // and the edited copy.
                grupa.DodajUsprawnienie(kopiaUsprawnienia);
                formularz.OdswiezUsprawnieniaGrupStolarki();
            }

            //Zrób tak, aby kontroler przestał działać i zwalniało pamięć po tym obiekcie
            usprawnienieOGO.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Deletes every selected improvement of the group taken from the first selected row of
        /// LV_GrupyStolarki after a Yes answer; with nothing selected it returns before asking.
        /// </summary>
        private void B_UsunUsprawnienieGS_Click(object sender, System.EventArgs e) //Button
        {
            //Czy mam cos zaznaczone?
            if (formularz.LV_UsprawnieniaGS.SelectedIndices.Count == 0) return;
            //Czy jestem pewien, że chcę to zrobic?
            if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone ulepszenia?", Stale.NazwaProgramu,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                //Pobieram grupe otworów, która jest potrzebna do optymalizacji
                int indexGrupy = formularz.LV_GrupyStolarki.SelectedIndices[0];
                C.GrupaOtworow grupaOtworow = optymalizacja.GrupyOtworow[indexGrupy];

                int offset = 0; //Potrzeba przesunięcia indeksów, w wyniku występowania uprzedniego usunięcia elementu

                ListView.SelectedIndexCollection lsic = formularz.LV_UsprawnieniaGS.SelectedIndices;
                foreach (int el in lsic)
                {
                    // With rows 0, 1 and 2 selected the offset makes all three calls remove index
                    // 0, each time the item that moved down into that place.
                    grupaOtworow.UsunUsprawnienie(el - offset);

                    offset++; //Przesuwanie indeksów
                }

                formularz.OdswiezUsprawnieniaGrupStolarki();
            }
        }

        #endregion

        #region Wentylacja mechaniczna

        /// <summary>
        /// Writes the text into OcenaStanuWentMech on every change, so the model always holds the
        /// current text without a separate save step.
        /// </summary>
        private void TB_OcenaStanuWM_TextChanged(object sender, System.EventArgs e) //TextBox
        {
            optymalizacja.OcenaStanuWentMech =
                (sender as TextBox).Text;
        }

        /// <summary>
        /// Edits the single selected ventilation improvement on a clone and writes it back through
        /// PodmienUsprawnienieWentMech at the same index only when the dialog returns OK.
        /// </summary>
        private void LV_UsprawnieniaWM_DoubleClick(object sender, System.EventArgs e)
        {
            //Czy cos jest zaznaczone?
            if (formularz.LV_UsprawnieniaWM.SelectedIndices.Count != 1) return;

            int index = formularz.LV_UsprawnieniaWM.SelectedIndices[0];

            #region Tworzenie oraz inicializacja obiektu poprzez klonowanie

            // Besides Clone(), Koszty gets a new list of cloned PozycjaKosztorysu items, so cost
            // lines edited in the dialog belong to the copy alone.
            C.UsprawnienieWentMech kopiaUsprawnienia = (C.UsprawnienieWentMech)optymalizacja.UsprawnieniaWentMech[index].Clone();

            //koszty - uwaga nawet przy wykonywaniu kopii najłatwiej stworzyć całkowicie nowe wystapień takige jak "koszty"

            kopiaUsprawnienia.Koszty = new System.Collections.Generic.List<C.PozycjaKosztorysu>();

            foreach (C.PozycjaKosztorysu koszt in optymalizacja.UsprawnieniaWentMech[index].Koszty)
            {
                kopiaUsprawnienia.Koszty.Add((C.PozycjaKosztorysu)koszt.Clone());
            }

            //Klonowanie obiektów wypelnionych przez użytkownika
            kopiaUsprawnienia.WentylacjaWpomieszczeniach = new System.Collections.Generic.List<C.SciezkaPomieszczenia>();
            C.SciezkaPomieszczenia sciezka;
            // Room paths and their ParametryWentylacji are cloned into a new list in the same way
            // as for group improvements.
            foreach (var spomieszczen in optymalizacja.UsprawnieniaWentMech[index].WentylacjaWpomieszczeniach)
            {
                sciezka = (C.SciezkaPomieszczenia)spomieszczen.Clone();
                if (spomieszczen.ParametryWentylacji != null)
                {
                    sciezka.ParametryWentylacji = (C.Wentylacja)spomieszczen.ParametryWentylacji.Clone();
                }
                kopiaUsprawnienia.WentylacjaWpomieszczeniach.Add(sciezka);
            }

            #endregion

            // This form takes only the building purpose; the data object is bound afterwards by
            // the controller's ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych and the form's
            // ZasubskrybujSieNaWlasciwosci.
            W.FormularzUsprawnienieWentMech usprawnienieWentMech = new W.FormularzUsprawnienieWentMech( certyfikat.budynek.PrzeznaczenieBudynkuWT2014);

            // The controller gets the whole optymalizacja rather than a group, plus true and the
            // clone's Nazwa, as in the group edit path.
            K_UsprawnienieWentMech kontroler = new K_UsprawnienieWentMech(optymalizacja, certyfikat.budynek, true, kopiaUsprawnienia.Nazwa,
                false);

            //Subskrybcje
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(usprawnienieWentMech, kopiaUsprawnienia);
            usprawnienieWentMech.ZasubskrybujSieNaWlasciwosci(kopiaUsprawnienia);

            kontroler.UtworzLubOdswiezPomieszczenia();

            kopiaUsprawnienia.OdswiezWszystkieDane();

            if (usprawnienieWentMech.ShowDialog() == DialogResult.OK)
            {
                // The original at index is replaced only here; on any other dialog result the
                // clone is dropped.
                optymalizacja.PodmienUsprawnienieWentMech(index, kopiaUsprawnienia);
            }

            // Runs whatever the dialog returned, so the form and controller stop reacting to the
            // clone.
            usprawnienieWentMech.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// The Delete key in this list goes through B_UsunUsprawnienieWM_Click, with its
        /// confirmation.
        /// </summary>
        private void LV_UsprawnieniaWM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunUsprawnienieWM_Click(sender, new System.EventArgs());
            }
        }

        /// <summary>
        /// Moves the single selected ventilation improvement one place up, e.g. index 2 to 1,
        /// moving the selection only when PrzesunUsprawnienieWentMechWgore returns true.
        /// </summary>
        private void B_PrzesunUsprawnienieWMwGore_Click(object sender, System.EventArgs e) //Button
        {
            ListView.SelectedIndexCollection lsic = formularz.LV_UsprawnieniaWM.SelectedIndices;
            if (lsic.Count == 1) //Możliwość przesuwania wyłącznie pojedynczo
            {
                int index = lsic[0];
                C.UsprawnienieWentMech usprawnienieWentMech = optymalizacja.UsprawnieniaWentMech[index];

                if (optymalizacja.PrzesunUsprawnienieWentMechWgore(index))
                {
                    //Przesuwam zaznaczenie
                    lsic.Remove(index);
                    lsic.Add(index - 1);

                    //Czynności potrzebne do właściwego wyświetlenia odznaczenia i zaznaczenia itemu
                    formularz.LV_UsprawnieniaWM.FocusedItem = formularz.LV_UsprawnieniaWM.Items[index - 1];
                    formularz.LV_UsprawnieniaWM.EnsureVisible(index - 1);
                    formularz.LV_UsprawnieniaWM.Focus();
                }
            }
        }

        /// <summary>
        /// Same steps through PrzesunUsprawnienieWentMechWdol, e.g. index 2 to 3.
        /// </summary>
        private void B_PrzesunUsprawnienieWMwDol_Click(object sender, System.EventArgs e) //Button
        {
            ListView.SelectedIndexCollection lsic = formularz.LV_UsprawnieniaWM.SelectedIndices;
            if (lsic.Count == 1) //Możliwość przesuwania wyłącznie pojedynczo
            {
                int index = lsic[0];
                C.UsprawnienieWentMech usprawnienieWentMech = optymalizacja.UsprawnieniaWentMech[index];

                if (optymalizacja.PrzesunUsprawnienieWentMechWdol(index))
                {
                    //Przesuwam zaznaczenie
                    lsic.Remove(index);
                    lsic.Add(index + 1);

                    //Czynności potrzebne do właściwego wyświetlenia odznaczenia i zaznaczenia itemu
                    formularz.LV_UsprawnieniaWM.FocusedItem = formularz.LV_UsprawnieniaWM.Items[index + 1];
                    formularz.LV_UsprawnieniaWM.EnsureVisible(index + 1);
                    formularz.LV_UsprawnieniaWM.Focus();
                }
            }
        }

        /// <summary>
        /// Adds a new UsprawnienieWentMech through DodajUsprawnienieWentMech only on OK; the
        /// controller gets false, string.Empty and true, as in the group add path.
        /// </summary>
        private void B_DodajUsprawnienieWM_Click(object sender, System.EventArgs e) //Button
        {
            C.UsprawnienieWentMech usprawnienieWentMech = new C.UsprawnienieWentMech();

            W.FormularzUsprawnienieWentMech usprawnienieWentMechF = new W.FormularzUsprawnienieWentMech(certyfikat.budynek.PrzeznaczenieBudynkuWT2014);

            K_UsprawnienieWentMech kontroler = new K_UsprawnienieWentMech(optymalizacja, certyfikat.budynek, false, string.Empty,
                true);

            //Subskrybcje
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(usprawnienieWentMechF, usprawnienieWentMech);
            usprawnienieWentMechF.ZasubskrybujSieNaWlasciwosci(usprawnienieWentMech);

            kontroler.UtworzLubOdswiezPomieszczenia();

            usprawnienieWentMech.OdswiezWszystkieDane();

            if (usprawnienieWentMechF.ShowDialog() == DialogResult.OK)
            {
                optymalizacja.DodajUsprawnienieWentMech(usprawnienieWentMech);
            }

            usprawnienieWentMechF.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Copies the single selected ventilation improvement with the same cloning as the edit
        /// handler, including its own Koszty, and on OK appends the copy, leaving the original in
        /// place.
        /// </summary>
        private void B_KopiujZaznaczoneUsprawnienieWM_Click(object sender, System.EventArgs e) //Button
        {
            if (formularz.LV_UsprawnieniaWM.SelectedIndices.Count != 1) return;
            int index = formularz.LV_UsprawnieniaWM.SelectedIndices[0];

            #region Tworzenie oraz inicializacja obiektu poprzez klonowanie

            C.UsprawnienieWentMech kopiaUsprawnienia = (C.UsprawnienieWentMech)optymalizacja.UsprawnieniaWentMech[index].Clone();

            //koszty - uwaga nawet przy wykonywaniu kopii najłatwiej stworzyć całkowicie nowe wystapień takige jak "koszty"

            kopiaUsprawnienia.Koszty = new System.Collections.Generic.List<C.PozycjaKosztorysu>();

            foreach (C.PozycjaKosztorysu koszt in optymalizacja.UsprawnieniaWentMech[index].Koszty)
            {
                kopiaUsprawnienia.Koszty.Add((C.PozycjaKosztorysu)koszt.Clone());
            }

            //Klonowanie obiektów wypelnionych przez użytkownika
            kopiaUsprawnienia.WentylacjaWpomieszczeniach = new System.Collections.Generic.List<C.SciezkaPomieszczenia>();
            C.SciezkaPomieszczenia sciezka;
            foreach (var spomieszczen in optymalizacja.UsprawnieniaWentMech[index].WentylacjaWpomieszczeniach)
            {
                sciezka = (C.SciezkaPomieszczenia)spomieszczen.Clone();
                if (spomieszczen.ParametryWentylacji != null)
                {
                    sciezka.ParametryWentylacji = (C.Wentylacja)spomieszczen.ParametryWentylacji.Clone();
                }
                kopiaUsprawnienia.WentylacjaWpomieszczeniach.Add(sciezka);
            }

            #endregion

            W.FormularzUsprawnienieWentMech usprawnienieWentMech = new W.FormularzUsprawnienieWentMech(certyfikat.budynek.PrzeznaczenieBudynkuWT2014);

            K_UsprawnienieWentMech kontroler = new K_UsprawnienieWentMech(optymalizacja, certyfikat.budynek, false, string.Empty,
                false);

            //Subskrybcje
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(usprawnienieWentMech, kopiaUsprawnienia);
            usprawnienieWentMech.ZasubskrybujSieNaWlasciwosci(kopiaUsprawnienia);

            kontroler.UtworzLubOdswiezPomieszczenia();

            kopiaUsprawnienia.OdswiezWszystkieDane();

            if (usprawnienieWentMech.ShowDialog() == DialogResult.OK)
            {
                optymalizacja.DodajUsprawnienieWentMech(kopiaUsprawnienia);
            }

            usprawnienieWentMech.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Deletes every selected ventilation improvement after a Yes answer; the offset turns
        /// selected rows 1 and 3 into calls for 1 and then 3 - 1 = 2.
        /// </summary>
        private void B_UsunUsprawnienieWM_Click(object sender, System.EventArgs e) //Button
        {
            //Czy mam cos zaznaczone?
            if (formularz.LV_UsprawnieniaWM.SelectedIndices.Count == 0) return;
            //Czy jestem pewien, że chcę to zrobic?
            if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone ulepszenia?", Stale.NazwaProgramu,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int offset = 0; //Potrzeba przesunięcia indeksów, w wyniku występowania uprzedniego usunięcia elementu

                ListView.SelectedIndexCollection lsic = formularz.LV_UsprawnieniaWM.SelectedIndices;
                foreach (int el in lsic)
                {
                    optymalizacja.UsunUsprawnienieWentMech(el - offset);

                    offset++; //Przesuwanie indeksów
                }
            }
        }
        #endregion

        /// <summary>
        /// Sprawdz returns an empty string for valid data; any other text is logged as an error and
        /// the form stays open. On valid data DialogResult is set to OK before Close, so
        /// formularz_FormClosing lets the form close without asking.
        /// </summary>
        private void B_OK_Click(object sender, System.EventArgs e) //Button
        {
            string ret = optymalizacja.Sprawdz();
            if (ret != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", ret), IstotnosciLogow.Blad);
            }
            else
            {
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        /// <summary>
        /// Any close that did not set DialogResult to OK first asks whether to close without
        /// keeping changes, with No as the default button. Answering No sets e.Cancel and the form
        /// stays open; Yes lets it close with no further action here.
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formularz.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?",
                        Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
