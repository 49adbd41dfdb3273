/*
 * Runs a WinForms calculator for the heat transfer coefficient U of a partition built from an
 * ordered list of layers. Event handlers copy control values into the bound KWPC model and then
 * call OBLICZ. OBLICZ validates silently through SprawdzProjektU and, when that passes, runs the
 * static ObliczU and refreshes the total thickness. ObliczU sets every layer's thermal resistance,
 * averages two bounds when inhomogeneous layers exist, blends two passes for one slightly
 * ventilated air layer, and adds the enabled corrections. Layer and correction dialogs edit clones
 * that replace the model's parts only on OK. User partitions are read from an XML file at
 * construction and written back when the form closes.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model.KalkWspU;
using ALLARA.Widok.KalkWspU;
using System.Xml.Serialization;
using ALLARA.Model;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ALLARA.Widok;
using KlasaModelu = ALLARA.Model.KalkWspU.KlasaModelu;
using KlasaWidoku = ALLARA.Widok.KalkWspU.KlasaWidoku;

namespace ALLARA.Kontroler.KalkWspU
{
    /// <summary>
    /// Controller for one FormularzKalkulatorU and one KWPC. ZasubskrybujSieNaKontrolki and
    /// PodlinkujObiektDanych must both have run before any handler fires, because every handler
    /// dereferences formularz and nearly all of them read or write kwpc.
    /// </summary>
    class K_KalkulatorU : KlasaKontrolna
    {
        /// <summary>
        /// Only the add and copy buttons test this limit, and they test the list view's item count
        /// for equality. Loading a typical or stored partition adds layers without consulting it.
        /// </summary>
        private const int MaksymalnaLiczbaWarstw = 15;
        /// <summary>
        /// Partition being edited. B_PrzegrodyWlasne_Click replaces it with a new object; every
        /// other handler changes it in place.
        /// </summary>
        internal KWPC kwpc;
        protected FormularzKalkulatorU formularz;
        /// <summary>
        /// True when the calculator was opened from the main menu. Closing then skips both the U
        /// check and the prompt about unsaved changes.
        /// </summary>
        private bool czyZglownegoMenu;

        /// <summary>
        /// In-memory list of user partitions, identified by name plus rodzajPrzegrody. It is loaded
        /// by the constructor, extended or overwritten by B_DodajPrzegrodeWlasna_Click, offered by
        /// B_PrzegrodyWlasne_Click, and saved to disk only in formularz_FormClosing.
        /// </summary>
        internal List<KWPC> przegrodyWlasne = new List<KWPC>();

        /// <summary>
        /// Reads the stored user partitions at once, so they are available before the form is
        /// bound. The flag is only stored here and is consulted when the form closes.
        /// </summary>
        public K_KalkulatorU(bool czyZglownegoMenu)
        {
            this.czyZglownegoMenu = czyZglownegoMenu;

            // A file that does not exist simply starts an empty list.
            if (File.Exists(Konfiguracja.PlikPrzegrodyUzytkownika))
            {
                try
                {
                    XmlSerializer deserializer;
                    TextReader txtReader = new System.IO.StreamReader(Konfiguracja.PlikPrzegrodyUzytkownika);
                    // The extra types let XmlSerializer recognise the concrete Warstwa subclasses
                    // inside each partition's layer list. formularz_FormClosing builds the
                    // serializer with the same array, and the two arrays must stay identical or
                    // saved files will not read back.
                    deserializer = new XmlSerializer(typeof(List<KWPC>), new Type[] { typeof(PrzestrzenDachowa), typeof(WarstwaMaterialowa), typeof(WarstwaPowietrza), typeof(WarstwaNiejednorodna) });
                    przegrodyWlasne = (List<KWPC>)deserializer.Deserialize(txtReader);
                    txtReader.Close();
                }
                catch
                {
                    // Any read or parse failure yields an empty list. Because the list is written
                    // back whenever the form closes, an unreadable file is then replaced by
                    // whatever this session holds.
                    przegrodyWlasne = new List<KWPC>();
                }
            }
            else
            {
                przegrodyWlasne = new List<KWPC>();
            }
        }

        /// <summary>
        /// Wires each control event to its handler. OdsubskrybujSieOdKontrolek removes exactly the
        /// same set, so a handler added here must also be removed there. Otherwise rebinding in
        /// B_PrzegrodyWlasne_Click would subscribe it a second time and it would run twice per
        /// event.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(ALLARA.Widok.KalkWspU.KlasaWidoku form)
        {
            // The cast assumes the view is a FormularzKalkulatorU. Any other KlasaWidoku throws
            // InvalidCastException here, before any event is wired.
            formularz = (FormularzKalkulatorU)form;

            formularz.LV_Warstwy.DoubleClick += new EventHandler(LV_Warstwy_DoubleClick);
            formularz.LV_Warstwy.KeyDown += new KeyEventHandler(LV_Warstwy_KeyDown);

            formularz.TB_NazwaPrzegrody.TextChanged += new EventHandler(TB_NazwaPrzegrody_TextChanged);
            formularz.TB_OpisPrzegrody.TextChanged += new EventHandler(TB_OpisPrzegrody_TextChanged);

            formularz.B_OdwrocKolejnoscWarstw.Click += new EventHandler(B_OdwrocKolejnoscWarstw_Click);
            formularz.B_PrzesunWarstweW_Gore.Click += new EventHandler(B_PrzesunWarstweW_Gore_Click);
            formularz.B_PrzesunWarstweW_Dol.Click += new EventHandler(B_PrzesunWarstweW_Dol_Click);
            formularz.B_DodajWarstwe.Click += new EventHandler(B_DodajWarstwe_Click);
            formularz.B_KopiujWarstwe.Click += new EventHandler(B_KopiujWarstwe_Click);
            formularz.B_UsunWarstwe.Click += new EventHandler(B_UsunWarstwe_Click);

            formularz.B_DodajPrzegrodeTypowa.Click += new EventHandler(B_DodajPrzegrodeTypowa_Click);
            formularz.B_PrzegrodyWlasne.Click += new EventHandler(B_PrzegrodyWlasne_Click);
            formularz.B_DodajPrzegrodeWlasna.Click += new EventHandler(B_DodajPrzegrodeWlasna_Click);

            // Both radio buttons share one handler that reads only the wet button. A switch raises
            // CheckedChanged on both buttons, so the handler runs twice and sets the same final
            // value.
            formularz.RB_WarunkiPracySredniowilgotne.CheckedChanged += new EventHandler(RB_WarunkiPracy_CheckedChanged);
            formularz.RB_WarunkiPracyWilgotne.CheckedChanged += new EventHandler(RB_WarunkiPracy_CheckedChanged);
            // Rsi and Rse are stored as text and the result is recomputed on every change of
            // either box.
            formularz.TB_Rsi.TextChanged += new EventHandler(TB_Rsi_TextChanged);
            formularz.TB_Rse.TextChanged += new EventHandler(TB_Rse_TextChanged);

            formularz.B_Oblicz.Click += new EventHandler(B_Oblicz_Click);
            formularz.B_Zakoncz.Click += new EventHandler(B_Zakoncz_Click);

            // Closing is routed through formularz_FormClosing, which both guards against losing
            // changes and saves the user partitions.
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);

            formularz.CHB_PoprawkaWlasna.CheckedChanged += new EventHandler(CHB_PoprawkaWlasna_CheckedChanged);
            formularz.TB_WartoscPoprawkiWlasnej.TextChanged += new EventHandler(TB_WartoscPoprawkiWlasnej_TextChanged);

            formularz.CHB_PoprawkaLaczniki.CheckedChanged += new EventHandler(CHB_PoprawkaLaczniki_CheckedChanged);
            
            formularz.CHB_PoprawkaNieszczelnosc.CheckedChanged += new EventHandler(CHB_PoprawkaNieszczelnosc_TextChanged);

            formularz.CHB_PoprawkaStropodachOdwrocony.CheckedChanged += new EventHandler(CHB_PoprawkaStropodachOdwrocony_CheckedChanged);

            formularz.B_Nieszczelnosc.Click += new EventHandler(B_Nieszczelnosc_Click);
            formularz.B_LacznikiMechaniczne.Click += new EventHandler(B_LacznikiMechaniczne_Click);
            formularz.B_StropodachOdwrocony.Click += new EventHandler(B_StropodachOdwrocony_Click);
            formularz.B_MLS.Click += new EventHandler(B_MLS_Click);
        }

        /// <summary>
        /// Opens an editor for the single selected layer, chosen by the layer's runtime type. With
        /// no selection or a multi-selection nothing happens. Only material, inhomogeneous and air
        /// layers have a branch; any other layer type, such as PrzestrzenDachowa, passes through
        /// without an editor.
        /// </summary>
        private void LV_Warstwy_DoubleClick(object sender, EventArgs e)
        {
            if (formularz.LV_Warstwy.SelectedIndices.Count != 1)
                return;
            int i = formularz.LV_Warstwy.SelectedIndices[0];

            if (kwpc.Warstwy[i] is WarstwaMaterialowa)
            {
                FormularzKalkulatorU_WarstwaMaterialowa f = new FormularzKalkulatorU_WarstwaMaterialowa(false);
                // The dialog works on a clone, so Cancel leaves the model's layer untouched; only
                // OK swaps the clone in through PodmienWarstwe. The edit path passes true to
                // K_WarstwaMaterialowa, whereas the add path in B_DodajWarstwe_Click passes false.
                WarstwaMaterialowa w = (WarstwaMaterialowa)(kwpc.Warstwy[i] as WarstwaMaterialowa).Clone();
                K_WarstwaMaterialowa k = new K_WarstwaMaterialowa(kwpc, true);
                // OdswiezDane runs only after the controller and the form have both subscribed to
                // the clone, so whatever it raises reaches the dialog before it is shown.
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, w);
                f.ZasubskrybujSieNaWlasciwosci(w);
                w.OdswiezDane();
                f.B_Dodaj.Enabled = false;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    kwpc.PodmienWarstwe(i, w);
                }
                // Both subscriptions are removed whatever the dialog returned, so the clone keeps
                // no link to the dialog or its controller after this point.
                f.OdsubskrybujSieOdWlasciwosci();
                k.OdsubskrybujSieOdKontrolek();
                // Recomputes even after Cancel, unlike the air-layer branch below, which
                // recomputes only on OK.
                OBLICZ();
                return;
            }
            if (kwpc.Warstwy[i] is WarstwaNiejednorodna)
            {
                FormularzWarstwaNiejednorodna f = new FormularzWarstwaNiejednorodna(kwpc.WarunkiWilgotne);
                WarstwaNiejednorodna w = (WarstwaNiejednorodna)(kwpc.Warstwy[i] as WarstwaNiejednorodna).Clone();
                // The clone is given a new list of cloned slices. Edits made to slices in the
                // dialog therefore cannot reach the slices of the layer still held by the model
                // until OK swaps the whole layer.
                w.Wycinki = new List<WarstwaZ_Gruboscia>();
                foreach (WarstwaZ_Gruboscia wyc in (kwpc.Warstwy[i] as WarstwaNiejednorodna).Wycinki)
                {
                    w.Wycinki.Add((WarstwaZ_Gruboscia)wyc.Clone());
                }
                K_WarstwaNiejednorodna k = new K_WarstwaNiejednorodna();
                k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, w);
                f.ZasubskrybujSieNaWlasciwosci(w);
                w.OdswiezDane();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    kwpc.PodmienWarstwe(i, w);
                }
                f.OdsubskrybujSieOdWlasciwosci();
                k.OdsubskrybujSieOdKontrolek();
                OBLICZ();
                return;
            }
            if (kwpc.Warstwy[i] is WarstwaPowietrza)
            {
                // Air layers have no bound data object. The selection dialog is preset from the
                // layer's thickness, opening area and kind. On OK a brand-new WarstwaPowietrza is
                // built from the controls, in the same way as in B_DodajWarstwe_Click.
                FormularzKalkulatorU_RodzajWarstwy f = new FormularzKalkulatorU_RodzajWarstwy(false, true);
                f.RB_WarstwaPowietrza.Checked = true;
                f.TB_GruboscWarstwyPowietrza.Text = (kwpc.Warstwy[i] as WarstwaPowietrza).Grubosc;
                f.NUD_PowierzchniaOtworow.Value = (kwpc.Warstwy[i] as WarstwaPowietrza).PowierzchniaOtworow_Av;
                // Maps the layer's Rodzaj to its radio button. Each of the seven WarstwyPowietrza
                // values used by this class has its own button, and the same mapping is read back
                // after OK.
                if ((kwpc.Warstwy[i] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaW_Gore)
                {
                    f.RB_WarstwaPowietrza1.Checked = true;
                }
                else if ((kwpc.Warstwy[i] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaPoziomy)
                {
                    f.RB_WarstwaPowietrza2.Checked = true;
                }
                else if ((kwpc.Warstwy[i] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaW_Dol)
                {
                    f.RB_WarstwaPowietrza3.Checked = true;
                }
                else if ((kwpc.Warstwy[i] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Gore)
                {
                    f.RB_WarstwaPowietrza4.Checked = true;
                }
                else if ((kwpc.Warstwy[i] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaPoziomy)
                {
                    f.RB_WarstwaPowietrza5.Checked = true;
                }
                else if ((kwpc.Warstwy[i] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Dol)
                {
                    f.RB_WarstwaPowietrza6.Checked = true;
                }
                else if ((kwpc.Warstwy[i] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana)
                {
                    f.RB_WarstwaPowietrza7.Checked = true;
                }
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The new layer takes thickness, name and kind, plus the opening area for the
                    // three slightly ventilated kinds. Every other property keeps the default of a
                    // newly constructed WarstwaPowietrza.
                    WarstwaPowietrza w = new WarstwaPowietrza();
                    w.Grubosc = f.TB_GruboscWarstwyPowietrza.Text;
                    if (f.RB_WarstwaPowietrza1.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza1.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaW_Gore;
                    }
                    else if (f.RB_WarstwaPowietrza2.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza2.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaPoziomy;
                    }
                    else if (f.RB_WarstwaPowietrza3.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza3.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaW_Dol;
                    }
                    else if (f.RB_WarstwaPowietrza4.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza4.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Gore;
                        // The opening area is stored only for slightly ventilated kinds. ObliczU
                        // reads it through PowierzchniaOtworowSWwarstwyPowietrza to weight its two
                        // passes.
                        w.PowierzchniaOtworow_Av = f.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (f.RB_WarstwaPowietrza5.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza5.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaPoziomy;
                        w.PowierzchniaOtworow_Av = f.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (f.RB_WarstwaPowietrza6.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza6.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Dol;
                        w.PowierzchniaOtworow_Av = f.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (f.RB_WarstwaPowietrza7.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza7.Text;
                        w.Rodzaj = WarstwyPowietrza.DobrzeWentylowana;
                    }
                    // The replacement and recompute happen only on OK; Cancel leaves the layer and
                    // the result unchanged.
                    kwpc.PodmienWarstwe(i, w);
                    OBLICZ();
                }
                return;
            }
        }

        /// <summary>
        /// The Delete key reuses the delete button's handler, including its confirmation prompt.
        /// </summary>
        private void LV_Warstwy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunWarstwe_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Name and description go straight into the model without a recompute, since ObliczU never
        /// reads them. B_DodajPrzegrodeWlasna_Click refuses to store a partition while the name is
        /// empty.
        /// </summary>
        private void TB_NazwaPrzegrody_TextChanged(object sender, EventArgs e)
        {
            kwpc.NazwaPrzegrody = formularz.TB_NazwaPrzegrody.Text;
        }

        private void TB_OpisPrzegrody_TextChanged(object sender, EventArgs e)
        {
            kwpc.OpisPrzegrody = formularz.TB_OpisPrzegrody.Text;
        }

        /// <summary>
        /// Reverses the layer order in place by swapping pairs from both ends. It then remaps the
        /// 1-based layer numbers held by the corrections so that they keep pointing at the same
        /// physical layers.
        /// </summary>
        private void B_OdwrocKolejnoscWarstw_Click(object sender, EventArgs e)
        {
            if (kwpc.Warstwy.Count > 0)
            {
                Warstwa wBuf;
                // Count / 2 swaps are enough. With 5 layers i runs 0 and 1, swapping 0 with 4 and
                // 1 with 3, while the middle layer 2 stays put.
                for (int i = 0; i < kwpc.Warstwy.Count / 2; i++)
                {
                    wBuf = kwpc.Warstwy[i];
                    kwpc.Warstwy[i] = kwpc.Warstwy[kwpc.Warstwy.Count - 1 - i];
                    kwpc.Warstwy[kwpc.Warstwy.Count - 1 - i] = wBuf;
                }
                // The indexer writes bypass PodmienWarstwe and the other kwpc layer methods, so
                // OdswiezWarstwy is called once after all the swaps.
                kwpc.OdswiezWarstwy();
            }
            // Zero means the number is unset and is left alone. Otherwise layer n of N becomes N −
            // n + 1; for example, insulation at layer 2 of 5 becomes layer 4.
            if (kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM != 0)
            {
                kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji = (kwpc.Warstwy.Count - kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM + 1).ToString("0");
            }
            if (kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM != 0)
            {
                kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji = (kwpc.Warstwy.Count - kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM + 1).ToString("0");
            }
            // Same mapping for the waterproof membrane number used by the inverted-roof
            // correction. For example, a membrane at layer 1 of 4 becomes layer 4.
            if (kwpc.PoprawkaStropodachy.MembranaWodochronna_NUM != 0)
            {
                kwpc.PoprawkaStropodachy.MembranaWodochronna = (kwpc.Warstwy.Count - kwpc.PoprawkaStropodachy.MembranaWodochronna_NUM + 1).ToString("0");
            }
            OBLICZ();
        }

        /// <summary>
        /// Moves the single selected layer one place up. When PrzesunWarstweW_Gore returns false,
        /// neither the selection nor the result changes. On success the selection follows the layer
        /// to index i − 1.
        /// </summary>
        private void B_PrzesunWarstweW_Gore_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Warstwy.SelectedIndices.Count != 1)
                return;
            int i = formularz.LV_Warstwy.SelectedIndices[0];
            if (kwpc.PrzesunWarstweW_Gore(i))
            {
                formularz.LV_Warstwy.SelectedIndices.Clear();
                formularz.LV_Warstwy.SelectedIndices.Add(i - 1);
                OBLICZ();
            }
        }

        /// <summary>
        /// Moves the single selected layer one place down. On success the selection follows it to
        /// index i + 1 and the result is recomputed; on false nothing else happens.
        /// </summary>
        private void B_PrzesunWarstweW_Dol_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Warstwy.SelectedIndices.Count != 1)
                return;
            int i = formularz.LV_Warstwy.SelectedIndices[0];
            if (kwpc.PrzesunWarstweW_Dol(i))
            {
                formularz.LV_Warstwy.SelectedIndices.Clear();
                formularz.LV_Warstwy.SelectedIndices.Add(i + 1);
                OBLICZ();
            }
        }

        /// <summary>
        /// Adds one layer of the kind picked in the type dialog. Nothing is added when the list
        /// already shows MaksymalnaLiczbaWarstw items or when the type dialog is not confirmed with
        /// OK.
        /// </summary>
        private void B_DodajWarstwe_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Warstwy.Items.Count == MaksymalnaLiczbaWarstw)
                return;

            FormularzKalkulatorU_RodzajWarstwy f = new FormularzKalkulatorU_RodzajWarstwy(false, false);
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.RB_PrzestrzenDachowa.Checked)
                {
                    PrzestrzenDachowa w = new PrzestrzenDachowa();
                    if (f.RB_PrzestrzenDachowa1.Checked)
                    {
                        w.Nazwa = f.RB_PrzestrzenDachowa1.Text;
                    }
                    else if (f.RB_PrzestrzenDachowa2.Checked)
                    {
                        w.Nazwa = f.RB_PrzestrzenDachowa2.Text;
                    }
                    else if (f.RB_PrzestrzenDachowa3.Checked)
                    {
                        w.Nazwa = f.RB_PrzestrzenDachowa3.Text;
                    }
                    else if (f.RB_PrzestrzenDachowa4.Checked)
                    {
                        w.Nazwa = f.RB_PrzestrzenDachowa4.Text;
                    }
                    // The roof-space resistance is looked up in the dialog's dictionary by the
                    // chosen button's text, so the button texts and the dictionary keys must match
                    // exactly.
                    w.OporCieplny = (float)f.slownikPrzestrzeniDachowych[w.Nazwa];
                    kwpc.DodajWarstwe(w);
                    OBLICZ();
                }
                else if (f.RB_WarstwaPowietrza.Checked)
                {
                    WarstwaPowietrza w = new WarstwaPowietrza();
                    // Thickness is copied as text whatever air kind is chosen. Only the three
                    // slightly ventilated kinds also take the opening area.
                    w.Grubosc = f.TB_GruboscWarstwyPowietrza.Text;
                    if (f.RB_WarstwaPowietrza1.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza1.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaW_Gore;
                    }
                    else if (f.RB_WarstwaPowietrza2.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza2.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaPoziomy;
                    }
                    else if (f.RB_WarstwaPowietrza3.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza3.Text;
                        w.Rodzaj = WarstwyPowietrza.NiewentylowanaW_Dol;
                    }
                    else if (f.RB_WarstwaPowietrza4.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza4.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Gore;
                        w.PowierzchniaOtworow_Av = f.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (f.RB_WarstwaPowietrza5.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza5.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaPoziomy;
                        w.PowierzchniaOtworow_Av = f.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (f.RB_WarstwaPowietrza6.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza6.Text;
                        w.Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Dol;
                        w.PowierzchniaOtworow_Av = f.NUD_PowierzchniaOtworow.Value;
                    }
                    else if (f.RB_WarstwaPowietrza7.Checked)
                    {
                        w.Nazwa = f.RB_WarstwaPowietrza7.Text;
                        w.Rodzaj = WarstwyPowietrza.DobrzeWentylowana;
                    }
                    kwpc.DodajWarstwe(w);
                    OBLICZ();
                }
                else if (f.RB_WarstwaMaterialowa.Checked)
                {
                    // For a material layer, this method never calls DodajWarstwe and does not
                    // examine the result of ShowDialog. K_WarstwaMaterialowa receives kwpc
                    // together with false, whereas the edit path passes true.
                    FormularzKalkulatorU_WarstwaMaterialowa f2 = new FormularzKalkulatorU_WarstwaMaterialowa(false);
                    WarstwaMaterialowa w = new WarstwaMaterialowa();
                    K_WarstwaMaterialowa k = new K_WarstwaMaterialowa(kwpc, false);
                    k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f2, w);
                    f2.ZasubskrybujSieNaWlasciwosci(w);
                    f2.ShowDialog();
                    f2.OdsubskrybujSieOdWlasciwosci();
                    k.OdsubskrybujSieOdKontrolek();
                    // Recomputes whether or not the material dialog was confirmed.
                    OBLICZ();
                }
                else if (f.RB_WarstwaNiejednorodna.Checked)
                {
                    // An inhomogeneous layer is bound to a fresh object and added only on OK.
                    // Subscriptions are removed afterwards in either case, after the add and the
                    // recompute.
                    WarstwaNiejednorodna w = new WarstwaNiejednorodna();
                    FormularzWarstwaNiejednorodna f2 = new FormularzWarstwaNiejednorodna(kwpc.WarunkiWilgotne);
                    K_WarstwaNiejednorodna k = new K_WarstwaNiejednorodna();
                    k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f2, w);
                    f2.ZasubskrybujSieNaWlasciwosci(w);
                    w.OdswiezDane();
                    if (f2.ShowDialog() == DialogResult.OK)
                    {
                        kwpc.DodajWarstwe(w);
                        OBLICZ();
                    }
                    f2.OdsubskrybujSieOdWlasciwosci();
                    k.OdsubskrybujSieOdKontrolek();
                }
            }
        }

        /// <summary>
        /// Appends a copy of the single selected layer at the end of the list, not next to the
        /// original. The same item limit applies as for new layers.
        /// </summary>
        private void B_KopiujWarstwe_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Warstwy.Items.Count == MaksymalnaLiczbaWarstw)
                return;
            if (formularz.LV_Warstwy.SelectedIndices.Count != 1)
                return;
            int i = formularz.LV_Warstwy.SelectedIndices[0];
            Warstwa w = (Warstwa)kwpc.Warstwy[i].Clone();
            // Inhomogeneous layers get a new list of cloned slices. The copy and the original
            // therefore never share the slice objects that ObliczU writes resistances into.
            if (kwpc.Warstwy[i] is WarstwaNiejednorodna)
            {
                (w as WarstwaNiejednorodna).Wycinki = new List<WarstwaZ_Gruboscia>();
                foreach (WarstwaZ_Gruboscia wyc in (kwpc.Warstwy[i] as WarstwaNiejednorodna).Wycinki)
                {
                    (w as WarstwaNiejednorodna).Wycinki.Add((WarstwaZ_Gruboscia)wyc.Clone());
                }
            }
            kwpc.DodajWarstwe(w);
            OBLICZ();
        }

        /// <summary>
        /// Deletes every selected layer after a Yes answer; Yes is the default button. With nothing
        /// selected the prompt is not shown.
        /// </summary>
        private void B_UsunWarstwe_Click(object sender, EventArgs e)
        {
            if (formularz.LV_Warstwy.SelectedIndices.Count == 0)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone warstwy?", Stale.NazwaKalkulatoraU, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;
            // Each removal shifts the later layers down by one, so the k-th selected index is
            // reduced by k, assuming SelectedIndices arrive in ascending order. For example,
            // selections 1 and 3 remove layer 1 and then layer 3 − 1 = 2.
            int a = 0;
            foreach (int i in formularz.LV_Warstwy.SelectedIndices)
            {
                kwpc.UsunWarstwe(i - a);
                a++;
            }
            OBLICZ();
        }

        /// <summary>
        /// Replaces the whole partition with a typical one from the database. The model is reset
        /// first, so current layers and corrections are lost, but only when the chosen name
        /// resolves to a non-empty id; otherwise nothing changes.
        /// </summary>
        private void B_DodajPrzegrodeTypowa_Click(object sender, EventArgs e)
        {
            FormularzKalkulatorU_PrzegrodyTypowe f = new FormularzKalkulatorU_PrzegrodyTypowe(kwpc.rodzajPrzegrody);
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.CB_NazwaPrzegrody.Text != string.Empty)
                {
                    DataRow drPG;
                    // drPG receives the partition's row, which WczytajPrzegrodeTypowa reads for
                    // name, description and the custom correction value.
                    string idPT = f.NazwaPrzegrodyNaId(f.CB_NazwaPrzegrody.Text, out drPG);
                    if (idPT != string.Empty)
                    {
                        // ReinicjalizujModel must precede loading, because WczytajPrzegrodeTypowa
                        // only appends layers and overwrites the correction fields it finds.
                        ReinicjalizujModel();
                        WczytajPrzegrodeTypowa(idPT, drPG);
                        OBLICZ();
                    }
                }
            }
        }

        /// <summary>
        /// Stores a snapshot of the current partition among the user partitions. A blank name is
        /// refused with an on-screen error. The list lives only in memory here and reaches the file
        /// when the form closes.
        /// </summary>
        private void B_DodajPrzegrodeWlasna_Click(object sender, EventArgs e)
        {
            if (kwpc.NazwaPrzegrody == string.Empty)
            {
                Loger.LogujEkran("Nie podano nazwy przegrody", IstotnosciLogow.Blad);
                return;
            }
            // Every sub-object and each layer with its slices is cloned separately. Later edits to
            // kwpc therefore do not alter the stored snapshot, and the snapshot shares no layer
            // objects with the working model.
            KWPC w = (KWPC)kwpc.Clone();
            w.Opory = (OporyPrzejmowaniaCiepla)kwpc.Opory.Clone();
            w.MostekLiniowyStolarki = (MostekLiniowy)kwpc.MostekLiniowyStolarki.Clone();
            w.PoprawkaNieszczelnosc = (PoprawkaNieszczelnoscIzolacji)kwpc.PoprawkaNieszczelnosc.Clone();
            w.PoprawkaLaczniki = (PoprawkaLacznikiMechaniczne)kwpc.PoprawkaLaczniki.Clone();
            w.PoprawkaStropodachy = (PoprawkaStropodachyOdwrocone)kwpc.PoprawkaStropodachy.Clone();
            w.Warstwy = new List<Warstwa>();
            foreach (Warstwa wa in kwpc.Warstwy)
            {
                w.Warstwy.Add((Warstwa)wa.Clone());
                if (wa is WarstwaNiejednorodna)
                {
                    (w.Warstwy[w.Warstwy.Count - 1] as WarstwaNiejednorodna).Wycinki = new List<WarstwaZ_Gruboscia>();
                    foreach (WarstwaZ_Gruboscia wyc in (wa as WarstwaNiejednorodna).Wycinki)
                    {
                        (w.Warstwy[w.Warstwy.Count - 1] as WarstwaNiejednorodna).Wycinki.Add((WarstwaZ_Gruboscia)wyc.Clone());
                    }
                }
            }
            // An entry counts as a duplicate when both name and rodzajPrzegrody match; the same
            // name under another kind is stored as a separate entry.
            int i = 0;
            while (i < przegrodyWlasne.Count)
            {
                if (kwpc.NazwaPrzegrody == przegrodyWlasne[i].NazwaPrzegrody && kwpc.rodzajPrzegrody == przegrodyWlasne[i].rodzajPrzegrody)
                {
                    // No is the default answer. Whatever the answer, the method returns here, so a
                    // refused overwrite adds nothing and leaves the stored entry as it was.
                    if (MessageBox.Show(string.Format("W bazie danych istnieje już przegroda o nazwie {0}.\nCzy chcesz ją nadpisać?", kwpc.NazwaPrzegrody), Stale.NazwaKalkulatoraU, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        przegrodyWlasne[i] = w;
                        Loger.LogujEkran("Przegroda została pomyślnie nadpisana", IstotnosciLogow.WaznaInformacja);
                    }
                    return;
                }
                i++;
            }
            przegrodyWlasne.Add(w);
            Loger.LogujEkran("Do bazy danych dodano nową przegrodę", IstotnosciLogow.WaznaInformacja);
        }

        /// <summary>
        /// Loads a stored partition of the current kind, chosen in FormularzPrzegrodyWlasne, and
        /// makes a copy of it the new working model.
        /// </summary>
        private void B_PrzegrodyWlasne_Click(object sender, EventArgs e)
        {
            FormularzPrzegrodyWlasne f = new FormularzPrzegrodyWlasne(kwpc.rodzajPrzegrody, przegrodyWlasne);
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.wybranaPrzegroda != null)
                {
                    // The stored entry is copied as deeply as it was saved, so edits to the loaded
                    // partition never change the entry held in przegrodyWlasne.
                    KWPC w = null;
                    w = (KWPC)f.wybranaPrzegroda.Clone();
                    w.Opory = (OporyPrzejmowaniaCiepla)f.wybranaPrzegroda.Opory.Clone();
                    w.MostekLiniowyStolarki = (MostekLiniowy)f.wybranaPrzegroda.MostekLiniowyStolarki.Clone();
                    w.PoprawkaNieszczelnosc = (PoprawkaNieszczelnoscIzolacji)f.wybranaPrzegroda.PoprawkaNieszczelnosc.Clone();
                    w.PoprawkaLaczniki = (PoprawkaLacznikiMechaniczne)f.wybranaPrzegroda.PoprawkaLaczniki.Clone();
                    w.PoprawkaStropodachy = (PoprawkaStropodachyOdwrocone)f.wybranaPrzegroda.PoprawkaStropodachy.Clone();
                    w.Warstwy = new List<Warstwa>();
                    foreach (Warstwa wa in f.wybranaPrzegroda.Warstwy)
                    {
                        w.Warstwy.Add((Warstwa)wa.Clone());
                        if (wa is WarstwaNiejednorodna)
                        {
                            (w.Warstwy[w.Warstwy.Count - 1] as WarstwaNiejednorodna).Wycinki = new List<WarstwaZ_Gruboscia>();
                            foreach (WarstwaZ_Gruboscia wyc in (wa as WarstwaNiejednorodna).Wycinki)
                            {
                                (w.Warstwy[w.Warstwy.Count - 1] as WarstwaNiejednorodna).Wycinki.Add((WarstwaZ_Gruboscia)wyc.Clone());
                            }
                        }
                    }
                    // The partition kind, surface resistances and moisture condition come from the
                    // current session rather than from the stored entry. This replaces the Opory
                    // copied a few lines above.
                    w.rodzajPrzegrody = kwpc.rodzajPrzegrody;
                    w.Opory = (OporyPrzejmowaniaCiepla)kwpc.Opory.Clone();
                    w.WarunkiWilgotne = kwpc.WarunkiWilgotne;
                    // Unsubscribing first keeps each control wired to exactly one handler. The
                    // controller and the form are then rebound to the copy, and OdswiezDane runs
                    // only after both subscriptions exist, as in the layer dialogs.
                    OdsubskrybujSieOdKontrolek();
                    formularz.OdsubskrybujSieOdWlasciwosci();
                    ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularz, w);
                    formularz.ZasubskrybujSieNaWlasciwosci(w);
                    w.OdswiezDane();
                    OBLICZ();
                }
            }
        }

        /// <summary>
        /// The wet flag is true only when the wet radio button is checked. ObliczU uses it to
        /// choose LambdaWilgotne over LambdaSredniowilgotne for every material layer and slice.
        /// </summary>
        private void RB_WarunkiPracy_CheckedChanged(object sender, EventArgs e)
        {
            kwpc.WarunkiWilgotne = formularz.RB_WarunkiPracyWilgotne.Checked;
            OBLICZ();
        }

        /// <summary>
        /// When the text yields NaN, validation fails silently and OBLICZ sets U to 0, so
        /// half-typed values produce no messages.
        /// </summary>
        private void TB_Rsi_TextChanged(object sender, EventArgs e)
        {
            kwpc.Opory.Rsi = formularz.TB_Rsi.Text;
            OBLICZ();
        }

        private void TB_Rse_TextChanged(object sender, EventArgs e)
        {
            kwpc.Opory.Rse = formularz.TB_Rse.Text;
            OBLICZ();
        }

        private void B_Oblicz_Click(object sender, EventArgs e)
        {
            OBLICZ();
        }

        /// <summary>
        /// Central recompute, called by nearly every handler. Validation runs silently so that
        /// typing does not flood the log. When validation fails, WspolczynnikU is set to 0, which
        /// B_Zakoncz_Click treats as not computed.
        /// </summary>
        internal void OBLICZ()
        {
            if (SprawdzProjektU(true))
            {
                ObliczU(kwpc);
                // Sums the thickness of every layer that is a WarstwaZ_Gruboscia. Any other layer
                // makes the total a lower bound shown with a '>' prefix; for example, 0.120 plus
                // 0.250 plus one such layer prints '>0.370'.
                bool wNiejednWart = false;
                float grubCalk = 0;
                foreach (Warstwa w in kwpc.Warstwy)
                {
                    if (w is WarstwaZ_Gruboscia)
                    {
                        grubCalk += (w as WarstwaZ_Gruboscia).Grubosc_NUM;
                    }
                    else
                    {
                        wNiejednWart = true;
                    }
                }
                formularz.L_LacznaGrubosc.Text = (wNiejednWart ? ">" : "") + Math.Round(grubCalk, 3).ToString("0.000");
                // Runs only on the valid path, after the thickness label is updated; the form is
                // told directly that the layers changed.
                formularz.kwpc_WarstwyChanged(this, EventArgs.Empty);
            }
            else
                kwpc.WspolczynnikU = 0;
        }

        /// <summary>
        /// From the main menu the window closes with OK without any check. Otherwise closing
        /// requires a valid project, with its errors logged, and a non-zero U.
        /// </summary>
        private void B_Zakoncz_Click(object sender, EventArgs e)
        {
            if (czyZglownegoMenu)
            {
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
                return;
            }
            if (!SprawdzProjektU(false))
                return;
            // U is not recomputed here. Zero is what OBLICZ leaves after a failed validation and
            // what ReinicjalizujModel sets.
            if (kwpc.WspolczynnikU == 0)
            {
                Loger.LogujEkran("Przed opuszczeniem Kalkulatora konieczne jest obliczenie współczynnika przenikania ciepła", IstotnosciLogow.Blad);
                return;
            }
            formularz.DialogResult = DialogResult.OK;
            formularz.Close();
        }

        /// <summary>
        /// Handles every way of closing. Outside the main-menu case, a close not confirmed with OK
        /// asks before discarding changes, with No as the default, and cancels on No. Any close
        /// that goes ahead writes przegrodyWlasne to the XML file, including closes from the main
        /// menu.
        /// </summary>
        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!czyZglownegoMenu)
            {
                if (formularz.DialogResult != DialogResult.OK)
                {
                    if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian i przepisania wyniku?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
            if (!e.Cancel)
            {
                try
                {
                    XmlSerializer deserializer;
                    // new StreamWriter on a path overwrites the file, so it ends up holding
                    // exactly this session's list.
                    TextWriter txtWriter = new StreamWriter(Konfiguracja.PlikPrzegrodyUzytkownika);
                    deserializer = new XmlSerializer(typeof(List<KWPC>), new Type[] { typeof(PrzestrzenDachowa), typeof(WarstwaMaterialowa), typeof(WarstwaPowietrza), typeof(WarstwaNiejednorodna) });
                    deserializer.Serialize(txtWriter, przegrodyWlasne);
                    txtWriter.Close();
                }
                catch
                {
                    // A write failure is only logged; e.Cancel stays false and the form still
                    // closes.
                    Loger.LogujEkran("Próba zapisania bazy danych przegród własnych zakończyła się niepowodzeniem", IstotnosciLogow.Blad);
                }
            }
        }

        /// <summary>
        /// Each correction checkbox only sets its flag in the model and recomputes. The
        /// correction's data comes from the dialogs below or from a typical partition.
        /// </summary>
        private void CHB_PoprawkaWlasna_CheckedChanged(object sender, EventArgs e)
        {
            kwpc.CzyPoprawkaWlasna = formularz.CHB_PoprawkaWlasna.Checked;
            OBLICZ();
        }

        private void TB_WartoscPoprawkiWlasnej_TextChanged(object sender, EventArgs e)
        {
            // The custom correction is added to U as entered, after 1 / R_total. While the box is
            // checked, a value of zero fails validation.
            kwpc.WartoscPoprawkiWlasnej = formularz.TB_WartoscPoprawkiWlasnej.Text;
            OBLICZ();
        }

        private void CHB_PoprawkaLaczniki_CheckedChanged(object sender, EventArgs e)
        {
            kwpc.CzyPoprawkaLaczniki = formularz.CHB_PoprawkaLaczniki.Checked;
            OBLICZ();
        }

        /// <summary>
        /// Bound to the leakage checkbox's CheckedChanged despite its name.
        /// </summary>
        private void CHB_PoprawkaNieszczelnosc_TextChanged(object sender, EventArgs e)
        {
            kwpc.CzyPoprawkaNieszczelnosc = formularz.CHB_PoprawkaNieszczelnosc.Checked;
            OBLICZ();
        }

        private void CHB_PoprawkaStropodachOdwrocony_CheckedChanged(object sender, EventArgs e)
        {
            kwpc.CzyPoprawkaStropodachy = formularz.CHB_PoprawkaStropodachOdwrocony.Checked;
            OBLICZ();
        }

        /// <summary>
        /// The three correction dialogs follow one pattern. Each edits a clone bound to its own
        /// controller, assigns the clone to kwpc and recomputes only on OK, and unsubscribes both
        /// sides whatever the outcome.
        /// </summary>
        private void B_Nieszczelnosc_Click(object sender, EventArgs e)
        {
            PoprawkaNieszczelnoscIzolacji moNie = (PoprawkaNieszczelnoscIzolacji)kwpc.PoprawkaNieszczelnosc.Clone();
            // The form receives the whole kwpc, while all edits go to the clone moNie.
            FormularzNieszczelnosc f = new FormularzNieszczelnosc(kwpc);
            K_Nieszczelnosc k = new K_Nieszczelnosc();
            k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, moNie);
            f.ZasubskrybujSieNaWlasciwosci(moNie);
            moNie.OdswiezDane();
            if (f.ShowDialog() == DialogResult.OK)
            {
                kwpc.PoprawkaNieszczelnosc = moNie;
                OBLICZ();
            }
            f.OdsubskrybujSieOdWlasciwosci();
            k.OdsubskrybujSieOdKontrolek();
        }

        private void B_LacznikiMechaniczne_Click(object sender, EventArgs e)
        {
            PoprawkaLacznikiMechaniczne plm = (PoprawkaLacznikiMechaniczne)kwpc.PoprawkaLaczniki.Clone();
            // As with the leakage dialog, the form gets kwpc while the controller and bindings
            // work on the clone plm.
            FormularzLacznikiMechaniczne f = new FormularzLacznikiMechaniczne(kwpc);
            K_LacznikiMechaniczne k = new K_LacznikiMechaniczne();
            k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, plm);
            f.ZasubskrybujSieNaWlasciwosci(plm);
            plm.OdswiezDane();
            if (f.ShowDialog() == DialogResult.OK)
            {
                kwpc.PoprawkaLaczniki = plm;
                OBLICZ();
            }
            f.OdsubskrybujSieOdWlasciwosci();
            k.OdsubskrybujSieOdKontrolek();
        }

        private void B_StropodachOdwrocony_Click(object sender, EventArgs e)
        {
            PoprawkaStropodachyOdwrocone s = (PoprawkaStropodachyOdwrocone)kwpc.PoprawkaStropodachy.Clone();
            // Same pattern for the inverted-roof correction; only OK replaces
            // kwpc.PoprawkaStropodachy.
            FormularzStropodachOdwrocony f = new FormularzStropodachOdwrocony(kwpc);
            K_StropodachOdwrocony k = new K_StropodachOdwrocony();
            k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, s);
            f.ZasubskrybujSieNaWlasciwosci(s);
            s.OdswiezDane();
            if (f.ShowDialog() == DialogResult.OK)
            {
                kwpc.PoprawkaStropodachy = s;
                OBLICZ();
            }
            f.OdsubskrybujSieOdWlasciwosci();
            k.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Edits the joinery's linear thermal bridge on a clone that is swapped in on OK. No
        /// recompute follows, since ObliczU does not read MostekLiniowyStolarki.
        /// </summary>
        private void B_MLS_Click(object sender, EventArgs e)
        {
            MostekLiniowy moSt = (MostekLiniowy)kwpc.MostekLiniowyStolarki.Clone();
            // The dialog needs the building class from the global certificate, so
            // Program.certyfikat.budynek must be set whenever this button is used.
            KlasaBudynkuNFOS w = Program.certyfikat.budynek.KlasaWgNfos;
            FormularzMostekLiniowy f = new FormularzMostekLiniowy("stolarka", w);
            K_MostekLiniowy k = new K_MostekLiniowy();
            k.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(f, moSt);
            f.ZasubskrybujSieNaWlasciwosci(moSt);
            moSt.OdswiezWszystkieDane();
            if (f.ShowDialog() == DialogResult.OK)
            {
                kwpc.MostekLiniowyStolarki = moSt;
            }
            f.OdsubskrybujSieOdWlasciwosci();
            k.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Appends the layers of typical partition idPrzegrody in the order their rows appear in
        /// the layers table, then fills name, description and the correction data. It only adds and
        /// overwrites, so the caller resets the model first.
        /// </summary>
        private void WczytajPrzegrodeTypowa(string idPrzegrody, DataRow wierszPT)
        {
            // w and wz are reassigned to fresh objects for each matching row and slice type; their
            // initial values are only placeholders.
            Warstwa w = new WarstwaMaterialowa();
            WarstwaZ_Gruboscia wz = new WarstwaMaterialowa();
            DataTable dtWarstwy = Program.BazaDanych.Tables[Konfiguracja.TabelaWarstwy];
            foreach (DataRow drW in dtWarstwy.Rows)
            {
                // Ids and layer kinds are compared as strings via ToString, so stored ids and
                // RodzajeWarstw names must match the text exactly.
                if (drW[Konfiguracja.PoleIdPrzegrody_TabelaWarstwy].ToString() == idPrzegrody)
                {
                    if (drW[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.PrzestrzenDachowa.ToString())
                    {
                        // Roof space carries only a resistance. float.Parse uses the current
                        // culture's decimal separator.
                        w = new PrzestrzenDachowa();
                        (w as PrzestrzenDachowa).OporCieplny = float.Parse(drW[Konfiguracja.PoleOpor_TabelaWarstwy].ToString());
                    }
                    else if (drW[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.WarstwaMaterialowa.ToString())
                    {
                        // Material values stay as text, matching the model's string properties.
                        // Only Izolacyjna is parsed, and bool.Parse accepts only "True" or
                        // "False", ignoring case.
                        w = new WarstwaMaterialowa();
                        (w as WarstwaMaterialowa).Grubosc = drW[Konfiguracja.PoleGrubosc_TabelaWarstwy].ToString();
                        (w as WarstwaMaterialowa).LambdaSredniowilgotne = drW[Konfiguracja.PoleLambdaSW_TabelaWarstwy].ToString();
                        (w as WarstwaMaterialowa).LambdaWilgotne = drW[Konfiguracja.PoleLambdaW_TabelaWarstwy].ToString();
                        (w as WarstwaMaterialowa).GestoscObjetosciowa = drW[Konfiguracja.PoleGestosc_TabelaWarstwy].ToString();
                        (w as WarstwaMaterialowa).CieploWlasciwe = drW[Konfiguracja.PoleCieploWlasciwe_TabelaWarstwy].ToString();
                        (w as WarstwaMaterialowa).Izolacyjna = bool.Parse(drW[Konfiguracja.PoleIzolacyjna_TabelaWarstwy].ToString());
                    }
                    else if (drW[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.WarstwaPowietrza.ToString())
                    {
                        // The air-layer kind is stored by enum member name and parsed back with
                        // Enum.Parse, which throws on an unknown name.
                        w = new WarstwaPowietrza();
                        (w as WarstwaPowietrza).Grubosc = drW[Konfiguracja.PoleGrubosc_TabelaWarstwy].ToString();
                        (w as WarstwaPowietrza).Rodzaj = (WarstwyPowietrza)Enum.Parse(typeof(WarstwyPowietrza), drW[Konfiguracja.PoleTypWarstwyPowietrza_TabelaWarstwy].ToString());
                    }
                    else if (drW[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.WarstwaNiejednorodna.ToString())
                    {
                        w = new WarstwaNiejednorodna();
                        (w as WarstwaNiejednorodna).Grubosc = drW[Konfiguracja.PoleGrubosc_TabelaWarstwy].ToString();
                        (w as WarstwaNiejednorodna).Izolacyjna = bool.Parse(drW[Konfiguracja.PoleIzolacyjna_TabelaWarstwy].ToString());
                        // A slice belongs to this layer when both the partition id and the layer
                        // number Lp match.
                        DataTable dtWycinki = Program.BazaDanych.Tables[Konfiguracja.TabelaWycinki];
                        foreach (DataRow drWyc in dtWycinki.Rows)
                        {
                            if (drW[Konfiguracja.PoleIdPrzegrody_TabelaWarstwy].ToString() == drWyc[Konfiguracja.PoleIdPrzegrody_TabelaWycinki].ToString() && drW[Konfiguracja.PoleLpWarstwy_TabelaWarstwy].ToString() == drWyc[Konfiguracja.PoleLpWarstwy_TabelaWycinki].ToString())
                            {
                                if (drWyc[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.WarstwaMaterialowa.ToString())
                                {
                                    wz = new WarstwaMaterialowa();
                                    (wz as WarstwaMaterialowa).LambdaSredniowilgotne = drWyc[Konfiguracja.PoleLambdaSW_TabelaWycinki].ToString();
                                    (wz as WarstwaMaterialowa).LambdaWilgotne = drWyc[Konfiguracja.PoleLambdaW_TabelaWycinki].ToString();
                                    (wz as WarstwaMaterialowa).GestoscObjetosciowa = drWyc[Konfiguracja.PoleGestosc_TabelaWycinki].ToString();
                                    (wz as WarstwaMaterialowa).CieploWlasciwe = drWyc[Konfiguracja.PoleCieploWlasciwe_TabelaWycinki].ToString();
                                    (wz as WarstwaMaterialowa).Izolacyjna = bool.Parse(drWyc[Konfiguracja.PoleIzolacyjna_TabelaWycinki].ToString());
                                }
                                else if (drWyc[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() == RodzajeWarstw.WarstwaPowietrza.ToString())
                                {
                                    wz = new WarstwaPowietrza();
                                    (wz as WarstwaPowietrza).Rodzaj = (WarstwyPowietrza)Enum.Parse(typeof(WarstwyPowietrza), drWyc[Konfiguracja.PoleTypWarstwyPowietrza_TabelaWycinki].ToString());
                                }
                                wz.Nazwa = drWyc[Konfiguracja.PoleNazwaWarstwy_TabelaWycinki].ToString();
                                // A slice's Grubosc is filled from the area column, so for slices
                                // it holds an area share, not a thickness. ObliczU weights slices
                                // by this value, and SprawdzProjektU requires identical shares in
                                // every inhomogeneous layer.
                                wz.Grubosc = drWyc[Konfiguracja.PolePolePowierzchni_TabelaWycinki].ToString();
                                wz.czyWycinek = true;
                                (w as WarstwaNiejednorodna).Wycinki.Add(wz);
                            }
                        }
                    }
                    // Inhomogeneous layers take no name from the row; every other kind takes it
                    // from the name column.
                    if (drW[Konfiguracja.PoleRodzajWarstwy_TabelaWarstwy].ToString() != RodzajeWarstw.WarstwaNiejednorodna.ToString())
                    {
                        w.Nazwa = drW[Konfiguracja.PoleNazwaWarstwy_TabelaWarstwy].ToString();
                    }
                    // Added through DodajWarstwe in row order, so the table's row order becomes
                    // the layer order used by ObliczU.
                    kwpc.DodajWarstwe(w);
                }
            }
            kwpc.NazwaPrzegrody = wierszPT[Konfiguracja.PoleNazwaPrzegrody_TabelaPrzegrodyTypowe].ToString();
            kwpc.OpisPrzegrody = wierszPT[Konfiguracja.PoleOpisPrzegrody_TabelaPrzegrodyTypowe].ToString();

            // A custom correction exists only when the column is not DBNull. Setting the checkbox
            // raises its handler when the value changes, which sets CzyPoprawkaWlasna and
            // recomputes.
            if (!(wierszPT[Konfiguracja.PoleWartoscPoprawkiWlasnej_TabelaPrzegrodyTypowe] is DBNull))
            {
                formularz.CHB_PoprawkaWlasna.Checked = true;
                formularz.TB_WartoscPoprawkiWlasnej.Text = wierszPT[Konfiguracja.PoleWartoscPoprawkiWlasnej_TabelaPrzegrodyTypowe].ToString();
            }

            // Only the first connector row for this partition is used.
            DataTable dtPoprLaczniki = Program.BazaDanych.Tables[Konfiguracja.TabelaPoprawkiLaczniki];
            foreach (DataRow drPopL in dtPoprLaczniki.Rows)
            {
                if (drPopL[Konfiguracja.PoleIdPrzegrody_TabelaPoprawkiLaczniki].ToString() == idPrzegrody)
                {
                    // Two local tables map connector types to display names and to alpha factors.
                    // KotewSciennaMiedzyWarstwamiMuru yields its name text and alpha 6;
                    // LacznikDoPlytDachowych yields alpha 5.
                    Hashtable nazwyTypowLacznikow = new Hashtable();
                    nazwyTypowLacznikow.Add(TypyLacznikowMechanicznych.KotewSciennaMiedzyWarstwamiMuru, "kotew ścienna między warstwami muru");
                    nazwyTypowLacznikow.Add(TypyLacznikowMechanicznych.LacznikDoPlytDachowych, "łącznik do płyt dachowych");
                    Hashtable wspAlfaLacznikow = new Hashtable();
                    wspAlfaLacznikow.Add(TypyLacznikowMechanicznych.KotewSciennaMiedzyWarstwamiMuru, 6);
                    wspAlfaLacznikow.Add(TypyLacznikowMechanicznych.LacznikDoPlytDachowych, 5);
                    formularz.CHB_PoprawkaLaczniki.Checked = true;
                    // The stored type text is parsed to the enum. A type with no entry leaves
                    // NazwaTypuLacznika as it was, and the following check decides from that
                    // value.
                    if (nazwyTypowLacznikow.ContainsKey((TypyLacznikowMechanicznych)Enum.Parse(typeof(TypyLacznikowMechanicznych), drPopL[Konfiguracja.PoleTypLacznika_TabelaPoprawkiLaczniki].ToString())))
                    {
                        kwpc.PoprawkaLaczniki.NazwaTypuLacznika = nazwyTypowLacznikow[(TypyLacznikowMechanicznych)Enum.Parse(typeof(TypyLacznikowMechanicznych), drPopL[Konfiguracja.PoleTypLacznika_TabelaPoprawkiLaczniki].ToString())].ToString();
                    }
                    // Reverse lookup maps the name back to its enum key, which sets TypLacznika
                    // and the matching alpha, stored as text. An unrecognised name gives type Brak
                    // and an empty alpha.
                    if (nazwyTypowLacznikow.ContainsValue(kwpc.PoprawkaLaczniki.NazwaTypuLacznika))
                    {
                        TypyLacznikowMechanicznych tlm = TypyLacznikowMechanicznych.Brak;
                        foreach (DictionaryEntry de in nazwyTypowLacznikow)
                        {
                            if ((string)de.Value == kwpc.PoprawkaLaczniki.NazwaTypuLacznika)
                            {
                                tlm = (TypyLacznikowMechanicznych)Enum.Parse(typeof(TypyLacznikowMechanicznych), de.Key.ToString());
                                break;
                            }
                        }
                        kwpc.PoprawkaLaczniki.TypLacznika = tlm;
                        kwpc.PoprawkaLaczniki.WspolczynnikAlfaLacznika = wspAlfaLacznikow[tlm].ToString();
                    }
                    else
                    {
                        kwpc.PoprawkaLaczniki.TypLacznika = TypyLacznikowMechanicznych.Brak;
                        kwpc.PoprawkaLaczniki.WspolczynnikAlfaLacznika = string.Empty;
                    }
                    // Lambda, count and cross-section area are copied as text; ObliczU multiplies
                    // their numeric forms.
                    kwpc.PoprawkaLaczniki.WspolczynnikLambdaLacznika = drPopL[Konfiguracja.PoleWspLambdaLacznika_TabelaPoprawkiLaczniki].ToString();
                    kwpc.PoprawkaLaczniki.LiczbaLacznikow = drPopL[Konfiguracja.PoleLiczbaLacznikow_TabelaPoprawkiLaczniki].ToString();
                    kwpc.PoprawkaLaczniki.PolePrzekrojuLacznika = drPopL[Konfiguracja.PolePoleLacznika_TabelaPoprawkiLaczniki].ToString();
                    break;
                }
            }
            // Leakage correction: the first matching row supplies the 1-based insulation layer
            // number and the leakage level.
            DataTable dtPoprNies = Program.BazaDanych.Tables[Konfiguracja.TabelaPoprawkiNieszczelnosci];
            foreach (DataRow drPopN in dtPoprNies.Rows)
            {
                if (drPopN[Konfiguracja.PoleIdPrzegrody_TabelaPoprawkiNieszczelnosci].ToString() == idPrzegrody)
                {
                    formularz.CHB_PoprawkaNieszczelnosc.Checked = true;
                    kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji = drPopN[Konfiguracja.PoleLpIzolacji_TabelaPoprawkiNieszczelnosci].ToString();
                    kwpc.PoprawkaNieszczelnosc.PoziomNieszczelnosci = drPopN[Konfiguracja.PolePoziomNieszczelnosci_TabelaPoprawkiNieszczelnosci].ToString();
                    break;
                }
            }
            // Inverted-roof correction: the first matching row supplies the membrane layer number
            // and the three factors that ObliczU multiplies.
            DataTable dtPoprStropOdw = Program.BazaDanych.Tables[Konfiguracja.TabelaPoprawkiStropodachy];
            foreach (DataRow drPopS in dtPoprStropOdw.Rows)
            {
                if (drPopS[Konfiguracja.PoleIdPrzegrody_TabelaPoprawkiStropodachy].ToString() == idPrzegrody)
                {
                    formularz.CHB_PoprawkaStropodachOdwrocony.Checked = true;
                    kwpc.PoprawkaStropodachy.MembranaWodochronna = drPopS[Konfiguracja.PoleLpMembrany_TabelaPoprawkiStropodachy].ToString();
                    kwpc.PoprawkaStropodachy.SredniaWielkoscOpadu = drPopS[Konfiguracja.PoleWielkoscOpadu_TabelaPoprawkiStropodachy].ToString();
                    kwpc.PoprawkaStropodachy.WspolczynnikFiltracji = drPopS[Konfiguracja.PoleWspFiltracji_TabelaPoprawkiStropodachy].ToString();
                    kwpc.PoprawkaStropodachy.WspolczynnikDlaZwiekszonychStratCiepla = drPopS[Konfiguracja.PoleWspStrat_TabelaPoprawkiStropodachy].ToString();
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the model to an empty partition. It clears U, the moisture flag, the texts and
        /// every correction's data and flag, sets the connector standard back to ISO2004, and
        /// removes all layers.
        /// </summary>
        private void ReinicjalizujModel()
        {
            kwpc.WspolczynnikU = 0;
            kwpc.WarunkiWilgotne = false;
            kwpc.NazwaPrzegrody = string.Empty;
            kwpc.OpisPrzegrody = string.Empty;
            kwpc.WartoscPoprawkiWlasnej = "";
            kwpc.CzyPoprawkaWlasna = false;
            kwpc.PoprawkaLaczniki.WersjaNormy6946 = Norma6946.ISO2004;
            kwpc.PoprawkaLaczniki.TypLacznika = TypyLacznikowMechanicznych.Brak;
            kwpc.PoprawkaLaczniki.WspolczynnikLambdaLacznika = string.Empty;
            kwpc.PoprawkaLaczniki.LiczbaLacznikow = string.Empty;
            kwpc.PoprawkaLaczniki.PolePrzekrojuLacznika = string.Empty;
            kwpc.PoprawkaLaczniki.CzyLacznikWpuszczony = false;
            kwpc.PoprawkaLaczniki.DlugoscLacznika = "";
            kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji = "";
            kwpc.CzyPoprawkaLaczniki = false;
            kwpc.PoprawkaNieszczelnosc.PoziomNieszczelnosci = string.Empty;
            kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji = string.Empty;
            kwpc.CzyPoprawkaNieszczelnosc = false;
            kwpc.PoprawkaStropodachy.SredniaWielkoscOpadu = string.Empty;
            kwpc.PoprawkaStropodachy.WspolczynnikFiltracji = string.Empty;
            kwpc.PoprawkaStropodachy.WspolczynnikDlaZwiekszonychStratCiepla = string.Empty;
            kwpc.PoprawkaStropodachy.MembranaWodochronna = string.Empty;
            kwpc.CzyPoprawkaStropodachy = false;
            // Removing from the last index down keeps each remaining index valid for the next
            // UsunWarstwe call.
            for(int i = kwpc.Warstwy.Count - 1 ; i >= 0 ; i--)
            {
                kwpc.UsunWarstwe(i);
            }
        }

        /// <summary>
        /// Returns true only when ObliczU can run. That needs at least one layer, at most one
        /// slightly ventilated air layer and one roof space, matching slices across inhomogeneous
        /// layers, numeric Rsi and Rse, and complete data for each enabled correction. milcz
        /// suppresses the messages; the first failing rule returns false.
        /// </summary>
        private bool SprawdzProjektU(bool milcz)
        {
            if (kwpc.Warstwy == null || kwpc.Warstwy.Count == 0)
            {
                if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.Warstwy_NAZWA), IstotnosciLogow.Blad);
                return false;
            }
            // The two-pass blend in ObliczU handles a single slightly ventilated layer. An
            // inhomogeneous layer counts once, however many of its slices are slightly ventilated.
            int iloscSWWP = LiczbaSWwarstwPowietrza(kwpc);
            if (iloscSWWP > 1)
            {
                if (!milcz) Loger.LogujEkran("Błąd: liczba słabo wentylowanych warstw powietrza nie może być większa niż 1", IstotnosciLogow.Blad);
                return false;
            }
            int iloscPD = 0;
            foreach (Warstwa w in kwpc.Warstwy)
            {
                if (w is PrzestrzenDachowa)
                {
                    iloscPD++;
                }
            }
            if (iloscPD > 1)
            {
                if (!milcz) Loger.LogujEkran("Błąd: liczba przestrzeni dachowych nie może być większa niż 1", IstotnosciLogow.Blad);
                return false;
            }
            // The first inhomogeneous layer sets the reference slice count and slice shares, and
            // each later one must match both. ObliczU builds one column per slice index and
            // weights every column by the first layer's shares.
            int iloscWarstwNiejednorodnych = 0;
            List<WarstwaNiejednorodna> warstwyNiejednorodne = new List<WarstwaNiejednorodna>();
            List<float> grubosciWycinkow = new List<float>();
            foreach (Warstwa w in kwpc.Warstwy)
            {
                if (w is WarstwaNiejednorodna)
                {
                    if (iloscWarstwNiejednorodnych == 0)
                    {
                        iloscWarstwNiejednorodnych = (w as WarstwaNiejednorodna).Wycinki.Count;
                        foreach (WarstwaZ_Gruboscia wyc in (w as WarstwaNiejednorodna).Wycinki)
                        {
                            grubosciWycinkow.Add(wyc.Grubosc_NUM);
                        }
                    }
                    else
                    {
                        if (iloscWarstwNiejednorodnych != (w as WarstwaNiejednorodna).Wycinki.Count)
                        {
                            if (!milcz) Loger.LogujEkran("Błąd: różna liczba wycinków w warstwach niejednorodnych", IstotnosciLogow.Blad);
                            return false;
                        }
                    }
                    warstwyNiejednorodne.Add(w as WarstwaNiejednorodna);
                }
            }
            // The reference layer is compared with itself too, which always passes. The comparison
            // is exact float equality, so shares must be entered identically.
            foreach (WarstwaNiejednorodna wn in warstwyNiejednorodne)
            {
                for (int i = 0; i < wn.Wycinki.Count; i++)
                {
                    if (wn.Wycinki[i].Grubosc_NUM != grubosciWycinkow[i])
                    {
                        if (!milcz) Loger.LogujEkran("Błąd: różne względne powierzchnie wycinków w warstwach niejednorodnych", IstotnosciLogow.Blad);
                        return false;
                    }
                }
            }
            // Equals is used because NaN == NaN is false while NaN.Equals(NaN) is true; a NaN here
            // is reported as absent data.
            if (kwpc.Opory.Rsi_NUM.Equals(float.NaN))
            {
                if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.Opory.Rsi_NAZWA), IstotnosciLogow.Blad);
                return false;
            }
            if (kwpc.Opory.Rse_NUM.Equals(float.NaN))
            {
                if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.Opory.Rse_NAZWA), IstotnosciLogow.Blad);
                return false;
            }

            // For the custom correction, zero counts as absent, so a correction of exactly 0
            // cannot be kept with the box checked.
            if (kwpc.CzyPoprawkaWlasna)
            {
                if (kwpc.WartoscPoprawkiWlasnej_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.WartoscPoprawkiWlasnej_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
            }
            if (kwpc.CzyPoprawkaLaczniki)
            {
                // Under ISO2004 a connector type name is required. ISO2008 does not need the name
                // but does need the insulation layer number checked below.
                if (kwpc.PoprawkaLaczniki.WersjaNormy6946 == Norma6946.ISO2004 && kwpc.PoprawkaLaczniki.NazwaTypuLacznika.Trim() == string.Empty)
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaLaczniki.NazwaTypuLacznika_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaLaczniki.WspolczynnikLambdaLacznika_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaLaczniki.WspolczynnikLambdaLacznika_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaLaczniki.LiczbaLacznikow_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaLaczniki.LiczbaLacznikow_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaLaczniki.PolePrzekrojuLacznika_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaLaczniki.PolePrzekrojuLacznika_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                // The connector length is required only for a recessed connector under ISO2008,
                // where ObliczU uses it to scale alpha.
                if (kwpc.PoprawkaLaczniki.WersjaNormy6946 == Norma6946.ISO2008 && kwpc.PoprawkaLaczniki.CzyLacznikWpuszczony && kwpc.PoprawkaLaczniki.DlugoscLacznika_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaLaczniki.DlugoscLacznika_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                // The insulation number is 1-based and 0 means unset. The zero and range checks
                // must come before the type checks below, which index Warstwy[n − 1].
                if (kwpc.PoprawkaLaczniki.WersjaNormy6946 == Norma6946.ISO2008 && kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaLaczniki.WersjaNormy6946 == Norma6946.ISO2008 && kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM > kwpc.Warstwy.Count)
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Błędne dane: {0}", kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                // The referenced layer must be material or inhomogeneous and flagged Izolacyjna,
                // because ObliczU reads its thickness and resistance.
                if (kwpc.PoprawkaLaczniki.WersjaNormy6946 == Norma6946.ISO2008 && !((kwpc.Warstwy[(int)kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM - 1] is WarstwaMaterialowa) || (kwpc.Warstwy[(int)kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM - 1] is WarstwaNiejednorodna)))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Błędne dane: {0}", kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaLaczniki.WersjaNormy6946 == Norma6946.ISO2008 && ((kwpc.Warstwy[(int)kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM - 1] is WarstwaMaterialowa && !(kwpc.Warstwy[(int)kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM - 1] as WarstwaMaterialowa).Izolacyjna) || (kwpc.Warstwy[(int)kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM - 1] is WarstwaNiejednorodna && !(kwpc.Warstwy[(int)kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM - 1] as WarstwaNiejednorodna).Izolacyjna)))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Błędne dane: {0}", kwpc.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
            }
            // The leakage correction uses the same 1-based insulation rules: non-zero, within the
            // layer count, and pointing at an insulating material or inhomogeneous layer.
            if (kwpc.CzyPoprawkaNieszczelnosc)
            {
                if (kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM > kwpc.Warstwy.Count)
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Błędne dane: {0}", kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (!((kwpc.Warstwy[(int)kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM - 1] is WarstwaMaterialowa) || (kwpc.Warstwy[(int)kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM - 1] is WarstwaNiejednorodna)))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Błędne dane: {0}", kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if ((kwpc.Warstwy[(int)kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM - 1] is WarstwaMaterialowa && !(kwpc.Warstwy[(int)kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM - 1] as WarstwaMaterialowa).Izolacyjna) || (kwpc.Warstwy[(int)kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM - 1] is WarstwaNiejednorodna && !(kwpc.Warstwy[(int)kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM - 1] as WarstwaNiejednorodna).Izolacyjna))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Błędne dane: {0}", kwpc.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                // The leakage level may be zero but not NaN.
                if (kwpc.PoprawkaNieszczelnosc.PoziomNieszczelnosci_NUM.Equals(float.NaN))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaNieszczelnosc.PoziomNieszczelnosci_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
            }
            // The membrane number must lie between 1 and count − 1. ObliczU sums from index n, the
            // layer after the membrane, so a membrane on the last layer would leave nothing to
            // sum. With 5 layers and membrane 3, indices 3 and 4 are summed.
            if (kwpc.CzyPoprawkaStropodachy)
            {
                if (kwpc.PoprawkaStropodachy.MembranaWodochronna_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaStropodachy.MembranaWodochronna_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaStropodachy.MembranaWodochronna_NUM > kwpc.Warstwy.Count)
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Błędne dane: {0}", kwpc.PoprawkaStropodachy.MembranaWodochronna_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaStropodachy.MembranaWodochronna_NUM == kwpc.Warstwy.Count)
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Błędne dane: {0}", kwpc.PoprawkaStropodachy.MembranaWodochronna_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                // Each factor of the inverted-roof correction must be non-zero, since they are
                // multiplied together.
                if (kwpc.PoprawkaStropodachy.SredniaWielkoscOpadu_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaStropodachy.SredniaWielkoscOpadu_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaStropodachy.WspolczynnikFiltracji_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaStropodachy.WspolczynnikFiltracji_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
                if (kwpc.PoprawkaStropodachy.WspolczynnikDlaZwiekszonychStratCiepla_NUM.Equals(0))
                {
                    if (!milcz) Loger.LogujEkran(string.Format("Brak danych: {0}", kwpc.PoprawkaStropodachy.WspolczynnikDlaZwiekszonychStratCiepla_NAZWA), IstotnosciLogow.Blad);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Collapses the seven WarstwyPowietrza values into three classes. Any value that is
        /// neither well nor slightly ventilated counts as unventilated.
        /// </summary>
        internal static RodzajWarstwyPowietrza JakiRodzajWarstwyPowietrza(WarstwaPowietrza warstwa)
        {
            if (warstwa.Rodzaj == WarstwyPowietrza.DobrzeWentylowana)
            {
                return RodzajWarstwyPowietrza.DobrzeWentylowana;
            }
            if (warstwa.Rodzaj == WarstwyPowietrza.SlaboWentylowanaPoziomy || warstwa.Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Dol || warstwa.Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Gore)
            {
                return RodzajWarstwyPowietrza.SlaboWentylowana;
            }
            return RodzajWarstwyPowietrza.Niewentylowana;
        }

        /// <summary>
        /// Computes kalkU.WspolczynnikU and writes layer resistances, OporCieplnySamychWarstw and
        /// correction values into kalkU, assuming SprawdzProjektU has passed. Material resistances
        /// are set first. Each pass then sets air and inhomogeneous resistances and a total; the
        /// passes are blended, and U = 1 / R_total plus the enabled corrections.
        /// </summary>
        internal static void ObliczU(KWPC kalkU)
        {
            // λ is chosen per layer by the moisture flag and R = d / λ; for example, d = 0.20 with
            // λ = 0.04 gives R = 5.0.
            float lambdaApparent = 0;
            foreach (Warstwa w in kalkU.Warstwy)
            {
                if (w is WarstwaMaterialowa)
                {
                    if (kalkU.WarunkiWilgotne)
                    {
                        lambdaApparent = (w as WarstwaMaterialowa).LambdaWilgotne_NUM;
                    }
                    else
                    {
                        lambdaApparent = (w as WarstwaMaterialowa).LambdaSredniowilgotne_NUM;
                    }
                    (w as WarstwaMaterialowa).OporCieplny = (w as WarstwaMaterialowa).Grubosc_NUM / lambdaApparent;
                }
                else if (w is WarstwaNiejednorodna)
                {
                    // A material slice gets the whole layer's thickness divided by its own λ,
                    // since a slice's Grubosc is its area share. Air slices are set per pass
                    // below.
                    foreach (WarstwaZ_Gruboscia wyc in (w as WarstwaNiejednorodna).Wycinki)
                    {
                        if (wyc is WarstwaMaterialowa)
                        {
                            if (kalkU.WarunkiWilgotne)
                            {
                                lambdaApparent = (wyc as WarstwaMaterialowa).LambdaWilgotne_NUM;
                            }
                            else
                            {
                                lambdaApparent = (wyc as WarstwaMaterialowa).LambdaSredniowilgotne_NUM;
                            }
                            (wyc as WarstwaMaterialowa).OporCieplny = (w as WarstwaNiejednorodna).Grubosc_NUM / lambdaApparent;
                        }
                    }
                }
            }
            //UWZGLĘDNIENIE SŁABO WENTYLOWANYCH WARSTW POWIETRZA
            bool konieczneObliczenie2razy = false;
            // Slot 0 is kalkU itself. Slot 1 holds a real copy only when a second pass is needed;
            // otherwise it is never read.
            KWPC[] kwpcDoObliczen = new KWPC[] { kalkU, new KWPC() };
            int trybNum_SWWP = -1, podTrybNum_SWWP = -1, trybNum_SWW = -1, podTrybNum_SWW = -1;
            // With one slightly ventilated air layer the result blends two passes. The copy treats
            // that layer as well ventilated, and kalkU treats it as unventilated with the same
            // heat-flow direction. The indices of the layer converted on kalkU are kept so that it
            // can be restored afterwards.
            if (LiczbaSWwarstwPowietrza(kalkU) == 1)
            {
                konieczneObliczenie2razy = true;
                // Material resistances were set on kalkU before this copy, and the second pass
                // does not recompute them, so the copy uses whatever its cloned layers carry.
                kwpcDoObliczen[1] = KopiaU(kalkU);
                PodmienWarstwePowietrza(kwpcDoObliczen[1], RodzajWarstwyPowietrza.DobrzeWentylowana, out trybNum_SWW, out podTrybNum_SWW, -1, -1);
                PodmienWarstwePowietrza(kwpcDoObliczen[0], RodzajWarstwyPowietrza.Niewentylowana, out trybNum_SWWP, out podTrybNum_SWWP, -1, -1);
            }
            // Rsi is reused as the outer surface resistance wherever a sum stops at a
            // well-ventilated air layer.
            float Rsi = kalkU.Opory.Rsi_NUM;
            float[] R_raz = new float[2] { 0, 0 };
            float[] R_samychWarstw = new float[2] { 0, 0 };
            bool[] dalejNiezaleznie = new bool[2] { false, false };
            List<WarstwaNiejednorodna>[] warstwyNiejednorodne = new List<WarstwaNiejednorodna>[2] { new List<WarstwaNiejednorodna>(), new List<WarstwaNiejednorodna>() };
            // Runs once normally and twice when a slightly ventilated layer exists; each q touches
            // only its own slots in the arrays.
            for (int q = 0; q <= (konieczneObliczenie2razy ? 1 : 0); q++)
            {
                //USTAWIENIE OPORÓW TERMICZNYCH DLA NIEZWENTYLOWANYCH WARSTW POWIETRZA (ORAZ DLA WYCINKÓW W WARSTWACH NIEJEDNORODNYCH)
                foreach (Warstwa w in kwpcDoObliczen[q].Warstwy)
                {
                    // Unventilated air layers and slices take resistances interpolated from the
                    // thickness tables. Well-ventilated ones are set to 0 in the next loop, and
                    // the slightly ventilated one was already converted.
                    if (w is WarstwaPowietrza)
                    {
                        if (JakiRodzajWarstwyPowietrza(w as WarstwaPowietrza) == RodzajWarstwyPowietrza.Niewentylowana)
                        {
                            WyznaczOporWarstwyPowietrza(w as WarstwaPowietrza);
                        }
                    }
                    else if (w is WarstwaNiejednorodna)
                    {
                        foreach (WarstwaZ_Gruboscia wyc in (w as WarstwaNiejednorodna).Wycinki)
                        {
                            if (wyc is WarstwaPowietrza)
                            {
                                if (JakiRodzajWarstwyPowietrza(wyc as WarstwaPowietrza) == RodzajWarstwyPowietrza.Niewentylowana)
                                {
                                    WyznaczOporWarstwyPowietrza(wyc as WarstwaPowietrza);
                                }
                            }
                        }
                    }
                }
                //USTAWIENIE OPORÓW TERMICZNYCH DLA WENTYLOWANYCH WARSTW POWIETRZA
                foreach (Warstwa w in kwpcDoObliczen[q].Warstwy)
                {
                    if (w is WarstwaPowietrza)
                    {
                        if ((w as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana)
                        {
                            w.OporCieplny = 0;
                        }
                    }
                    else if (w is WarstwaNiejednorodna)
                    {
                        foreach (WarstwaZ_Gruboscia wyc in (w as WarstwaNiejednorodna).Wycinki)
                        {
                            if (wyc is WarstwaPowietrza)
                            {
                                if ((wyc as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana)
                                {
                                    wyc.OporCieplny = 0;
                                }
                            }
                        }
                    }
                }
                //WYZNACZENIE OPORÓW TERMICZNYCH W KIERUNKU STRUMIENIA CIEPLNEGO
                int iloscWarstwNiejednorodnych = LiczbaWarstwNiejednorodnych(kwpcDoObliczen[q], warstwyNiejednorodne[q], false);
                for (int i = 1; i <= iloscWarstwNiejednorodnych; i++)
                {
                    warstwyNiejednorodne[q][i - 1].lambdaBis = 0;
                    foreach (WarstwaZ_Gruboscia wyc in warstwyNiejednorodne[q][i - 1].Wycinki)
                    {
                        // Example: d = 0.1 with shares 0.9 at R 2.5 and 0.1 at R 0.5 gives λ'' =
                        // 0.036 + 0.02 = 0.056 and R ≈ 1.786. Zero-resistance slices add nothing,
                        // and λ'' = 0 gives R = 0.
                        warstwyNiejednorodne[q][i - 1].lambdaBis += wyc.Grubosc_NUM * ((wyc.OporCieplny == 0) ? 0 : (warstwyNiejednorodne[q][i - 1].Grubosc_NUM / wyc.OporCieplny));
                    }
                    warstwyNiejednorodne[q][i - 1].OporCieplny = ((warstwyNiejednorodne[q][i - 1].lambdaBis == 0) ? 0 : (warstwyNiejednorodne[q][i - 1].Grubosc_NUM / warstwyNiejednorodne[q][i - 1].lambdaBis));
                }
                // The list is refilled, this time stopping at the first well-ventilated air layer,
                // so only inhomogeneous layers on the Rsi side of it decide which total method
                // applies.
                warstwyNiejednorodne[q].Clear();
                iloscWarstwNiejednorodnych = LiczbaWarstwNiejednorodnych(kwpcDoObliczen[q], warstwyNiejednorodne[q], true);
                //WYZNACZENIE OPORU CAŁKOWITEGO Z UWZGLĘDNIENIEM TYLKO DOBRZE WENTYLOWANYCH WARSTW POWIETRZA
                if (iloscWarstwNiejednorodnych > 0)
                {
                    // Upper bound: one column per slice index. In each column every inhomogeneous
                    // layer is replaced by its slice with that index, and all other layers are
                    // cloned unchanged, so summing never alters the model.
                    int liczbaWycinkow = warstwyNiejednorodne[q][0].Wycinki.Count;
                    List<List<Warstwa>> kwpcWycinki = new List<List<Warstwa>>();
                    for (int i = 1; i <= liczbaWycinkow; i++)
                    {
                        kwpcWycinki.Add(new List<Warstwa>());
                        foreach (Warstwa w in kwpcDoObliczen[q].Warstwy)
                        {
                            if (w is WarstwaNiejednorodna)
                            {
                                kwpcWycinki[i - 1].Add((Warstwa)(w as WarstwaNiejednorodna).Wycinki[i - 1].Clone());
                            }
                            else
                            {
                                kwpcWycinki[i - 1].Add((Warstwa)w.Clone());
                            }
                        }
                    }
                    // Each column sums Rsi and its layers until a well-ventilated air layer, where
                    // Rsi is added in place of Rse and the sum stops. Otherwise Rse closes the
                    // column.
                    List<float> R_wyc = new List<float>(liczbaWycinkow);
                    for(int i=1;i<=liczbaWycinkow;i++)
                    {
                        R_wyc.Add(0);
                        dalejNiezaleznie[q] = false;
                        R_wyc[i - 1] += kalkU.Opory.Rsi_NUM;
                        foreach (Warstwa w in kwpcWycinki[i - 1])
                        {
                            if (w is WarstwaPowietrza && (w as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana)
                            {
                                R_wyc[i - 1] += Rsi;
                                dalejNiezaleznie[q] = true;
                                break;
                            }
                            R_wyc[i - 1] += w.OporCieplny;
                        }
                        if (!dalejNiezaleznie[q])
                        {
                            R_wyc[i - 1] += kalkU.Opory.Rse_NUM;
                        }
                    }
                    // Columns act in parallel, weighted by the first inhomogeneous layer's shares:
                    // R' = 1 / Σ(share / R_col). For example, shares 0.9 and 0.1 with column
                    // totals 3.0 and 1.0 give 1 / (0.3 + 0.1) = 2.5. After the inversion U_all
                    // holds this resistance.
                    float U_all = 0;
                    for (int i = 1; i <= liczbaWycinkow; i++)
                    {
                        U_all += (warstwyNiejednorodne[q][0].Wycinki[i - 1].Grubosc_NUM / R_wyc[i - 1]);
                    }
                    U_all = 1 / U_all;
                    dalejNiezaleznie[q] = false;
                    // The lower-bound total sums the layers as they are, using the inhomogeneous
                    // resistances from above. It also stops at an inhomogeneous layer that
                    // contains a well-ventilated slice.
                    float RsiRse = kalkU.Opory.Rsi_NUM;
                    foreach (Warstwa w in kwpcDoObliczen[q].Warstwy)
                    {
                        if ((w is WarstwaPowietrza && (w as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana) || CzyWarstwaNiejednorodnaZdwpc(w))
                        {
                            RsiRse += Rsi;
                            R_samychWarstw[q] += Rsi;
                            dalejNiezaleznie[q] = true;
                            break;
                        }
                        RsiRse += w.OporCieplny;
                        R_samychWarstw[q] += w.OporCieplny;
                    }
                    if (!dalejNiezaleznie[q])
                    {
                        RsiRse += kalkU.Opory.Rse_NUM;
                    }
                    // OporCieplnySamychWarstw leaves out the starting Rsi and any closing Rse but
                    // includes the Rsi added where a sum stops. In the second pass it is stored on
                    // the copy only.
                    kwpcDoObliczen[q].OporCieplnySamychWarstw = R_samychWarstw[q];
                    // R_raz is the mean of the two bounds; for example, 2.5 and 2.3 give 2.4.
                    R_raz[q] = (U_all + RsiRse) / 2;
                }
                else
                {
                    // With no inhomogeneous layer before a well-ventilated one, the total is a
                    // plain series sum with the same stopping rule.
                    dalejNiezaleznie[q] = false;
                    R_raz[q] += kalkU.Opory.Rsi_NUM;
                    foreach (Warstwa w in kwpcDoObliczen[q].Warstwy)
                    {
                        if (w is WarstwaPowietrza && (w as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana)
                        {
                            R_raz[q] += Rsi;
                            R_samychWarstw[q] += Rsi;
                            dalejNiezaleznie[q] = true;
                            break;
                        }
                        R_raz[q] += w.OporCieplny;
                        R_samychWarstw[q] += w.OporCieplny;
                    }
                    if (!dalejNiezaleznie[q])
                    {
                        R_raz[q] += kalkU.Opory.Rse_NUM;
                    }
                    kwpcDoObliczen[q].OporCieplnySamychWarstw = R_samychWarstw[q];
                }
            }
            //UWZGLĘDNIENIE SŁABO WENTYLOWANYCH WARSTW POWIETRZA
            float R_total = 0;
            if (!konieczneObliczenie2razy)
            {
                R_total = R_raz[0];
            }
            else
            {
                // Restores the layer converted on kalkU to its slightly ventilated kind using the
                // indices saved before pass 0, so that kalkU keeps the user's kinds.
                PodmienWarstwePowietrza(kalkU, RodzajWarstwyPowietrza.SlaboWentylowana, out trybNum_SWW, out podTrybNum_SWW, trybNum_SWWP, podTrybNum_SWWP);
                float P = (float)PowierzchniaOtworowSWwarstwyPowietrza(kalkU);
                // Interpolates on the opening area P: P = 500 gives the unventilated total, 1500
                // gives the well-ventilated one, and 1000 gives an even mix of the two.
                R_total = (1500 - P) / 1000 * R_raz[0] + (P - 500) / 1000 * R_raz[1];
            }
            //POPRAWKA NA NIESZCZELNOŚĆ IZOLACJI
            if (kalkU.CzyPoprawkaNieszczelnosc)
            {
                // Leakage: ΔU = level × (R_insulation / R_total)², with the insulation given by
                // its 1-based number. For example, level 0.01, R 5.0 and R_total 5.5 give about
                // 0.0083.
                kalkU.PoprawkaNieszczelnosc.WartoscPoprawki = (float)(kalkU.PoprawkaNieszczelnosc.PoziomNieszczelnosci_NUM * Math.Pow((kalkU.Warstwy[(int)kalkU.PoprawkaNieszczelnosc.LiczbaPorzadkowaIzolacji_NUM - 1].OporCieplny / R_total), 2));
            }
            //POPRAWKA NA ŁĄCZNIKI MECHANICZNE
            if (kalkU.CzyPoprawkaLaczniki)
            {
                if (kalkU.PoprawkaLaczniki.WersjaNormy6946 == Norma6946.ISO2004)
                {
                    // ISO2004: ΔU = α × λ × n × A, with the factors taken as entered in the
                    // connector dialog or loaded with a typical partition.
                    kalkU.PoprawkaLaczniki.WartoscPoprawki = kalkU.PoprawkaLaczniki.WspolczynnikAlfaLacznika_NUM * kalkU.PoprawkaLaczniki.WspolczynnikLambdaLacznika_NUM * kalkU.PoprawkaLaczniki.LiczbaLacznikow_NUM * kalkU.PoprawkaLaczniki.PolePrzekrojuLacznika_NUM;
                }
                else if (kalkU.PoprawkaLaczniki.WersjaNormy6946 == Norma6946.ISO2008)
                {
                    // ISO2008: α is 0.8, or 0.8 × length / insulation thickness for a recessed
                    // connector. Then ΔU = α × λ × n × A / d × (R_insulation / R_total)².
                    float WspAlfa = (float)0.8;
                    if (kalkU.PoprawkaLaczniki.CzyLacznikWpuszczony)
                    {
                        WspAlfa = (float)0.8 * kalkU.PoprawkaLaczniki.DlugoscLacznika_NUM / ((kalkU.Warstwy[(int)kalkU.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM - 1] as WarstwaZ_Gruboscia).Grubosc_NUM);
                    }
                    kalkU.PoprawkaLaczniki.WartoscPoprawki = WspAlfa * kalkU.PoprawkaLaczniki.WspolczynnikLambdaLacznika_NUM * kalkU.PoprawkaLaczniki.LiczbaLacznikow_NUM * kalkU.PoprawkaLaczniki.PolePrzekrojuLacznika_NUM / (kalkU.Warstwy[(int)kalkU.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM - 1] as WarstwaZ_Gruboscia).Grubosc_NUM * (float)Math.Pow((kalkU.Warstwy[(int)kalkU.PoprawkaLaczniki.LiczbaPorzadkowaIzolacji_NUM - 1].OporCieplny / R_total), 2);
                }
            }
            //POPRAWKA NA ZWIĘKSZONE STRATY CIEPŁA W STROPODACHACH ODWRÓCONYCH
            if (kalkU.CzyPoprawkaStropodachy)
            {
                // Inverted roof: Rsum covers the layers after the membrane, up to a
                // well-ventilated air layer, and ΔU = product of the three factors × (Rsum /
                // R_total)². The 1-based membrane number used as a 0-based start picks the next
                // layer; membrane 2 starts at index 2.
                float Rsum = 0;
                for (int i = (int)kalkU.PoprawkaStropodachy.MembranaWodochronna_NUM; i < kalkU.Warstwy.Count; i++)
                {
                    if (kalkU.Warstwy[i] is WarstwaPowietrza && ((kalkU.Warstwy[i] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana))
                    {
                        break;
                    }
                    Rsum += kalkU.Warstwy[i].OporCieplny;
                }
                kalkU.PoprawkaStropodachy.WartoscPoprawki = (float)(kalkU.PoprawkaStropodachy.SredniaWielkoscOpadu_NUM * kalkU.PoprawkaStropodachy.WspolczynnikFiltracji_NUM * kalkU.PoprawkaStropodachy.WspolczynnikDlaZwiekszonychStratCiepla_NUM * Math.Pow((Rsum / R_total), 2));
            }
            //OSTATECZNE OKREŚLENIE WSPÓŁCZYNNIKA U WRAZ Z POPRAWKĄ
            kalkU.WspolczynnikU = 1 / R_total;
            // U is 1 / R_total plus every enabled correction. Each correction above was computed
            // from R_total before any of them was added.
            if (kalkU.CzyPoprawkaWlasna)
            {
                kalkU.WspolczynnikU += kalkU.WartoscPoprawkiWlasnej_NUM;
            }
            if (kalkU.CzyPoprawkaNieszczelnosc)
            {
                kalkU.WspolczynnikU += kalkU.PoprawkaNieszczelnosc.WartoscPoprawki;
            }
            if (kalkU.CzyPoprawkaLaczniki)
            {
                kalkU.WspolczynnikU += kalkU.PoprawkaLaczniki.WartoscPoprawki;
            }
            if (kalkU.CzyPoprawkaStropodachy)
            {
                kalkU.WspolczynnikU += kalkU.PoprawkaStropodachy.WartoscPoprawki;
            }
        }

        /// <summary>
        /// True for an inhomogeneous layer with at least one well-ventilated air slice. ObliczU's
        /// lower-bound sum stops at such a layer.
        /// </summary>
        private static bool CzyWarstwaNiejednorodnaZdwpc(Warstwa warstwa)
        {
            if (!(warstwa is WarstwaNiejednorodna))
            {
                return false;
            }
            foreach (WarstwaZ_Gruboscia wyc in (warstwa as WarstwaNiejednorodna).Wycinki)
            {
                if (wyc is WarstwaPowietrza && (wyc as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies a partition with its own layer list and cloned slices, so converting air layers
        /// in the copy leaves the original's layers unchanged. Other sub-objects are left as Clone
        /// provides them.
        /// </summary>
        private static KWPC KopiaU(KWPC kwpc)
        {
            KWPC kwpcKopia = (KWPC)kwpc.Clone();
            kwpcKopia.Warstwy = new List<Warstwa>();
            foreach (Warstwa w in kwpc.Warstwy)
            {
                kwpcKopia.Warstwy.Add((Warstwa)w.Clone());
                if (w is WarstwaNiejednorodna)
                {
                    (kwpcKopia.Warstwy[kwpcKopia.Warstwy.Count - 1] as WarstwaNiejednorodna).Wycinki = new List<WarstwaZ_Gruboscia>();
                    foreach (WarstwaZ_Gruboscia wyc in (w as WarstwaNiejednorodna).Wycinki)
                    {
                        (kwpcKopia.Warstwy[kwpcKopia.Warstwy.Count - 1] as WarstwaNiejednorodna).Wycinki.Add((WarstwaZ_Gruboscia)wyc.Clone());
                    }
                }
            }
            return kwpcKopia;
        }

        /// <summary>
        /// In Niewentylowana or DobrzeWentylowana mode it converts the first slightly ventilated
        /// air layer or slice, to the unventilated kind with the same direction or to well
        /// ventilated, and outputs its layer and slice index. In SlaboWentylowana mode it uses
        /// indices from an earlier Niewentylowana call to convert back; its outputs are then −1.
        /// </summary>
        private static void PodmienWarstwePowietrza(KWPC kWPC, RodzajWarstwyPowietrza tryb, out int indeksSWWP_OUT, out int indeksSWW_OUT, int indeksSWWP, int indeksSWW)
        {
            if (tryb == RodzajWarstwyPowietrza.Niewentylowana || tryb == RodzajWarstwyPowietrza.DobrzeWentylowana)
            {
                foreach (Warstwa w in kWPC.Warstwy)
                {
                    if (w is WarstwaPowietrza && JakiRodzajWarstwyPowietrza(w as WarstwaPowietrza) == RodzajWarstwyPowietrza.SlaboWentylowana)
                    {
                        if (tryb == RodzajWarstwyPowietrza.DobrzeWentylowana)
                        {
                            (w as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.DobrzeWentylowana;
                        }
                        else
                        {
                            if ((w as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaPoziomy)
                            {
                                (w as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.NiewentylowanaPoziomy;
                            }
                            else if ((w as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Dol)
                            {
                                (w as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.NiewentylowanaW_Dol;
                            }
                            else if ((w as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Gore)
                            {
                                (w as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.NiewentylowanaW_Gore;
                            }
                        }
                        // A plain layer reports slice index −1; for example, the third layer gives
                        // (2, −1).
                        indeksSWWP_OUT = kWPC.Warstwy.IndexOf(w);
                        indeksSWW_OUT = -1;
                        return;
                    }
                    else if (w is WarstwaNiejednorodna)
                    {
                        foreach (WarstwaZ_Gruboscia wyc in (w as WarstwaNiejednorodna).Wycinki)
                        {
                            if (wyc is WarstwaPowietrza && JakiRodzajWarstwyPowietrza(wyc as WarstwaPowietrza) == RodzajWarstwyPowietrza.SlaboWentylowana)
                            {
                                if (tryb == RodzajWarstwyPowietrza.DobrzeWentylowana)
                                {
                                    (wyc as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.DobrzeWentylowana;
                                }
                                else
                                {
                                    if ((wyc as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaPoziomy)
                                    {
                                        (wyc as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.NiewentylowanaPoziomy;
                                    }
                                    else if ((wyc as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Dol)
                                    {
                                        (wyc as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.NiewentylowanaW_Dol;
                                    }
                                    else if ((wyc as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.SlaboWentylowanaW_Gore)
                                    {
                                        (wyc as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.NiewentylowanaW_Gore;
                                    }
                                }
                                // A slice reports both indices; for example, the second slice of
                                // the fourth layer gives (3, 1).
                                indeksSWWP_OUT = kWPC.Warstwy.IndexOf(w);
                                indeksSWW_OUT = (w as WarstwaNiejednorodna).Wycinki.IndexOf(wyc);
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // Restoring depends on the layer index saved during conversion; the slice index is
                // used only when that layer is inhomogeneous.
                if (kWPC.Warstwy[indeksSWWP] is WarstwaNiejednorodna)
                {
                    if (((kWPC.Warstwy[indeksSWWP] as WarstwaNiejednorodna).Wycinki[indeksSWW] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaPoziomy)
                    {
                        ((kWPC.Warstwy[indeksSWWP] as WarstwaNiejednorodna).Wycinki[indeksSWW] as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.SlaboWentylowanaPoziomy;
                    }
                    else if (((kWPC.Warstwy[indeksSWWP] as WarstwaNiejednorodna).Wycinki[indeksSWW] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaW_Dol)
                    {
                        ((kWPC.Warstwy[indeksSWWP] as WarstwaNiejednorodna).Wycinki[indeksSWW] as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Dol;
                    }
                    else if (((kWPC.Warstwy[indeksSWWP] as WarstwaNiejednorodna).Wycinki[indeksSWW] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaW_Gore)
                    {
                        ((kWPC.Warstwy[indeksSWWP] as WarstwaNiejednorodna).Wycinki[indeksSWW] as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Gore;
                    }
                    indeksSWWP_OUT = -1;
                    indeksSWW_OUT = -1;
                    return;
                }
                else
                {
                    if ((kWPC.Warstwy[indeksSWWP] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaPoziomy)
                    {
                        (kWPC.Warstwy[indeksSWWP] as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.SlaboWentylowanaPoziomy;
                    }
                    else if ((kWPC.Warstwy[indeksSWWP] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaW_Dol)
                    {
                        (kWPC.Warstwy[indeksSWWP] as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Dol;
                    }
                    else if ((kWPC.Warstwy[indeksSWWP] as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.NiewentylowanaW_Gore)
                    {
                        (kWPC.Warstwy[indeksSWWP] as WarstwaPowietrza).Rodzaj = WarstwyPowietrza.SlaboWentylowanaW_Gore;
                    }
                    indeksSWWP_OUT = -1;
                    indeksSWW_OUT = -1;
                    return;
                }
            }
            // Reached in the conversion modes when no slightly ventilated layer or slice is found;
            // −1 marks nothing found.
            indeksSWWP_OUT = -1;
            indeksSWW_OUT = -1;
        }

        /// <summary>
        /// Opening area of the first slightly ventilated air layer or slice. When none exists it
        /// returns 1000, the value that would weight both passes equally.
        /// </summary>
        private static decimal PowierzchniaOtworowSWwarstwyPowietrza(KWPC kwpc)
        {
            foreach (Warstwa w in kwpc.Warstwy)
            {
                if (w is WarstwaPowietrza && JakiRodzajWarstwyPowietrza(w as WarstwaPowietrza) == RodzajWarstwyPowietrza.SlaboWentylowana)
                {
                    return (w as WarstwaPowietrza).PowierzchniaOtworow_Av;
                }
                else if (w is WarstwaNiejednorodna)
                {
                    foreach (WarstwaZ_Gruboscia wyc in (w as WarstwaNiejednorodna).Wycinki)
                    {
                        if (wyc is WarstwaPowietrza && JakiRodzajWarstwyPowietrza(wyc as WarstwaPowietrza) == RodzajWarstwyPowietrza.SlaboWentylowana)
                        {
                            return (wyc as WarstwaPowietrza).PowierzchniaOtworow_Av;
                        }
                    }
                }
            }
            return 1000;
        }

        /// <summary>
        /// Counts slightly ventilated air layers. An inhomogeneous layer is counted once even when
        /// several of its slices qualify.
        /// </summary>
        private static int LiczbaSWwarstwPowietrza(KWPC kwpc)
        {
            int liczbaSWWP = 0;
            foreach (Warstwa w in kwpc.Warstwy)
            {
                if (w is WarstwaPowietrza && JakiRodzajWarstwyPowietrza(w as WarstwaPowietrza) == RodzajWarstwyPowietrza.SlaboWentylowana)
                {
                    liczbaSWWP++;
                }
                else if (w is WarstwaNiejednorodna)
                {
                    foreach (WarstwaZ_Gruboscia wyc in (w as WarstwaNiejednorodna).Wycinki)
                    {
                        if (wyc is WarstwaPowietrza && JakiRodzajWarstwyPowietrza(wyc as WarstwaPowietrza) == RodzajWarstwyPowietrza.SlaboWentylowana)
                        {
                            liczbaSWWP++;
                            break;
                        }
                    }
                }
            }
            return liczbaSWWP;
        }

        /// <summary>
        /// Appends inhomogeneous layers to the given list and returns how many it appended. The
        /// caller clears the list between calls. With the flag set, it stops at the first
        /// well-ventilated top-level air layer.
        /// </summary>
        private static int LiczbaWarstwNiejednorodnych(KWPC kwpc, List<WarstwaNiejednorodna> warstwyNiejednorodne, bool pominZaDobrzeWentylowanymiWP)
        {
            int liczbaWarstwNiejednorodnych = 0;
            foreach (Warstwa w in kwpc.Warstwy)
            {
                if (w is WarstwaNiejednorodna)
                {
                    liczbaWarstwNiejednorodnych++;
                    warstwyNiejednorodne.Add(w as WarstwaNiejednorodna);
                }
                else if (w is WarstwaPowietrza && (w as WarstwaPowietrza).Rodzaj == WarstwyPowietrza.DobrzeWentylowana && pominZaDobrzeWentylowanymiWP != false)
                {
                    break;
                }
            }
            return liczbaWarstwNiejednorodnych;
        }

        /// <summary>
        /// Sets an unventilated air layer's resistance from its thickness and heat-flow direction;
        /// any other kind keeps its current resistance.
        /// </summary>
        private static void WyznaczOporWarstwyPowietrza(WarstwaPowietrza w)
        {
            if (w.Rodzaj == WarstwyPowietrza.NiewentylowanaPoziomy)
            {
                w.OporCieplny = OporNiewentylowanejWarstwyPowietrza(w.Grubosc_NUM, KierunkiStrumieniaCieplnego.Poziomy);
            }
            else if (w.Rodzaj == WarstwyPowietrza.NiewentylowanaW_Dol)
            {
                w.OporCieplny = OporNiewentylowanejWarstwyPowietrza(w.Grubosc_NUM, KierunkiStrumieniaCieplnego.W_Dol);
            }
            else if (w.Rodzaj == WarstwyPowietrza.NiewentylowanaW_Gore)
            {
                w.OporCieplny = OporNiewentylowanejWarstwyPowietrza(w.Grubosc_NUM, KierunkiStrumieniaCieplnego.W_Gore);
            }
        }

        /// <summary>
        /// Row 0 holds ascending thicknesses and row 1 the resistance at each; columns pair up. The
        /// three tables share row 0 and differ in row 1 by heat-flow direction.
        /// </summary>
        private static float[,] tabOporOdGrubosciNiewentWP_W_Gore = new float[,] {
            {0f, 0.005f, 0.007f, 0.01f, 0.015f, 0.025f, 0.05f, 0.1f, 0.3f},
            {0f, 0.11f, 0.13f, 0.15f, 0.16f, 0.16f, 0.16f, 0.16f, 0.16f}
        };
        private static float[,] tabOporOdGrubosciNiewentWP_Poziomy = new float[,]{
            {0f, 0.005f, 0.007f, 0.01f, 0.015f, 0.025f, 0.05f, 0.1f, 0.3f},
            {0f, 0.11f, 0.13f, 0.15f, 0.17f, 0.18f, 0.18f, 0.18f, 0.18f}
        };
        private static float[,] tabOporOdGrubosciNiewentWP_W_Dol = new float[,]{
            {0f, 0.005f, 0.007f, 0.01f, 0.015f, 0.025f, 0.05f, 0.1f, 0.3f},
            {0f, 0.11f, 0.13f, 0.15f, 0.17f, 0.19f, 0.21f, 0.22f, 0.23f}
        };

        /// <summary>
        /// Linear interpolation in the table for the direction. At or below the first thickness it
        /// returns the first resistance, and at or above the last the last resistance. Otherwise it
        /// finds the first entry j not below the thickness and interpolates between j − 1 and j:
        /// 0.012 horizontal gives 0.15 + 0.002 × 4 = 0.158.
        /// </summary>
        private static float OporNiewentylowanejWarstwyPowietrza(float gruboscWarstwy, KierunkiStrumieniaCieplnego kierunek)
        {
            int i, j = 0;
            float k;
            float[,] tab = null;

            if (kierunek == KierunkiStrumieniaCieplnego.W_Gore)
            {
                tab = tabOporOdGrubosciNiewentWP_W_Gore;
            }
            else if (kierunek == KierunkiStrumieniaCieplnego.Poziomy)
            {
                tab = tabOporOdGrubosciNiewentWP_Poziomy;
            }
            else if (kierunek == KierunkiStrumieniaCieplnego.W_Dol)
            {
                tab = tabOporOdGrubosciNiewentWP_W_Dol;
            }

            if (gruboscWarstwy <= tab[0, 0])
            {
                return tab[1, 0];
            }
            else if (gruboscWarstwy >= tab[0, 8])
            {
                return tab[1, 8];
            }
            else
            {
                // The loop is bounded because the thickness is below the last entry on this path.
                while (gruboscWarstwy > tab[0, j])
                {
                    j++;
                }
                // An exact table thickness returns its resistance without interpolating.
                if (gruboscWarstwy == tab[0, j])
                {
                    return tab[1, j];
                }
                else
                {
                    i = j - 1;
                    k = (tab[1, j] - tab[1, i]) / (tab[0, j] - tab[0, i]);
                    return tab[1, i] + (gruboscWarstwy - tab[0, i]) * k;
                }
            }
        }

        /// <summary>
        /// Mirrors ZasubskrybujSieNaKontrolki. Removing with a new delegate works because delegates
        /// to the same method and target compare equal.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            formularz.LV_Warstwy.DoubleClick -= new EventHandler(LV_Warstwy_DoubleClick);
            formularz.LV_Warstwy.KeyDown -= new KeyEventHandler(LV_Warstwy_KeyDown);

            formularz.TB_NazwaPrzegrody.TextChanged -= new EventHandler(TB_NazwaPrzegrody_TextChanged);
            formularz.TB_OpisPrzegrody.TextChanged -= new EventHandler(TB_OpisPrzegrody_TextChanged);

            formularz.B_OdwrocKolejnoscWarstw.Click -= new EventHandler(B_OdwrocKolejnoscWarstw_Click);
            formularz.B_PrzesunWarstweW_Gore.Click -= new EventHandler(B_PrzesunWarstweW_Gore_Click);
            formularz.B_PrzesunWarstweW_Dol.Click -= new EventHandler(B_PrzesunWarstweW_Dol_Click);
            formularz.B_DodajWarstwe.Click -= new EventHandler(B_DodajWarstwe_Click);
            formularz.B_KopiujWarstwe.Click -= new EventHandler(B_KopiujWarstwe_Click);
            formularz.B_UsunWarstwe.Click -= new EventHandler(B_UsunWarstwe_Click);

            formularz.B_DodajPrzegrodeTypowa.Click -= new EventHandler(B_DodajPrzegrodeTypowa_Click);
            formularz.B_PrzegrodyWlasne.Click -= new EventHandler(B_PrzegrodyWlasne_Click);
            formularz.B_DodajPrzegrodeWlasna.Click -= new EventHandler(B_DodajPrzegrodeWlasna_Click);

            formularz.RB_WarunkiPracySredniowilgotne.CheckedChanged -= new EventHandler(RB_WarunkiPracy_CheckedChanged);
            formularz.RB_WarunkiPracyWilgotne.CheckedChanged -= new EventHandler(RB_WarunkiPracy_CheckedChanged);
            formularz.TB_Rsi.TextChanged -= new EventHandler(TB_Rsi_TextChanged);
            formularz.TB_Rse.TextChanged -= new EventHandler(TB_Rse_TextChanged);

            formularz.B_Oblicz.Click -= new EventHandler(B_Oblicz_Click);
            formularz.B_Zakoncz.Click -= new EventHandler(B_Zakoncz_Click);

            formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);

            formularz.CHB_PoprawkaWlasna.CheckedChanged -= new EventHandler(CHB_PoprawkaWlasna_CheckedChanged);
            formularz.TB_WartoscPoprawkiWlasnej.TextChanged -= new EventHandler(TB_WartoscPoprawkiWlasnej_TextChanged);

            formularz.CHB_PoprawkaLaczniki.CheckedChanged -= new EventHandler(CHB_PoprawkaLaczniki_CheckedChanged);
            
            formularz.CHB_PoprawkaNieszczelnosc.CheckedChanged -= new EventHandler(CHB_PoprawkaNieszczelnosc_TextChanged);

            formularz.CHB_PoprawkaStropodachOdwrocony.CheckedChanged -= new EventHandler(CHB_PoprawkaStropodachOdwrocony_CheckedChanged);

            formularz.B_Nieszczelnosc.Click -= new EventHandler(B_Nieszczelnosc_Click);
            formularz.B_LacznikiMechaniczne.Click -= new EventHandler(B_LacznikiMechaniczne_Click);
            formularz.B_StropodachOdwrocony.Click -= new EventHandler(B_StropodachOdwrocony_Click);
            formularz.B_MLS.Click -= new EventHandler(B_MLS_Click);
        }

        /// <summary>
        /// Binds the data object; the cast requires a KWPC, and every handler then works on it.
        /// </summary>
        public override void PodlinkujObiektDanych(ALLARA.Model.KalkWspU.KlasaModelu obiektDanych)
        {
            kwpc = (KWPC)obiektDanych;
        }
    }
}
