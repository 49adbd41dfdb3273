/*
 * Connects the window for editing a layer built from several segments to its WarstwaNiejednorodna
 * model, translating clicks and edits into calls on that model. The base class decides when
 * ZasubskrybujSieNaKontrolki and PodlinkujObiektDanych run; the model must be linked before any
 * control event fires, because every handler dereferences it. Adding or editing a segment opens a
 * nested dialog, either the layer-kind picker for air or a material form driven by its own
 * K_WarstwaMaterialowa controller. Nested dialogs are subscribed before showing and unsubscribed
 * right after ShowDialog returns. OK closes the window only when the model's Sprawdz reports
 * nothing wrong.
 */
using System;
using ALLARA.Widok.KalkWspU;
using ALLARA.Model.KalkWspU;
using System.Windows.Forms;

namespace ALLARA.Kontroler.KalkWspU
{
    class K_WarstwaNiejednorodna : KlasaKontrolna
    {
        /// <summary>
        /// Upper bound on segments; the add button refuses once the list view already holds exactly
        /// this many items, e.g. 15 items makes the click do nothing.
        /// </summary>
        private const int MaksymalnaLiczbaWarstw = 15;

        /// <summary>
        /// The composite model being edited, set by PodlinkujObiektDanych; null until then.
        /// </summary>
        private WarstwaNiejednorodna warstwaNiejednorodna;

        /// <summary>
        /// Kept as a field so OdsubskrybujSieOdKontrolek can detach from the same form instance it
        /// attached to.
        /// </summary>
        protected FormularzWarstwaNiejednorodna formularz;

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // The cast throws InvalidCastException if the base class passes any other view type.
            formularz = (FormularzWarstwaNiejednorodna)form;
            #region Zasubskrybuj obsługę zdarzeń dla każdej z kontrolek
            // Every handler attached here has a matching removal in OdsubskrybujSieOdKontrolek;
            // keep the two lists in step when adding a control.
            formularz.TB_GruboscWarstwy.TextChanged += new EventHandler(TB_GruboscWarstwy_TextChanged);
            formularz.CHB_Izolacyjna.CheckedChanged += new EventHandler(CHB_Izolacyjna_CheckedChanged);
            formularz.B_PrzesunWarstweW_Gore.Click += new EventHandler(B_PrzesunWarstweW_Gore_Click);
            formularz.B_PrzesunWarstweW_Dol.Click += new EventHandler(B_PrzesunWarstweW_Dol_Click);
            formularz.B_DodajWarstwe.Click += new EventHandler(B_DodajWarstwe_Click);
            formularz.B_UsunWarstwe.Click += new EventHandler(B_UsunWarstwe_Click);
            formularz.LV_Warstwy.DoubleClick += new EventHandler(LV_Warstwy_DoubleClick);
            formularz.LV_Warstwy.KeyDown += new KeyEventHandler(LV_Warstwy_KeyDown);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
            #endregion
        }

        private void TB_GruboscWarstwy_TextChanged(object sender, EventArgs e)
        {
            // Stores the raw text, unparsed, on every keystroke.
            warstwaNiejednorodna.Grubosc = (sender as TextBox).Text;
        }

        private void CHB_Izolacyjna_CheckedChanged(object sender, EventArgs e)
        {
            warstwaNiejednorodna.Izolacyjna = (sender as CheckBox).Checked;
        }

        private void B_PrzesunWarstweW_Gore_Click(object sender, EventArgs e)
        {
            // Moving needs exactly one selected row; zero or several selected rows make the click
            // a no-op.
            if(formularz.LV_Warstwy.SelectedIndices.Count != 1)
                return;
            int i = formularz.LV_Warstwy.SelectedIndices[0];
            // Selection is moved only when the model reports the move happened, so the highlight
            // follows the segment; e.g. the row at index 3 moved up leaves index 2 selected. A
            // failed move, such as on the top row, keeps the selection unchanged.
            if (warstwaNiejednorodna.PrzesunWycinekW_Gore(i))
            {
                formularz.LV_Warstwy.SelectedIndices.Clear();
                formularz.LV_Warstwy.SelectedIndices.Add(i-1);
            }
        }

        private void B_PrzesunWarstweW_Dol_Click(object sender, EventArgs e)
        {
            if(formularz.LV_Warstwy.SelectedIndices.Count != 1)
                return;
            int i = formularz.LV_Warstwy.SelectedIndices[0];
            // Mirror of the move-up handler: on success the selection goes to i + 1.
            if (warstwaNiejednorodna.PrzesunWycinekW_Dol(i))
            {
                formularz.LV_Warstwy.SelectedIndices.Clear();
                formularz.LV_Warstwy.SelectedIndices.Add(i + 1);
            }
        }

        private void B_DodajWarstwe_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Warstwy.Items.Count == MaksymalnaLiczbaWarstw)
                return;
            // The picker opens in adding mode, with flags (true, false); cancelling it adds
            // nothing.
            FormularzKalkulatorU_RodzajWarstwy fforml = new FormularzKalkulatorU_RodzajWarstwy(true, false);
            if (fforml.ShowDialog() == DialogResult.OK)
            {
                if (fforml.RB_WarstwaPowietrza.Checked)
                {
                    WarstwaPowietrza w = new WarstwaPowietrza();
                    w.Grubosc = fforml.TB_GruboscWarstwyPowietrza.Text;
                    if (fforml.RB_WarstwaPowietrza1.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza1.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaW_Gore;
                    }
                    else if (fforml.RB_WarstwaPowietrza2.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza2.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaPoziomy;
                    }
                    else if (fforml.RB_WarstwaPowietrza3.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza3.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaW_Dol;
                    }
                    else if (fforml.RB_WarstwaPowietrza4.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza4.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Gore;
                        // Only the three weakly ventilated kinds read the opening area; the other
                        // kinds leave PowierzchniaOtworow_Av at its default.
                        w.PowierzchniaOtworow_Av = fforml.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (fforml.RB_WarstwaPowietrza5.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza5.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaPoziomy;
                        w.PowierzchniaOtworow_Av = fforml.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (fforml.RB_WarstwaPowietrza6.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza6.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Dol;
                        w.PowierzchniaOtworow_Av = fforml.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (fforml.RB_WarstwaPowietrza7.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza7.Text;
                        w.Rodzaj = WarstwyPowietrza.DobrzeWentylowana;
                    }
                    warstwaNiejednorodna.DodajWycinek(w);
                }
                else if (fforml.RB_WarstwaMaterialowa.Checked)
                {
                    // The material path never calls DodajWycinek here; the composite is handed to
                    // K_WarstwaMaterialowa, so adding the new WarstwaMaterialowa is left to that
                    // controller, and this dialog's result is ignored.
                    FormularzKalkulatorU_WarstwaMaterialowa fwmat = new FormularzKalkulatorU_WarstwaMaterialowa(true);
                    WarstwaMaterialowa wm = new WarstwaMaterialowa(true);
                    K_WarstwaMaterialowa kont = new K_WarstwaMaterialowa(warstwaNiejednorodna, false);
                    // Controller and form are both attached to the same fresh model object before
                    // the modal dialog opens, then detached in reverse order once it closes.
                    kont.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fwmat, wm);
                    fwmat.ZasubskrybujSieNaWlasciwosci(wm);
                    fwmat.ShowDialog();
                    fwmat.OdsubskrybujSieOdWlasciwosci();
                    kont.OdsubskrybujSieOdKontrolek();
                }
            }
        }

        private void B_UsunWarstwe_Click(object sender, EventArgs e)
        {
            if(formularz.LV_Warstwy.SelectedIndices.Count != 1)
                return;
            // Yes is the default button, so pressing Enter confirms the removal.
            if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony wycinek?", Stale.NazwaKalkulatoraU, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The index is read again after the dialog, from the same single selection checked
                // above.
                warstwaNiejednorodna.UsunWycinek(formularz.LV_Warstwy.SelectedIndices[0]);
            }
        }

        private void LV_Warstwy_DoubleClick(object sender, EventArgs e)
        {
            // Reads the first selected row; the segment's runtime type decides which editor opens.
            int ind = formularz.LV_Warstwy.SelectedIndices[0];
            if (warstwaNiejednorodna.Wycinki[ind] is WarstwaMaterialowa)
            {
                FormularzKalkulatorU_WarstwaMaterialowa fwmat = new FormularzKalkulatorU_WarstwaMaterialowa(true);
                // Editing works on a clone so changes made in the dialog touch the stored segment
                // only if the user confirms; Cancel leaves the original intact.
                WarstwaMaterialowa wmCopy = (WarstwaMaterialowa)(warstwaNiejednorodna.Wycinki[ind] as WarstwaMaterialowa).Clone();
                K_WarstwaMaterialowa kont = new K_WarstwaMaterialowa(warstwaNiejednorodna, true);
                kont.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fwmat, wmCopy);
                fwmat.ZasubskrybujSieNaWlasciwosci(wmCopy);
                // Called after both subscriptions are in place, so whatever it raises reaches the
                // form and fills it with the copy's values.
                wmCopy.OdswiezDane();
                // Adding is disabled because this dialog edits an existing segment rather than
                // creating one.
                fwmat.B_Dodaj.Enabled = false;
                if (fwmat.ShowDialog() == DialogResult.OK)
                {
                    // PodmienWycinek swaps the edited copy in at the same position, keeping
                    // segment order.
                    warstwaNiejednorodna.PodmienWycinek(ind, wmCopy);
                }
                fwmat.OdsubskrybujSieOdWlasciwosci();
                kont.OdsubskrybujSieOdKontrolek();
            }
            else if (warstwaNiejednorodna.Wycinki[ind] is WarstwaPowietrza)
            {
                // The picker opens in editing mode, with flags (false, true), pre-set to the air
                // option with the segment's current thickness, opening area and kind radio.
                FormularzKalkulatorU_RodzajWarstwy fforml = new FormularzKalkulatorU_RodzajWarstwy(false, true);
                fforml.RB_WarstwaPowietrza.Checked = true;
                fforml.TB_GruboscWarstwyPowietrza.Text = (warstwaNiejednorodna.Wycinki[ind] as WarstwaPowietrza).Grubosc;
                // The opening area is copied for every kind, but the rebuild below reads it back
                // only for the weakly ventilated kinds.
                fforml.NUD_PowierzchniaOtworow.Value = (warstwaNiejednorodna.Wycinki[ind] as WarstwaPowietrza).PowierzchniaOtworow_Av;
                if ((warstwaNiejednorodna.Wycinki[ind] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaW_Gore)
                    fforml.RB_WarstwaPowietrza1.Checked = true;
                else if ((warstwaNiejednorodna.Wycinki[ind] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaPoziomy)
                    fforml.RB_WarstwaPowietrza2.Checked = true;
                else if ((warstwaNiejednorodna.Wycinki[ind] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaW_Dol)
                    fforml.RB_WarstwaPowietrza3.Checked = true;
                else if ((warstwaNiejednorodna.Wycinki[ind] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Gore)
                    fforml.RB_WarstwaPowietrza4.Checked = true;
                else if ((warstwaNiejednorodna.Wycinki[ind] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaPoziomy)
                    fforml.RB_WarstwaPowietrza5.Checked = true;
                else if ((warstwaNiejednorodna.Wycinki[ind] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Dol)
                    fforml.RB_WarstwaPowietrza6.Checked = true;
                else if ((warstwaNiejednorodna.Wycinki[ind] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana)
                    fforml.RB_WarstwaPowietrza7.Checked = true;
                // On OK a fresh WarstwaPowietrza is built from the dialog, with the same mapping
                // as when adding, and replaces the old segment; the stored object is never mutated
                // in place.
                if (fforml.ShowDialog() == DialogResult.OK)
                {
                    WarstwaPowietrza w = new WarstwaPowietrza();
                    w.Grubosc = fforml.TB_GruboscWarstwyPowietrza.Text;
                    if (fforml.RB_WarstwaPowietrza1.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza1.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaW_Gore;
                    }
                    else if (fforml.RB_WarstwaPowietrza2.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza2.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaPoziomy;
                    }
                    else if (fforml.RB_WarstwaPowietrza3.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza3.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaW_Dol;
                    }
                    else if (fforml.RB_WarstwaPowietrza4.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza4.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Gore;
                        w.PowierzchniaOtworow_Av = fforml.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (fforml.RB_WarstwaPowietrza5.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza5.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaPoziomy;
                        w.PowierzchniaOtworow_Av = fforml.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (fforml.RB_WarstwaPowietrza6.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza6.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Dol;
                        w.PowierzchniaOtworow_Av = fforml.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (fforml.RB_WarstwaPowietrza7.Checked)
                    {
                        w.Nazwa = fforml.RB_WarstwaPowietrza7.Text;
                        w.Rodzaj = WarstwyPowietrza.DobrzeWentylowana;
                    }
                    warstwaNiejednorodna.PodmienWycinek(ind, w);
                }
            }
        }
    
        private void LV_Warstwy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete reuses the remove-button path, so the same single-selection check and
                // confirmation apply.
                B_UsunWarstwe_Click(sender, new EventArgs());
            }
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // Sprawdz returns a message string; an empty string means valid, any other text is
            // shown as an error and the window stays open.
            string s = warstwaNiejednorodna.Sprawdz();
            if (s != string.Empty)
                Loger.LogujEkran("Niepoprawne dane: " + s, IstotnosciLogow.Blad);
            else
            {
                // DialogResult is set before Close so formularz_FormClosing sees OK and skips the
                // unsaved-changes prompt.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without OK, whether by the window's close button, Escape or code, asks for
            // confirmation; answering No cancels the close.
            if (formularz.DialogResult != DialogResult.OK)
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
        }

        public override void OdsubskrybujSieOdKontrolek()
        {
            // Each removal builds a new delegate, which matches the one added earlier because both
            // share the same target and method; the form must still be the one from
            // ZasubskrybujSieNaKontrolki.
            formularz.TB_GruboscWarstwy.TextChanged -= new EventHandler(TB_GruboscWarstwy_TextChanged);
            formularz.CHB_Izolacyjna.CheckedChanged -= new EventHandler(CHB_Izolacyjna_CheckedChanged);
            formularz.B_PrzesunWarstweW_Gore.Click -= new EventHandler(B_PrzesunWarstweW_Gore_Click);
            formularz.B_PrzesunWarstweW_Dol.Click -= new EventHandler(B_PrzesunWarstweW_Dol_Click);
            formularz.B_DodajWarstwe.Click -= new EventHandler(B_DodajWarstwe_Click);
            formularz.B_UsunWarstwe.Click -= new EventHandler(B_UsunWarstwe_Click);
            formularz.LV_Warstwy.DoubleClick -= new EventHandler(LV_Warstwy_DoubleClick);
            formularz.LV_Warstwy.KeyDown -= new KeyEventHandler(LV_Warstwy_KeyDown);
            formularz.B_OK.Click -= new EventHandler(B_OK_Click);
            formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
        }

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // Replaces the model reference outright; the cast throws if a different KlasaModelu
            // subtype is passed.
            warstwaNiejednorodna = (WarstwaNiejednorodna)obiektDanych;
        }
    }
}
