/*
 * Edits one cost estimate line of an improvement, copying every control change into pozycja at
 * once while the buttons decide what happens to it. For a new line, OK or Dodaj validate it and
 * append it to whichever improvement was given; Dodaj then links a fresh empty line and keeps the
 * window open. In edit mode OK only validates, so nothing is appended here. Closing without OK
 * asks for confirmation, but lines already appended by Dodaj stay in the estimate.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroler pozycji kosztorysu usprawnienia (systemu grzewczego, c.w.u. albo wentylacji
    /// mechanicznej). Nowa pozycja trafia do kosztorysu usprawnienia przy OK albo "Dodaj"; pozycję
    /// edytowaną podmienia wywołujący, gdy okno zwróci OK.
    /// </summary>
    class K_PozycjaKosztorysu : KlasaKontrolna
    {
        private PozycjaKosztorysu pozycja;
        protected FormularzPozycjaKosztorysu formularz;
        /// <summary>
        /// Heating or hot water improvement. It also supplies the heat source list for B_WstawMoc,
        /// so that button needs this field set.
        /// </summary>
        private UsprawnienieCO usprawnienie;
        /// <summary>
        /// Used by DodajPozycje only when usprawnienie is null.
        /// </summary>
        private UsprawnienieWentMech usprawnienieWentMech;
        /// <summary>
        /// Chooses the OK path: true validates only, false validates and appends.
        /// </summary>
        private bool edycja;

        /// <summary>
        /// Exactly one of usprawnienie and usprawnienieWentMech is given.
        /// </summary>
        public K_PozycjaKosztorysu(UsprawnienieCO usprawnienie, UsprawnienieWentMech usprawnienieWentMech, bool edycja, Optymalizacja optymalizacja)
        {
            this.usprawnienie = usprawnienie;
            this.usprawnienieWentMech = usprawnienieWentMech;
            this.edycja = edycja;
        }

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            formularz = (FormularzPozycjaKosztorysu)form;
            // TextChanged and SelectedIndexChanged write the same value, so both typed text and a
            // pick from the list reach pozycja, a pick possibly twice. The unit and VAT boxes work
            // the same way.
            formularz.CB_Nazwa.TextChanged += new EventHandler(CB_Nazwa_Changed);
            formularz.CB_Nazwa.SelectedIndexChanged += new EventHandler(CB_Nazwa_Changed);
            formularz.TB_Ilosc.TextChanged += new EventHandler(TB_Ilosc_TextChanged);
            formularz.CB_JednostkaIlosci.TextChanged += new EventHandler(CB_JednostkaIlosci_Changed);
            formularz.CB_JednostkaIlosci.SelectedIndexChanged += new EventHandler(CB_JednostkaIlosci_Changed);
            formularz.TB_Koszt.TextChanged += new EventHandler(TB_Koszt_TextChanged);
            formularz.CB_VAT.TextChanged += new EventHandler(CB_VAT_Changed);
            formularz.CB_VAT.SelectedIndexChanged += new EventHandler(CB_VAT_Changed);
            formularz.B_WstawMoc.Click += new EventHandler(B_WstawMoc_Click);
            formularz.B_Dodaj.Click += new EventHandler(B_Dodaj_Click);
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        // ustawienie domyslnej wartosci stawki VAT w zaleznosci od klasy budynku
        internal void UstawWartoscDomyslnaStawkiVAT()
        {
            // Only an empty string counts as unset, so a null StawkaVAT or an already chosen rate
            // is left alone. Needs pozycja linked and Program.certyfikat.budynek present.
            if (pozycja.StawkaVAT == string.Empty)
            {
                pozycja.StawkaVAT = Program.certyfikat.budynek.CzyBudynekMieszkalnyLubMieszkalnoUslugowy ?
                    Stale.DomyslnyVATmieszkalny : Stale.DomyslnyVATniemieszkalny;
            }
        }

        private void CB_Nazwa_Changed(object sender, EventArgs e)
        {
            pozycja.Nazwa = (sender as ComboBox).Text;
        }

        private void TB_Ilosc_TextChanged(object sender, EventArgs e)
        {
            pozycja.Ilosc = (sender as TextBox).Text;
        }

        private void CB_JednostkaIlosci_Changed(object sender, EventArgs e)
        {
            pozycja.JednostkaIlosci = (sender as ComboBox).Text;
        }

        private void TB_Koszt_TextChanged(object sender, EventArgs e)
        {
            pozycja.KosztJednostkowyNetto = (sender as TextBox).Text;
        }

        private void CB_VAT_Changed(object sender, EventArgs e)
        {
            pozycja.StawkaVAT = (sender as ComboBox).Text;
        }

        /// <summary>
        /// The quantity becomes the summed power [kW] of the heat sources picked in the dialog,
        /// which also remembers the picked rows.
        /// </summary>
        private void B_WstawMoc_Click(object sender, EventArgs e)
        {
            // Reads usprawnienie.ZrodlaCiepla, so this button needs a heating or hot water
            // improvement rather than the ventilation one.
            FormularzZrodlaCieplaMoc f = new FormularzZrodlaCieplaMoc(usprawnienie.ZrodlaCiepla, pozycja.indeksyZrodelMoc);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Cleared and refilled only on OK, so cancelling keeps the earlier picks; the
                // checked indices replace them entirely.
                pozycja.indeksyZrodelMoc.Clear();
                foreach (int i in f.LV.CheckedIndices)
                {
                    pozycja.indeksyZrodelMoc.Add(i);
                }
                // The label's text is copied as it stands, formatting included, and the unit is
                // forced to kW to match it.
                pozycja.Ilosc = f.L_MocLacznaWartosc.Text;
                pozycja.JednostkaIlosci = "kW";
            }
        }

        /// <summary>
        /// Adds the entered line and starts a new, empty one without closing the window.
        /// </summary>
        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            // If validation fails, the entries stay in the window for correction.
            if (!DodajPozycje())
                return;
            PozycjaKosztorysu nowa = new PozycjaKosztorysu();
            // Order matters here. The form first lets go of the line just appended, so later edits
            // cannot change it. The controller then points at the new line, which must happen
            // before UstawWartoscDomyslnaStawkiVAT reads pozycja. The refresh comes last so the
            // controls show the default rate.
            formularz.OdsubskrybujSieOdWlasciwosci();
            PodlinkujObiektDanych(nowa);
            formularz.ZasubskrybujSieNaWlasciwosci(nowa);
            UstawWartoscDomyslnaStawkiVAT();
            nowa.OdswiezWszystkieDane();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // Example: for a new line whose Sprawdz returns a message, "Niepoprawne dane: ..." is
            // shown and the window stays open; an empty result appends the line and closes the
            // window.
            if (edycja ? Sprawdz() : DodajPozycje())
            {
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        private bool Sprawdz()
        {
            // An empty string means the line is valid; anything else is the message shown to the
            // user.
            string ocena = pozycja.Sprawdz();
            if (ocena != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", ocena), IstotnosciLogow.Blad);
                return false;
            }
            return true;
        }

        private bool DodajPozycje()
        {
            if (!Sprawdz())
                return false;
            // If both improvements were given, usprawnienie takes precedence.
            if (usprawnienie != null)
                usprawnienie.DodajPozycjeKosztorysu(pozycja);
            else
                usprawnienieWentMech.DodajPozycjeKosztorysu(pozycja);
            return true;
        }

        void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close in B_OK_Click raises this event too, and the OK result it sets skips the
            // question. Button2 is the default, so Enter answers No and keeps the window open.
            if (formularz.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Removing a new EventHandler instance works because delegates compare equal by target and
        /// method.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (formularz != null)
            {
                formularz.CB_Nazwa.TextChanged -= new EventHandler(CB_Nazwa_Changed);
                formularz.CB_Nazwa.SelectedIndexChanged -= new EventHandler(CB_Nazwa_Changed);
                formularz.TB_Ilosc.TextChanged -= new EventHandler(TB_Ilosc_TextChanged);
                formularz.CB_JednostkaIlosci.TextChanged -= new EventHandler(CB_JednostkaIlosci_Changed);
                formularz.CB_JednostkaIlosci.SelectedIndexChanged -= new EventHandler(CB_JednostkaIlosci_Changed);
                formularz.TB_Koszt.TextChanged -= new EventHandler(TB_Koszt_TextChanged);
                formularz.CB_VAT.TextChanged -= new EventHandler(CB_VAT_Changed);
                formularz.CB_VAT.SelectedIndexChanged -= new EventHandler(CB_VAT_Changed);
                formularz.B_WstawMoc.Click -= new EventHandler(B_WstawMoc_Click);
                formularz.B_Dodaj.Click -= new EventHandler(B_Dodaj_Click);
                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            this.pozycja = (PozycjaKosztorysu)obiektDanych;
        }
    }
}
