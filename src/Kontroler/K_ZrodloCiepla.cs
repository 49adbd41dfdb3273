/*
 * Connects the heat-source editing form to a ZrodloCiepla model object by routing every edit in
 * its controls into the model's properties. The same handlers serve heating or ventilation,
 * hot-water and cooling sources, branching on the model's runtime type where the rules differ.
 * Some edits trigger derived values: a boiler name looks up a normalized efficiency in
 * Program.BazaDanych, an energy carrier fills the input factor and NFOS fuel kind, water
 * temperature picks a correction multiplier, and four EER values give an ESEER. Pipe sections and
 * capacity elements are edited through nested modal forms with their own controllers. The model
 * must be linked before events fire, and every handler must be detached when the form is done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model;
using System.Data;
using ALLARA.Widok;

namespace ALLARA.Kontroler {
    /// <summary>
    /// Controller with a lifetime matching one form: PodlinkujObiektDanych stores the model,
    /// ZasubskrybujSieNaKontrolki attaches the handlers, and OdsubskrybujSieOdKontrolek detaches
    /// them; handlers read zrodlo directly, so it has to be linked before any control raises an
    /// event.
    /// </summary>
    class K_ZrodloCiepla : KlasaKontrolna {
        /// <summary>
        /// Model being edited; every handler reads or writes it, and it is set only by
        /// PodlinkujObiektDanych.
        /// </summary>
        private ZrodloCiepla zrodlo;
        /// <summary>
        /// Form whose controls feed this controller; assigned when subscribing and reused when
        /// unsubscribing and for list selection handling.
        /// </summary>
        protected FormularzZrodloCiepla formularz;

        #region KlasaKontrolna
        /// <summary>
        /// The cast requires a FormularzZrodloCiepla; any other view type throws here before a
        /// handler is attached. Every handler added below has a matching removal in
        /// OdsubskrybujSieOdKontrolek, and the two lists have to stay in step.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form) {
            this.formularz = (FormularzZrodloCiepla)form;
            // Combo boxes are hooked on both TextChanged and SelectedIndexChanged so typed and
            // picked values both reach the model; a pick may run the handler twice, which only
            // repeats the same assignments.
            formularz.CB_Producent.TextChanged += new EventHandler(CB_Producent_Changed);
            formularz.CB_Producent.SelectedIndexChanged += new EventHandler(CB_Producent_Changed);
            formularz.CB_Nazwa.TextChanged += new EventHandler(CB_Nazwa_Changed);
            formularz.CB_Nazwa.SelectedIndexChanged += new EventHandler(CB_Nazwa_Changed);
            formularz.TB_Id.TextChanged += new EventHandler(TB_Id_TextChanged);
            formularz.CB_NosnikEnergii.TextChanged += new EventHandler(CB_NosnikEnergii_Changed);
            formularz.CB_NosnikEnergii.SelectedIndexChanged += new EventHandler(CB_NosnikEnergii_Changed);
            formularz.TB_WspolczynnikNakladu.TextChanged += new EventHandler(TB_WspolczynnikNakladu_TextChanged);
            formularz.CB_RodzajPaliwaNFOS.TextChanged += new EventHandler(CB_RodzajPaliwaNFOS_Changed);
            formularz.CB_RodzajPaliwaNFOS.SelectedIndexChanged += new EventHandler(CB_RodzajPaliwaNFOS_Changed);
            formularz.NUD_Udzial.ValueChanged += new EventHandler(NUD_Udzial_ValueChanged);
            formularz.NUD_SprWytw.ValueChanged += new EventHandler(NUD_SprWytw_ValueChanged);
            formularz.B_SprWytw.Click += new EventHandler(B_SprWytw_Click);
            formularz.NUD_SprWytwZnorm.ValueChanged += new EventHandler(NUD_SprWytwZnorm_ValueChanged);
            formularz.NUD_SprWytwNizszaO.ValueChanged += new EventHandler(NUD_SprWytwNizszaO_ValueChanged);
            formularz.CHB_SprAkuItransOblicz.CheckedChanged += new EventHandler(CHB_SprAkuItransOblicz_CheckedChanged);
            formularz.L_MinSprWytworzeniaNFOS.Click+=new EventHandler(L_MinSprWytworzeniaNFOS_Click);
            formularz.LV_OdcinkiSieci.DoubleClick += new EventHandler(LV_OdcinkiSieci_DoubleClick);
            formularz.LV_OdcinkiSieci.KeyDown+=new KeyEventHandler(LV_OdcinkiSieci_KeyDown);
            formularz.B_Odcinek_W_Gore.Click += new EventHandler(B_Odcinek_W_Gore_Click);
            formularz.B_Odcinek_W_Dol.Click += new EventHandler(B_Odcinek_W_Dol_Click);
            formularz.B_DodajOdcinek.Click += new EventHandler(B_DodajOdcinek_Click);
            formularz.B_UsunOdcinek.Click += new EventHandler(B_UsunOdcinek_Click);
            formularz.LV_ElementyPojemnosciowe.DoubleClick += new EventHandler(LV_ElementyPojemnosciowe_DoubleClick);
            formularz.LV_ElementyPojemnosciowe.KeyDown+=new KeyEventHandler(LV_ElementyPojemnosciowe_KeyDown);
            formularz.B_Element_W_Gore.Click += new EventHandler(B_Element_W_Gore_Click);
            formularz.B_Element_W_Dol.Click += new EventHandler(B_Element_W_Dol_Click);
            formularz.B_DodajElement.Click += new EventHandler(B_DodajElement_Click);
            formularz.B_UsunElement.Click += new EventHandler(B_UsunElement_Click);
            formularz.NUD_SprAkumul.ValueChanged += new EventHandler(NUD_SprAkumul_ValueChanged);
            formularz.B_SprAkumul.Click += new EventHandler(B_SprAkumul_Click);
            formularz.NUD_SprTrans.ValueChanged += new EventHandler(NUD_SprTrans_ValueChanged);
            formularz.B_SprTrans.Click += new EventHandler(B_SprTrans_Click);
            formularz.NUD_SprRegIwyk.ValueChanged += new EventHandler(NUD_SprRegIwyk_ValueChanged);
            formularz.B_SprRegIwyk.Click += new EventHandler(B_SprRegIwyk_Click);
            formularz.NUD_TempWody.ValueChanged += new EventHandler(NUD_TempWody_ValueChanged);
            formularz.TB_ESEER.TextChanged += new EventHandler(TB_ESEER_TextChanged);
            formularz.B_ESEER.Click += new EventHandler(B_ESEER_Click);
            formularz.CHB_ObliczESEER.CheckedChanged += new EventHandler(CHB_ObliczESEER_CheckedChanged);
            formularz.TB_EER100.TextChanged += new EventHandler(TB_EER100_TextChanged);
            formularz.TB_EER75.TextChanged += new EventHandler(TB_EER75_TextChanged);
            formularz.TB_EER50.TextChanged += new EventHandler(TB_EER50_TextChanged);
            formularz.TB_EER25.TextChanged += new EventHandler(TB_EER25_TextChanged);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }
        #endregion

        #region Obsługa kontrolek
        /// <summary>
        /// The combo's current text is copied as is, including an empty string when the box is
        /// cleared.
        /// </summary>
        private void CB_Producent_Changed(object sender, EventArgs e) {
            zrodlo.Producent = (sender as ComboBox).Text;
        }

        /// <summary>
        /// After storing the name, scans the boiler table for the first row whose producer, energy
        /// carrier, name and purpose all match the model, and copies that row's efficiency into the
        /// normalized efficiency. The match uses the model's current Producent and
        /// NosnikEnergiiKoncowej, so those need to be set before a name is chosen. If no row
        /// matches, the normalized efficiency keeps its previous value.
        /// </summary>
        private void CB_Nazwa_Changed(object sender, EventArgs e) {
            zrodlo.Nazwa = (sender as ComboBox).Text;

            DataTable dt = Program.BazaDanych.Tables[Konfiguracja.TabelaKotly];
            foreach (DataRow row in dt.Rows) {
                if (row[Konfiguracja.PoleProducent_TabelaKotly].ToString() == zrodlo.Producent &&
                        row[Konfiguracja.PoleNosnikEnergii_TabelaKotly].ToString() == zrodlo.NosnikEnergiiKoncowej &&
                        row[Konfiguracja.PoleNazwa_TabelaKotly].ToString() == zrodlo.Nazwa &&
                        CzyPrzeznaczenieKotlaJestZgodneZeZrodlem(row[Konfiguracja.PolePrzeznaczenie_TabelaKotly].ToString())) {
                    zrodlo.SprawnoscWytworzeniaZnormalizowana = row[Konfiguracja.PoleSprawnosc_TabelaKotly].ToString();
                    // Stops at the first match, so duplicate rows further down the table are never
                    // read.
                    break;
                }
            }
        }

        private void TB_Id_TextChanged(object sender, EventArgs e)
        {
            zrodlo.Id = (sender as TextBox).Text;
        }

        /// <summary>
        /// Decides whether a boiler's purpose text fits the kind of source being edited: heating or
        /// ventilation sources accept "CO" and "COiCWU", hot-water sources accept "CWU" and
        /// "COiCWU", and any other text or source type gives false. The comparison is exact and
        /// case-sensitive.
        /// </summary>
        private bool CzyPrzeznaczenieKotlaJestZgodneZeZrodlem(string przeznaczenieKotla)
        {
            if ((zrodlo is ZrodloCieplaNaCOlubWent && przeznaczenieKotla == "CO") ||
                    (zrodlo is ZrodloCieplaNaCOlubWent && przeznaczenieKotla == "COiCWU") ||
                    (zrodlo is ZrodloCieplaNaCWU && przeznaczenieKotla == "CWU") ||
                    (zrodlo is ZrodloCieplaNaCWU && przeznaczenieKotla == "COiCWU"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Stores the chosen energy carrier, then asks Program.WspNakladu for its input factor. An
        /// empty answer leaves both the factor and the NFOS fuel kind unchanged.
        /// </summary>
        private void CB_NosnikEnergii_Changed(object sender, EventArgs e)
        {
            zrodlo.NosnikEnergiiKoncowej = (sender as ComboBox).Text;

            string wspNakladu = Program.WspNakladu(zrodlo.NosnikEnergiiKoncowej);
            if(wspNakladu!=string.Empty) 
            {
                zrodlo.WspolczynnikNakladu_w = wspNakladu;
                // Maps the carrier text onto an NFOS fuel kind; a carrier not listed here leaves
                // the previous fuel kind in place. The NFOS combo has its own handler, so
                // whichever of the two fires last decides the value.
                switch (zrodlo.NosnikEnergiiKoncowej)
                {
                    case "olej opałowy": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.OlejOpalowy; break;
                    case "gaz ziemny":
                    case "kogeneracja - gaz ziemny": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.GazZiemny; break;
                    case "gaz płynny": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.GazPlynny; break;
                    case "węgiel kamienny":
                    case "węgiel brunatny":
                    case "kogeneracja - węgiel kamienny": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.Wegiel; break;
                    case "biomasa":
                    case "kogeneracja - energia odnawialna": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.Biomasa; break;
                    case "kolektor słoneczny termiczny": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.Inny; break;
                    case "system ciepłowniczy lokalny - ciepłownia węglowa":
                    case "system ciepłowniczy lokalny - ciepłownia gazowa":
                    case "system ciepłowniczy lokalny - ciepłownia olejowa":
                    case "system ciepłowniczy lokalny - ciepłownia na biomasę": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.SystemCieplowniczy; break;
                    case "energia elektryczna - produkcja mieszana":
                    case "energia elektryczna - system PV": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.EnergiaElektryczna; break;
                }
            }
        }

        /// <summary>
        /// Stores the typed factor first, then replaces it with the table value whenever the
        /// current carrier has one. A typed factor therefore stays in the model only for carriers
        /// with no table entry; for example, with a carrier whose table value is non-empty, any
        /// text entered here is overwritten at once.
        /// </summary>
        private void TB_WspolczynnikNakladu_TextChanged(object sender, EventArgs e)
        {
            zrodlo.WspolczynnikNakladu_w = (sender as TextBox).Text;

            string wspNakladu = Program.WspNakladu(zrodlo.NosnikEnergiiKoncowej);
            if (wspNakladu != string.Empty)
            {
                zrodlo.WspolczynnikNakladu_w = wspNakladu;
            }
        }

        /// <summary>
        /// Translates the combo's display text into the NFOS enum; an empty box gives Nieokreslony,
        /// and text outside this list leaves the previous value.
        /// </summary>
        private void CB_RodzajPaliwaNFOS_Changed(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).Text)
            { 
                case "": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.Nieokreslony; break;
                case "biomasa": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.Biomasa; break;
                case "energia elektryczna": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.EnergiaElektryczna; break;
                case "gaz płynny": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.GazPlynny; break;
                case "gaz ziemny": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.GazZiemny; break;
                case "inny (np. kolektor słoneczny)": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.Inny; break;
                case "olej opałowy": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.OlejOpalowy; break;
                case "pompa ciepła": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.PompaCiepla; break;
                case "system ciepłowniczy": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.SystemCieplowniczy; break;
                case "węgiel": zrodlo.RodzajPaliwaWgNfos = RodzajPaliwaNFOS.Wegiel; break;
            }
        }

        private void NUD_Udzial_ValueChanged(object sender, EventArgs e)
        {
            // Copies the numeric control's decimal value directly; the control's own minimum and
            // maximum are the only range limits applied here.
            zrodlo.UdzialZrodla = (sender as NumericUpDown).Value;
        }

        private void NUD_SprWytw_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.SprawnoscWytworzenia = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Opens a help table for choosing the generation efficiency: heating or ventilation
        /// sources that are not cooling sources get the CO table, hot-water sources the CWU table,
        /// and cooling sources get no dialog. The chosen value is written only when the dialog
        /// closes with OK.
        /// </summary>
        private void B_SprWytw_Click(object sender, EventArgs e)
        {
            if (zrodlo is ZrodloCieplaNaCOlubWent && !(zrodlo is ZrodloChlodu))
            {
                PomocSprWytwarzaniaCO pomoc = new PomocSprWytwarzaniaCO();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.SprawnoscWytworzenia = pomoc.wybranaWartosc;
                }
            }
            else if (zrodlo is ZrodloCieplaNaCWU)
            {
                PomocSprWytwarzaniaCWU pomoc = new PomocSprWytwarzaniaCWU();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.SprawnoscWytworzenia = pomoc.wybranaWartosc;
                }
            }
        }

        /// <summary>
        /// The normalized efficiency is kept as a string in the model, so the decimal is converted
        /// with ToString before the generation efficiency is recalculated from it.
        /// </summary>
        private void NUD_SprWytwZnorm_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.SprawnoscWytworzeniaZnormalizowana = (sender as NumericUpDown).Value.ToString();
            PrzeliczSprawnoscWytworzenia();
        }

        /// <summary>
        /// The reduction has to be stored before the recalculation, because
        /// PrzeliczSprawnoscWytworzenia reads it back from the model.
        /// </summary>
        private void NUD_SprWytwNizszaO_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.SprawnoscWytworzeniaMniejszaO = (sender as NumericUpDown).Value;
            PrzeliczSprawnoscWytworzenia();
        }

        private void CHB_SprAkuItransOblicz_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the checkbox state as the model's flag for calculated storage and transport
            // efficiencies.
            zrodlo.SprawnosciObliczeniowe = (sender as CheckBox).Checked;
        }        
        #endregion

        #region Odcinki sieci
        /// <summary>
        /// Edits a pipe section on a clone, so the list entry stays unchanged unless the dialog
        /// ends with OK, when the clone replaces it through PodmienOdcinekSieci. The nested
        /// controller gets the source and the flag true, and OdswiezWszystkieDane is called after
        /// both subscriptions so the form shows the clone's values. Acts only when exactly one row
        /// is selected.
        /// </summary>
        private void LV_OdcinkiSieci_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_OdcinkiSieci.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_OdcinkiSieci.SelectedIndices[0];

                OdcinekSieci orygOdcinek = zrodlo.OdcinkiSieci[index];
                OdcinekSieci namiastkaOdcinka = (OdcinekSieci)orygOdcinek.Clone();

                FormularzOdcinekSieci modal = new FormularzOdcinekSieci(true, true, null);
                K_OdcinekSieci k = new K_OdcinekSieci(zrodlo, true);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(modal, namiastkaOdcinka);
                modal.ZasubskrybujSieNaWlasciwosci(namiastkaOdcinka);
                namiastkaOdcinka.OdswiezWszystkieDane();

                if (modal.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.PodmienOdcinekSieci(index, namiastkaOdcinka);
                }
                // Both unsubscriptions run whether the dialog was confirmed or cancelled, so the
                // nested form and controller are detached from the clone every time.
                modal.OdsubskrybujSieOdWlasciwosci();
                k.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Delete goes through the same handler as the remove button, so the confirmation prompt
        /// also appears here.
        /// </summary>
        private void LV_OdcinkiSieci_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.B_UsunOdcinek_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Moves the selected section one place up in the model; only when the model reports a
        /// successful move does the selection follow the item to index - 1, so a refused move
        /// leaves the selection where it was. For example, moving the item at index 3 selects,
        /// focuses and scrolls to index 2.
        /// </summary>
        private void B_Odcinek_W_Gore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indices = formularz.LV_OdcinkiSieci.SelectedIndices;
            if (indices.Count == 1)
            {
                int index = indices[0];
                OdcinekSieci odc = zrodlo.OdcinkiSieci[index];

                if (zrodlo.PrzesunOdcinekSieciWgore(index))
                {
                    // Removing the old index before adding the new one keeps the selection at a
                    // single item, which the other section handlers require.
                    indices.Remove(index);
                    indices.Add(index - 1);
                    formularz.LV_OdcinkiSieci.FocusedItem = formularz.LV_OdcinkiSieci.Items[index - 1];
                    formularz.LV_OdcinkiSieci.EnsureVisible(index - 1);
                    formularz.LV_OdcinkiSieci.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the move-up handler: on a successful move the selection, focus and scroll
        /// position follow the item to index + 1.
        /// </summary>
        private void B_Odcinek_W_Dol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indices = formularz.LV_OdcinkiSieci.SelectedIndices;
            if (indices.Count == 1)
            {
                int index = indices[0];
                OdcinekSieci odc = zrodlo.OdcinkiSieci[index];

                if (zrodlo.PrzesunOdcinekSieciWdol(index))
                {
                    indices.Remove(index);
                    indices.Add(index + 1);
                    formularz.LV_OdcinkiSieci.FocusedItem = formularz.LV_OdcinkiSieci.Items[index + 1];
                    formularz.LV_OdcinkiSieci.EnsureVisible(index + 1);
                    formularz.LV_OdcinkiSieci.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the section form for a fresh OdcinekSieci with the flag false. This method does
        /// not add the section to the source or check the dialog result; whatever is kept depends
        /// on K_OdcinekSieci, which receives the source. The subscriptions are removed after the
        /// dialog closes.
        /// </summary>
        private void B_DodajOdcinek_Click(object sender, EventArgs e)
        {
            OdcinekSieci odc = new OdcinekSieci();
            FormularzOdcinekSieci modal = new FormularzOdcinekSieci(false, true, null);
            K_OdcinekSieci k = new K_OdcinekSieci(zrodlo, false);            
            k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(modal, odc);
            modal.ZasubskrybujSieNaWlasciwosci(odc);
            odc.OdswiezWszystkieDane();

            modal.ShowDialog();
            modal.OdsubskrybujSieOdWlasciwosci();
            k.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Removes a section only when exactly one row is selected and the user answers Yes; the
        /// Yes button is the default.
        /// </summary>
        private void B_UsunOdcinek_Click(object sender, EventArgs e)
        {
            if (formularz.LV_OdcinkiSieci.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony odcinek sieci?",
                        Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int index = formularz.LV_OdcinkiSieci.SelectedIndices[0];
                    zrodlo.UsunOdcinekSieci(index);
                }
            }
        }
        #endregion

        #region Elementy pojemnościowe
        /// <summary>
        /// Same edit-on-clone flow as for pipe sections: the chosen element is copied, edited in a
        /// modal form, and swapped in through PodmienElementPojemnosciowy only on OK.
        /// </summary>
        private void LV_ElementyPojemnosciowe_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_ElementyPojemnosciowe.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_ElementyPojemnosciowe.SelectedIndices[0];

                ElementPojemnosciowy orygElement = zrodlo.ElementyPojemnosciowe[index];
                ElementPojemnosciowy namiastkaElementu = (ElementPojemnosciowy)orygElement.Clone();

                FormularzElementPojemnosciowy modal = new FormularzElementPojemnosciowy(true, true, null);
                K_ElementPojemnosciowy k = new K_ElementPojemnosciowy(zrodlo, true);
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(modal, namiastkaElementu);
                modal.ZasubskrybujSieNaWlasciwosci(namiastkaElementu);
                namiastkaElementu.OdswiezWszystkieDane();

                if (modal.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.PodmienElementPojemnosciowy(index, namiastkaElementu);
                }
                // Both unsubscriptions run after the dialog closes, whatever its result.
                modal.OdsubskrybujSieOdWlasciwosci();
                k.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Delete reuses the remove-button handler together with its confirmation.
        /// </summary>
        private void LV_ElementyPojemnosciowe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.B_UsunElement_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Moves the selected element up in the model and, if the model reports success, moves the
        /// selection, focus and scroll position to index - 1.
        /// </summary>
        private void B_Element_W_Gore_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indices = formularz.LV_ElementyPojemnosciowe.SelectedIndices;
            if (indices.Count == 1)
            {
                int index = indices[0];
                ElementPojemnosciowy el = zrodlo.ElementyPojemnosciowe[index];             

                if (zrodlo.PrzesunElementPojemnosciowyWgore(index))
                {
                    indices.Remove(index);
                    indices.Add(index - 1);
                    formularz.LV_ElementyPojemnosciowe.FocusedItem = formularz.LV_ElementyPojemnosciowe.Items[index - 1];
                    formularz.LV_ElementyPojemnosciowe.EnsureVisible(index - 1);
                    formularz.LV_ElementyPojemnosciowe.Focus();
                }
            }
        }

        /// <summary>
        /// Moves the selected element down and, on success, moves the selection to index + 1, as
        /// for pipe sections.
        /// </summary>
        private void B_Element_W_Dol_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indices = formularz.LV_ElementyPojemnosciowe.SelectedIndices;
            if (indices.Count == 1)
            {
                int index = indices[0];
                ElementPojemnosciowy el = zrodlo.ElementyPojemnosciowe[index];

                if (zrodlo.PrzesunElementPojemnosciowyWdol(index))
                {
                    indices.Remove(index);
                    indices.Add(index + 1);
                    formularz.LV_ElementyPojemnosciowe.FocusedItem = formularz.LV_ElementyPojemnosciowe.Items[index + 1];
                    formularz.LV_ElementyPojemnosciowe.EnsureVisible(index + 1);
                    formularz.LV_ElementyPojemnosciowe.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the element form for a new ElementPojemnosciowy; adding it to the source is left
        /// to K_ElementPojemnosciowy, which receives the source, and the dialog result is not
        /// checked here.
        /// </summary>
        private void B_DodajElement_Click(object sender, EventArgs e)
        {
            ElementPojemnosciowy el = new ElementPojemnosciowy();
            FormularzElementPojemnosciowy modal = new FormularzElementPojemnosciowy(false, true, null);
            K_ElementPojemnosciowy k = new K_ElementPojemnosciowy(zrodlo, false);            
            k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(modal, el);
            modal.ZasubskrybujSieNaWlasciwosci(el);
            el.OdswiezWszystkieDane();

            modal.ShowDialog();
            modal.OdsubskrybujSieOdWlasciwosci();
            k.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Deletes the selected element after a Yes answer; nothing happens when no row or several
        /// rows are selected.
        /// </summary>
        private void B_UsunElement_Click(object sender, EventArgs e)
        {
            if (formularz.LV_ElementyPojemnosciowe.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczony element pojemnościowy?",
                        Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int index = formularz.LV_ElementyPojemnosciowe.SelectedIndices[0];
                    zrodlo.UsunElementPojemnosciowy(index);
                }
            }
        }
        #endregion

        #region Sprawności cząstkowe
        /// <summary>
        /// Only for the four producer names listed here, sets the generation efficiency to the
        /// normalized efficiency minus the reduction. For example, 92 - 3 gives 89, which is
        /// assigned; 2 - 5 gives -3, which is below 1, so the thrown exception is caught and the
        /// efficiency keeps its previous value. The catch also swallows any exception raised while
        /// reading the two values. For other producers nothing changes here.
        /// </summary>
        private void PrzeliczSprawnoscWytworzenia()
        {
            if (zrodlo.Producent == "VIESSMANN" || zrodlo.Producent == "Metalerg" || zrodlo.Producent == "HDG" || zrodlo.Producent == "ELEKTROMET")
            {
                try
                {
                    decimal wynik = zrodlo.SprawnoscWytworzeniaZnormalizowana_NUM - zrodlo.SprawnoscWytworzeniaMniejszaO;

                    if (wynik < 1)
                        throw new Exception();

                    zrodlo.SprawnoscWytworzenia = wynik;
                }
                catch
                {
                    /* źródło ciepła nie posiada współczynnika samoregulacji lub nastawa współczynnika wyższa n0 */
                }
            }
        }

        /// <summary>
        /// Stores the storage efficiency from the numeric control.
        /// </summary>
        private void NUD_SprAkumul_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.SprawnoscAkumulacji = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Chooses the storage-efficiency help table by source type: CO for heating or ventilation
        /// sources that are not cooling sources, CWU for hot water, and a separate table for
        /// cooling; OK writes the chosen value.
        /// </summary>
        private void B_SprAkumul_Click(object sender, EventArgs e)
        {
            if (zrodlo is ZrodloCieplaNaCOlubWent && !(zrodlo is ZrodloChlodu))
            {
                PomocSprAkumulacjiCO pomoc = new PomocSprAkumulacjiCO();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.SprawnoscAkumulacji = pomoc.wybranaWartosc;
                }
            }
            else if (zrodlo is ZrodloCieplaNaCWU)
            {
                PomocSprAkumulacjiCWU pomoc = new PomocSprAkumulacjiCWU();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.SprawnoscAkumulacji = pomoc.wybranaWartosc;
                }
            }
            else if (zrodlo is ZrodloChlodu)
            {
                PomocSprAkumulacjiChlodu pomoc = new PomocSprAkumulacjiChlodu();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.SprawnoscAkumulacji = pomoc.wybranaWartosc;
                }
            }
        }

        /// <summary>
        /// Stores the transport efficiency from the numeric control.
        /// </summary>
        private void NUD_SprTrans_ValueChanged(object sender, EventArgs e)
        {
            zrodlo.SprawnoscTransportu = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Same three-way type choice as the storage help, here for transport efficiency tables.
        /// </summary>
        private void B_SprTrans_Click(object sender, EventArgs e)
        {
            if (zrodlo is ZrodloCieplaNaCOlubWent && !(zrodlo is ZrodloChlodu))
            {
                PomocSprTransportuCO pomoc = new PomocSprTransportuCO();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.SprawnoscTransportu = pomoc.wybranaWartosc;
                }
            }
            else if (zrodlo is ZrodloCieplaNaCWU)
            {
                PomocSprTransportuCWU pomoc = new PomocSprTransportuCWU();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.SprawnoscTransportu = pomoc.wybranaWartosc;
                }
            }
            else if (zrodlo is ZrodloChlodu)
            {
                PomocSprTransportuChlod pomoc = new PomocSprTransportuChlod();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    zrodlo.SprawnoscTransportu = pomoc.wybranaWartosc;
                }
            }
        }

        /// <summary>
        /// Writes through a cast to ZrodloCieplaNaCOlubWent, so this value belongs to that model
        /// type.
        /// </summary>
        private void NUD_SprRegIwyk_ValueChanged(object sender, EventArgs e)
        {
            (zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Only heating or ventilation sources and cooling sources get a regulation and utilisation
        /// help dialog; hot-water sources fall through both branches and nothing opens.
        /// </summary>
        private void B_SprRegIwyk_Click(object sender, EventArgs e)
        {
            if (zrodlo is ZrodloCieplaNaCOlubWent && !(zrodlo is ZrodloChlodu))
            {
                PomocSprRegIwykCO pomoc = new PomocSprRegIwykCO();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    (zrodlo as ZrodloCieplaNaCOlubWent).SprawnoscRegulacjiIwykorzystania = pomoc.wybranaWartosc;
                }
            }
            else if (zrodlo is ZrodloChlodu)
            {
                PomocSprRegIwykChlodu pomoc = new PomocSprRegIwykChlodu();
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    (zrodlo as ZrodloChlodu).SprawnoscRegulacjiIwykorzystania = pomoc.wybranaWartosc;
                }
            }
        }
        #endregion

        #region Źródło ciepła na CWU
        /// <summary>
        /// Stores the hot-water temperature and sets the correction multiplier from a fixed table.
        /// 55 gives 1.0; each degree lower adds 0.024 down to 50 (1.12), then 0.032 per degree down
        /// to 45 (1.28). For example, 48 gives 1.184. Any other value, including fractional ones or
        /// values outside 45–55, leaves the multiplier at its previous value.
        /// </summary>
        private void NUD_TempWody_ValueChanged(object sender, EventArgs e)
        {
            (zrodlo as ZrodloCieplaNaCWU).TemperaturaWody = (sender as NumericUpDown).Value;

            if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 55)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.0m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 54)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.024m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 53)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.048m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 52)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.072m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 51)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.096m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 50)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.12m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 49)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.152m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 48)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.184m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 47)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.216m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 46)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.248m;
            }
            else if ((zrodlo as ZrodloCieplaNaCWU).TemperaturaWody == 45)
            {
                (zrodlo as ZrodloCieplaNaCWU).MnoznikKorekcyjny_kt = 1.28m;
            }
        }
        #endregion

        #region Chłodziarki
        /// <summary>
        /// The typed ESEER text is stored as is; if calculation is switched on, the next EER change
        /// recomputes the value and overwrites it.
        /// </summary>
        private void TB_ESEER_TextChanged(object sender, EventArgs e)
        {
            (zrodlo as ZrodloChlodu).WspESEER = (sender as TextBox).Text;
        }

        /// <summary>
        /// The value chosen from the help table is formatted with two decimals, so 4.8 is stored as
        /// "4.80".
        /// </summary>
        private void B_ESEER_Click(object sender, EventArgs e)
        {
            PomocWspESEER pomoc = new PomocWspESEER();
            if (pomoc.ShowDialog() == DialogResult.OK)
            {
                (zrodlo as ZrodloChlodu).WspESEER = pomoc.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// Switching calculation on recalculates immediately from the stored EER values; switching
        /// it off leaves the last ESEER in place.
        /// </summary>
        private void CHB_ObliczESEER_CheckedChanged(object sender, EventArgs e)
        {
            (zrodlo as ZrodloChlodu).CzyESEERobliczeniowy = (sender as CheckBox).Checked;
            PrzeliczESEER();
        }

        /// <summary>
        /// Each of the four EER handlers stores its text and then recalculates, so ESEER follows
        /// every keystroke while calculation is on.
        /// </summary>
        private void TB_EER100_TextChanged(object sender, EventArgs e)
        {
            (zrodlo as ZrodloChlodu).WspEER100 = (sender as TextBox).Text;
            PrzeliczESEER();
        }

        private void TB_EER75_TextChanged(object sender, EventArgs e)
        {
            (zrodlo as ZrodloChlodu).WspEER75 = (sender as TextBox).Text;
            PrzeliczESEER();
        }

        private void TB_EER50_TextChanged(object sender, EventArgs e)
        {
            (zrodlo as ZrodloChlodu).WspEER50 = (sender as TextBox).Text;
            PrzeliczESEER();
        }

        private void TB_EER25_TextChanged(object sender, EventArgs e)
        {
            (zrodlo as ZrodloChlodu).WspEER25 = (sender as TextBox).Text;
            PrzeliczESEER();
        }
        #endregion        

        #region Obsługa formularza i innych kontrolek
        /// <summary>
        /// Sprawdz returns an empty string for valid data; any other text is shown through Loger as
        /// an error and the form stays open so it can be corrected.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            string dane = zrodlo.Sprawdz();
            if (dane != string.Empty)
            {
                Loger.LogujEkran("Niepoprawne dane: " + string.Format("{0}", dane), IstotnosciLogow.Blad);
            }
            else
            {
                // DialogResult is set to OK before Close so formularz_FormClosing sees it and
                // closes without the discard prompt.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        /// <summary>
        /// Any close that is not an OK close asks whether to discard changes, with No as the
        /// default button; answering No cancels the close and keeps the form open.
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

        /// <summary>
        /// Clicking the label copies its value into the normalized efficiency, but only when the
        /// text contains no '?' and the producer is "inny / nieznany". The " %" suffix is removed
        /// first, so "85 %" is stored as "85".
        /// </summary>
        private void L_MinSprWytworzeniaNFOS_Click(object sender, EventArgs e)
        {
            if (!(sender as Label).Text.Contains('?'))
            {
                if (zrodlo.Producent == "inny / nieznany")
                {
                    zrodlo.SprawnoscWytworzeniaZnormalizowana = (sender as Label).Text.Replace(" %", "");
                }
            }
        }

        /// <summary>
        /// Runs only while calculated ESEER is switched on. If any of the four EER values is zero,
        /// which includes the case where a value cannot be read as a number, ESEER is cleared to an
        /// empty string. Otherwise it is the weighted sum 0.03·EER100 + 0.33·EER75 + 0.41·EER50 +
        /// 0.23·EER25, whose weights add up to 1, rounded to two places. For example, 3, 4, 5 and 6
        /// give 0.09 + 1.32 + 2.05 + 1.38 = 4.84, stored as "4.84".
        /// </summary>
        private void PrzeliczESEER()
        {
            if ((zrodlo as ZrodloChlodu).CzyESEERobliczeniowy)
            {
                if ((zrodlo as ZrodloChlodu).WspEER100_NUM.Equals(0m) || (zrodlo as ZrodloChlodu).WspEER75_NUM.Equals(0m) ||
                    (zrodlo as ZrodloChlodu).WspEER50_NUM.Equals(0m) || (zrodlo as ZrodloChlodu).WspEER25_NUM.Equals(0m))
                {
                    (zrodlo as ZrodloChlodu).WspESEER = "";
                }
                else
                {
                    (zrodlo as ZrodloChlodu).WspESEER = Math.Round(0.03m * (zrodlo as ZrodloChlodu).WspEER100_NUM + 0.33m * (zrodlo as ZrodloChlodu).WspEER75_NUM +
                        0.41m * (zrodlo as ZrodloChlodu).WspEER50_NUM + 0.23m * (zrodlo as ZrodloChlodu).WspEER25_NUM, 2).ToString("0.00");
                }
            }
        }
        #endregion

        #region KlasaKontrolna
        /// <summary>
        /// Removes every handler added in ZasubskrybujSieNaKontrolki; a new delegate removes the
        /// earlier one because delegates compare by target and method. The null check lets this run
        /// safely even if the controller was never subscribed to a form.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek() {
            if (formularz != null) {
                formularz.CB_Producent.TextChanged -= new EventHandler(CB_Producent_Changed);
                formularz.CB_Producent.SelectedIndexChanged -= new EventHandler(CB_Producent_Changed);
                formularz.CB_Nazwa.TextChanged -= new EventHandler(CB_Nazwa_Changed);
                formularz.CB_Nazwa.SelectedIndexChanged -= new EventHandler(CB_Nazwa_Changed);
                formularz.TB_Id.TextChanged -= new EventHandler(TB_Id_TextChanged);
                formularz.CB_NosnikEnergii.TextChanged -= new EventHandler(CB_NosnikEnergii_Changed);
                formularz.CB_NosnikEnergii.SelectedIndexChanged -= new EventHandler(CB_NosnikEnergii_Changed);
                formularz.TB_WspolczynnikNakladu.TextChanged -= new EventHandler(TB_WspolczynnikNakladu_TextChanged);
                formularz.CB_RodzajPaliwaNFOS.TextChanged -= new EventHandler(CB_RodzajPaliwaNFOS_Changed);
                formularz.CB_RodzajPaliwaNFOS.SelectedIndexChanged -= new EventHandler(CB_RodzajPaliwaNFOS_Changed);
                formularz.NUD_Udzial.ValueChanged -= new EventHandler(NUD_Udzial_ValueChanged);
                formularz.NUD_SprWytw.ValueChanged -= new EventHandler(NUD_SprWytw_ValueChanged);
                formularz.B_SprWytw.Click -= new EventHandler(B_SprWytw_Click);
                formularz.NUD_SprWytwZnorm.ValueChanged -= new EventHandler(NUD_SprWytwZnorm_ValueChanged);
                formularz.NUD_SprWytwNizszaO.ValueChanged -= new EventHandler(NUD_SprWytwNizszaO_ValueChanged);
                formularz.CHB_SprAkuItransOblicz.CheckedChanged -= new EventHandler(CHB_SprAkuItransOblicz_CheckedChanged);
                formularz.L_MinSprWytworzeniaNFOS.Click -= new EventHandler(L_MinSprWytworzeniaNFOS_Click);
                formularz.LV_OdcinkiSieci.DoubleClick -= new EventHandler(LV_OdcinkiSieci_DoubleClick);
                formularz.LV_OdcinkiSieci.KeyDown -= new KeyEventHandler(LV_OdcinkiSieci_KeyDown);
                formularz.B_Odcinek_W_Gore.Click -= new EventHandler(B_Odcinek_W_Gore_Click);
                formularz.B_Odcinek_W_Dol.Click -= new EventHandler(B_Odcinek_W_Dol_Click);
                formularz.B_DodajOdcinek.Click -= new EventHandler(B_DodajOdcinek_Click);
                formularz.B_UsunOdcinek.Click -= new EventHandler(B_UsunOdcinek_Click);
                formularz.LV_ElementyPojemnosciowe.DoubleClick -= new EventHandler(LV_ElementyPojemnosciowe_DoubleClick);
                formularz.LV_ElementyPojemnosciowe.KeyDown -= new KeyEventHandler(LV_ElementyPojemnosciowe_KeyDown);
                formularz.B_Element_W_Gore.Click -= new EventHandler(B_Element_W_Gore_Click);
                formularz.B_Element_W_Dol.Click -= new EventHandler(B_Element_W_Dol_Click);
                formularz.B_DodajElement.Click -= new EventHandler(B_DodajElement_Click);
                formularz.B_UsunElement.Click -= new EventHandler(B_UsunElement_Click);
                formularz.NUD_SprAkumul.ValueChanged -= new EventHandler(NUD_SprAkumul_ValueChanged);
                formularz.B_SprAkumul.Click -= new EventHandler(B_SprAkumul_Click);
                formularz.NUD_SprTrans.ValueChanged -= new EventHandler(NUD_SprTrans_ValueChanged);
                formularz.B_SprTrans.Click -= new EventHandler(B_SprTrans_Click);
                formularz.NUD_SprRegIwyk.ValueChanged -= new EventHandler(NUD_SprRegIwyk_ValueChanged);
                formularz.B_SprRegIwyk.Click -= new EventHandler(B_SprRegIwyk_Click);
                formularz.NUD_TempWody.ValueChanged -= new EventHandler(NUD_TempWody_ValueChanged);
                formularz.TB_ESEER.TextChanged -= new EventHandler(TB_ESEER_TextChanged);
                formularz.B_ESEER.Click -= new EventHandler(B_ESEER_Click);
                formularz.CHB_ObliczESEER.CheckedChanged -= new EventHandler(CHB_ObliczESEER_CheckedChanged);
                formularz.TB_EER100.TextChanged -= new EventHandler(TB_EER100_TextChanged);
                formularz.TB_EER75.TextChanged -= new EventHandler(TB_EER75_TextChanged);
                formularz.TB_EER50.TextChanged -= new EventHandler(TB_EER50_TextChanged);
                formularz.TB_EER25.TextChanged -= new EventHandler(TB_EER25_TextChanged);
                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        /// <summary>
        /// Stores the model for the handlers; the cast requires a ZrodloCiepla, and the runtime
        /// subtype decides which type-specific branches the handlers take.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych) {
            zrodlo = (ZrodloCiepla)obiektDanych;
        }
        #endregion
    }
}
