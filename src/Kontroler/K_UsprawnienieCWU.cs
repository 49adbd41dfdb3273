/*
 * Connects an editing form to one UsprawnienieCWU object and keeps the two in step while the user
 * works. Simple fields (name, description, water-meter and fittings flags and savings) are written
 * straight into the model on every change. Heat sources, their costs and cost estimate items are
 * edited in child dialogs that work on clones, which replace or join the model only when the
 * dialog returns OK. A third area assigns sources to units (lokale) with a percentage share, kept
 * as SciezkaZrodlaCiepla paths inside each source. B_OK validates the object and checks its name
 * against the improvements already held in optymalizacja. Every handler reads the `usprawnienie`
 * field, so PodlinkujObiektDanych must have linked the model before any control event fires.
 */
using ALLARA.Model;
using ALLARA.Widok;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Controller for the improvement form; it overrides the subscribe, unsubscribe and link
    /// methods of KlasaKontrolna.
    /// </summary>
    class K_UsprawnienieCWU : KlasaKontrolna
    {
        protected FormularzUsprawnienieCWU formularz;
        /// <summary>
        /// Model object being edited; null until PodlinkujObiektDanych assigns it, and every event
        /// handler dereferences it.
        /// </summary>
        UsprawnienieCWU usprawnienie;
        /// <summary>
        /// Supplies the list of existing improvements used for automatic name generation and for
        /// the uniqueness check in B_OK_Click.
        /// </summary>
        Optymalizacja optymalizacja;
        
        FormularzOptymalizacja fOpt;
        bool edycja = false; //czy jest to proces edytowania już istniejącego usprawnienia CWU (true), czy dodwania nowego (false)
        /// <summary>
        /// Name the improvement had when editing began; B_OK_Click compares against it so that
        /// keeping an unchanged name does not trigger the uniqueness check.
        /// </summary>
        string oryginalnaNazwa = string.Empty;

        public K_UsprawnienieCWU(Optymalizacja o, FormularzOptymalizacja fOpt, bool edycja, string oryginalnaNazwa)
        {
            // The constructor only stores its arguments; no form or model is touched until the
            // subscribe and link calls.
            optymalizacja = o;
            this.fOpt = fOpt;
            this.edycja = edycja;
            this.oryginalnaNazwa = oryginalnaNazwa;
        }

        /// <summary>
        /// Casts the generic view to FormularzUsprawnienieCWU, so any other form type throws here;
        /// each handler attached below has a matching detach in OdsubskrybujSieOdKontrolek and the
        /// two lists must be kept in step.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            formularz = (FormularzUsprawnienieCWU)form;
            formularz.TB_Nazwa.TextChanged += TB_Nazwa_TextChanged;
            formularz.B_GenerujNazwe.Click += B_GenerujNazwe_Click;
            formularz.TB_Opis.TextChanged += TB_Opis_TextChanged;

            formularz.CHB_MontazWodomierzy.CheckedChanged += CHB_MontazWodomierzy_CheckedChanged;
            formularz.NUD_OszczednoscWodyWodomierze.ValueChanged += NUD_OszczednoscWodyWodomierze_ValueChanged;

            formularz.CHB_MontazArmatury.CheckedChanged += CHB_MontazArmatury_CheckedChanged;
            formularz.NUD_OszczednoscWodyArmatura.ValueChanged += NUD_OszczednoscWodyArmatura_ValueChanged;

            //zmiana źródła CWU
            formularz.B_PrzesunZrodloPoWgore.Click += B_PrzesunZrodloPoWgore_Click;
            formularz.B_PrzesunZrodloPoWdol.Click += B_PrzesunZrodloPoWdol_Click;
            formularz.B_DodajZrodloCieplaPo.Click += B_DodajZrodloCieplaPo_Click;
            formularz.B_UsunZrodloCieplaPo.Click += B_UsunZrodloCieplaPo_Click;
            formularz.B_KopiujZaznaczoneZrodlo.Click += B_KopiujZaznaczoneZrodlo_Click;
            formularz.LV_ZrodlaCieplaPo.DoubleClick += LV_ZrodlaCieplaPo_DoubleClick;
            formularz.LV_ZrodlaCieplaPo.KeyDown += LV_ZrodlaCieplaPo_KeyDown;
            formularz.B_EdytujZrodloCieplaPo.Click += B_EdytujZrodloCieplaPo_Click;
            formularz.B_EdytujKosztyZrodlaPo.Click += B_EdytujKosztyZrodlaPo_Click;

            //kosztorys
            formularz.LV_Kosztorys.DoubleClick += LV_Kosztorys_DoubleClick;
            formularz.LV_Kosztorys.KeyDown += LV_Kosztorys_KeyDown;
            formularz.B_PozycjeGora.Click += B_PozycjeGora_Click;
            formularz.B_PozycjeDol.Click += B_PozycjeDol_Click;
            formularz.B_DodajPozycje.Click += B_DodajPozycje_Click;
            formularz.B_UsunPozycje.Click += B_UsunPozycje_Click;
            formularz.B_KopiujZaznaczonaPozycje.Click += B_KopiujZaznaczonaPozycje_Click;

            //udział źródeł CWU w lokalach
            formularz.LV_Lokale.SelectedIndexChanged += LV_Lokale_SelectedIndexChanged;
            formularz.LV_ZrodlaWlokalu.DoubleClick += LV_ZrodlaWlokalu_DoubleClick;
            formularz.B_DodajZrodloDoLokalu.Click += B_DodajZrodloDoLokalu_Click;
            formularz.B_UsunZrodloZlokalu.Click += B_UsunZrodloZlokalu_Click;
            formularz.B_SkopiujDoWszystkichLokali.Click += B_SkopiujDoWszystkichLokali_Click;

            formularz.B_OK.Click += B_OK_Click;

            formularz.FormClosing += formularz_FormClosing;
        }

        /// <summary>
        /// Opens a picker listing only the sources in usprawnienie.ZrodlaCiepla that have no path
        /// of the given kind for the given unit, and returns the one chosen, or null when the
        /// dialog is not confirmed. Example: sources A, B, C where B already has a CWU path for
        /// unit "M1" gives a picker showing A and C. nazwaPomieszczenia takes no part in the
        /// filter.
        /// </summary>
        private ZrodlaCiepla ZrodlaDoPrzypisania(RodzajeZrodelCiepla rodzaj, string nazwaLokalu, string nazwaPomieszczenia)
        {
            FormularzKopiaZrodlaCWUuspr f = new FormularzKopiaZrodlaCWUuspr();
            bool zrodloJeszczeNieRozliczone;

            foreach (ZrodlaCiepla r in usprawnienie.ZrodlaCiepla)
            {
                // Reset for each source so a match found for an earlier source does not hide a
                // later one.
                zrodloJeszczeNieRozliczone = true;
                //sprawdzam, czy za pomieszczenie w tym lokalu jest już przypisane jakieś źródło tego rodzaju
                foreach (SciezkaZrodlaCiepla s in r.Zrodla)
                {
                    // Kind and unit must both match; a single matching path is enough to leave the
                    // whole source out of the picker.
                    if ((s.Rodzaj == rodzaj) &&
                        (s.Lokal == nazwaLokalu))
                    {
                        zrodloJeszczeNieRozliczone = false;
                    }
                }

                if (zrodloJeszczeNieRozliczone) f.DodajZrodlo(r);
            }

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Indexes the dialog's own filtered list rather than usprawnienie.ZrodlaCiepla,
                // because positions in the picker differ from positions in the model once some
                // sources have been filtered out. This relies on a row being selected whenever the
                // dialog returns OK.
                return f.zrodlaCiepla[f.LV_Zrodla.SelectedIndices[0]];
            }
            else return null;
        }

        #region metody obsługi zdarzeń
        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            // Writes on every keystroke, so the model name always matches the text box; B_OK_Click
            // later checks this value.
            usprawnienie.Nazwa = (sender as TextBox).Text;
        }

        /// <summary>
        /// Picks the first name of the form U_CWU_n, counting n up from 1, that no improvement in
        /// optymalizacja already uses. Example: with U_CWU_1 and U_CWU_3 taken, n=1 is found, n=2
        /// is free and becomes the name. Only the model property is set here.
        /// </summary>
        private void B_GenerujNazwe_Click(object sender, EventArgs e)
        {
            string nazwa;
            bool znalezionoIstniejace;
            for (uint i = 1; i < uint.MaxValue; i++)
            {
                nazwa = "U_CWU_" + i.ToString(); 
                znalezionoIstniejace = false;
                // Linear scan with an exact, case-sensitive string comparison; break stops at the
                // first clash.
                foreach (UsprawnienieCWU u in optymalizacja.UsprawnieniaCWU)
                {
                    if (u.Nazwa == nazwa)
                    {
                        znalezionoIstniejace = true;
                        break;
                    }
                }

                if (!znalezionoIstniejace)
                {
                    usprawnienie.Nazwa = nazwa;
                    break;
                }
            }
        }

        private void TB_Opis_TextChanged(object sender, EventArgs e)
        {
            usprawnienie.Opis = (sender as TextBox).Text;
        }

        private void CHB_MontazWodomierzy_CheckedChanged(object sender, EventArgs e)
        {
            usprawnienie.CzyWodomierze = (sender as CheckBox).Checked;
        }

        private void NUD_OszczednoscWodyWodomierze_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is copied as the control holds it; the range is whatever the
            // NumericUpDown allows.
            usprawnienie.OszczednoscWodyWodomierze = (sender as NumericUpDown).Value;
        }

        private void CHB_MontazArmatury_CheckedChanged(object sender, EventArgs e)
        {
            usprawnienie.CzyArmaturaWodooszczedna = (sender as CheckBox).Checked;
        }
  
        private void NUD_OszczednoscWodyArmatura_ValueChanged(object sender, EventArgs e)
        {
            usprawnienie.OszczednoscWodyArmaturaWodooszczedna = (sender as NumericUpDown).Value;
        }
    
        /// <summary>
        /// Acts only when exactly one row is selected. The model decides whether the move is
        /// possible and returns false at the top edge, in which case nothing changes on screen.
        /// </summary>
        private void B_PrzesunZrodloPoWgore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection zaznaczone = formularz.LV_ZrodlaCieplaPo.SelectedIndices;
            if (zaznaczone.Count == 1)
            {
                int indeks = zaznaczone[0];
                ZrodlaCiepla r = usprawnienie.ZrodlaCiepla[indeks];

                if (usprawnienie.PrzesunZrodlaCieplaWgore(indeks))
                {
                    // Moves the selection to the item's new position so that repeated clicks keep
                    // moving the same source. Example: row 2 selected, after a successful move row
                    // 1 is selected, focused and scrolled into view.
                    zaznaczone.Remove(indeks);
                    zaznaczone.Add(indeks - 1);
                    formularz.LV_ZrodlaCieplaPo.FocusedItem = formularz.LV_ZrodlaCieplaPo.Items[indeks - 1];
                    formularz.LV_ZrodlaCieplaPo.EnsureVisible(indeks - 1);
                    formularz.LV_ZrodlaCieplaPo.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the move-up handler; a false return from PrzesunZrodlaCieplaWdol, such as on
        /// the last row, leaves the selection unchanged.
        /// </summary>
        private void B_PrzesunZrodloPoWdol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection zaznaczone = formularz.LV_ZrodlaCieplaPo.SelectedIndices;
            if (zaznaczone.Count == 1)
            {
                int indeks = zaznaczone[0];
                ZrodlaCiepla r = usprawnienie.ZrodlaCiepla[indeks];

                if (usprawnienie.PrzesunZrodlaCieplaWdol(indeks))
                {
                    zaznaczone.Remove(indeks);
                    zaznaczone.Add(indeks + 1);
                    formularz.LV_ZrodlaCieplaPo.FocusedItem = formularz.LV_ZrodlaCieplaPo.Items[indeks + 1];
                    formularz.LV_ZrodlaCieplaPo.EnsureVisible(indeks + 1);
                    formularz.LV_ZrodlaCieplaPo.Focus();
                }
            }
        }

        /// <summary>
        /// Creates a fresh source and edits it in the heat source dialog with building class and
        /// type left unspecified. The source is added to the model only on OK; on cancel the new
        /// object is simply dropped.
        /// </summary>
        private void B_DodajZrodloCieplaPo_Click(object sender, EventArgs e)
        {
            ZrodloCieplaNaCWU zrodloCWUnaCO = new ZrodloCieplaNaCWU();
            FormularzZrodloCiepla f = new FormularzZrodloCiepla(usprawnienie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
            K_ZrodloCiepla k = new K_ZrodloCiepla();
            // Hides the share and calculation efficiency fields, which this form does not use for
            // the source.
            f.UkryjUdzialIsprObliczeniowe();
            k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, zrodloCWUnaCO);
            f.ZasubskrybujSieNaWlasciwosci(zrodloCWUnaCO);
            // Pushes the new object's values into the freshly bound dialog controls before it is
            // shown.
            zrodloCWUnaCO.OdswiezWszystkieDane();
            if (f.ShowDialog() == DialogResult.OK)
            {
                ZrodlaCiepla nowe = new ZrodlaCiepla();
                nowe.Zrodlo = zrodloCWUnaCO;
                usprawnienie.DodajZrodlaCiepla(nowe);
                // Selects the newly appended last row; the cost editor called next opens only if
                // exactly one row is selected afterwards.
                formularz.LV_ZrodlaCieplaPo.SelectedIndices.Add(formularz.LV_ZrodlaCieplaPo.Items.Count - 1);

                //od razu uruchomiony jest także formularz edycji kosztów
                B_EdytujKosztyZrodlaPo_Click(sender, e);
            }
            // Runs whether the dialog was confirmed or cancelled, so neither the dialog nor the
            // child controller stays bound to the source object.
            f.OdsubskrybujSieOdWlasciwosci();
            k.OdsubskrybujSieOdKontrolek();
        }

        private void B_UsunZrodloCieplaPo_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaPo.SelectedIndices.Count == 0) { /* brak zanaczonych */ return; }
            else
            {
                //spradzenie, czy użytkownik na pewno chce usunąć zrodla
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródła?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Compensates for index shift: each removal moves later sources down by one.
                    // Example: selected rows 1, 3, 4 remove model indices 1, then 3-1=2, then
                    // 4-2=2. This assumes the selected indices are enumerated in ascending order.
                    int iloscUsunietych = 0;
                    ListView.SelectedIndexCollection d = formularz.LV_ZrodlaCieplaPo.SelectedIndices;
                    foreach (int i in d)
                    {
                        usprawnienie.UsunZrodlaCiepla(i - iloscUsunietych);
                        iloscUsunietych++;
                    }
                    // Refreshes the per-unit view, since deleted sources may have carried unit
                    // assignment paths.
                    formularz.OdswiezZrodlaCWU();
                }
            }
        }
     
        private void B_KopiujZaznaczoneZrodlo_Click(object sender, EventArgs e)
        {
            //duplikacja wszystkich informacji o źródłach – nie tylko właściwości źródła samego w sobie, ale także zależnych od niego kosztów tz. kosztów inwestycyjnych i ich wpływu na koszt inwestycji, 
            //kosztów eksploatacji i ich wpływu na koszt eksploatacji oraz kosztów obsługi kredytu i ich wpływu na koszt obsługi kredytu
            if (formularz.LV_ZrodlaCieplaPo.SelectedIndices.Count == 1)
            {
                int i = formularz.LV_ZrodlaCieplaPo.SelectedIndices[0];
                // The source is cloned and the clone is edited, so the original stays untouched if
                // the dialog is cancelled.
                ZrodloCiepla kopia = (ZrodloCiepla)usprawnienie.ZrodlaCiepla[i].Zrodlo.Clone();
                FormularzZrodloCiepla f = new FormularzZrodloCiepla(usprawnienie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
                K_ZrodloCiepla k = new K_ZrodloCiepla();
                f.UkryjUdzialIsprObliczeniowe();
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, kopia);
                f.ZasubskrybujSieNaWlasciwosci(kopia);
                kopia.OdswiezWszystkieDane();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    f.OdsubskrybujSieOdWlasciwosci();

                    //w razie skopiowania źródła normalnie
                    KosztyCiepla kopKoszty = (KosztyCiepla)usprawnienie.ZrodlaCiepla[i].Koszty.Clone();
                    // The KKC calculator is cloned explicitly when present, so the new costs hold
                    // their own instance and do not depend on what KosztyCiepla.Clone does with
                    // this member.
                    if(usprawnienie.ZrodlaCiepla[i].Koszty.kalkKC_C != null)kopKoszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)usprawnienie.ZrodlaCiepla[i].Koszty.kalkKC_C.Clone();

                    ZrodlaCiepla nowe = new ZrodlaCiepla();
                    nowe.Zrodlo = kopia;
                    nowe.Koszty = kopKoszty;
                    usprawnienie.DodajZrodlaCiepla(nowe);
                    // Selects the appended copy so that the cost editor, opened next, works on it
                    // rather than on the original.
                    formularz.LV_ZrodlaCieplaPo.SelectedIndices.Add(formularz.LV_ZrodlaCieplaPo.Items.Count - 1);

                    //od razu uruchomiony jest także formularz edycji kosztów
                    B_EdytujKosztyZrodlaPo_Click(sender, e);
                }
                f.OdsubskrybujSieOdWlasciwosci();
                k.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Opens the source editor and then the cost editor for the same row; each needs exactly
        /// one selected row and can be cancelled independently of the other.
        /// </summary>
        private void LV_ZrodlaCieplaPo_DoubleClick(object sender, EventArgs e)
        {
            B_EdytujZrodloCieplaPo_Click(sender, e);
            B_EdytujKosztyZrodlaPo_Click(sender, e);
        }

        private void LV_ZrodlaCieplaPo_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete reuses the delete button handler, including its confirmation question.
            if (e.KeyCode == Keys.Delete) B_UsunZrodloCieplaPo_Click(sender, new System.EventArgs());
        }

        /// <summary>
        /// Edits a clone of the selected source; the model's source is replaced by the clone only
        /// on OK, so cancelling discards every change made in the dialog.
        /// </summary>
        private void B_EdytujZrodloCieplaPo_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaPo.SelectedIndices.Count == 1)
            {
                int i = formularz.LV_ZrodlaCieplaPo.SelectedIndices[0];
                ZrodloCiepla kopia = (ZrodloCiepla)usprawnienie.ZrodlaCiepla[i].Zrodlo.Clone();
                FormularzZrodloCiepla f = new FormularzZrodloCiepla(usprawnienie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
                K_ZrodloCiepla k = new K_ZrodloCiepla();
                f.UkryjUdzialIsprObliczeniowe();
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, kopia);
                f.ZasubskrybujSieNaWlasciwosci(kopia);
                kopia.OdswiezWszystkieDane();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    //akceptuj okno dało OK, to wprowadź wymienione zmiany
                    usprawnienie.ZrodlaCiepla[i].Zrodlo = kopia;

                    //odśiarzanie wyświetlania źródeł
                    formularz.OdswiezZrodlaCieplaPo();
                    formularz.LV_ZrodlaCieplaPo.SelectedIndices.Add(i);
                    formularz.LV_ZrodlaCieplaPo.FocusedItem = formularz.LV_ZrodlaCieplaPo.Items[i];
                    formularz.LV_ZrodlaCieplaPo.EnsureVisible(i);
                    formularz.LV_ZrodlaCieplaPo.Focus();
                    // Also refreshes the per-unit source view after the change.
                    formularz.OdswiezZrodlaCWU();
                }
                f.OdsubskrybujSieOdWlasciwosci();
                k.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Same clone-then-replace pattern as the source editor, applied to the costs of the
        /// selected source; the KKC calculator is cloned as well so cancelling leaves the original
        /// untouched.
        /// </summary>
        private void B_EdytujKosztyZrodlaPo_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaPo.SelectedIndices.Count == 1)
            {
                int i = formularz.LV_ZrodlaCieplaPo.SelectedIndices[0];

                KosztyCiepla kopKoszty = (KosztyCiepla)usprawnienie.ZrodlaCiepla[i].Koszty.Clone();
                if (usprawnienie.ZrodlaCiepla[i].Koszty.kalkKC_C != null) kopKoszty.kalkKC_C = (Model.KalkKosztowCieplowni.KKC)usprawnienie.ZrodlaCiepla[i].Koszty.kalkKC_C.Clone();
                // Opens the cost dialog for the CWU purpose; the remaining constructor arguments
                // are passed as they stand.
                FormularzKosztyCiepla f = new FormularzKosztyCiepla(PrzeznaczeniaZrodelCiepla.CWU, false, 0, 0);
                K_KosztyCiepla k = new K_KosztyCiepla(0, 0, false);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, kopKoszty);
                f.ZasubskrybujSieNaWlasciwosci(kopKoszty);
                kopKoszty.OdswiezWszystkieDane();

                if (f.ShowDialog() == DialogResult.OK)
                {
                    //akceptuj okno dało OK, to wprowadź wymienione zmiany
                    usprawnienie.ZrodlaCiepla[i].Koszty = kopKoszty;

                    //odśiarzanie wyświetlania źródeł
                    formularz.OdswiezZrodlaCieplaPo();
                    formularz.LV_ZrodlaCieplaPo.SelectedIndices.Add(i);
                    formularz.LV_ZrodlaCieplaPo.FocusedItem = formularz.LV_ZrodlaCieplaPo.Items[i];
                    formularz.LV_ZrodlaCieplaPo.EnsureVisible(i);
                    formularz.LV_ZrodlaCieplaPo.Focus();
                }

                f.OdsubskrybujSieOdWlasciwosci();
                k.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Edits a clone of the selected estimate item and on OK swaps it into the same position
        /// with PodmienPozycjeKosztorysu, so cancelling leaves the original item as it was.
        /// </summary>
        private void LV_Kosztorys_DoubleClick(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection s = formularz.LV_Kosztorys.SelectedIndices;
            if (s.Count == 1)
            {
                int i = formularz.LV_Kosztorys.SelectedIndices[0];
                PozycjaKosztorysu p = usprawnienie.Koszty[i];
                PozycjaKosztorysu o = (PozycjaKosztorysu)p.Clone();
                FormularzPozycjaKosztorysu f = new FormularzPozycjaKosztorysu(true, false);
                // The item controller receives the improvement and optymalizacja together with the
                // item.
                K_PozycjaKosztorysu k = new K_PozycjaKosztorysu(usprawnienie, null, true, optymalizacja);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, o);
                f.ZasubskrybujSieNaWlasciwosci(o);
                // The VAT default is applied before OdswiezWszystkieDane, so the refreshed
                // controls show the value after the default has been applied.
                k.UstawWartoscDomyslnaStawkiVAT();
                o.OdswiezWszystkieDane();

                if (f.ShowDialog() == DialogResult.OK)
                {
                    usprawnienie.PodmienPozycjeKosztorysu(i, o);
                    formularz.LV_Kosztorys.SelectedIndices.Add(i);
                    formularz.LV_Kosztorys.FocusedItem = formularz.LV_Kosztorys.Items[i];
                    formularz.LV_Kosztorys.EnsureVisible(i);
                    formularz.LV_Kosztorys.Focus();
                }
                f.OdsubskrybujSieOdWlasciwosci();
                k.OdsubskrybujSieOdKontrolek();
            }
        }

        private void LV_Kosztorys_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete reuses the item delete handler, confirmation included.
            if (e.KeyCode == Keys.Delete) B_UsunPozycje_Click(sender, new System.EventArgs());
        }

        /// <summary>
        /// Same pattern as moving a source: the model's bool result decides whether the selection
        /// follows the item one row up.
        /// </summary>
        private void B_PozycjeGora_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection s = formularz.LV_Kosztorys.SelectedIndices;
            if (s.Count == 1)
            {
                int i = s[0];
                PozycjaKosztorysu p = usprawnienie.Koszty[i];
                if (usprawnienie.PrzesunPozycjeKosztorysuWgore(i))
                {
                    s.Remove(i);
                    s.Add(i-1);
                    formularz.LV_Kosztorys.FocusedItem = formularz.LV_Kosztorys.Items[i-1];
                    formularz.LV_Kosztorys.EnsureVisible(i-1);
                    formularz.LV_Kosztorys.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the move-up handler for estimate items; nothing changes on screen when the
        /// model reports false.
        /// </summary>
        private void B_PozycjeDol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection s = formularz.LV_Kosztorys.SelectedIndices;
            if (s.Count == 1)
            {
                int i = s[0];
                PozycjaKosztorysu p = usprawnienie.Koszty[i];
                if (usprawnienie.PrzesunPozycjeKosztorysuWdol(i))
                {
                    s.Remove(i);
                    s.Add(i + 1);
                    formularz.LV_Kosztorys.FocusedItem = formularz.LV_Kosztorys.Items[i + 1];
                    formularz.LV_Kosztorys.EnsureVisible(i + 1);
                    formularz.LV_Kosztorys.Focus();
                }
            }
        }

        /// <summary>
        /// Unlike the edit path, the dialog result is not checked and p is not added to
        /// usprawnienie.Koszty by this method; the item controller is handed usprawnienie together
        /// with the new item.
        /// </summary>
        private void B_DodajPozycje_Click(object sender, EventArgs e)
        {
            PozycjaKosztorysu p = new PozycjaKosztorysu();
            FormularzPozycjaKosztorysu f = new FormularzPozycjaKosztorysu(false, false);
            K_PozycjaKosztorysu k = new K_PozycjaKosztorysu(usprawnienie, null, false, optymalizacja);
            k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, p);
            f.ZasubskrybujSieNaWlasciwosci(p);
            k.UstawWartoscDomyslnaStawkiVAT();
            p.OdswiezWszystkieDane();
            f.ShowDialog();
            f.OdsubskrybujSieOdWlasciwosci();
            k.OdsubskrybujSieOdKontrolek();
        }

        private void B_UsunPozycje_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Kosztorys.SelectedIndices.Count == 0) { /* brak zaznaczonych */ return; }
            else
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone pozycje?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Same index-shift compensation as source deletion: after each removal the
                    // next selected index is reduced by the number already removed.
                    int iloscUsunietych = 0;
                    ListView.SelectedIndexCollection s = formularz.LV_Kosztorys.SelectedIndices;
                    foreach (int i in s)
                    {
                        usprawnienie.UsunPozycjeKosztorysu(i - iloscUsunietych);
                        iloscUsunietych++;
                    }
                }
            }
        }

        /// <summary>
        /// Duplicates the selected item with no dialog, appends it to the end, and selects and
        /// scrolls to the copy as the last row.
        /// </summary>
        private void B_KopiujZaznaczonaPozycje_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Kosztorys.SelectedIndices.Count == 1)
            {
                int i = formularz.LV_Kosztorys.SelectedIndices[0];
                PozycjaKosztorysu p = usprawnienie.Koszty[i];
                PozycjaKosztorysu kopia = (PozycjaKosztorysu)p.Clone();
                usprawnienie.DodajPozycjeKosztorysu(kopia);
                formularz.LV_Kosztorys.SelectedIndices.Add(formularz.LV_Kosztorys.Items.Count - 1);
                formularz.LV_Kosztorys.FocusedItem = formularz.LV_Kosztorys.Items[formularz.LV_Kosztorys.Items.Count - 1];
                formularz.LV_Kosztorys.EnsureVisible(formularz.LV_Kosztorys.Items.Count - 1);
                formularz.LV_Kosztorys.Focus();
            }
        }
    
        private void LV_Lokale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The per-unit source list depends on which unit is selected, so it is rebuilt
            // whenever the selection changes.
            formularz.OdswiezZrodlaCWU();
        }
        
        /// <summary>
        /// Maps the clicked row to a path by counting CWU paths of the selected unit across all
        /// sources, in model order and then path order. Example: clicking row 1 sets the target to
        /// 2; if source A has one matching path and B has one, B's path is edited. This matches the
        /// screen only if OdswiezZrodlaCWU lists paths in the same order.
        /// </summary>
        private void LV_ZrodlaWlokalu_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaWlokalu.SelectedIndices.Count == 1)
            {
                // The unit name is read from column 1 of the unit row, and a unit must be selected
                // or the [0] index throws.
                string wybranyLokal = formularz.LV_Lokale.Items[formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                int indeksNaLVZrodlaCele = formularz.LV_ZrodlaWlokalu.SelectedIndices[0] + 1;
                int licznikDopasowan = 0;

                foreach (ZrodlaCiepla r in usprawnienie.ZrodlaCiepla)
                {
                    foreach (SciezkaZrodlaCiepla s in r.Zrodla)
                    {
                        if ((s.Rodzaj == RodzajeZrodelCiepla.CWU) && (s.Lokal == wybranyLokal))
                        {
                            licznikDopasowan++;
                            if (licznikDopasowan == indeksNaLVZrodlaCele)
                            {
                                FormularzUdzialZrodla f = new FormularzUdzialZrodla(s.UdzialZrodla);
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    // The share is written straight into the path object found,
                                    // which is the one held inside the model's source.
                                    s.UdzialZrodla = f.NUD_Udzial.Value;
                                    formularz.OdswiezZrodlaCWU();
                                    return;
                                }
                                else return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs a selected unit. Adds a CWU path to a chosen, not yet assigned source with a
        /// starting share of 100 and the source's current name, then opens the share editor for the
        /// new row.
        /// </summary>
        private void B_DodajZrodloDoLokalu_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Lokale.SelectedIndices.Count == 1)
            {
                string aktualnyLokal = formularz.LV_Lokale.Items[formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                ZrodlaCiepla r = ZrodlaDoPrzypisania(RodzajeZrodelCiepla.CWU, aktualnyLokal, string.Empty);
                // A null result means the picker was cancelled, so nothing is added.
                if (r == null) return;

                r.Zrodla.Add(new SciezkaZrodlaCiepla(RodzajeZrodelCiepla.CWU, aktualnyLokal, string.Empty, r.Zrodlo.Nazwa, 100) { });
                formularz.OdswiezZrodlaCWU();
                // Selecting the last row is what lets the double-click handler, which needs
                // exactly one selected row, open the share dialog.
                formularz.LV_ZrodlaWlokalu.SelectedIndices.Add(formularz.LV_ZrodlaWlokalu.Items.Count - 1);
                LV_ZrodlaWlokalu_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Finds the path by the same counting scheme as the share editor and removes it from its
        /// owning source.
        /// </summary>
        private void B_UsunZrodloZlokalu_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ZrodlaWlokalu.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    string aktualnyLokal = formularz.LV_Lokale.Items[formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                    int indeksNaLVZrodlaCele = formularz.LV_ZrodlaWlokalu.SelectedIndices[0] + 1;
                    int licznikDopasowan = 0;
                    
                    foreach (ZrodlaCiepla r in usprawnienie.ZrodlaCiepla)
                    {
                        foreach (SciezkaZrodlaCiepla s in r.Zrodla)
                        {
                            if ((s.Rodzaj == RodzajeZrodelCiepla.CWU) && (s.Lokal == aktualnyLokal))
                            {
                                licznikDopasowan++;
                                if (licznikDopasowan == indeksNaLVZrodlaCele)
                                {
                                    // The return right after Remove stops enumeration over
                                    // r.Zrodla at once, so the loop never continues over the
                                    // changed collection.
                                    r.Zrodla.Remove(s);
                                    formularz.OdswiezZrodlaCWU();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void B_SkopiujDoWszystkichLokali_Click(object sender, EventArgs e)
        {
            // Requires one selected unit and at least one other unit to copy to.
            if ((formularz.LV_Lokale.SelectedIndices.Count == 1) && (formularz.LV_Lokale.Items.Count > 1))
            {
                if (MessageBox.Show("Czy na pewno chcesz, aby wszystkie lokale były skojarzone z tymi samymi źródłami, co zaznaczony lokal?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                { //kasowanie źródeł ze wszystkich lokali poza zaznaczonym
                    string wybranyLokal = formularz.LV_Lokale.Items[formularz.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;
                    foreach (ZrodlaCiepla r in usprawnienie.ZrodlaCiepla)
                    {
                        // Runs backwards so RemoveAt never shifts an element that is still to be
                        // checked. Only CWU paths of other units are removed; paths of other kinds
                        // stay.
                        for (int i = r.Zrodla.Count - 1; i >= 0; i--)
                        {
                            SciezkaZrodlaCiepla s = r.Zrodla[i];
                            if ((s.Rodzaj == RodzajeZrodelCiepla.CWU) && (s.Lokal != wybranyLokal)) r.Zrodla.RemoveAt(i);
                        }
                    }

                    // Collects the names of every unit except the selected one, read from column 1
                    // like everywhere else in this form.
                    List<string> listaLokali = new List<string>();
                    foreach (ListViewItem l in formularz.LV_Lokale.Items)
                    {
                        if (l.SubItems[1].Text != wybranyLokal) listaLokali.Add(l.SubItems[1].Text);
                    }

                    foreach (ZrodlaCiepla r in usprawnienie.ZrodlaCiepla)
                    {
                        // The count is taken before any Add, so copies appended during the loop
                        // are not visited again. Example: units M1 (selected), M2, M3 and source A
                        // with an M1 path at 50 give A paths for M1, M2 and M3, each at 50.
                        int cnt = r.Zrodla.Count;
                        for (int i = 0; i < cnt; i++)
                        {
                            SciezkaZrodlaCiepla s = r.Zrodla[i];
                            if ((s.Rodzaj == RodzajeZrodelCiepla.CWU) && (s.Lokal == wybranyLokal))
                            {
                                // Each copy keeps the source name and share of the selected unit's
                                // path.
                                foreach (string lok in listaLokali) r.Zrodla.Add(new SciezkaZrodlaCiepla(s.Rodzaj, lok, string.Empty, s.Zrodlo, s.UdzialZrodla));
                            }
                        }
                    }
                }
            }
        }
        
        private void B_OK_Click(object sender, EventArgs e)
        {
            // Sprawdz returns an empty string when the data are valid, otherwise a message that is
            // shown on screen while the form stays open.
            string blad = usprawnienie.Sprawdz();
            if (blad != string.Empty) { Loger.LogujEkran("Niepoprawne dane: " + blad, IstotnosciLogow.Blad); return; }
            else if ((edycja == false) || ((edycja == true) && (usprawnienie.Nazwa != oryginalnaNazwa))) // lub, w przypadku edytowania istniejącego usprawnienia, zmieniono jego nazwę
            {
                if (!CzyNazwaUsprawnieniaJestUnikalna(usprawnienie.Nazwa))
                {
                    Loger.LogujEkran("Nazwa ulepszenia musi być unikalna", IstotnosciLogow.Blad);
                    return; 
                }
            }

            // Setting DialogResult to OK before Close lets formularz_FormClosing skip its
            // confirmation question.
            formularz.DialogResult = DialogResult.OK;
            formularz.Close();
        }

        /// <summary>
        /// Returns false as soon as any improvement in optymalizacja has exactly the same name,
        /// using ordinal, case-sensitive string equality; an empty list gives true.
        /// </summary>
        private bool CzyNazwaUsprawnieniaJestUnikalna(string nazwaUsprawnienia)
        {
            foreach (UsprawnienieCWU u in optymalizacja.UsprawnieniaCWU)
            {
                if (nazwaUsprawnienia == u.Nazwa)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Any close without OK, such as the window's close button, asks for confirmation with No
        /// as the default button; answering No cancels the close and keeps the form open.
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formularz.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }


        #endregion
    
        #region metody interfejsu
        /// <summary>
        /// Detaches every handler attached in ZasubskrybujSieNaKontrolki; it uses the same
        /// formularz field, so it must run after subscribing.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            formularz.TB_Nazwa.TextChanged -= TB_Nazwa_TextChanged;
            formularz.B_GenerujNazwe.Click -= B_GenerujNazwe_Click;
            formularz.TB_Opis.TextChanged -= TB_Opis_TextChanged;

            formularz.CHB_MontazWodomierzy.CheckedChanged -= CHB_MontazWodomierzy_CheckedChanged;
            formularz.NUD_OszczednoscWodyWodomierze.ValueChanged -= NUD_OszczednoscWodyWodomierze_ValueChanged;

            formularz.CHB_MontazArmatury.CheckedChanged -= CHB_MontazArmatury_CheckedChanged;
            formularz.NUD_OszczednoscWodyArmatura.ValueChanged -= NUD_OszczednoscWodyArmatura_ValueChanged;
            
            //zmiana źródła CWU
            formularz.B_PrzesunZrodloPoWgore.Click -= B_PrzesunZrodloPoWgore_Click;
            formularz.B_PrzesunZrodloPoWdol.Click -= B_PrzesunZrodloPoWdol_Click;
            formularz.B_DodajZrodloCieplaPo.Click -= B_DodajZrodloCieplaPo_Click;
            formularz.B_UsunZrodloCieplaPo.Click -= B_UsunZrodloCieplaPo_Click;
            formularz.B_KopiujZaznaczoneZrodlo.Click -= B_KopiujZaznaczoneZrodlo_Click;
            formularz.LV_ZrodlaCieplaPo.DoubleClick -= LV_ZrodlaCieplaPo_DoubleClick;
            formularz.LV_ZrodlaCieplaPo.KeyDown -= LV_ZrodlaCieplaPo_KeyDown;
            formularz.B_EdytujZrodloCieplaPo.Click -= B_EdytujZrodloCieplaPo_Click;
            formularz.B_EdytujKosztyZrodlaPo.Click -= B_EdytujKosztyZrodlaPo_Click;

            //kosztorys
            formularz.LV_Kosztorys.DoubleClick -= LV_Kosztorys_DoubleClick;
            formularz.LV_Kosztorys.KeyDown -= LV_Kosztorys_KeyDown;
            formularz.B_PozycjeGora.Click -= B_PozycjeGora_Click;
            formularz.B_PozycjeDol.Click -= B_PozycjeDol_Click;
            formularz.B_DodajPozycje.Click -= B_DodajPozycje_Click;
            formularz.B_UsunPozycje.Click -= B_UsunPozycje_Click;
            formularz.B_KopiujZaznaczonaPozycje.Click -= B_KopiujZaznaczonaPozycje_Click;

            //udział źródeł CWU w lokalach
            formularz.LV_Lokale.SelectedIndexChanged -= LV_Lokale_SelectedIndexChanged;
            formularz.LV_ZrodlaWlokalu.DoubleClick -= LV_ZrodlaWlokalu_DoubleClick;
            formularz.B_DodajZrodloDoLokalu.Click -= B_DodajZrodloDoLokalu_Click;
            formularz.B_UsunZrodloZlokalu.Click -= B_UsunZrodloZlokalu_Click;
            formularz.B_SkopiujDoWszystkichLokali.Click -= B_SkopiujDoWszystkichLokali_Click;

            formularz.B_OK.Click -= B_OK_Click;

            formularz.FormClosing -= formularz_FormClosing;
        }

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // Casts the data object to UsprawnienieCWU, so any other model type throws here; every
            // handler works on this field.
            usprawnienie = (UsprawnienieCWU)obiektDanych;
        }
        #endregion
    }
}
