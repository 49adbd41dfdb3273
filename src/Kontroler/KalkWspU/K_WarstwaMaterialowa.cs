/*
 * Binds the material-layer form to one WarstwaMaterialowa model object. Its text boxes and
 * checkbox write into that object as the user types. "Dodaj" checks the layer and hands a clone to
 * whichever container was passed in, and "Zatwierdz" closes the form, checking the data first only
 * in edit mode. Closing the form any other way is blocked. The user-material buttons and list add,
 * delete and edit rows of the user materials table through a nested FormularzMaterialBD dialog
 * driven by a temporary K_MaterialBD. Both formularz and warstwa must be set, through
 * ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych, before the user touches the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model.KalkWspU;
using ALLARA.Widok.KalkWspU;
using System.Data;

namespace ALLARA.Kontroler.KalkWspU
{
    /// <summary>
    /// Kontrolka obsługująca wprowadzanie warstw materiałowych do badanych struktur.
    /// </summary>
    internal class K_WarstwaMaterialowa : KlasaKontrolna
    {
        /// <summary>
        /// Właściwy obiekt z danymi modelu którego wartości mają być obsługiwane.
        /// </summary>
        private WarstwaMaterialowa warstwa;
        /// <summary>
        /// Formularz obsługiwany przez te kontrolkę. 
        /// </summary>
        protected FormularzKalkulatorU_WarstwaMaterialowa formularz;
        /// <summary>
        /// Obiekt z danymi modelu do którego mają być wstawiane nowo tworzone obiekty 'KlasaModelu'.
        /// </summary>
        /// <remarks>
        /// Kopie warstwy są wstawiane do <see cref="KWPC"/>, <see cref="WarstwaNiejednorodna"/> lub <see cref="ALLARA.Model.Przegroda"/>.
        /// </remarks>
        private KlasaModelu kontenerWarstw;
        /// <summary>
        /// Wskazuje czy formularz obsługownay przez tę kontrolkę znajduje się w trybie edytowania danych już istniejących (dane są sprawdzane przed zamknięciem),
        /// czy w trybie dodawania nowych danych (wielokrotne dodawanie warstw).
        /// </summary>
        private bool edycja;
        /// <summary>
        /// Only stores the container and the mode; formularz and warstwa stay null until the
        /// controls are subscribed and a data object is linked.
        /// </summary>
        public K_WarstwaMaterialowa(KlasaModelu kontener, bool trybEdycyjny)
        {
            kontenerWarstw = kontener;
            edycja = trybEdycyjny;
        }
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // The cast throws InvalidCastException if a different KlasaWidoku is passed, so this
            // controller works with only this one form type.
            formularz = (FormularzKalkulatorU_WarstwaMaterialowa)form;

            // Every handler added here has a matching removal in OdsubskrybujSieOdKontrolek, so a
            // new subscription needs its removal added there as well.
            formularz.TB_NazwaMaterialu.TextChanged += TB_NazwaMaterialu_TextChanged;
            formularz.B_SzukajMaterialu.Click += B_SzukajMaterialu_Click;

            formularz.TB_LambdaSW.TextChanged += TB_LambdaSW_TextChanged;
            formularz.TB_LambdaW.TextChanged += TB_LambdaW_TextChanged;
            formularz.TB_Gestosc.TextChanged += TB_Gestosc_TextChanged;
            formularz.TB_CieploWlasciwe.TextChanged += TB_CieploWlasciwe_TextChanged;
            formularz.TB_Grubosc.TextChanged += TB_Grubosc_TextChanged;
            formularz.CHB_Izolacyjna.CheckedChanged += CHB_Izolacyjna_CheckedChanged;

            formularz.B_Dodaj.Click += B_Dodaj_Click;
            formularz.B_Zatwierdz.Click += B_Zatwierdz_Click;
            formularz.FormClosing += formularz_FormClosing;
            formularz.B_DodajMaterialWlasny.Click += B_DodajMaterialWlasny_Click;
            formularz.B_UsunMaterialWlasny.Click += B_UsunMaterialWlasny_Click;
            formularz.LB_MaterialyWlasne.DoubleClick += LB_MaterialyWlasne_DoubleClick;
        }

        private void TB_NazwaMaterialu_TextChanged(object sender, EventArgs e)
        {
            // Field values go to the model as raw text on every keystroke; nothing is parsed or
            // validated until Sprawdz is called.
            warstwa.Nazwa = formularz.TB_NazwaMaterialu.Text;
        }

        private void B_SzukajMaterialu_Click(object sender, EventArgs e)
        {
            // Matches the typed name against both the material name and the group name, as a
            // case-insensitive substring test over every row of the global materials table. For
            // example, "beton" matches a group named "Betony", and an empty box matches every row.
            FormularzZnajdzMaterial frmZnajdzMaterial = new FormularzZnajdzMaterial();

            DataTable dataTable = Program.BazaDanych.Tables[Konfiguracja.TabelaMaterialy];
            foreach (DataRow dataRecord in dataTable.Rows)
            {
                if (dataRecord[Konfiguracja.PoleNazwaMaterialu_TabelaMaterialy].ToString().ToLower().Contains(formularz.TB_NazwaMaterialu.Text.ToLower()) || dataRecord[Konfiguracja.PoleNazwaGrupy_TabelaMaterialy].ToString().ToLower().Contains(formularz.TB_NazwaMaterialu.Text.ToLower()))
                {
                    frmZnajdzMaterial.DodajMaterial(
                        dataRecord[Konfiguracja.PoleNazwaGrupy_TabelaMaterialy].ToString(),
                        dataRecord[Konfiguracja.PoleNazwaMaterialu_TabelaMaterialy].ToString(),
                        dataRecord[Konfiguracja.PoleLambdaSrednioWilgotne_TabelaMaterialy].ToString(),
                        dataRecord[Konfiguracja.PoleLambdaWilgotne_TabelaMaterialy].ToString(),
                        dataRecord[Konfiguracja.PoleGestoscObjetosciowa_TabelaMaterialy].ToString(),
                        dataRecord[Konfiguracja.PoleCieploWlasciwe_TabelaMaterialy].ToString(),
                        dataRecord[Konfiguracja.PoleGrubosc_TabelaMaterialy].ToString(),
                        bool.Parse(dataRecord[Konfiguracja.PoleIzolacyjny_TabelaMaterialy].ToString()) ? "TAK" : "NIE");
                }
            }

            // On OK, the group and material name of the first selected item go only into the group
            // combo and the database material list, not into warstwa. The OK result therefore
            // needs at least one item selected in the list view.
            if (frmZnajdzMaterial.ShowDialog()==DialogResult.OK)
            {
                formularz.CB_GrupaMaterialow.Text = frmZnajdzMaterial.LV_Materialy.SelectedItems[0].Text;
                formularz.LB_MaterialyBazodanowe.Text = frmZnajdzMaterial.LV_Materialy.SelectedItems[0].SubItems[1].Text;
            }
        }

        private void TB_LambdaSW_TextChanged(object sender, EventArgs e)
        {
            warstwa.LambdaSredniowilgotne = formularz.TB_LambdaSW.Text;
        }

        private void TB_LambdaW_TextChanged(object sender, EventArgs e)
        {
            warstwa.LambdaWilgotne = formularz.TB_LambdaW.Text;
        }

        private void TB_Gestosc_TextChanged(object sender, EventArgs e)
        {
            warstwa.GestoscObjetosciowa = formularz.TB_Gestosc.Text;
        }

        private void TB_CieploWlasciwe_TextChanged(object sender, EventArgs e)
        {
            warstwa.CieploWlasciwe = formularz.TB_CieploWlasciwe.Text;
        }

        private void TB_Grubosc_TextChanged(object sender, EventArgs e)
        {
            warstwa.Grubosc = formularz.TB_Grubosc.Text;
        }

        private void CHB_Izolacyjna_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is the only field stored as a bool rather than as text.
            warstwa.Izolacyjna = formularz.CHB_Izolacyjna.Checked;
        }

        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            string bledy;
            // Sprawdz reports problems as text, and an empty string means the layer is valid;
            // invalid data is only logged to the screen and nothing is added.
            if ((bledy=warstwa.Sprawdz()) != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", bledy),IstotnosciLogow.Blad);
            }
            else
            {
                // A clone is added instead of warstwa, so the form stays bound to its own object
                // and the user can keep editing it to add further layers.
                WarstwaMaterialowa nowaWarstwa = (WarstwaMaterialowa)warstwa.Clone();
                // The runtime type of the container chooses the method that takes the layer. A
                // container of any other type is skipped without a message.
                if (kontenerWarstw is KWPC)
                {
                    (kontenerWarstw as KWPC).DodajWarstwe(nowaWarstwa);
                }
                else if (kontenerWarstw is WarstwaNiejednorodna)
                {
                    (kontenerWarstw as WarstwaNiejednorodna).DodajWycinek(nowaWarstwa);
                }
                else if (kontenerWarstw is ALLARA.Model.Przegroda)
                {
                    ((ALLARA.Model.Przegroda)kontenerWarstw).DodajWarstweIzolacjiKrawedziowej(nowaWarstwa);
                }
            }                
        }

        private void B_Zatwierdz_Click(object sender, EventArgs e)
        {
            // In edit mode the layer is checked before the form closes. In add mode it closes with
            // OK straight away, because layers were already handed to the container by Dodaj.
            if (edycja)
            {
                string bledy;
                if ((bledy=warstwa.Sprawdz()) != string.Empty)
                {
                    Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", bledy), IstotnosciLogow.Blad);
                }
                else
                {
                    formularz.DialogResult = DialogResult.OK;
                    formularz.Close();
                }
            }
            else
            {
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that does not come from Zatwierdz, such as the window's close button, is
            // cancelled, because only Zatwierdz sets DialogResult to OK before calling Close.
            if (formularz.DialogResult != DialogResult.OK)
            {
                Loger.LogujEkran("Skorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);                
                e.Cancel = true;
            }            
        }

        private void B_DodajMaterialWlasny_Click(object sender, EventArgs e)
        {
            // The new user material starts from the current layer. The temporary controller is
            // wired to the dialog and the material, and the dialog listens to the material's
            // properties. The layer's data is then copied in, and OdswiezDane is called before the
            // dialog is shown.
            MaterialWlasnyBD materialWlasny = new MaterialWlasnyBD();
            FormularzMaterialBD frmMaterialWlasny = new FormularzMaterialBD();
            K_MaterialBD ktrlMaterialWlasny = new K_MaterialBD();

            ktrlMaterialWlasny.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(frmMaterialWlasny, materialWlasny);
            frmMaterialWlasny.ZasubskrybujSieNaWlasciwosci(materialWlasny);
            ktrlMaterialWlasny.PrzepiszDaneWarstwyMaterialowej(warstwa);

            materialWlasny.OdswiezDane();

            if (frmMaterialWlasny.ShowDialog() == DialogResult.OK)
            {
                bool alarm = false;
                DataTable materialyWlasne = Program.BazaDanychUzytkownika_Materialy.Tables[Konfiguracja.TabelaLokalnaMaterialy];
                // The name check is an exact, case-sensitive comparison over all rows, and a
                // message is logged for each matching row. Any match blocks the insert.
                foreach( DataRow materialWlasnyRow in materialyWlasne.Rows)
                {
                    if (materialWlasnyRow[Konfiguracja.PoleNazwaMaterialu_TabelaLokalnaMaterialy].ToString() == materialWlasny.Nazwa)
                    {
                        Loger.LogujEkran("Materiał o podanej nazwie istnieje już w bazie danych.", IstotnosciLogow.Blad);
                        alarm = true;
                    }
                }
                if (!alarm)
                {
                    DataRow materialWlasnyRow = materialyWlasne.NewRow();
                    materialWlasnyRow[Konfiguracja.PoleNazwaMaterialu_TabelaLokalnaMaterialy] = materialWlasny.Nazwa;
                    materialWlasnyRow[Konfiguracja.PoleLambdaSrednioWilgotne_TabelaLokalnaMaterialy] = materialWlasny.LambdaSredniowilgotne;
                    materialWlasnyRow[Konfiguracja.PoleLambdaWilgotne_TabelaLokalnaMaterialy] = materialWlasny.LambdaWilgotne;
                    materialWlasnyRow[Konfiguracja.PoleGestoscObjetosciowa_TabelaLokalnaMaterialy] = materialWlasny.GestoscObjetosciowa;
                    materialWlasnyRow[Konfiguracja.PoleCieploWlasciwe_TabelaLokalnaMaterialy] = materialWlasny.CieploWlasciwe;
                    // An empty or blank thickness leaves that column at the new row's default
                    // instead of storing an empty string.
                    if (materialWlasny.Grubosc.Trim() != string.Empty)
                    {
                        materialWlasnyRow[Konfiguracja.PoleGrubosc_TabelaLokalnaMaterialy] = materialWlasny.Grubosc;
                    }
                    materialWlasnyRow[Konfiguracja.PoleIzolacyjny_TabelaLokalnaMaterialy] = materialWlasny.Izolacyjna;
                    materialyWlasne.Rows.Add(materialWlasnyRow);
                    // AcceptChanges marks the new row as unchanged in the DataTable.
                    materialyWlasne.AcceptChanges();
                    // Setting -1 first makes the following assignment a real change of selection
                    // even if the last index was already selected. Picking the last item assumes
                    // the list shows the rows in table order, with Rows.Add placing the new row
                    // last.
                    formularz.LB_MaterialyWlasne.SelectedIndex = -1;
                    formularz.LB_MaterialyWlasne.SelectedIndex = formularz.LB_MaterialyWlasne.Items.Count - 1;
                }
            }

            // Both temporary objects are detached from the material and the dialog once the dialog
            // is done, whether it returned OK or not.
            frmMaterialWlasny.OdsubskrybujSieOdWlasciwosci();
            ktrlMaterialWlasny.OdsubskrybujSieOdKontrolek();
        }

        private void B_UsunMaterialWlasny_Click(object sender, EventArgs e)
        {
            int index;
            DataTable materialyWlasne = Program.BazaDanychUzytkownika_Materialy.Tables[Konfiguracja.TabelaLokalnaMaterialy];
            // The list's selected index is used directly as a row index in the table, so the list
            // order must match the table's Rows order; -1 means nothing is selected and nothing
            // happens.
            index = formularz.LB_MaterialyWlasne.SelectedIndex;
            if (index >= 0)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony materiał z bazy danych?", Stale.NazwaKalkulatoraU, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Rows.RemoveAt takes the row out of the collection; the selection is then
                    // cleared.
                    materialyWlasne.Rows.RemoveAt(index);
                    formularz.LB_MaterialyWlasne.SelectedIndex = -1;
                }
            }
        }

        private void LB_MaterialyWlasne_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking with no item selected falls through to creating a new user material.
            if (formularz.LB_MaterialyWlasne.SelectedIndex >-1)
            {
                MaterialWlasnyBD materialWlasny = new MaterialWlasnyBD();
                DataTable materialyWlasne = Program.BazaDanychUzytkownika_Materialy.Tables[Konfiguracja.TabelaLokalnaMaterialy];
                DataRow materialWlasnyRow = materialyWlasne.Rows[formularz.LB_MaterialyWlasne.SelectedIndex];

                materialWlasny.Nazwa = materialWlasnyRow[Konfiguracja.PoleNazwaMaterialu_TabelaLokalnaMaterialy].ToString();
                materialWlasny.LambdaSredniowilgotne = materialWlasnyRow[Konfiguracja.PoleLambdaSrednioWilgotne_TabelaLokalnaMaterialy].ToString();
                materialWlasny.LambdaWilgotne = materialWlasnyRow[Konfiguracja.PoleLambdaWilgotne_TabelaLokalnaMaterialy].ToString();
                materialWlasny.GestoscObjetosciowa = materialWlasnyRow[Konfiguracja.PoleGestoscObjetosciowa_TabelaLokalnaMaterialy].ToString();
                materialWlasny.CieploWlasciwe = materialWlasnyRow[Konfiguracja.PoleCieploWlasciwe_TabelaLokalnaMaterialy].ToString();
                materialWlasny.Grubosc = materialWlasnyRow[Konfiguracja.PoleGrubosc_TabelaLokalnaMaterialy].ToString();
                // As in the search, bool.Parse needs the insulation column's text to read as a
                // boolean.
                materialWlasny.Izolacyjna = bool.Parse(materialWlasnyRow[Konfiguracja.PoleIzolacyjny_TabelaLokalnaMaterialy].ToString());

                // The starting name is kept so that saving a material under its own name does not
                // count as a duplicate. For example, editing "A" and keeping "A" skips the clash
                // check, while renaming "A" to an existing "B" raises it.
                string oldName = materialWlasny.Nazwa;
                
                FormularzMaterialBD frmMaterialWlasny = new FormularzMaterialBD();
                K_MaterialBD ktrlMaterialWlasny = new K_MaterialBD();

                ktrlMaterialWlasny.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(frmMaterialWlasny, materialWlasny);
                frmMaterialWlasny.ZasubskrybujSieNaWlasciwosci(materialWlasny);
                materialWlasny.OdswiezDane();
            
                if (frmMaterialWlasny.ShowDialog() == DialogResult.OK)
                {
                    bool alarm = false;
                    foreach (DataRow materialWlasnyRow2 in materialyWlasne.Rows)
                    {
                        if (materialWlasnyRow2[Konfiguracja.PoleNazwaMaterialu_TabelaLokalnaMaterialy].ToString() == materialWlasny.Nazwa && oldName != materialWlasny.Nazwa)
                        {
                            Loger.LogujEkran("Materiał o podanej nazwie istnieje już w bazie danych.", IstotnosciLogow.Blad);
                            alarm = true;
                        }
                    }
                    if (!alarm)
                    {
                        materialWlasnyRow[Konfiguracja.PoleNazwaMaterialu_TabelaLokalnaMaterialy] = materialWlasny.Nazwa;
                        materialWlasnyRow[Konfiguracja.PoleLambdaSrednioWilgotne_TabelaLokalnaMaterialy] = materialWlasny.LambdaSredniowilgotne;
                        materialWlasnyRow[Konfiguracja.PoleLambdaWilgotne_TabelaLokalnaMaterialy] = materialWlasny.LambdaWilgotne;
                        materialWlasnyRow[Konfiguracja.PoleGestoscObjetosciowa_TabelaLokalnaMaterialy] = materialWlasny.GestoscObjetosciowa;
                        materialWlasnyRow[Konfiguracja.PoleCieploWlasciwe_TabelaLokalnaMaterialy] = materialWlasny.CieploWlasciwe;
                        // Unlike adding, editing writes DBNull for an empty thickness, so an
                        // earlier value is cleared rather than left in place.
                        if (materialWlasny.Grubosc.Trim() != string.Empty)
                        {
                            materialWlasnyRow[Konfiguracja.PoleGrubosc_TabelaLokalnaMaterialy] = materialWlasny.Grubosc;
                        }
                        else
                        {
                            materialWlasnyRow[Konfiguracja.PoleGrubosc_TabelaLokalnaMaterialy] = DBNull.Value;
                        }
                        materialWlasnyRow[Konfiguracja.PoleIzolacyjny_TabelaLokalnaMaterialy] = materialWlasny.Izolacyjna;
                        // The edited row is changed in place, so no row is added; AcceptChanges
                        // then marks the edits as accepted.
                        materialyWlasne.AcceptChanges();
                    }
                }

                frmMaterialWlasny.OdsubskrybujSieOdWlasciwosci();
                ktrlMaterialWlasny.OdsubskrybujSieOdKontrolek();
            }
            else
            {
                // Reuses the add handler; the sender passed is this controller, not a control.
                B_DodajMaterialWlasny_Click(this, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Removes exactly the handlers added in ZasubskrybujSieNaKontrolki, using the same
        /// formularz, so it must run after subscribing.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            formularz.TB_NazwaMaterialu.TextChanged -= TB_NazwaMaterialu_TextChanged;
            formularz.B_SzukajMaterialu.Click -= B_SzukajMaterialu_Click;

            formularz.TB_LambdaSW.TextChanged -= TB_LambdaSW_TextChanged;
            formularz.TB_LambdaW.TextChanged -= TB_LambdaW_TextChanged;
            formularz.TB_Gestosc.TextChanged -= TB_Gestosc_TextChanged;
            formularz.TB_CieploWlasciwe.TextChanged -= TB_CieploWlasciwe_TextChanged;
            formularz.TB_Grubosc.TextChanged -= TB_Grubosc_TextChanged;
            formularz.CHB_Izolacyjna.CheckedChanged -= CHB_Izolacyjna_CheckedChanged;

            formularz.B_Dodaj.Click -= B_Dodaj_Click;
            formularz.B_Zatwierdz.Click -= B_Zatwierdz_Click;
            formularz.FormClosing -= formularz_FormClosing;
            formularz.B_DodajMaterialWlasny.Click -= B_DodajMaterialWlasny_Click;
            formularz.B_UsunMaterialWlasny.Click -= B_UsunMaterialWlasny_Click;
            formularz.LB_MaterialyWlasne.DoubleClick -= LB_MaterialyWlasne_DoubleClick;
        }

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // The object must be a WarstwaMaterialowa or the cast throws. Every field handler and
            // button writes to or reads this one object, and it is never replaced by Dodaj.
            warstwa = (WarstwaMaterialowa)obiektDanych;
        }
    }
}
