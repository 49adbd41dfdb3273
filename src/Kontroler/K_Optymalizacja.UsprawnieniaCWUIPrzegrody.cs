/*
 * Turns clicks, key presses, text edits and list selections in the optimisation window into calls
 * on the shared optymalizacja model for UsprawnienieCO and UsprawnienieCWU entries, ungrouped
 * PrzegrodaOpt entries and GrupaPrzegrod groups. Adding, copying and editing all follow one
 * sequence. A working object is created or cloned, then bound to a dialog form and its controller
 * and refreshed. The dialog is shown modally, and the object reaches the model only when it closes
 * with OK. After that the form and controller are unsubscribed. Index-based deletes and moves keep
 * the ListView selection in step with the model's list order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler
{
    internal partial class K_Optymalizacja : KlasaKontrolna
    {
        /// <summary>
        /// Creates a fresh UsprawnienieCO and passes it to UtworzZrodlaCiepla before any form is
        /// bound to it. It is handed to DodajUsprawnienieCO only if the dialog returns OK. On any
        /// other result the object is dropped and the model is left unchanged.
        /// </summary>
        private void B_DodajUsprawnienieCO_Click(object sender, EventArgs e)
        {
            UsprawnienieCO usprawnienie = new UsprawnienieCO();
            UtworzZrodlaCiepla(usprawnienie);
            FormularzUsprawnienieCO fuco = new FormularzUsprawnienieCO(certyfikat.budynek.Lokale);
            K_UsprawnienieCO kuco = new K_UsprawnienieCO(optymalizacja, formularz, false, String.Empty);
            // The controller and the form are bound first, so the later OdswiezPrzerwy and
            // OdswiezWszystkieDane calls act on an object the dialog already observes.
            // OdswiezPrzerwy appears only in the CO handlers; the CWU handlers skip it.
            kuco.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fuco, usprawnienie);
            fuco.ZasubskrybujSieNaWlasciwosci(usprawnienie);
            kuco.OdswiezPrzerwy();
            usprawnienie.OdswiezWszystkieDane();
            if (fuco.ShowDialog() == DialogResult.OK)
            {
                optymalizacja.DodajUsprawnienieCO(usprawnienie);
            }
            // Runs whatever the dialog result, so the form and the controller are detached from
            // the object whether it was added or discarded.
            fuco.OdsubskrybujSieOdWlasciwosci();
            kuco.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Duplicates the single selected UsprawnienieCO and opens the duplicate as a new entry.
        /// With zero or several rows selected, nothing happens. On OK the copy is added next to the
        /// original and never replaces it.
        /// </summary>
        private void B_KopiujZaznaczoneUsprawnienieCO_Click(object sender, EventArgs e)
        {
            if (formularz.LV_UsprawnieniaCO.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_UsprawnieniaCO.SelectedIndices[0];
                // After Clone, every nested collection is rebuilt as a new List filled with cloned
                // elements. The copy therefore shares no List instance with the stored entry,
                // whatever Clone itself does with those fields.
                UsprawnienieCO u = (UsprawnienieCO)optymalizacja.UsprawnieniaCO[indeks].Clone();
                u.Koszty = new List<PozycjaKosztorysu>();
                foreach (PozycjaKosztorysu pk in optymalizacja.UsprawnieniaCO[indeks].Koszty)
                {
                    u.Koszty.Add((PozycjaKosztorysu)pk.Clone());
                }
                u.ZrodlaCiepla = new List<ZrodlaCiepla>();
                ZrodlaCiepla zrodloCiepla;
                foreach (ZrodlaCiepla zc in optymalizacja.UsprawnieniaCO[indeks].ZrodlaCiepla)
                {
                    // Each ZrodlaCiepla is copied on several levels: its Zrodla list is rebuilt
                    // from cloned paths, and Zrodlo and Koszty are replaced by their own clones.
                    // Zrodlo and Koszty are cloned without a null check, so every source entry
                    // must have both set.
                    zrodloCiepla = (ZrodlaCiepla)zc.Clone();
                    zrodloCiepla.Zrodla = new List<SciezkaZrodlaCiepla>();
                    foreach (SciezkaZrodlaCiepla sz in zc.Zrodla)
                    {
                        zrodloCiepla.Zrodla.Add((SciezkaZrodlaCiepla)sz.Clone());
                    }
                    zrodloCiepla.Zrodlo = (ZrodloCiepla)zc.Zrodlo.Clone();
                    zrodloCiepla.Koszty = (KosztyCiepla)zc.Koszty.Clone();
                    // kalkKC_C is optional. It is cloned only when the source has one; otherwise
                    // the value carried by the Koszty clone is kept.
                    if (zc.Koszty.kalkKC_C != null)
                    {
                        zrodloCiepla.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zc.Koszty.kalkKC_C.Clone();
                    }
                    u.ZrodlaCiepla.Add(zrodloCiepla);
                }
                // Each IstniejacePrzerwy item gets a cloned PrzerwaPo only when the source has
                // one, plus a new Pomieszczenia list of cloned paths. The NowePrzerwy items below
                // only have their Pomieszczenia rebuilt.
                u.IstniejacePrzerwy = new List<PrzerwaWulepszeniuIstniejaca>();
                PrzerwaWulepszeniuIstniejaca p;
                SciezkaPomieszczeniaPrzerwy sPomieszczenie;
                PrzerwaWulepszeniu pw;
                foreach (PrzerwaWulepszeniuIstniejaca p1 in optymalizacja.UsprawnieniaCO[indeks].IstniejacePrzerwy)
                {
                    p = (PrzerwaWulepszeniuIstniejaca)p1.Clone();
                    if (p1.PrzerwaPo != null)
                    {
                        p.PrzerwaPo = (Przerwa)p1.PrzerwaPo.Clone();
                    }
                    p.Pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();
                    foreach (SciezkaPomieszczeniaPrzerwy rPomieszczenie in p1.Pomieszczenia)
                    {
                        // sPomieszczenie is just the loop item under another name; the clone is
                        // taken from it.
                        sPomieszczenie = rPomieszczenie;
                        p.Pomieszczenia.Add((SciezkaPomieszczeniaPrzerwy)sPomieszczenie.Clone());
                    }
                    u.IstniejacePrzerwy.Add(p);
                }
                u.NowePrzerwy = new List<PrzerwaWulepszeniu>();
                foreach (PrzerwaWulepszeniu p1 in optymalizacja.UsprawnieniaCO[indeks].NowePrzerwy)
                {
                    pw = (PrzerwaWulepszeniu)p1.Clone();
                    pw.Pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();
                    foreach (SciezkaPomieszczeniaPrzerwy rPomieszczenie in p1.Pomieszczenia)
                    {
                        sPomieszczenie = rPomieszczenie;
                        pw.Pomieszczenia.Add((SciezkaPomieszczeniaPrzerwy)sPomieszczenie.Clone());
                    }
                    u.NowePrzerwy.Add(pw);
                }
                // From here the copy goes through the same dialog sequence as a brand-new entry,
                // including the false flag and the empty name given to the controller.
                FormularzUsprawnienieCO fuco = new FormularzUsprawnienieCO(certyfikat.budynek.Lokale);
                K_UsprawnienieCO kuco = new K_UsprawnienieCO(optymalizacja, formularz, false, String.Empty);
                kuco.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fuco, u);
                fuco.ZasubskrybujSieNaWlasciwosci(u);
                kuco.OdswiezPrzerwy();
                u.OdswiezWszystkieDane();
                if (fuco.ShowDialog() == DialogResult.OK)
                {
                    optymalizacja.DodajUsprawnienieCO(u);
                }
                fuco.OdsubskrybujSieOdWlasciwosci();
                kuco.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Removes every selected UsprawnienieCO after a Yes/No confirmation. Nothing happens if
        /// nothing is selected or the user answers No.
        /// </summary>
        private void B_UsunUsprawnienieCO_Click(object sender, EventArgs e)
        {
            if (formularz.LV_UsprawnieniaCO.SelectedIndices.Count > 0)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone ulepszenia?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // SelectedIndices enumerates rows in ascending order, and each removal shifts
                    // later entries up by one, so the running count is subtracted. For example,
                    // selecting rows 1, 3 and 4 removes model indices 1, then 3−1=2, then 4−2=2.
                    int licznikUsunietych = 0;
                    ListView.SelectedIndexCollection zaznaczoneIndeksy = formularz.LV_UsprawnieniaCO.SelectedIndices;
                    foreach (int zaznaczony in zaznaczoneIndeksy)
                    {
                        optymalizacja.UsunUsprawnienieCO(zaznaczony - (licznikUsunietych++));
                    }
                }
            }
        }

        /// <summary>
        /// Copies the raw TextBox text into the model on every change, with no parsing or
        /// validation, so the property always equals what the box shows, even an empty string. The
        /// KosztyWody and KosztySciekow handlers below work the same way.
        /// </summary>
        private void TB_OcenaStanuCWU_TextChanged(object sender, EventArgs e)
        {
            this.optymalizacja.OcenaStanuCWU = (sender as TextBox).Text;
        }

        private void TB_KosztyWody_TextChanged(object sender, EventArgs e)
        {
            this.optymalizacja.KosztyWody = (sender as TextBox).Text;
        }

        private void TB_KosztySciekow_TextChanged(object sender, EventArgs e)
        {
            this.optymalizacja.KosztySciekow = (sender as TextBox).Text;
        }

        /// <summary>
        /// Edits the selected UsprawnienieCWU on a clone, so cancelling leaves the stored entry
        /// untouched. Only Koszty and ZrodlaCiepla are rebuilt as new lists here; CWU entries have
        /// no break lists to copy as the CO copy does. On OK, PodmienUsprawnienieCWU puts the
        /// edited clone at the same index as the original.
        /// </summary>
        private void LV_UsprawnieniaCWU_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_UsprawnieniaCWU.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_UsprawnieniaCWU.SelectedIndices[0];
                UsprawnienieCWU u = (UsprawnienieCWU)optymalizacja.UsprawnieniaCWU[indeks].Clone();
                u.Koszty = new List<PozycjaKosztorysu>();
                foreach (PozycjaKosztorysu pk in optymalizacja.UsprawnieniaCWU[indeks].Koszty)
                {
                    u.Koszty.Add((PozycjaKosztorysu)pk.Clone());
                }
                u.ZrodlaCiepla = new List<ZrodlaCiepla>();
                ZrodlaCiepla zrodloCiepla;
                foreach (ZrodlaCiepla zc in optymalizacja.UsprawnieniaCWU[indeks].ZrodlaCiepla)
                {
                    zrodloCiepla = (ZrodlaCiepla)zc.Clone();
                    zrodloCiepla.Zrodla = new List<SciezkaZrodlaCiepla>();
                    foreach (SciezkaZrodlaCiepla sz in zc.Zrodla)
                    {
                        zrodloCiepla.Zrodla.Add((SciezkaZrodlaCiepla)sz.Clone());
                    }
                    zrodloCiepla.Zrodlo = (ZrodloCiepla)zc.Zrodlo.Clone();
                    zrodloCiepla.Koszty = (KosztyCiepla)zc.Koszty.Clone();
                    if (zc.Koszty.kalkKC_C != null)
                    {
                        zrodloCiepla.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zc.Koszty.kalkKC_C.Clone();
                    }
                    u.ZrodlaCiepla.Add(zrodloCiepla);
                }
                FormularzUsprawnienieCWU fucwu = new FormularzUsprawnienieCWU(certyfikat.budynek.Lokale);
                // Unlike the add and copy handlers, the controller gets true and the entry's
                // current Nazwa. No OdswiezPrzerwy call is made before OdswiezWszystkieDane.
                K_UsprawnienieCWU kucwu = new K_UsprawnienieCWU(optymalizacja, formularz, true, u.Nazwa);
                kucwu.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fucwu, u);
                fucwu.ZasubskrybujSieNaWlasciwosci(u);
                u.OdswiezWszystkieDane();
                if (fucwu.ShowDialog() == DialogResult.OK)
                {
                    optymalizacja.PodmienUsprawnienieCWU(indeks, u);
                }
                fucwu.OdsubskrybujSieOdWlasciwosci();
                kucwu.OdsubskrybujSieOdKontrolek();
            }
        }
        
        /// <summary>
        /// The Delete key reuses the delete-button handler, so the same confirmation dialog and
        /// offset-based removal apply.
        /// </summary>
        private void LV_UsprawnieniaCWU_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.B_UsunUsprawnienieCWU_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Moves the single selected UsprawnienieCWU one place up. The selection moves only when
        /// PrzesunUsprawnienieCWUWgore returns true; when it returns false, the selection and focus
        /// stay where they were.
        /// </summary>
        private void B_PrzesunUsprawnienieCWUwGore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kolekcjaIndeksow = formularz.LV_UsprawnieniaCWU.SelectedIndices;
            if (kolekcjaIndeksow.Count == 1)
            {
                int pozycja = kolekcjaIndeksow[0];
                UsprawnienieCWU usprawnienieCWU = this.optymalizacja.UsprawnieniaCWU[pozycja];
                if (this.optymalizacja.PrzesunUsprawnienieCWUWgore(pozycja) == true)
                {
                    // The selection follows the moved item. For example, row 3 moved up is
                    // deselected, row 2 is selected, focused and scrolled into view, and the
                    // ListView takes keyboard focus so repeated clicks keep working on the same
                    // item.
                    kolekcjaIndeksow.Remove(pozycja);
                    kolekcjaIndeksow.Add(pozycja - 1);
                    formularz.LV_UsprawnieniaCWU.FocusedItem = formularz.LV_UsprawnieniaCWU.Items[pozycja - 1];
                    formularz.LV_UsprawnieniaCWU.EnsureVisible(pozycja - 1);
                    formularz.LV_UsprawnieniaCWU.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the move-up handler. After a successful PrzesunUsprawnienieCWUWdol, row 3
        /// becomes row 4 and the selection, focus and scroll position follow it.
        /// </summary>
        private void B_PrzesunUsprawnienieCWUwDol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kolekcjaIndeksow = formularz.LV_UsprawnieniaCWU.SelectedIndices;
            if (kolekcjaIndeksow.Count == 1)
            {
                int pozycja = kolekcjaIndeksow[0];
                UsprawnienieCWU usprawnienieCWU = this.optymalizacja.UsprawnieniaCWU[pozycja];
                if (this.optymalizacja.PrzesunUsprawnienieCWUWdol(pozycja) == true)
                {
                    kolekcjaIndeksow.Remove(pozycja);
                    kolekcjaIndeksow.Add(pozycja + 1);
                    formularz.LV_UsprawnieniaCWU.FocusedItem = formularz.LV_UsprawnieniaCWU.Items[pozycja + 1];
                    formularz.LV_UsprawnieniaCWU.EnsureVisible(pozycja + 1);
                    formularz.LV_UsprawnieniaCWU.Focus();
                }
            }
        }

        /// <summary>
        /// Same create, bind, show and add-on-OK sequence as for a new UsprawnienieCO, but without
        /// OdswiezPrzerwy.
        /// </summary>
        private void B_DodajUsprawnienieCWU_Click(object sender, EventArgs e)
        {
            UsprawnienieCWU usprawnienie = new UsprawnienieCWU();
            UtworzZrodlaCiepla(usprawnienie);
            FormularzUsprawnienieCWU fucwu = new FormularzUsprawnienieCWU(this.certyfikat.budynek.Lokale);
            K_UsprawnienieCWU kucwu = new K_UsprawnienieCWU(optymalizacja, formularz, false, String.Empty);
            kucwu.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fucwu, usprawnienie);
            fucwu.ZasubskrybujSieNaWlasciwosci(usprawnienie);
            usprawnienie.OdswiezWszystkieDane();
            if (fucwu.ShowDialog() == DialogResult.OK)
            {
                optymalizacja.DodajUsprawnienieCWU(usprawnienie);
            }
            fucwu.OdsubskrybujSieOdWlasciwosci();
            kucwu.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Duplicates the single selected UsprawnienieCWU, rebuilding Koszty and ZrodlaCiepla
        /// exactly as the edit handler does. On OK the copy is passed to DodajUsprawnienieCWU as an
        /// additional entry, and the controller gets false and an empty name as for a new entry.
        /// </summary>
        private void B_KopiujZaznaczoneUsprawnienieCWU_Click(object sender, EventArgs e)
        {
            if (formularz.LV_UsprawnieniaCWU.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_UsprawnieniaCWU.SelectedIndices[0];
                UsprawnienieCWU u = (UsprawnienieCWU)optymalizacja.UsprawnieniaCWU[indeks].Clone();
                u.Koszty = new List<PozycjaKosztorysu>();
                foreach (PozycjaKosztorysu pk in optymalizacja.UsprawnieniaCWU[indeks].Koszty)
                {
                    u.Koszty.Add((PozycjaKosztorysu)pk.Clone());
                }
                u.ZrodlaCiepla = new List<ZrodlaCiepla>();
                ZrodlaCiepla zrodloCiepla;
                foreach (ZrodlaCiepla zc in optymalizacja.UsprawnieniaCWU[indeks].ZrodlaCiepla)
                {
                    zrodloCiepla = (ZrodlaCiepla)zc.Clone();
                    zrodloCiepla.Zrodla = new List<SciezkaZrodlaCiepla>();
                    foreach (SciezkaZrodlaCiepla sz in zc.Zrodla)
                    {
                        zrodloCiepla.Zrodla.Add((SciezkaZrodlaCiepla)sz.Clone());
                    }
                    zrodloCiepla.Zrodlo = (ZrodloCiepla)zc.Zrodlo.Clone();
                    zrodloCiepla.Koszty = (KosztyCiepla)zc.Koszty.Clone();
                    if (zc.Koszty.kalkKC_C != null)
                    {
                        zrodloCiepla.Koszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)zc.Koszty.kalkKC_C.Clone();
                    }
                    u.ZrodlaCiepla.Add(zrodloCiepla);
                }
                FormularzUsprawnienieCWU fucwu = new FormularzUsprawnienieCWU(certyfikat.budynek.Lokale);
                K_UsprawnienieCWU kucwu = new K_UsprawnienieCWU(optymalizacja, formularz, false, String.Empty);
                kucwu.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fucwu, u);
                fucwu.ZasubskrybujSieNaWlasciwosci(u);
                u.OdswiezWszystkieDane();
                if (fucwu.ShowDialog() == DialogResult.OK)
                {
                    optymalizacja.DodajUsprawnienieCWU(u);
                }
                fucwu.OdsubskrybujSieOdWlasciwosci();
                kucwu.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Deletes the selected UsprawnienieCWU entries after confirmation, using the same offset
        /// as for CO. Selecting rows 0 and 2 removes model indices 0, then 2−1=1.
        /// </summary>
        private void B_UsunUsprawnienieCWU_Click(object sender, EventArgs e)
        {
            if (formularz.LV_UsprawnieniaCWU.SelectedIndices.Count > 0)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone ulepszenia?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int licznikUsunietych = 0;
                    ListView.SelectedIndexCollection zaznaczoneIndeksy = formularz.LV_UsprawnieniaCWU.SelectedIndices;
                    foreach (int zaznaczony in zaznaczoneIndeksy)
                    {
                        optymalizacja.UsunUsprawnienieCWU(zaznaczony - (licznikUsunietych++));
                    }
                }
            }
        }

        /// <summary>
        /// Edits one ungrouped entry through a PGPopt clone. The stored entry is replaced only on
        /// OK.
        /// </summary>
        private void LV_PrzegrodyNiezgrupowane_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_PrzegrodyNiezgrupowane.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_PrzegrodyNiezgrupowane.SelectedIndices[0];
                PGPopt p = (PGPopt)optymalizacja.PrzegrodyNiezgrupowane[indeks].Clone();
                // If the entry has no MostekLiniowyStolarki of its own, the dialog starts from a
                // clone of the one in the underlying Przegroda's kalkulatorU. That Przegroda is
                // found by path through Program.k_CertyfikatEnergetyczny. When the entry has its
                // own value, that value takes precedence.
                if (optymalizacja.PrzegrodyNiezgrupowane[indeks].MostekLiniowyStolarki == null)
                {
                    Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(optymalizacja.PrzegrodyNiezgrupowane[indeks].Przegroda);
                    p.MostekLiniowyStolarki = (MostekLiniowy)przegroda.kalkulatorU.MostekLiniowyStolarki.Clone();
                }
                else
                {
                    p.MostekLiniowyStolarki = (MostekLiniowy)optymalizacja.PrzegrodyNiezgrupowane[indeks].MostekLiniowyStolarki.Clone();
                }
                // MostkiLiniowe is rebuilt from cloned items, and each item's MostekPo is cloned
                // only when it is set.
                p.MostkiLiniowe = new List<MostekLiniowyWulepszeniu>();
                MostekLiniowyWulepszeniu mlw;
                foreach (MostekLiniowyWulepszeniu r in optymalizacja.PrzegrodyNiezgrupowane[indeks].MostkiLiniowe)
                {
                    mlw = (MostekLiniowyWulepszeniu)r.Clone();
                    if (r.MostekPo != null)
                    {
                        mlw.MostekPo = (MostekLiniowy)r.MostekPo.Clone();
                    }
                    p.MostkiLiniowe.Add(mlw);
                }
                FormularzPGPopt fpgpopt = new FormularzPGPopt(p, this);
                // This controller gets null and an empty name; the group editor below passes
                // optymalizacja and the group's Nazwa instead.
                K_PGPopt kpgpopt = new K_PGPopt(null, String.Empty);
                kpgpopt.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fpgpopt, p);
                fpgpopt.ZasubskrybujSieNaWlasciwosci(p);
                // The VAT default, the line-bridge refresh and the full data refresh run after
                // binding and before the dialog opens, so the form shows the refreshed values from
                // the start.
                kpgpopt.UstawWartoscDomyslnaStawkiVAT();
                kpgpopt.OdswiezMostkiLiniowe();
                p.OdswiezWszystkieDane();
                if (fpgpopt.ShowDialog() == DialogResult.OK)
                {
                    // The edited clone replaces the entry at the same index, and that row is
                    // selected, focused and scrolled into view again.
                    optymalizacja.PodmienPrzegrodeNiezgrupowana(indeks, p as PrzegrodaOpt);
                    formularz.LV_PrzegrodyNiezgrupowane.SelectedIndices.Add(indeks);
                    formularz.LV_PrzegrodyNiezgrupowane.FocusedItem = formularz.LV_PrzegrodyNiezgrupowane.Items[indeks];
                    formularz.LV_PrzegrodyNiezgrupowane.EnsureVisible(indeks);
                    formularz.LV_PrzegrodyNiezgrupowane.Focus();
                }
                fpgpopt.OdsubskrybujSieOdWlasciwosci();
                kpgpopt.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Moves the single selected ungrouped entry up. The selection and focus shift to pozycja−1
        /// only when the model confirms the move.
        /// </summary>
        private void B_PrzegNiezgWgore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kolekcjaIndeksow = formularz.LV_PrzegrodyNiezgrupowane.SelectedIndices;
            if (kolekcjaIndeksow.Count == 1)
            {
                int pozycja = kolekcjaIndeksow[0];
                PrzegrodaOpt przegrodaOpt = this.optymalizacja.PrzegrodyNiezgrupowane[pozycja];
                if (this.optymalizacja.PrzesunPrzegrodeNiezgrupowanaWgore(pozycja) == true)
                {
                    kolekcjaIndeksow.Remove(pozycja);
                    kolekcjaIndeksow.Add(pozycja - 1);
                    formularz.LV_PrzegrodyNiezgrupowane.FocusedItem = formularz.LV_PrzegrodyNiezgrupowane.Items[pozycja - 1];
                    formularz.LV_PrzegrodyNiezgrupowane.EnsureVisible(pozycja - 1);
                    formularz.LV_PrzegrodyNiezgrupowane.Focus();
                }
            }
        }

        /// <summary>
        /// Moves the single selected ungrouped entry down. The selection and focus shift to
        /// pozycja+1 only when the model confirms the move.
        /// </summary>
        private void B_PrzegNiezgWdol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kolekcjaIndeksow = formularz.LV_PrzegrodyNiezgrupowane.SelectedIndices;
            if (kolekcjaIndeksow.Count == 1)
            {
                int pozycja = kolekcjaIndeksow[0];
                PrzegrodaOpt przegrodaOpt = this.optymalizacja.PrzegrodyNiezgrupowane[pozycja];
                if (this.optymalizacja.PrzesunPrzegrodeNiezgrupowanaWdol(pozycja) == true)
                {
                    kolekcjaIndeksow.Remove(pozycja);
                    kolekcjaIndeksow.Add(pozycja + 1);
                    formularz.LV_PrzegrodyNiezgrupowane.FocusedItem = formularz.LV_PrzegrodyNiezgrupowane.Items[pozycja + 1];
                    formularz.LV_PrzegrodyNiezgrupowane.EnsureVisible(pozycja + 1);
                    formularz.LV_PrzegrodyNiezgrupowane.Focus();
                }
            }
        }

        /// <summary>
        /// Turns exactly one selected ungrouped entry into a new group containing only that entry.
        /// With several rows selected, nothing happens.
        /// </summary>
        private void B_PrzeniesDoNowejGrupy_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection zaznaczonePrzNiezg = formularz.LV_PrzegrodyNiezgrupowane.SelectedItems;
            if (zaznaczonePrzNiezg.Count == 1)
            {
                GrupaPrzegrod grupaPrzegrod;
                string idGrupyPrzegrod;
                int pozycja = formularz.LV_PrzegrodyNiezgrupowane.SelectedIndices[0];
                SciezkaPrzegrody sPrzeg = optymalizacja.PrzegrodyNiezgrupowane[pozycja].Przegroda;
                Przegroda p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sPrzeg);
                // The group name is the text for the partition kind, a space, then WspU rounded to
                // three decimals and formatted with the current culture's decimal separator. For
                // example, WspU 0.31249 gives the suffix 0.312. WygenerujIdNowejGrupyPrzegrod
                // derives the new group's id from this name.
                string nazwaNowGrupyPrzeg = Program.RodzajPrzegrodyLiteralNaNapis(p.RodzajPrzegrody) + " " + Math.Round(p.WspU,3).ToString("0.000");
                idGrupyPrzegrod = this.WygenerujIdNowejGrupyPrzegrod(nazwaNowGrupyPrzeg);
                grupaPrzegrod = new GrupaPrzegrod(idGrupyPrzegrod);
                grupaPrzegrod.DodajPrzegrode(sPrzeg);
                // The group is added to the model before the entry is removed from the ungrouped
                // list, and UstawSieNaOstatniejGrupiePrzegrod then moves the selection to the last
                // group.
                optymalizacja.DodajGrupePrzegrod(grupaPrzegrod);
                optymalizacja.UsunPrzegrodeNiezgrupowana(pozycja);
                this.UstawSieNaOstatniejGrupiePrzegrod();
            }
        }

        /// <summary>
        /// Moves the selected ungrouped entries into the single selected group. The group's first
        /// member, Przegrody[0], is the reference each candidate is checked against, so the group
        /// needs at least one member.
        /// </summary>
        private void B_PrzeniesDoZaznaczonejGrupy_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection zaznaczonePrzNiezg = formularz.LV_PrzegrodyNiezgrupowane.SelectedItems;
            if (zaznaczonePrzNiezg.Count > 0)
            {
                ListView.SelectedListViewItemCollection zaznaczoneGrPrzeg = formularz.LV_GrupyPrzegrod.SelectedItems;
                if (zaznaczoneGrPrzeg.Count == 1)
                {
                    int pozycja2 = formularz.LV_GrupyPrzegrod.SelectedIndices[0];
                    GrupaPrzegrod gPrzegrod = optymalizacja.GrupyPrzegrod[pozycja2];
                    Przegroda pGrupy = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(gPrzegrod.Przegrody[0]);
                    int iloscDodanychPrzegrod = 0;
                    ListView.SelectedIndexCollection zaznaczonePozycje = formularz.LV_PrzegrodyNiezgrupowane.SelectedIndices;
                    // Only accepted entries are removed from the ungrouped list, so the offset
                    // counts additions, not iterations. With rows 2 and 5 selected, accepting 2
                    // makes row 5 read as model index 4; if 2 is rejected, row 5 is still read as
                    // 5.
                    foreach (int pozycja1 in zaznaczonePozycje)
                    {
                        SciezkaPrzegrody sPrzeg = optymalizacja.PrzegrodyNiezgrupowane[pozycja1 - iloscDodanychPrzegrod].Przegroda;
                        Przegroda p = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(sPrzeg);
                        RodzajeNiezgodnosciGrupowaniaPrzegrod odpPrzeg = CzyPrzegrodyMogaBycWgrupie(p, sPrzeg, pGrupy, gPrzegrod.Przegrody[0]);
                        // A mismatch on Rodzaj, CzescBudynku or OblTempZewn shows an error message
                        // and leaves that entry ungrouped. Every other result adds it to the
                        // group.
                        if (odpPrzeg == RodzajeNiezgodnosciGrupowaniaPrzegrod.Rodzaj)
                        {
                            Loger.LogujEkran("W grupie mogą być tylko i wyłącznie przegrody tego samego rodzaju", IstotnosciLogow.Blad);
                        }
                        else if (odpPrzeg == RodzajeNiezgodnosciGrupowaniaPrzegrod.CzescBudynku)
                        {
                            Loger.LogujEkran("W grupie mogą być tylko i wyłącznie przegrody z tej samej części budynku", IstotnosciLogow.Blad);
                        }
                        else if (odpPrzeg == RodzajeNiezgodnosciGrupowaniaPrzegrod.OblTempZewn)
                        {
                            Loger.LogujEkran("W grupie mogą być tylko i wyłącznie przegrody o tych samych zewnętrznych temperaturach obliczeniowych", IstotnosciLogow.Blad);
                        }
                        else
                        {
                            gPrzegrod.DodajPrzegrode(sPrzeg);
                            optymalizacja.UsunPrzegrodeNiezgrupowana(pozycja1 - iloscDodanychPrzegrod);
                            iloscDodanychPrzegrod++;
                        }
                    }
                    // The views are refreshed only if at least one entry moved. The target group
                    // is selected again, its member list is reloaded, and the view scrolls to its
                    // last member.
                    if (iloscDodanychPrzegrod > 0)
                    {
                        formularz.OdswiezGrupyPrzegrod();
                        formularz.LV_GrupyPrzegrod.SelectedIndices.Add(pozycja2);
                        formularz.LV_GrupyPrzegrod.EnsureVisible(pozycja2);
                        formularz.OdswiezPrzegrodyGrupy();
                        ZapewnijWidocznoscOstatniejPrzegrodyGrupy();
                    }
                }
            }
        }

        /// <summary>
        /// Each of the five grouping buttons only chooses a TrybyGrupowaniaPrzegrod mode; the
        /// grouping itself is done in GrupujPrzegrodyAutomatycznie.
        /// </summary>
        private void B_GrupujRodzaj_Click(object sender, EventArgs e)
        {
            this.GrupujPrzegrodyAutomatycznie(TrybyGrupowaniaPrzegrod.PoRodzaju);
        }

        private void B_GrupujNazwaKonstrukcji_Click(object sender, EventArgs e)
        {
            this.GrupujPrzegrodyAutomatycznie(TrybyGrupowaniaPrzegrod.PoNazwieKonstrukcji);
        }

        private void B_GrupujWspU_Click(object sender, EventArgs e)
        {
            this.GrupujPrzegrodyAutomatycznie(TrybyGrupowaniaPrzegrod.PoWspU);
        }

        private void B_GrupujOrientacja_Click(object sender, EventArgs e)
        {
            this.GrupujPrzegrodyAutomatycznie(TrybyGrupowaniaPrzegrod.PoOrientacji);
        }
        
        private void B_GrupujWspUiOrientacja_Click(object sender, EventArgs e)
        {
            this.GrupujPrzegrodyAutomatycznie(TrybyGrupowaniaPrzegrod.PoWspUiOrientacji);
        }

        /// <summary>
        /// Edits the selected group on a PGPopt clone with the same line-bridge copying as for
        /// ungrouped entries. The fallback MostekLiniowyStolarki comes from the group's first
        /// member.
        /// </summary>
        private void LV_GrupyPrzegrod_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_GrupyPrzegrod.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_GrupyPrzegrod.SelectedIndices[0];
                PGPopt p = (PGPopt)optymalizacja.GrupyPrzegrod[indeks].Clone();
                if (optymalizacja.GrupyPrzegrod[indeks].MostekLiniowyStolarki == null)
                {
                    Przegroda przegroda = Program.k_CertyfikatEnergetyczny.PrzegrodaPoSciezce(optymalizacja.GrupyPrzegrod[indeks].Przegrody[0]);
                    p.MostekLiniowyStolarki = (MostekLiniowy)przegroda.kalkulatorU.MostekLiniowyStolarki.Clone();
                }
                else
                {
                    p.MostekLiniowyStolarki = (MostekLiniowy)optymalizacja.GrupyPrzegrod[indeks].MostekLiniowyStolarki.Clone();
                }
                p.MostkiLiniowe = new List<MostekLiniowyWulepszeniu>();
                MostekLiniowyWulepszeniu mlw;
                foreach (MostekLiniowyWulepszeniu r in optymalizacja.GrupyPrzegrod[indeks].MostkiLiniowe)
                {
                    mlw = (MostekLiniowyWulepszeniu)r.Clone();
                    if (r.MostekPo != null)
                    {
                        mlw.MostekPo = (MostekLiniowy)r.MostekPo.Clone();
                    }
                    p.MostkiLiniowe.Add(mlw);
                }
                // The selected member row is remembered before the dialog opens so it can be
                // selected again after the group is replaced. The value is −1 when no row or
                // several rows are selected, and then no restore happens.
                int pozGrupy = formularz.LV_PrzegrodyGrupy.SelectedIndices.Count == 1 ? formularz.LV_PrzegrodyGrupy.SelectedIndices[0] : -1;
                FormularzPGPopt fpgpopt = new FormularzPGPopt(p, this);
                K_PGPopt kpgpopt = new K_PGPopt(optymalizacja, (p as GrupaPrzegrod).Nazwa);
                kpgpopt.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fpgpopt, p);
                fpgpopt.ZasubskrybujSieNaWlasciwosci(p);
                kpgpopt.UstawWartoscDomyslnaStawkiVAT();
                kpgpopt.OdswiezMostkiLiniowe();
                p.OdswiezWszystkieDane();
                if (fpgpopt.ShowDialog() == DialogResult.OK)
                {
                    optymalizacja.PodmienGrupePrzegrod(indeks, p as GrupaPrzegrod);
                    formularz.LV_GrupyPrzegrod.SelectedIndices.Add(indeks);
                    formularz.LV_GrupyPrzegrod.FocusedItem = formularz.LV_GrupyPrzegrod.Items[indeks];
                    formularz.LV_GrupyPrzegrod.EnsureVisible(indeks);
                    formularz.LV_GrupyPrzegrod.Focus();
                    if (pozGrupy != -1)
                    {
                        formularz.LV_PrzegrodyGrupy.SelectedIndices.Add(pozGrupy);
                        formularz.LV_PrzegrodyGrupy.EnsureVisible(pozGrupy);
                    }
                }
                fpgpopt.OdsubskrybujSieOdWlasciwosci();
                kpgpopt.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// The member list follows whichever group is selected.
        /// </summary>
        private void LV_GrupyPrzegrod_SelectedIndexChanged(object sender, EventArgs e)
        {
            formularz.OdswiezPrzegrodyGrupy();
        }

        /// <summary>
        /// The Delete key reuses the delete-group button handler.
        /// </summary>
        private void LV_GrupyPrzegrod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.B_UsunGrupe_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Moves the single selected group up. The selection moves to pozycja−1 only when
        /// PrzesunGrupePrzegrodWgore returns true.
        /// </summary>
        private void B_PrzesunGrupeWgore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection kolekcjaIndeksow = formularz.LV_GrupyPrzegrod.SelectedIndices;
            if (kolekcjaIndeksow.Count == 1)
            {
                int pozycja = kolekcjaIndeksow[0];
                GrupaPrzegrod grupaPrzegrod = this.optymalizacja.GrupyPrzegrod[pozycja];
                if (this.optymalizacja.PrzesunGrupePrzegrodWgore(pozycja) == true)
                {
                    kolekcjaIndeksow.Remove(pozycja);
                    kolekcjaIndeksow.Add(pozycja - 1);
                    formularz.LV_GrupyPrzegrod.FocusedItem = formularz.LV_GrupyPrzegrod.Items[pozycja - 1];
                    formularz.LV_GrupyPrzegrod.EnsureVisible(pozycja - 1);
                    formularz.LV_GrupyPrzegrod.Focus();
                }
            }
        }
    }
}
