/*
 * Handles the room window's commands for ventilation heat sources, network segments
 * (OdcinkiSieci), capacity elements, partitions (Przegrody) and the partitions' linear bridges
 * (MostkiLiniowe). These handlers share state with the rest of the class: the form in formularz,
 * the edited pomieszczenie, its lokalPomieszczenia, budynek, rzuty, oryginalnaNazwa and the
 * globalnaAktualizacja flag. Most edit and add handlers follow one sequence: make a clone or a new
 * object, build a dialog and its controller, link the controller to the controls and the object,
 * subscribe the dialog to the object's properties, refresh its data, and show the dialog modally.
 * On OK the clone is stored back by index, and both subscriptions are undone whatever the result.
 * Move, delete and copy handlers act only when exactly one row is selected, and afterwards they
 * reselect the affected row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Widok;
using ALLARA.Model;
using ALLARA.Model.Obrysowywanie;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Klasa kontrolna dla okna Pomieszczenia (rejestracja danych pomieszczenia).
    /// </summary>
    partial class K_Pomieszczenie : KlasaKontrolna
    {
        #region Kontroler Zrodla Wentylacji
        /// <summary>
        /// Copies each ventilation heat source of lokalPomieszczenia into pomieszczenie, so the
        /// sources travel from the flat level to the room being edited. For example, 2 sources in
        /// the lokal means 2 new entries are appended to the room. Nothing is de-duplicated, so
        /// pressing the button twice adds each source twice.
        /// </summary>
        void B_KopiujWszystkieZrodlaWent_Went_Click(object sender, EventArgs e)
        {
            if (lokalPomieszczenia.ZrodlaCieplaNaWent.Count > 0)
            {
                ZrodloCieplaNaCOlubWent zrodloKopia;
                foreach (ZrodloCieplaNaCOlubWent zrodlo in lokalPomieszczenia.ZrodlaCieplaNaWent)
                {
                    zrodloKopia = (ZrodloCieplaNaCOlubWent)zrodlo.Clone();
                    // The segment and capacity-element lists are replaced with new lists of cloned
                    // items. Whatever Clone does with these lists, the copy never holds the
                    // source's list objects, so later edits in the room cannot change the lokal's
                    // sources.
                    zrodloKopia.OdcinkiSieci = new List<OdcinekSieci>();
                    foreach (OdcinekSieci odcinek in zrodlo.OdcinkiSieci)
                    {
                        zrodloKopia.OdcinkiSieci.Add((OdcinekSieci)odcinek.Clone());
                    }
                    zrodloKopia.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();
                    foreach (ElementPojemnosciowy elementPoj in zrodlo.ElementyPojemnosciowe)
                    {
                        zrodloKopia.ElementyPojemnosciowe.Add((ElementPojemnosciowy)elementPoj.Clone());
                    }
                    // The target is pomieszczenie, not lokalPomieszczenia, whose list is the one
                    // being enumerated; adding to the list being walked would break the foreach.
                    pomieszczenie.DodajZrodloCieplaNaWent(zrodloKopia);
                }
            }
            else
            {
                // An empty source list only produces an on-screen warning and changes no data.
                Loger.LogujEkran("Brak źródeł ciepła na wentylację do skopiowania", IstotnosciLogow.Ostrzezenie);
            }
        }
        /// <summary>
        /// Removes the selected ventilation heat source after a Yes/No confirmation. With no
        /// selection or more than one row selected, nothing happens.
        /// </summary>
        void B_UsunZrodloWent_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaWent.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The list row index is used directly as the position in the room's
                    // collection, which assumes the rows are in the same order as that collection.
                    int ind = formularz.LV_ZrodlaCieplaWent.SelectedIndices[0];
                    pomieszczenie.UsunZrodloCieplaNaWent(ind);
                }
            }
        }
        #endregion


        #region Kontroler Przewody Wymiennikowe
        /// <summary>
        /// Edits the double-clicked network segment on a clone. A cancelled dialog therefore leaves
        /// the stored segment untouched.
        /// </summary>
        void LV_OdcinkiSieci_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_OdcinkiSieci.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_OdcinkiSieci.SelectedIndices[0];
                // Cloning keeps the room's own OdcinekSieci unchanged while the dialog is open;
                // only PodmienOdcinekSieci below brings the edits in.
                OdcinekSieci edycja = (OdcinekSieci)pomieszczenie.OdcinkiSieci[indeks].Clone();
                FormularzOdcinekSieci odcinekSieci = new FormularzOdcinekSieci(true, false, lokalPomieszczenia);
                KlasaKontrolna K_OdcinekSieci = new K_OdcinekSieci(pomieszczenie, true);
                K_OdcinekSieci.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(odcinekSieci, edycja);
                odcinekSieci.ZasubskrybujSieNaWlasciwosci(edycja);
                // OdswiezWszystkieDane runs after both subscriptions, so whatever it signals
                // reaches the controller and the dialog, which then show the clone's current
                // values.
                edycja.OdswiezWszystkieDane();
                if (odcinekSieci.ShowDialog() == DialogResult.OK)
                {
                    // The clone replaces the segment at the same index, so the segment's position
                    // in the list is kept.
                    pomieszczenie.PodmienOdcinekSieci(indeks, edycja);
                }
                // Unsubscribing on both paths detaches the discarded dialog and controller from
                // the clone, so they no longer react to it after the dialog closes.
                odcinekSieci.OdsubskrybujSieOdWlasciwosci();
                K_OdcinekSieci.OdsubskrybujSieOdKontrolek();
            }
        }
        /// <summary>
        /// Moves the selected segment one place up. When PrzesunOdcinekSieciWgore returns false,
        /// neither the data nor the selection changes.
        /// </summary>
        void B_Odcinek_W_Gore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kol = formularz.LV_OdcinkiSieci.SelectedIndices;
            if (kol.Count == 1)
            {
                int ind = kol[0];
                OdcinekSieci tmp = pomieszczenie.OdcinkiSieci[ind];
                if (pomieszczenie.PrzesunOdcinekSieciWgore(ind))
                {
                    // kol is the ListView's live SelectedIndices collection, so these calls move
                    // the highlight with the item. For example, a segment at row 3 moves to row 2,
                    // so row 3 is deselected and row 2 selected.
                    kol.Remove(ind);
                    kol.Add(ind - 1);
                    // Focus and scrolling follow the new row so that repeated clicks keep moving
                    // the same segment.
                    formularz.LV_OdcinkiSieci.FocusedItem = formularz.LV_OdcinkiSieci.Items[ind - 1];
                    formularz.LV_OdcinkiSieci.EnsureVisible(ind - 1);
                    formularz.LV_OdcinkiSieci.Focus();
                }
            }
        }
        /// <summary>
        /// Mirror of the move-up handler: the selection follows the segment from ind to ind + 1,
        /// but only if PrzesunOdcinekSieciWdol reports success.
        /// </summary>
        void B_Odcinek_W_Dol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kol = formularz.LV_OdcinkiSieci.SelectedIndices;
            if (kol.Count == 1)
            {
                int ind = kol[0];
                OdcinekSieci tmp = pomieszczenie.OdcinkiSieci[ind];
                if (pomieszczenie.PrzesunOdcinekSieciWdol(ind))
                {
                    kol.Remove(ind);
                    kol.Add(ind + 1);
                    formularz.LV_OdcinkiSieci.FocusedItem = formularz.LV_OdcinkiSieci.Items[ind + 1];
                    formularz.LV_OdcinkiSieci.EnsureVisible(ind + 1);
                    formularz.LV_OdcinkiSieci.Focus();
                }
            }
        }
        /// <summary>
        /// Opens the segment dialog on a fresh OdcinekSieci. The controller gets pomieszczenie and
        /// false, where the edit path passes true.
        /// </summary>
        void B_DodajOdcinek_Click(object sender, EventArgs e)
        {
            OdcinekSieci nowyOdcinek = new OdcinekSieci();
            FormularzOdcinekSieci odcinekSieci = new FormularzOdcinekSieci(false, false, lokalPomieszczenia);
            KlasaKontrolna K_OdcinekSieci = new K_OdcinekSieci(pomieszczenie, false);
            K_OdcinekSieci.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(odcinekSieci, nowyOdcinek);
            odcinekSieci.ZasubskrybujSieNaWlasciwosci(nowyOdcinek);
            nowyOdcinek.OdswiezWszystkieDane();
            // The dialog result is not read, and this handler itself never adds nowyOdcinek to
            // pomieszczenie.
            odcinekSieci.ShowDialog();
            odcinekSieci.OdsubskrybujSieOdWlasciwosci();
            K_OdcinekSieci.OdsubskrybujSieOdKontrolek();
        }
        /// <summary>
        /// Deletes the selected segment after confirmation; the index is passed straight to
        /// UsunOdcinekSieci.
        /// </summary>
        void B_UsunOdcinek_Click(object sender, EventArgs e)
        {
            if (formularz.LV_OdcinkiSieci.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony odcinek sieci?", Stale.NazwaProgramu,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int ind = formularz.LV_OdcinkiSieci.SelectedIndices[0];
                    pomieszczenie.UsunOdcinekSieci(ind);
                }
            }
        }
        #endregion


        #region Kontroler Elementy Pojemnościowe
        /// <summary>
        /// Same clone, edit and replace sequence as the segment editor, applied to
        /// ElementyPojemnosciowe; Cancel leaves the stored element as it was.
        /// </summary>
        void LV_ElementyPojemnosciowe_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_ElementyPojemnosciowe.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_ElementyPojemnosciowe.SelectedIndices[0];
                ElementPojemnosciowy edycja = (ElementPojemnosciowy)pomieszczenie.ElementyPojemnosciowe[indeks].Clone();
                FormularzElementPojemnosciowy el = new FormularzElementPojemnosciowy(true, false, lokalPomieszczenia);
                KlasaKontrolna KE = new K_ElementPojemnosciowy(pomieszczenie, true);
                KE.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(el, edycja);
                el.ZasubskrybujSieNaWlasciwosci(edycja);
                edycja.OdswiezWszystkieDane();
                if (el.ShowDialog() == DialogResult.OK)
                {
                    pomieszczenie.PodmienElementPojemnosciowy(indeks, edycja);
                }
                el.OdsubskrybujSieOdWlasciwosci();
                KE.OdsubskrybujSieOdKontrolek();
            }
        }
        /// <summary>
        /// Moves the selected capacity element up and moves the ListView selection with it, but
        /// only when the model reports the move succeeded.
        /// </summary>
        void B_Element_W_Gore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kol = formularz.LV_ElementyPojemnosciowe.SelectedIndices;
            if (kol.Count == 1)
            {
                int ind = kol[0];
                ElementPojemnosciowy tmp = pomieszczenie.ElementyPojemnosciowe[ind];
                if (pomieszczenie.PrzesunElementPojemnosciowyWgore(ind))
                {
                    kol.Remove(ind);
                    kol.Add(ind - 1);
                    formularz.LV_ElementyPojemnosciowe.FocusedItem = formularz.LV_ElementyPojemnosciowe.Items[ind - 1];
                    formularz.LV_ElementyPojemnosciowe.EnsureVisible(ind - 1);
                    formularz.LV_ElementyPojemnosciowe.Focus();
                }
            }
        }
        /// <summary>
        /// Moves the selected capacity element down; the selection moves from ind to ind + 1 on
        /// success.
        /// </summary>
        void B_Element_W_Dol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kol = formularz.LV_ElementyPojemnosciowe.SelectedIndices;
            if (kol.Count == 1)
            {
                int ind = kol[0];
                ElementPojemnosciowy tmp = pomieszczenie.ElementyPojemnosciowe[ind];
                if (pomieszczenie.PrzesunElementPojemnosciowyWdol(ind))
                {
                    kol.Remove(ind);
                    kol.Add(ind + 1);
                    formularz.LV_ElementyPojemnosciowe.FocusedItem = formularz.LV_ElementyPojemnosciowe.Items[ind + 1];
                    formularz.LV_ElementyPojemnosciowe.EnsureVisible(ind + 1);
                    formularz.LV_ElementyPojemnosciowe.Focus();
                }
            }
        }
        /// <summary>
        /// Opens the capacity-element dialog on a new object. As with segments, the dialog result
        /// is ignored and this handler adds nothing to pomieszczenie itself.
        /// </summary>
        void B_DodajElement_Click(object sender, EventArgs e)
        {
            ElementPojemnosciowy nowyElement = new ElementPojemnosciowy();
            FormularzElementPojemnosciowy el = new FormularzElementPojemnosciowy(false, false, lokalPomieszczenia);
            KlasaKontrolna KE = new K_ElementPojemnosciowy(pomieszczenie, false);
            KE.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(el, nowyElement);
            el.ZasubskrybujSieNaWlasciwosci(nowyElement);
            nowyElement.OdswiezWszystkieDane();
            el.ShowDialog();
            el.OdsubskrybujSieOdWlasciwosci();
            KE.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Deletes the selected capacity element after a Yes answer.
        /// </summary>
        void B_UsunElement_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ElementyPojemnosciowe.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony element pojemnościowy?", Stale.NazwaProgramu,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int ind = formularz.LV_ElementyPojemnosciowe.SelectedIndices[0];
                    pomieszczenie.UsunElementPojemnosciowy(ind);
                }
            }
        }
        #endregion


        #region Kontroler Przegrody i Mostki Liniowe
        /// <summary>
        /// Edits the double-clicked partition through K_PomieszczenieHelper. On OK it restores the
        /// selection of the partition list and of the three dependent lists.
        /// </summary>
        void LV_Przegrody_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_Przegrody.SelectedIndices.Count == 1)
            {
                int indPrzeg = formularz.LV_Przegrody.SelectedIndices[0];
                // edycja is the stored Przegroda itself, not a clone; the helper gets it together
                // with its index.
                Przegroda edycja = pomieszczenie.Przegrody[indPrzeg];
                // Each dependent list's single selected row is recorded before the dialog so that
                // it can be reselected afterwards. The value -1 marks a list with no single
                // selection, and that list is skipped on restore.
                int indMLP = formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Count == 1 ? formularz.LV_MostkiLiniowePrzegrody.SelectedIndices[0] : -1;
                int indOkno = formularz.LV_OtworyPrzegrody.SelectedIndices.Count == 1 ? formularz.LV_OtworyPrzegrody.SelectedIndices[0] : -1;
                int indMLO = formularz.LV_MostkiLinioweOtworu.SelectedIndices.Count == 1 ? formularz.LV_MostkiLinioweOtworu.SelectedIndices[0] : -1;
                
                K_PomieszczenieHelper pomHelpKlasa = new K_PomieszczenieHelper();

                // rzuty is passed by ref, so the helper may replace the class's rzuty field, and
                // the later delete handler uses that field.
                if (System.Windows.Forms.DialogResult.OK == pomHelpKlasa.OtworzOknoEdycjiPrzegrody(edycja, pomieszczenie, lokalPomieszczenia, indPrzeg, ref rzuty, this))
                {
                    // Reselecting and focusing the same row keeps the edited partition visible
                    // after the dialog.
                    formularz.LV_Przegrody.SelectedIndices.Add(indPrzeg);
                    formularz.LV_Przegrody.FocusedItem = formularz.LV_Przegrody.Items[indPrzeg];
                    formularz.LV_Przegrody.EnsureVisible(indPrzeg);
                    formularz.LV_Przegrody.Focus();
                    if (indMLP != -1)
                    {
                        formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Add(indMLP);
                        formularz.LV_MostkiLiniowePrzegrody.EnsureVisible(indMLP);
                    }
                    if (indOkno != -1)
                    {
                        formularz.LV_OtworyPrzegrody.SelectedIndices.Add(indOkno);
                        formularz.LV_OtworyPrzegrody.EnsureVisible(indOkno);
                    }
                    if (indMLO != -1)
                    {
                        formularz.LV_MostkiLinioweOtworu.SelectedIndices.Add(indMLO);
                        formularz.LV_MostkiLinioweOtworu.EnsureVisible(indMLO);
                    }

                }
            }
        }
        /// <summary>
        /// Adds a partition through the helper, which gets lokalPomieszczenia, pomieszczenie and
        /// this controller.
        /// </summary>
        void B_DodajPrzegrode_Click(object sender, EventArgs e)
        {
            K_PomieszczenieHelper pomHelpKlasa = new K_PomieszczenieHelper();

            if (System.Windows.Forms.DialogResult.OK == pomHelpKlasa.OtworzOknoDodajPrzegrode(lokalPomieszczenia, pomieszczenie, this))
            {
                // On OK the last row is taken as the new partition and is selected, focused and
                // scrolled into view.
                formularz.LV_Przegrody.SelectedIndices.Add(formularz.LV_Przegrody.Items.Count - 1);
                formularz.LV_Przegrody.FocusedItem = formularz.LV_Przegrody.Items[formularz.LV_Przegrody.Items.Count - 1];
                formularz.LV_Przegrody.EnsureVisible(formularz.LV_Przegrody.Items.Count - 1);
                formularz.LV_Przegrody.Focus();
            }
        }
        /// <summary>
        /// Copies a partition chosen from any lokal. PrzegrodyLokali supplies both the source
        /// partition and the copy options, and the helper then performs the copy into
        /// pomieszczenie.
        /// </summary>
        void B_KopiujPrzegrode_Click(object sender, EventArgs e)
        {
            Przegroda kopiaStara = null;
            bool zaladowacWarstwy = false;
            bool zaladowacOtworyTransparentne = false;
            bool zaladowacOtworyNieTransparentne = false;
            bool zaladowacMostkiLiniowe = false;
            bool zaladowacOknaZnaneJakoRamy = false;
            string nazwaKopiowanegoPomieszczenia = string.Empty;
            string oryginalnaNazwaKopiowanegoPomieszczenia = string.Empty;
            // Out arguments must be assigned by the called method, so the initial values above are
            // always overwritten. Passing oryginalnaNazwa identifies the current room to that
            // method.
            Program.k_CertyfikatEnergetyczny.PrzegrodyLokali(out kopiaStara, lokalPomieszczenia, oryginalnaNazwa, out zaladowacWarstwy,                         
                            out zaladowacOtworyTransparentne, out zaladowacOtworyNieTransparentne, out zaladowacMostkiLiniowe,
                            out nazwaKopiowanegoPomieszczenia, out oryginalnaNazwaKopiowanegoPomieszczenia, out zaladowacOknaZnaneJakoRamy);

            // A null kopiaStara ends the handler without any change.
            if (null == kopiaStara)
            {
            }
            else
            {
                //stwórz klasę helper
                K_PomieszczenieHelper pomHelpKlasa = new K_PomieszczenieHelper();

                // The flags say which parts of the source (layers, transparent and non-transparent
                // openings, linear bridges, windows known as frames) go into the copy. On OK the
                // new partition is expected as the last row.
                if (System.Windows.Forms.DialogResult.OK == pomHelpKlasa.KopiujPrzegrodeZDowolnegoLokalu(kopiaStara, pomieszczenie, lokalPomieszczenia, zaladowacWarstwy, zaladowacOtworyTransparentne, zaladowacOtworyNieTransparentne, zaladowacMostkiLiniowe, zaladowacOknaZnaneJakoRamy, nazwaKopiowanegoPomieszczenia, oryginalnaNazwaKopiowanegoPomieszczenia, this))
                {
                    formularz.LV_Przegrody.SelectedIndices.Add(formularz.LV_Przegrody.Items.Count - 1);
                    formularz.LV_Przegrody.FocusedItem = formularz.LV_Przegrody.Items[formularz.LV_Przegrody.Items.Count - 1];
                    formularz.LV_Przegrody.EnsureVisible(formularz.LV_Przegrody.Items.Count - 1);
                    formularz.LV_Przegrody.Focus();
                }
            }
        }
        /// <summary>
        /// Duplicates the selected partition of this room. The user first picks the copy options,
        /// and a second dialog then makes the copy, so Cancel in either dialog stops the
        /// duplication.
        /// </summary>
        void B_KopiujZaznaczonaPrzegrode_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Przegrody.SelectedIndices.Count == 1)
            {
                // The source is the live partition at the selected index. It is handed to the
                // helper as kopiaStara and is not cloned here.
                Przegroda kopiaStara = pomieszczenie.Przegrody[formularz.LV_Przegrody.SelectedIndices[0]];
                bool zaladowacWarstwy = false;
                bool zaladowacOtworyTransparentne = false;
                bool zaladowacOtworyNieTransparentne = false;
                bool zaladowacMostkiLiniowe = false;
                bool zaladowacOknaZnaneJakoRamy = false;
                string nazwaKopiowanegoPomieszczenia = string.Empty;
                string oryginalnaNazwaKopiowanegoPomieszczenia = string.Empty; 
                K_PomieszczenieHelper pomHelpKlasa = new K_PomieszczenieHelper();

                // Here the flags and names come from ZapytajOOpcjeKopiowaniaWybranejPrzegrody,
                // given Program.certyfikat and false, instead of PrzegrodyLokali.
                if (System.Windows.Forms.DialogResult.OK == pomHelpKlasa.ZapytajOOpcjeKopiowaniaWybranejPrzegrody(Program.certyfikat, kopiaStara, out zaladowacWarstwy,
                                out zaladowacOtworyTransparentne, out zaladowacOtworyNieTransparentne, out zaladowacMostkiLiniowe,
                                out nazwaKopiowanegoPomieszczenia, out oryginalnaNazwaKopiowanegoPomieszczenia, out zaladowacOknaZnaneJakoRamy, false))
                {
                    if (System.Windows.Forms.DialogResult.OK == pomHelpKlasa.KopiujPrzegrodeZDowolnegoLokalu(kopiaStara, pomieszczenie, lokalPomieszczenia, zaladowacWarstwy, zaladowacOtworyTransparentne, zaladowacOtworyNieTransparentne, zaladowacMostkiLiniowe, zaladowacOknaZnaneJakoRamy, nazwaKopiowanegoPomieszczenia, oryginalnaNazwaKopiowanegoPomieszczenia, this))
                    {
                        formularz.LV_Przegrody.SelectedIndices.Add(formularz.LV_Przegrody.Items.Count - 1);
                        formularz.LV_Przegrody.FocusedItem = formularz.LV_Przegrody.Items[formularz.LV_Przegrody.Items.Count - 1];
                        formularz.LV_Przegrody.EnsureVisible(formularz.LV_Przegrody.Items.Count - 1);
                        formularz.LV_Przegrody.Focus();
                    }
                }

            }
        }
        /// <summary>
        /// Deletes the selected partition after confirmation, together with its labels in rzuty
        /// when rzuty exists.
        /// </summary>
        void B_UsunPrzegrode_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Przegrody.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczoną przegrodę?", Stale.NazwaProgramu,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int ind = formularz.LV_Przegrody.SelectedIndices[0];

                    // The labels are removed while the index still points at the partition being
                    // deleted; after UsunPrzegrode the same index would give a different Przegroda
                    // or none at all.
                    if (rzuty != null)
                    {
                        rzuty.UsunEtykietyPowiazaneZPrzegroda(pomieszczenie.Przegrody[ind]);
                    }
                    pomieszczenie.UsunPrzegrode(ind);
                    // The three dependent lists are rebuilt. The MLP list's rows are indexed into
                    // the selected partition's MostkiLiniowe, so they must not keep rows of the
                    // deleted partition.
                    formularz.OdswiezListeMLP();
                    formularz.OdswiezListeOtworow();
                    formularz.OdswiezListeMLO();
                }
            }
        }
        /// <summary>
        /// Moves the selected partition up; on success the selection, focus and scroll follow it to
        /// ind - 1.
        /// </summary>
        void B_Przegroda_W_Gore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kol = formularz.LV_Przegrody.SelectedIndices;
            if (kol.Count == 1)
            {
                int ind = kol[0];
                Przegroda tmp = pomieszczenie.Przegrody[ind];
                if (pomieszczenie.PrzesunPrzegrodeWgore(ind))
                {
                    kol.Remove(ind);
                    kol.Add(ind - 1);
                    formularz.LV_Przegrody.FocusedItem = formularz.LV_Przegrody.Items[ind - 1];
                    formularz.LV_Przegrody.EnsureVisible(ind - 1);
                    formularz.LV_Przegrody.Focus();
                }
            }
        }
        /// <summary>
        /// Moves the selected partition down; on success the selection follows it to ind + 1.
        /// </summary>
        void B_Przegroda_W_Dol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kol = formularz.LV_Przegrody.SelectedIndices;
            if (kol.Count == 1)
            {
                int ind = kol[0];
                Przegroda tmp = pomieszczenie.Przegrody[ind];
                if (pomieszczenie.PrzesunPrzegrodeWdol(ind))
                {
                    kol.Remove(ind);
                    kol.Add(ind + 1);
                    formularz.LV_Przegrody.FocusedItem = formularz.LV_Przegrody.Items[ind + 1];
                    formularz.LV_Przegrody.EnsureVisible(ind + 1);
                    formularz.LV_Przegrody.Focus();
                }
            }
        }
        /// <summary>
        /// Edits a linear bridge of the selected partition on a clone. On OK, identical bridges
        /// elsewhere can optionally be updated before the clone replaces the original.
        /// </summary>
        void LV_MostkiLiniowePrzegrody_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Count == 1)
            {
                // pobierz indeksy przegrody i MPL
                int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
                // The bridge row index is only meaningful for the partition selected in
                // LV_Przegrody, because the bridge list shows that partition's MostkiLiniowe.
                Przegroda wybranaPrzegroda = pomieszczenie.Przegrody[indeksPrzegrody];
                int indeksMostka = formularz.LV_MostkiLiniowePrzegrody.SelectedIndices[0];

                // sklonuj mostek liniowy
                MostekLiniowy edycja = (MostekLiniowy)wybranaPrzegroda.MostkiLiniowe[indeksMostka].Clone();

                // podlinkuj okno dialogowe do MPL
                FormularzMostekLiniowy oknoMostekLiniowy = new FormularzMostekLiniowy(wybranaPrzegroda.Nazwa, false,
                    lokalPomieszczenia.CzyLokalOgrzewany ? budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona, wybranaPrzegroda.WspU);
                // The controller and the dialog both receive the partition's WspU together with
                // the partition name and the building class.
                KlasaKontrolna KMLP = new K_MostekLiniowy(wybranaPrzegroda.WspU);
                KMLP.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(oknoMostekLiniowy, edycja);
                oknoMostekLiniowy.ZasubskrybujSieNaWlasciwosci(edycja);
                edycja.OdswiezWszystkieDane();

                // pokaż okno i zapytaj czy milczące zapisanie zmian
                if (oknoMostekLiniowy.ShowDialog() == DialogResult.OK)
                {
                    // AktualizujMLP must run before PodmienMostekLiniowy because its first
                    // argument is read from the list; after the swap it would return the clone,
                    // which would compare as identical, and nothing would be propagated.
                    AktualizujMLP(wybranaPrzegroda.MostkiLiniowe[indeksMostka], edycja, pomieszczenie, oryginalnaNazwa, lokalPomieszczenia);

                    // The clone takes the original's index, so the bridge order does not change.
                    wybranaPrzegroda.PodmienMostekLiniowy(indeksMostka, edycja);
                    // odśwież listę mostków liniowych
                    formularz.OdswiezListeMLP();
                    // reset zaznaczenia w celu odświeżenia przewijania
                    formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Add(indeksMostka);
                    // Reselecting, focusing and scrolling restore the view to the edited bridge
                    // after OdswiezListeMLP rebuilt the rows.
                    formularz.LV_MostkiLiniowePrzegrody.FocusedItem = formularz.LV_MostkiLiniowePrzegrody.Items[indeksMostka];
                    formularz.LV_MostkiLiniowePrzegrody.EnsureVisible(indeksMostka);
                    formularz.LV_MostkiLiniowePrzegrody.Focus();
                }

                // Both subscriptions are released on OK and on Cancel alike.
                oknoMostekLiniowy.OdsubskrybujSieOdWlasciwosci();
                KMLP.OdsubskrybujSieOdKontrolek();
            }
        }
        /// <summary>
        /// Finds bridges that match the original before the edit and, with the user's consent,
        /// applies kopiaML to them in place. There are three scopes: this room, the other rooms of
        /// this lokal, and the rooms of the other lokale in Program.certyfikat.budynek. Each scope
        /// asks at most one question. The parameters pomieszczenie and lokalPomieszczenia hide the
        /// class fields of the same names.
        /// </summary>
        void AktualizujMLP(MostekLiniowy oryginalML, MostekLiniowy kopiaML, Pomieszczenie pomieszczenie, string oryginalnaNazwaPomieszczenia, Lokal lokalPomieszczenia)
        {
            // Three-state answer for one scope. Nieokreslono asks at the first match, Tak applies
            // to this match and all later ones, and Nie skips the rest of the scope. For example,
            // with 3 matches and a Yes at the first, all 3 are updated after a single prompt.
            Bool3 zaktualizacjaW_biezacymLokalu = Bool3.Nieokreslono;
            // jeżeli oryginał i kopia są identyczne to nie ma sensu aktualizować analogicznych
            if (oryginalML.CzyIdentycznyKopia(kopiaML)) return;

            // aktualizuj analogiczne
            // w biezacym pomieszczeniu
            foreach (Przegroda p in pomieszczenie.Przegrody)
            {
                // Every bridge of every partition in the room is checked, including bridges of the
                // edited partition itself.
                for (int i = 0; i < p.MostkiLiniowe.Count; i++)
                {
                    // The reference test excludes only the edited bridge; another bridge with
                    // equal values in the same partition still counts as a match.
                    if (!object.ReferenceEquals(p.MostkiLiniowe[i], oryginalML)) // nie chodzi o to samo w tej samej przegrodzie
                    {
                        if (p.MostkiLiniowe[i].CzyIdentycznyKopia(oryginalML)) // jest identyczna
                        {
                            if (zaktualizacjaW_biezacymLokalu == Bool3.Tak)
                            {
                                // The update is applied to the found object, which stays in its
                                // list. Matching is always against oryginalML, which is itself
                                // never changed during the pass.
                                FormularzWynikiOpytmalizacji.AktualizujMostekLiniowyPrzegrody(kopiaML, p.MostkiLiniowe[i]);
                            }
                            else if (zaktualizacjaW_biezacymLokalu == Bool3.Nieokreslono)
                            {
                                // zapytaj czy aktualizować jeżeli jest to inna przegroda
                                if (MessageBox.Show("W aktualnie edytowanym pomieszczeniu istnieją mostki identyczne ze zmienionym. Czy chcesz je zaktualizować?",
                                    Stale.NazwaProgramu,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    FormularzWynikiOpytmalizacji.AktualizujMostekLiniowyPrzegrody(kopiaML, p.MostkiLiniowe[i]);
                                    zaktualizacjaW_biezacymLokalu = Bool3.Tak;
                                }
                                else
                                {
                                    // After No, later matches in this room are neither asked about
                                    // nor changed, because neither branch handles Bool3.Nie.
                                    zaktualizacjaW_biezacymLokalu = Bool3.Nie;
                                }
                            }
                        }
                    }
                }
            }
            // The second scope keeps its own answer, so a No for this room does not stop the
            // question for the other rooms.
            Bool3 zaktualizacjaW_INNYCH_pom = Bool3.Nieokreslono;
            // w pozostałych pomieszczeniach bieżącego lokalu
            foreach (Pomieszczenie innePomieszczenie in lokalPomieszczenia.Pomieszczenia)
            {
                // Rooms are matched by name, not by reference, so the stored room named
                // oryginalnaNazwaPomieszczenia is skipped even when pomieszczenie is a separate
                // object. Any other room with that same name is skipped too.
                if (innePomieszczenie.Nazwa == oryginalnaNazwaPomieszczenia) continue; // pomijaj bieżące pomieszczenie

                // przeglądaj pozostałe pomieszczenia
                foreach (Przegroda p in innePomieszczenie.Przegrody)
                {
                    for (int i = 0; i < p.MostkiLiniowe.Count; i++)
                    {
                        if (p.MostkiLiniowe[i].CzyIdentycznyKopia(oryginalML)) // jest identyczna
                        {
                            if (zaktualizacjaW_INNYCH_pom == Bool3.Tak)
                            {
                                FormularzWynikiOpytmalizacji.AktualizujMostekLiniowyPrzegrody(kopiaML, p.MostkiLiniowe[i]);
                            }
                            else if (zaktualizacjaW_INNYCH_pom == Bool3.Nieokreslono)
                            {
                                // zapytaj czy aktualizować jeżeli jest to inna przegroda
                                if (MessageBox.Show("W innych pomieszczeniach bieżącego lokalu istnieją mostki identyczne ze zmienionym. Czy chcesz je zaktualizować?\n" +
                                    "UWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym pomieszczeniu.",
                                    Stale.NazwaProgramu,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    FormularzWynikiOpytmalizacji.AktualizujMostekLiniowyPrzegrody(kopiaML, p.MostkiLiniowe[i]);
                                    zaktualizacjaW_INNYCH_pom = Bool3.Tak;
                                }
                                else
                                {
                                    zaktualizacjaW_INNYCH_pom = Bool3.Nie;
                                }
                            }
                        }
                    }
                }
            }
            // globalnaAktualizacja is set only when changes reached outside the current room;
            // updates inside the room alone leave it untouched.
            if (zaktualizacjaW_INNYCH_pom == Bool3.Tak) globalnaAktualizacja = true;

            // The third scope covers all lokale of the building except the current one, again with
            // its own question.
            Bool3 zaktualizacjaWpozostalychLokalach = Bool3.Nieokreslono;
            // pozostałe lokale w budynku
            foreach (Lokal innyLokal in Program.certyfikat.budynek.Lokale)
            {
                // Lokale are compared by reference, unlike rooms above, which are compared by
                // name.
                if (object.ReferenceEquals(innyLokal, lokalPomieszczenia)) continue; // pomijaj bieżący lokal

                // przeglądaj pomieszczenia
                foreach (Pomieszczenie innePomieszczenie in innyLokal.Pomieszczenia)
                {
                    foreach (Przegroda p in innePomieszczenie.Przegrody)
                    {
                        for (int i = 0; i < p.MostkiLiniowe.Count; i++)
                        {
                            if (p.MostkiLiniowe[i].CzyIdentycznyKopia(oryginalML)) // jest identyczna
                            {
                                if (zaktualizacjaWpozostalychLokalach == Bool3.Tak)
                                {
                                    FormularzWynikiOpytmalizacji.AktualizujMostekLiniowyPrzegrody(kopiaML, p.MostkiLiniowe[i]);
                                }
                                else if (zaktualizacjaWpozostalychLokalach == Bool3.Nieokreslono)
                                {
                                    // zapytaj czy aktualizować jeżeli jest to inna przegroda
                                    if (MessageBox.Show("W pomieszczeniach innych lokali istnieją mostki identyczne ze zmienionym. Czy chcesz je zaktualizować?\n" +
                                    "UWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym pomieszczeniu.",
                                        Stale.NazwaProgramu,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        FormularzWynikiOpytmalizacji.AktualizujMostekLiniowyPrzegrody(kopiaML, p.MostkiLiniowe[i]);
                                        zaktualizacjaWpozostalychLokalach = Bool3.Tak;
                                    }
                                    else
                                    {
                                        zaktualizacjaWpozostalychLokalach = Bool3.Nie;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Like the second scope, a Yes here marks changes outside the current room in
            // globalnaAktualizacja.
            if (zaktualizacjaWpozostalychLokalach == Bool3.Tak) globalnaAktualizacja = true;
        }
        /// <summary>
        /// Adds a new linear bridge to the selected partition. Nothing happens unless exactly one
        /// partition is selected.
        /// </summary>
        void B_DodajMLP_Click(object sender, EventArgs e)
        {
            // pobierz przegrodę
            if (formularz.LV_Przegrody.SelectedIndices.Count == 1)
            {
                int indPrzegroda = formularz.LV_Przegrody.SelectedIndices[0]; // pobierz indeks przegrody
                Przegroda aktualnaPrzegroda = pomieszczenie.Przegrody[indPrzegroda];

                MostekLiniowy ml = new MostekLiniowy(); // utwórz nowy mostek liniowy
                // The building class is passed only for a heated lokal; otherwise the dialog gets
                // KlasaBudynkuNFOS.Nieokreslona.
                FormularzMostekLiniowy oknoMostekLiniowy = new FormularzMostekLiniowy(aktualnaPrzegroda.Nazwa, false,
                    lokalPomieszczenia.CzyLokalOgrzewany ? budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona, aktualnaPrzegroda.WspU); // podlinkuj okno dialogowe do wzoru przegrody
                KlasaKontrolna KMLP = new K_MostekLiniowy(aktualnaPrzegroda.WspU);
                KMLP.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(oknoMostekLiniowy, ml);
                oknoMostekLiniowy.ZasubskrybujSieNaWlasciwosci(ml);
                ml.OdswiezWszystkieDane();
                DialogResult wynik = oknoMostekLiniowy.ShowDialog(); // pokaż okno

                if (wynik == DialogResult.OK)
                {
                    // The bridge is added only on OK, so a cancelled dialog leaves the partition
                    // unchanged.
                    aktualnaPrzegroda.DodajMostekLiniowy(ml);
                    // odśwież listę mostków liniowych
                    formularz.OdswiezListeMLP();
                    // reset zaznaczenia w celu odświeżenia przewijania
                    formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Add(formularz.LV_MostkiLiniowePrzegrody.Items.Count - 1);
                    // The new bridge is taken to be the last row, which is selected, focused and
                    // scrolled into view.
                    formularz.LV_MostkiLiniowePrzegrody.FocusedItem = formularz.LV_MostkiLiniowePrzegrody.Items[formularz.LV_MostkiLiniowePrzegrody.Items.Count - 1];
                    formularz.LV_MostkiLiniowePrzegrody.EnsureVisible(formularz.LV_MostkiLiniowePrzegrody.Items.Count - 1);
                    formularz.LV_MostkiLiniowePrzegrody.Focus();
                }

                oknoMostekLiniowy.OdsubskrybujSieOdWlasciwosci();
                KMLP.OdsubskrybujSieOdKontrolek();
            }
        }
        /// <summary>
        /// Duplicates the selected bridge within the same partition: a clone is edited in the
        /// dialog and, on OK, added as a new bridge while the original stays as it was.
        /// </summary>
        void B_KopiujZaznaczonyMLP_Click(object sender, EventArgs e)
        {
            if (formularz.LV_MostkiLiniowePrzegrody.SelectedIndices.Count == 1)
            {
                // pobierz indeksy przegrody i MPL
                int indeksPrzegrody = formularz.LV_Przegrody.SelectedIndices[0];
                Przegroda wybranaPrzegroda = pomieszczenie.Przegrody[indeksPrzegrody];
                int indeksMostka = formularz.LV_MostkiLiniowePrzegrody.SelectedIndices[0];
                MostekLiniowy wybranyMostek = wybranaPrzegroda.MostkiLiniowe[indeksMostka];

                // sklonuj mostek liniowy
                MostekLiniowy edycja = (MostekLiniowy)wybranyMostek.Clone();

                // podlinkuj okno dialogowe do MPL
                FormularzMostekLiniowy oknoMostekLiniowy = new FormularzMostekLiniowy(wybranaPrzegroda.Nazwa, false,
                    lokalPomieszczenia.CzyLokalOgrzewany ? budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona, wybranaPrzegroda.WspU);
                KlasaKontrolna KMLP = new K_MostekLiniowy(wybranaPrzegroda.WspU);
                KMLP.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(oknoMostekLiniowy, edycja);
                oknoMostekLiniowy.ZasubskrybujSieNaWlasciwosci(edycja);
                edycja.OdswiezWszystkieDane();

                // pokaż okno
                DialogResult wynik = oknoMostekLiniowy.ShowDialog();

                if (wynik == DialogResult.OK)
                {
                    // Unlike the edit handler, nothing is propagated to matching bridges and the
                    // selection is not restored.
                    wybranaPrzegroda.DodajMostekLiniowy(edycja);
                    // odśwież listę mostków liniowych
                    formularz.OdswiezListeMLP();
                }

                oknoMostekLiniowy.OdsubskrybujSieOdWlasciwosci();
                KMLP.OdsubskrybujSieOdKontrolek();
            }
        }
        /// <summary>
        /// Adds to the selected partition a bridge based on one chosen by MostkiLiniowePrzegrod
        /// from the lokal. Nothing happens without exactly one selected partition or when no source
        /// bridge is returned.
        /// </summary>
        void B_KopiujMLP_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Przegrody.SelectedIndices.Count != 1)
                return;

            MostekLiniowy kopiaML = null;
            Przegroda wybranaPrzegroda = pomieszczenie.Przegrody[formularz.LV_Przegrody.SelectedIndices[0]];
            string nazwaPrzegrody = wybranaPrzegroda.Nazwa;

            // The method gets the lokal, the current room's original name and the partition name,
            // and gives back the source bridge through kopiaML.
            Program.k_CertyfikatEnergetyczny.MostkiLiniowePrzegrod(out kopiaML, lokalPomieszczenia, oryginalnaNazwa, nazwaPrzegrody);

            // A null source ends the handler before any dialog is built.
            if (null == kopiaML)
            {
                return;
            }

            // sklonuj wzornik mostka liniowego
            MostekLiniowy edycja = (MostekLiniowy)kopiaML.Clone();

            // podlinkuj okno dialogowe do MPL
            FormularzMostekLiniowy oknoMostekLiniowy = new FormularzMostekLiniowy(nazwaPrzegrody, false,
                lokalPomieszczenia.CzyLokalOgrzewany ? budynek.KlasaWgNfos : KlasaBudynkuNFOS.Nieokreslona, wybranaPrzegroda.WspU);
            // The dialog is built with the target partition's name and WspU, not those of the
            // source bridge's partition.
            KlasaKontrolna KMLP = new K_MostekLiniowy(wybranaPrzegroda.WspU);
            KMLP.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(oknoMostekLiniowy, edycja);
            oknoMostekLiniowy.ZasubskrybujSieNaWlasciwosci(edycja);
            edycja.OdswiezWszystkieDane();

            // pokaż okno
            DialogResult wynik = oknoMostekLiniowy.ShowDialog();

            if (wynik == DialogResult.OK)
            {
                // Because the source was cloned, only the clone is added and the source bridge is
                // not modified.
                wybranaPrzegroda.DodajMostekLiniowy(edycja);
                // odśwież listę mostków liniowych
                formularz.OdswiezListeMLP();
            }

            // The subscriptions are released after the dialog closes, whichever button ended it.
            oknoMostekLiniowy.OdsubskrybujSieOdWlasciwosci();
            KMLP.OdsubskrybujSieOdKontrolek();
        }
        #endregion

    }
}
