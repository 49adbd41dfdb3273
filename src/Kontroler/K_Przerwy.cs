/*
 * Controls the dialog that lists the breaks of one PrzerwyWregulowaniuTemperatury object for a
 * given month. It attaches handlers to the dialog's list and buttons. To add or edit a single
 * Przerwa it opens a separate FormularzPrzerwa with its own K_Przerwa controller, and it deletes
 * entries by list index. PodlinkujObiektDanych must supply the collection before any handler runs,
 * because every handler reads przerwy. Both OK and copy-to-all validate through Sprawdz and close
 * with DialogResult.OK, and any other way of closing asks for confirmation.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;
namespace ALLARA.Kontroler
{
    internal class K_Przerwy : KlasaKontrolna
    {
        private PrzerwyWregulowaniuTemperatury przerwy;
        protected FormularzPrzerwy formularz;
        /// <summary>
        /// Set to true only by the copy-to-all button, after validation and the user's Yes. The
        /// dialog result is OK both for this case and for a plain OK, so this flag is what tells
        /// the two apart.
        /// </summary>
        internal bool skopiujDoWszystkich = false;
        /// <summary>
        /// Month identifier passed unchanged to every FormularzPrzerwa this controller opens.
        /// </summary>
        string numerMiesiaca = string.Empty;

        internal K_Przerwy(string numerMiesiaca)
        {
            this.numerMiesiaca = numerMiesiaca;
        }
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // Throws InvalidCastException if the view is not a FormularzPrzerwy. The field is kept
            // so the handlers and OdsubskrybujSieOdKontrolek reach the same controls.
            formularz = (FormularzPrzerwy)form;
            formularz.LV_Przerwy.DoubleClick             += new System.EventHandler(LV_Przerwy_DoubleClick);
            formularz.LV_Przerwy.KeyDown                 += new System.Windows.Forms.KeyEventHandler(LV_Przerwy_KeyDown);
            formularz.B_DodajPrzerwe.Click               += new System.EventHandler(B_DodajPrzerwe_Click);
            formularz.B_UsunPrzerwe.Click                += new System.EventHandler(B_UsunPrzerwe_Click);
            formularz.B_SkopiujDoWszystkich.Click        += new System.EventHandler(B_SkopiujDoWszystkich_Click);
            formularz.B_OK.Click                         += new System.EventHandler(B_OK_Click);
            formularz.FormClosing                        += new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);
        }

        private void LV_Przerwy_DoubleClick(
           object sender,
           EventArgs e)
        {
            // Acts only when exactly one row is selected. The row index is used directly as the
            // index into przerwy.Przerwy, so the code relies on list rows being in collection
            // order.
            if (formularz.LV_Przerwy.SelectedIndices.Count == 1)
            {
                int i = formularz.LV_Przerwy.SelectedIndices[0];
                Przerwa p = przerwy.Przerwy[i];
                // The edit dialog works on a clone, so Cancel leaves the stored break as it was.
                // The collection changes only through PodmienPrzerwe when the dialog returns OK.
                Przerwa p_kopia = (Przerwa)p.Clone();

                FormularzPrzerwa f = new FormularzPrzerwa(numerMiesiaca);
                K_Przerwa k = new K_Przerwa();
                // Order matters here. The child controller hooks the controls and links the clone,
                // then the form subscribes to the clone's change events. Only after that does
                // OdswiezWszystkieDane fire every event, so the form shows the current values.
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, p_kopia);
                f.ZasubskrybujSieNaWlasciwosci(p_kopia);
                p_kopia.OdswiezWszystkieDane();
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    przerwy.PodmienPrzerwe(i, p_kopia);
                    // update zaznaczonego elementu
                    formularz.LV_Przerwy.SelectedIndices.Add(i);
                    // Moves focus and scrolling to row i, so the user stays on the item just
                    // edited.
                    formularz.LV_Przerwy.FocusedItem = formularz.LV_Przerwy.Items[i];
                    formularz.LV_Przerwy.EnsureVisible(i);
                    formularz.LV_Przerwy.Focus();
                }
                // Detaching in both directions after the modal dialog closes keeps the model
                // object from holding delegates to the discarded form and controller.
                f.OdsubskrybujSieOdWlasciwosci();
                k.OdsubskrybujSieOdKontrolek();
            }
        }

        private void LV_Przerwy_KeyDown(
           object sender,
           KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete reuses the delete button handler, so the same single-selection check and
                // confirmation apply.
                B_UsunPrzerwe_Click(sender, new EventArgs());
            }
        }

        private void B_DodajPrzerwe_Click(
          object sender,
          EventArgs e)
        {
            // A new break starts from its own defaults. It is added to the collection only on OK,
            // so cancelling discards it.
            Przerwa p = new Przerwa();

            FormularzPrzerwa f = new FormularzPrzerwa(numerMiesiaca);
            K_Przerwa k = new K_Przerwa();
            k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, p);
            f.ZasubskrybujSieNaWlasciwosci(p);
            p.OdswiezWszystkieDane();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                przerwy.DodajPrzerwe(p);
            }
            f.OdsubskrybujSieOdWlasciwosci();
            k.OdsubskrybujSieOdKontrolek();
        }

        private void B_UsunPrzerwe_Click(
           object sender,
           EventArgs e)
        {
            // Zero or several selected rows do nothing. The confirmation defaults to Yes
            // (Button1), and the index is read only after the user agrees.
            if (formularz.LV_Przerwy.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczoną przerwę?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int i = formularz.LV_Przerwy.SelectedIndices[0];
                    przerwy.UsunPrzerwe(i);
                }
            }
        }

        private void B_SkopiujDoWszystkich_Click(
           object sender,
           EventArgs e)
        {
            // Sprawdz returns an empty string when the collection is valid and a message
            // otherwise. On error the message is logged to the screen and the dialog stays open.
            string ret = przerwy.Sprawdz();
            if (ret != String.Empty)
            {
                Loger.LogujEkran(String.Format("Niepoprawne dane: {0}", ret), IstotnosciLogow.Blad);

            }
            else
            {
                // This question defaults to No (Button2), so pressing Enter does not copy.
                if (MessageBox.Show("Czy na pewno chcesz skopiować przerwy do wszystkich miesięcy?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    skopiujDoWszystkich = true;
                    formularz.DialogResult = System.Windows.Forms.DialogResult.OK;
                    formularz.Close();
                }
            }
        }

        private void B_OK_Click(
           object sender,
           EventArgs e)
        {
            // Same validation as copy-to-all. Setting DialogResult to OK before Close is what lets
            // formularz_FormClosing skip its discard prompt.
            string ret = przerwy.Sprawdz();
            if (ret != String.Empty)
            {
                Loger.LogujEkran(String.Format("Niepoprawne dane: {0}", ret), IstotnosciLogow.Blad);
            }
            else
            {
                formularz.DialogResult = System.Windows.Forms.DialogResult.OK;
                formularz.Close();
            }
        }

        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without DialogResult.OK, such as the window's close box, asks whether to
            // discard changes. Answering No sets Cancel and keeps the window open.
            if (formularz.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        public override void OdsubskrybujSieOdKontrolek()
        {
            if (formularz != null)
            {
                // Removing a freshly created delegate works because delegates compare equal when
                // they wrap the same method on the same instance. When formularz is null nothing
                // was attached.
                formularz.LV_Przerwy.DoubleClick          -= new System.EventHandler(LV_Przerwy_DoubleClick);
                formularz.LV_Przerwy.KeyDown              -= new System.Windows.Forms.KeyEventHandler(LV_Przerwy_KeyDown);
                formularz.B_DodajPrzerwe.Click            -= new System.EventHandler(B_DodajPrzerwe_Click);
                formularz.B_UsunPrzerwe.Click             -= new System.EventHandler(B_UsunPrzerwe_Click);
                formularz.B_SkopiujDoWszystkich.Click     -= new System.EventHandler(B_SkopiujDoWszystkich_Click);
                formularz.B_OK.Click                      -= new System.EventHandler(B_OK_Click);
                formularz.FormClosing                     -= new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);
            }
        }

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // Must be called with a PrzerwyWregulowaniuTemperatury; any other KlasaModelu type
            // throws InvalidCastException here.
            przerwy = (PrzerwyWregulowaniuTemperatury)obiektDanych;
        }
    }
}
