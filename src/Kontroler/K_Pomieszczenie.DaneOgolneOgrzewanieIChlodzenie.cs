/*
 * Event handlers for a room's general, heating and cooling data, copying values from form controls
 * into the room model `pomieszczenie`. Simple handlers write control values straight into its
 * properties. The geometry handlers also call `PrzeliczGeometrie` to recalculate. Calculator and
 * source handlers all follow one pattern: build a working object (new, or a clone with its lists
 * rebuilt from cloned items), link it to a fresh form and controller, refresh it, and show the
 * form modally. The room keeps the working object only when the dialog returns OK. Both
 * subscriptions are then released on every path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;

using ALLARA.Widok;
using ALLARA.Widok.KalkKubatury;

namespace ALLARA.Kontroler
{
    internal partial class K_Pomieszczenie : KlasaKontrolna
    {
        #region ----------------------------------------------- ogólne dane ------------------------------------------------

        /// <summary>
        /// Obsługuje zdarzenie "Zmiana wartości NumericUpdown kontrolki NUD_TemperaturaWewnetrzna".
        /// Przenosi wartość do obiektu danych.
        /// </summary>
        /// <param name="sender">Kontrolka - nadawca zdarzenia</param>
        /// <param name="e">Informacje dodatkowe</param>
        private void NUD_TemperaturaWewnetrzna_ValueChanged(object sender, EventArgs e)
        {
            // The `as` cast gives null if this handler is ever wired to a control other than a
            // NumericUpDown, and the `.Value` access would then throw; the same holds for the
            // TextBox, ComboBox and CheckBox casts below.
            this.pomieszczenie.TemperaturaWewnetrzna = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Lets the user pick an indoor temperature from a help dialog instead of typing it.
        /// </summary>
        private void B_TemperaturaWewnetrzna_Click(object sender, EventArgs e)
        {
            PomocTemperaturyWewnetrzne okno = new PomocTemperaturyWewnetrzne();

            // The chosen value is written to the model, not to the NumericUpDown, so the control
            // only changes if the model notifies it; Cancel or closing the dialog leaves the
            // temperature as it was.
            if (okno.ShowDialog() == DialogResult.OK)
                pomieszczenie.TemperaturaWewnetrzna = okno.wybranaWartosc;
        }

        private void TB_TemperaturaWewnetrznaChlodzenie_TextChanged(object sender, EventArgs e)
        {
            // The cooling temperature is kept as raw text, exactly as typed, with no numeric check
            // here.
            this.pomieszczenie.TemperaturaWewnetrznaChlodzenie = (sender as TextBox).Text;
        }

        private void CB_IloscOdslonietychOtworow_Changed(object sender, EventArgs e)
        {
            // The ComboBox's displayed text, not its selected index, is stored, so a typed value
            // not in the list is stored as well.
            this.pomieszczenie.IloscOdslonietychOtworow = (sender as ComboBox).Text;
        }

        private void CB_CzasNagrzewania_Changed(object sender, EventArgs e)
        {
            this.pomieszczenie.CzasNagrzewaniaCO = (sender as ComboBox).Text;
        }

        /// <summary>
        /// Each geometry field is stored as text and followed at once by `PrzeliczGeometrie`, so
        /// recalculation runs on every text change, including each keystroke.
        /// </summary>
        private void TB_WymiarA_TextChanged(object sender, EventArgs e)
        {
            this.pomieszczenie.WymiarA = (sender as TextBox).Text;
            // Must run after the assignment above so the recalculation sees the new value of this
            // dimension.
            this.PrzeliczGeometrie();
        }

        private void TB_WymiarB_TextChanged(object sender, EventArgs e)
        {
            this.pomieszczenie.WymiarB = (sender as TextBox).Text;
            this.PrzeliczGeometrie();
        }

        private void TB_Wysokosc_TextChanged(object sender, EventArgs e)
        {
            this.pomieszczenie.Wysokosc = (sender as TextBox).Text;
            this.PrzeliczGeometrie();
        }

        /// <summary>
        /// Area typed by hand goes through the same store-then-recalculate path as the dimensions,
        /// so `PrzeliczGeometrie` decides how it relates to the A × B dimensions.
        /// </summary>
        private void TB_Powierzchnia_TextChanged(object sender, EventArgs e)
        {
            this.pomieszczenie.Powierzchnia = (sender as TextBox).Text;
            this.PrzeliczGeometrie();
        }

        /// <summary>
        /// Opens the area calculator on a working copy of the room's calculator data, and copies
        /// the result into `Powierzchnia` only when the user confirms.
        /// </summary>
        private void B_Powierzchnia_KALK_Click(object sender, EventArgs e)
        {
            Model.KalkPowierzchni.KP powierzchniaKP;

            #region ...........przygotowanie wstępnych obiektów do kalkulatora

            //jeśli nie było wcześniej wykorzystywane kopia obiektu pomocniczego
            if (this.pomieszczenie.powierzchnia_KP == null)
                powierzchniaKP = new Model.KalkPowierzchni.KP();
            //tworzymy kopie obiektu głównego
            else
            {
                // Editing a clone means a cancelled dialog leaves the stored `powierzchnia_KP` as
                // it was.
                powierzchniaKP = (Model.KalkPowierzchni.KP)this.pomieszczenie.powierzchnia_KP.Clone();
                // The figure list is replaced with a new list of cloned figures, so adding or
                // removing figures in the dialog cannot change the list held by the stored
                // calculator object.
                powierzchniaKP.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();

                foreach (var figura in this.pomieszczenie.powierzchnia_KP.Figury)
                    powierzchniaKP.Figury.Add((Model.KalkPowierzchni.FiguraGeometryczna)figura.Clone());
            }

            #endregion

            #region .........................uruchomienie kalkulatora

            // Both the form and the controller are created fresh for each click and are released
            // at the end of this method, so no state carries over between calculator sessions.
            Widok.KalkPowierzchni.FormularzKalkulatorP Kalk_formularz = new Widok.KalkPowierzchni.FormularzKalkulatorP(false);
            KalkPowierzchni.K_KalkulatorP Kalk_kontroler = new KalkPowierzchni.K_KalkulatorP(false);

            //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
            Kalk_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Kalk_formularz, powierzchniaKP);
            // The refresh below comes after both subscriptions, so the values it pushes reach
            // controls that are already listening.
            Kalk_formularz.ZasubskrybujSieNaWlasciwosci(powierzchniaKP);

            //wyświetlenie powierzchni na kontrolkach
            powierzchniaKP.OdswiezDane();

            //uruchomienie okna modalnego
            if (Kalk_formularz.ShowDialog() == DialogResult.OK)
            {
                //przeniesienie obliczeń
                this.pomieszczenie.powierzchnia_KP = powierzchniaKP;
                // The working copy becomes the stored calculator object, and its total is rounded
                // to two places and formatted with two decimals: a total of 12.3456 becomes 12.35
                // and is stored as "12.35", with the current culture's decimal separator. The
                // check below compares `Powierzchnia_NUM`, rounded to two places, with the same
                // rounded total. If they differ after this assignment, the room's numeric area was
                // not taken from the calculator, and a warning says the area from dimensions wins.
                this.pomieszczenie.Powierzchnia = Math.Round((double)this.pomieszczenie.powierzchnia_KP.LacznaPowierzchnia, 2).ToString("0.00");

                //sprawdzenie różnic między powierzchnią głów. pom. wys. i bud.
                if (Math.Round(this.pomieszczenie.Powierzchnia_NUM, 2) == (decimal)Math.Round((double)this.pomieszczenie.powierzchnia_KP.LacznaPowierzchnia, 2))
                    Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
                else
                    Loger.LogujEkran("Powierzchnia obliczona z wymiarów ma pierwszeństwo przed powierzchnią obliczoną w kalkulatorze", IstotnosciLogow.Ostrzezenie);
            }

            //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
            Kalk_formularz.OdsubskrybujSieOdWlasciwosci();

            //obowiązkowo także odsubskrybowanie z kontrolek
            Kalk_kontroler.OdsubskrybujSieOdKontrolek();
            #endregion
        }

        /// <summary>
        /// Volume follows the same store-then-recalculate rule as the dimensions and area.
        /// </summary>
        private void TB_Kubatura_TextChanged(object sender, EventArgs e)
        {
            this.pomieszczenie.Kubatura = (sender as TextBox).Text;
            this.PrzeliczGeometrie();
        }

        /// <summary>
        /// Same flow as the area calculator, applied to the room's volume calculator data and
        /// `Kubatura`.
        /// </summary>
        private void B_Kubatura_KALK_Click(object sender, EventArgs e)
        {
            Model.KalkKubatury.KK kubaturaKK;

            #region ...........przygotowanie wstępnych obiektów do kalkulatora

            //jeśli nie było wcześniej wykorzystywane kopia obiektu pomocniczego
            if (this.pomieszczenie.kubatura_KK == null)
                kubaturaKK = new Model.KalkKubatury.KK();
            //tworzymy kopie obiektu głównego
            else
            {
                // Cloning the stored calculator object keeps it unchanged if the user cancels the
                // dialog.
                kubaturaKK = (Model.KalkKubatury.KK)this.pomieszczenie.kubatura_KK.Clone();
                // A new list of cloned solids replaces the clone's list, so edits to the list in
                // the dialog cannot reach the stored object's list.
                kubaturaKK.Bryly = new List<Model.KalkKubatury.Bryla>();

                foreach (var bryla in this.pomieszczenie.kubatura_KK.Bryly)
                    kubaturaKK.Bryly.Add((Model.KalkKubatury.Bryla)bryla.Clone());
            }

            #endregion

            #region ...........................uruchomienie kalkulatora
            // Both the form and the controller are built per click and unsubscribed at the end.
            FormularzKalkulatorK Kalk_formularz = new FormularzKalkulatorK(false);
            KalkKubatury.K_KalkulatorK Kalk_kontroler = new KalkKubatury.K_KalkulatorK(false);

            //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
            Kalk_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Kalk_formularz, kubaturaKK);
            // Subscribing before `OdswiezDane` lets the form receive the initial values of the
            // working copy.
            Kalk_formularz.ZasubskrybujSieNaWlasciwosci(kubaturaKK);

            //wyświetlenie kubatury na kontrolkach
            kubaturaKK.OdswiezDane();

            //uruchomienie okna modalnego
            if (Kalk_formularz.ShowDialog() == DialogResult.OK)
            {
                //przeniesienie obliczeń
                this.pomieszczenie.kubatura_KK = kubaturaKK;
                // The total volume is rounded to two places and stored as text, for example 45.678
                // becomes "45.68". A mismatch with the rounded `Kubatura_NUM` that follows is
                // reported as a warning that volume from dimensions takes precedence; a match is
                // logged as a successful transfer.
                this.pomieszczenie.Kubatura = Math.Round((double)this.pomieszczenie.kubatura_KK.LacznaKubatura, 2).ToString("0.00");

                //sprawdzenie różnic między kubaturą głów. pom. wys. i bud.
                if (Math.Round(this.pomieszczenie.Kubatura_NUM, 2) == (decimal)Math.Round((double)this.pomieszczenie.kubatura_KK.LacznaKubatura, 2))
                    Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
                else
                    Loger.LogujEkran("Kubatura obliczona z wymiarów ma pierwszeństwo przed kubaturą obliczoną w kalkulatorze", IstotnosciLogow.Ostrzezenie);
            }

            //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
            Kalk_formularz.OdsubskrybujSieOdWlasciwosci();

            //obowiązkowo także odsubskrybowanie z kontrolek
            Kalk_kontroler.OdsubskrybujSieOdKontrolek();
            #endregion
        }

        #endregion 

        #region ------------------------------------ zakładka "Ogrzewanie" --------------------------------------------------
          
        private void CHB_IndywidualneZrodlaCieplaNaCO_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is copied directly; this handler does not change or clear the
            // room's source list.
            this.pomieszczenie.IndywidualneZrodlaCieplaNaCO = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Obługuje zdarzenie "Dwukrotne kliknięcie LV_ZrodlaCieplaCO. Wyświetla formularz edycji zaznaczonego źródła.
        /// </summary>
        /// <param name="sender">Kontrolka - nadawca zdarzenia</param>
        /// <param name="e">Informacje dodatkowe</param>
        private void LV_ZrodlaCieplaCO_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected; no selection or multiple selection does
            // nothing.
            if (this.formularz.LV_ZrodlaCieplaCO.SelectedIndices.Count == 1)
            {
                // The list view row index is used directly as an index into `ZrodlaCieplaNaCO`, so
                // the rows must stay in the same order as that list.
                int indeks = this.formularz.LV_ZrodlaCieplaCO.SelectedIndices[0];

                //pobranie zaznaczonego obiektu
                ZrodloCieplaNaCOlubWent zrodloCieplaCOlubWent = this.pomieszczenie.ZrodlaCieplaNaCO[indeks];

                //kopia obiektu --------------------------------------------------
                ZrodloCieplaNaCOlubWent zrodloCieplaCOlubWent_KOPIA = (ZrodloCieplaNaCOlubWent)zrodloCieplaCOlubWent.Clone();
                // The copy gets its own network-section list filled with clones, and the same is
                // done for capacity elements below. List changes in the dialog therefore stay on
                // the copy until OK.
                zrodloCieplaCOlubWent_KOPIA.OdcinkiSieci = new List<OdcinekSieci>();

                foreach (OdcinekSieci odcinekSieci in zrodloCieplaCOlubWent.OdcinkiSieci)
                    zrodloCieplaCOlubWent_KOPIA.OdcinkiSieci.Add((OdcinekSieci)odcinekSieci.Clone());

                zrodloCieplaCOlubWent_KOPIA.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();

                foreach (ElementPojemnosciowy el in zrodloCieplaCOlubWent.ElementyPojemnosciowe)
                    zrodloCieplaCOlubWent_KOPIA.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());
                //----------------------------------------------------------------

                //wywołanie formularza edycji danych dla źródełc.o. lub went.
                FormularzZrodloCiepla Zrodlo_formularz = 
                    new FormularzZrodloCiepla(this.lokalPomieszczenia.NazwaLokalu + " / " + this.pomieszczenie.Nazwa, this.budynek.KlasaWgNfos, this.budynek.RodzajBudynkuMieszkalnegoNfos);
                // The form title joins the unit name and room name with " / ", and the building's
                // class and residential type are passed in for the form's use.
                K_ZrodloCiepla Zrodlo_kontroler = new K_ZrodloCiepla();

                //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
                Zrodlo_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Zrodlo_formularz, zrodloCieplaCOlubWent_KOPIA);
                Zrodlo_formularz.ZasubskrybujSieNaWlasciwosci(zrodloCieplaCOlubWent_KOPIA);

                // Called after both subscriptions so the form shows the copy's current data when
                // it opens.
                zrodloCieplaCOlubWent_KOPIA.OdswiezWszystkieDane();

                //uruchomienie okna modalnego
                if (Zrodlo_formularz.ShowDialog() == DialogResult.OK)
                {
                    //aktualizuje nazwy we wszystkich źródłach
                    AktualizujZrodlaCieplaCOlubWent(zrodloCieplaCOlubWent, zrodloCieplaCOlubWent_KOPIA, this.oryginalnaNazwa, this.lokalPomieszczenia);
                    
                    //podstawienie kopii w miejsce oryginalnego obiektu
                    this.pomieszczenie.PodmienZrodloCieplaNaCO(indeks, zrodloCieplaCOlubWent_KOPIA);

                    //zaznacczenie nowego obiektu na liście
                    this.formularz.LV_ZrodlaCieplaCO.SelectedIndices.Add(indeks);
                    // Selects the same index again and gives it focus, so the edited source stays
                    // highlighted and visible after the swap.
                    this.formularz.LV_ZrodlaCieplaCO.FocusedItem = this.formularz.LV_ZrodlaCieplaCO.Items[indeks];
                    this.formularz.LV_ZrodlaCieplaCO.EnsureVisible(indeks);
                    this.formularz.LV_ZrodlaCieplaCO.Focus();

                    //odświeżenie działania wentylacji lokalu
                    this.pomieszczenie.OdswiezZrodlaCieplaNaWent();

                    //dodanie do optymalizacji synchronizacji
                    if(zrodloCieplaCOlubWent.Nazwa != zrodloCieplaCOlubWent_KOPIA.Nazwa)
                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(zrodloCieplaCOlubWent.Nazwa, zrodloCieplaCOlubWent_KOPIA.Nazwa, this.lokalPomieszczenia.NazwaLokalu, this.pomieszczenie.Nazwa, 
                            RodzajeZrodelCiepla.COpomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                }

                //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
                Zrodlo_formularz.OdsubskrybujSieOdWlasciwosci();

                //obowiązkowo także odsubskrybowanie z kontrolek
                Zrodlo_kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Creates a blank CO source and adds it to the room only when the dialog returns OK. On
        /// Cancel the new object is dropped.
        /// </summary>
        private void B_DodajZrodloCO_Click(object sender, EventArgs e)
        {
            //przygotowanie wstępnego obiektu
            ZrodloCieplaNaCOlubWent zrodloCieplaNaCOlubWent = new ZrodloCieplaNaCOlubWent();

            //wywołanie formularza edycji danych dla źródełc.o. lub went.
            FormularzZrodloCiepla Zrodlo_formularz = 
                new FormularzZrodloCiepla(this.lokalPomieszczenia.NazwaLokalu + " / " + this.pomieszczenie.Nazwa, this.budynek.KlasaWgNfos, this.budynek.RodzajBudynkuMieszkalnegoNfos);
            // The form and controller are set up the same way as for editing, but are bound to the
            // new object directly, since there is no stored original to protect.
            K_ZrodloCiepla Zrodlo_kontroler = new K_ZrodloCiepla();

            //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
            Zrodlo_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Zrodlo_formularz, zrodloCieplaNaCOlubWent);
            Zrodlo_formularz.ZasubskrybujSieNaWlasciwosci(zrodloCieplaNaCOlubWent);

            // Fills the form with the new object's default values before it is shown.
            zrodloCieplaNaCOlubWent.OdswiezWszystkieDane();

            //uruchomienie okna modalnego
            if (Zrodlo_formularz.ShowDialog() == DialogResult.OK)
            {
                this.pomieszczenie.DodajZrodloCieplaNaCO(zrodloCieplaNaCOlubWent);
            }

            //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
            Zrodlo_formularz.OdsubskrybujSieOdWlasciwosci();

            //obowiązkowo także odsubskrybowanie z kontrolek
            Zrodlo_kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Lets the user pick a CO source from elsewhere through the certificate controller, then
        /// edit a copy of it and add it to this room.
        /// </summary>
        private void B_KopiujZrodloCO_Click(object sender, EventArgs e)
        {
            // Starts as null so the check below can tell whether the picker returned a source.
            ZrodloCieplaNaCOlubWent Zrodlo = null;

            //kopiowanie danych
            Program.k_CertyfikatEnergetyczny.ZrodlaCOwentDoSkopiowania(out Zrodlo, PrzeznaczeniaZrodlaCieplaCOwent.COindywidualne, this.lokalPomieszczenia.NazwaLokalu, this.oryginalnaNazwa);

            // A null result means no source was chosen, so the method returns before any dialog is
            // built.
            if (Zrodlo == null)
                return;

            //kopia obiektu 
            ZrodloCieplaNaCOlubWent Zrodlo_KOPIA = (ZrodloCieplaNaCOlubWent)Zrodlo.Clone();
            // The picked source belongs to another place, so the new entry gets its own cloned
            // sections and capacity elements rather than shared lists.
            Zrodlo_KOPIA.OdcinkiSieci = new List<OdcinekSieci>();

            foreach (OdcinekSieci odcinekSieci in Zrodlo.OdcinkiSieci)
                Zrodlo_KOPIA.OdcinkiSieci.Add((OdcinekSieci)odcinekSieci.Clone());

            Zrodlo_KOPIA.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();

            foreach (ElementPojemnosciowy el in Zrodlo.ElementyPojemnosciowe)
                Zrodlo_KOPIA.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());


            //wywołanie formularza edycji danych dla źródełc.o. lub went.
            FormularzZrodloCiepla Zrodlo_formularz = 
                new FormularzZrodloCiepla(this.lokalPomieszczenia.NazwaLokalu + " / " + this.pomieszczenie.Nazwa, this.budynek.KlasaWgNfos, this.budynek.RodzajBudynkuMieszkalnegoNfos);
            // The form and controller are set up the same way as for the other source dialogs.
            K_ZrodloCiepla Zrodlo_kontroler = new K_ZrodloCiepla();
    
            //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
            Zrodlo_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Zrodlo_formularz, Zrodlo_KOPIA);
            Zrodlo_formularz.ZasubskrybujSieNaWlasciwosci(Zrodlo_KOPIA);

            // Refreshes the copy's data for display before the dialog opens.
            Zrodlo_KOPIA.OdswiezWszystkieDane();

            //uruchomienie okna modalnego
            if (Zrodlo_formularz.ShowDialog() == DialogResult.OK)
            {
                // Only the copy is added; on Cancel it is discarded and the picked source is left
                // unchanged.
                this.pomieszczenie.DodajZrodloCieplaNaCO(Zrodlo_KOPIA);
            }

            //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
            Zrodlo_formularz.OdsubskrybujSieOdWlasciwosci();

            //obowiązkowo także odsubskrybowanie z kontrolek
            Zrodlo_kontroler.OdsubskrybujSieOdKontrolek();

        }

        /// <summary>
        /// Duplicates the selected source. The edited copy is added as a new entry, and the
        /// original stays in place unchanged.
        /// </summary>
        private void B_KopiujZaznaczoneZrodloCO_Click(object sender, EventArgs e)
        {
            if (this.formularz.LV_ZrodlaCieplaCO.SelectedIndices.Count == 1)
            {
                int indeks = this.formularz.LV_ZrodlaCieplaCO.SelectedIndices[0];

                //pobranie zaznaczonego obiektu
                ZrodloCieplaNaCOlubWent Zrodlo = this.pomieszczenie.ZrodlaCieplaNaCO[indeks];

                //kopia obiektu 
                ZrodloCieplaNaCOlubWent Zrodlo_KOPIA = (ZrodloCieplaNaCOlubWent)Zrodlo.Clone();
                // Network sections and capacity elements are copied into fresh lists before the
                // dialog, as in the other copy paths.
                Zrodlo_KOPIA.OdcinkiSieci = new List<OdcinekSieci>();

                foreach (OdcinekSieci odcinekSieci in Zrodlo.OdcinkiSieci)
                    Zrodlo_KOPIA.OdcinkiSieci.Add((OdcinekSieci)odcinekSieci.Clone());

                Zrodlo_KOPIA.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();

                foreach (ElementPojemnosciowy el in Zrodlo.ElementyPojemnosciowe)
                    Zrodlo_KOPIA.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

                //wywołanie formularza edycji danych dla źródełc.o. lub went.
                FormularzZrodloCiepla Zrodlo_formularz =
                    new FormularzZrodloCiepla(this.lokalPomieszczenia.NazwaLokalu + " / " + this.pomieszczenie.Nazwa, this.budynek.KlasaWgNfos, this.budynek.RodzajBudynkuMieszkalnegoNfos);
                // A new form and controller are built for this copy, as in the edit path.
                K_ZrodloCiepla Zrodlo_kontroler = new K_ZrodloCiepla();

                //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
                Zrodlo_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Zrodlo_formularz, Zrodlo_KOPIA);
                Zrodlo_formularz.ZasubskrybujSieNaWlasciwosci(Zrodlo_KOPIA);

                Zrodlo_KOPIA.OdswiezWszystkieDane();

                //uruchomienie okna modalnego
                if (Zrodlo_formularz.ShowDialog() == DialogResult.OK)
                {
                    // Added with `DodajZrodloCieplaNaCO` rather than swapped in, so after OK the
                    // room has one more source than before.
                    this.pomieszczenie.DodajZrodloCieplaNaCO(Zrodlo_KOPIA);
                }

                //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
                Zrodlo_formularz.OdsubskrybujSieOdWlasciwosci();

                //obowiązkowo także odsubskrybowanie z kontrolek
                Zrodlo_kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Copies every CO source of the room's unit into the room without a dialog. Each click
        /// appends a full new set; entries already present are not checked, so repeated clicks add
        /// duplicates.
        /// </summary>
        private void B_KopiujWszystkieZrodlaCO_CO_Click(object sender, EventArgs e)
        {
            // sprawdzenie obecności źródeł do skopiowania
            if (lokalPomieszczenia.ZrodlaCieplaNaCO.Count > 0)
            {
                //kopiowanie informacji o wszystkich źródłach c.o.
                foreach (var zrodlo in lokalPomieszczenia.ZrodlaCieplaNaCO)
                {
                    //utworzenie kopii dla każdego źródła
                    ZrodloCieplaNaCOlubWent Zrodlo_KOPIA = (ZrodloCieplaNaCOlubWent)zrodlo.Clone();
                    // Each source gets fresh lists of cloned sections and capacity elements, so
                    // the unit's sources and the room's copies do not share those lists.
                    Zrodlo_KOPIA.OdcinkiSieci = new List<OdcinekSieci>();

                    foreach (var odcinekSieci in zrodlo.OdcinkiSieci)
                        Zrodlo_KOPIA.OdcinkiSieci.Add((OdcinekSieci)odcinekSieci.Clone());

                    Zrodlo_KOPIA.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();

                    foreach (var el in zrodlo.ElementyPojemnosciowe)
                        Zrodlo_KOPIA.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

                    //i dodanie informacji do listy
                    this.pomieszczenie.DodajZrodloCieplaNaCO(Zrodlo_KOPIA);
                }
            }
            else
                Loger.LogujEkran("Brak źródeł ciepła na c.o. do skopiowania", IstotnosciLogow.Ostrzezenie);
        }

        /// <summary>
        /// Reads the unit's ventilation sources (`ZrodlaCieplaNaWent`) and appends copies of them
        /// to the room's CO source list via `DodajZrodloCieplaNaCO`, the same list the previous
        /// handler fills.
        /// </summary>
        private void B_KopiujWszystkieZrodlaCO_Went_Click(object sender, EventArgs e)
        {
            // sprawdzenie obecności źródeł do skopiowania
            if (lokalPomieszczenia.ZrodlaCieplaNaWent.Count > 0)
            {
                //kopiowanie informacji o wszystkich źródłach wentylacji
                foreach (var zrodlo in lokalPomieszczenia.ZrodlaCieplaNaWent)
                {
                    //utworzenie kopii dla każdego źródła
                    ZrodloCieplaNaCOlubWent Zrodlo_KOPIA = (ZrodloCieplaNaCOlubWent)zrodlo.Clone();
                    // Fresh lists of cloned sections and capacity elements are built here as well.
                    Zrodlo_KOPIA.OdcinkiSieci = new List<OdcinekSieci>();

                    foreach (var odcinekSieci in zrodlo.OdcinkiSieci)
                        Zrodlo_KOPIA.OdcinkiSieci.Add((OdcinekSieci)odcinekSieci.Clone());

                    Zrodlo_KOPIA.ElementyPojemnosciowe = new List<ElementPojemnosciowy>();

                    foreach (var el in zrodlo.ElementyPojemnosciowe)
                        Zrodlo_KOPIA.ElementyPojemnosciowe.Add((ElementPojemnosciowy)el.Clone());

                    //i dodanie informacji do listy
                    this.pomieszczenie.DodajZrodloCieplaNaCO(Zrodlo_KOPIA);
                }
            }
            else
                Loger.LogujEkran("Brak źródeł ciepła na wentylację do skopiowania", IstotnosciLogow.Ostrzezenie);
        }

        /// <summary>
        /// Deletes the single selected CO source after a Yes/No confirmation, with Yes as the
        /// default button; no selection or multiple selection does nothing.
        /// </summary>
        private void B_UsunZrodloCO_Click(object sender, EventArgs e)
        {
            if (this.formularz.LV_ZrodlaCieplaCO.SelectedIndices.Count == 1)
            {
                // komunikat ostrzegawczy
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The index is read after the dialog closes and is used as a position in the
                    // room's source list.
                    int indeks = this.formularz.LV_ZrodlaCieplaCO.SelectedIndices[0];
                    this.pomieszczenie.UsunZrodloCieplaNaCO(indeks);
                }
            }
        }

        #endregion

        #region ------------------------------------------ ogrzewanie i wentyliacja ------------------------------------------

        private void CHB_OgrzewanieInneNizDlaLokalu_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as given. This handler changes only the flag; the room's source lists are
            // left as they are.
            this.pomieszczenie.OgrzewanieInneNizWlokalu = (sender as CheckBox).Checked;
        }

        private void CB_Ogrzewanie_Changed(object sender, EventArgs e)
        {
            // The heating method is stored as the ComboBox's text.
            this.pomieszczenie.SposobOgrzewania = (sender as ComboBox).Text;
        }

        #endregion

        #region ------------------------------------------ chłodzenie i klimatyzacja -----------------------------------------

        /// <summary>
        /// Edits the selected cooling source on a clone, the same way as the CO edit. Unlike that
        /// path, there is no list rebuilding, no ventilation refresh and no sync entry when the
        /// name changes.
        /// </summary>
        private void LV_ZrodlaChlodu_DoubleClick(object sender, EventArgs e)
        {
            if (this.formularz.LV_ZrodlaChlodu.SelectedIndices.Count == 1)
            {
                //pobranie zaznaczonego obiektu
                int indeks = this.formularz.LV_ZrodlaChlodu.SelectedIndices[0];
                // The row index is used as a position in `ZrodlaChlodu`, so the list view must
                // mirror that list's order.
                ZrodloChlodu zrodlo = this.pomieszczenie.ZrodlaChlodu[indeks];

                //kopia obiektu 
                ZrodloChlodu zrodloKOPIA = (ZrodloChlodu)zrodlo.Clone();

                //wywołanie formularza edycji danych dla źródła chłodu
                FormularzZrodloCiepla Zrodlo_formularz =
                    new FormularzZrodloCiepla(this.lokalPomieszczenia.NazwaLokalu + " / " + this.pomieszczenie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
                // The heat-source form is reused for cooling, with building class and residential
                // type set to their `Nieokreslona`/`Nieokreslony` values instead of the building's
                // own.
                K_ZrodloCiepla Zrodlo_kontroler = new K_ZrodloCiepla();

                //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
                Zrodlo_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Zrodlo_formularz, zrodloKOPIA);
                // Both subscriptions are made before the refresh below, so the form receives the
                // clone's values.
                Zrodlo_formularz.ZasubskrybujSieNaWlasciwosci(zrodloKOPIA);
                
                zrodloKOPIA.OdswiezWszystkieDane();

                //uruchomienie okna modalnego
                if (Zrodlo_formularz.ShowDialog() == DialogResult.OK)
                {
                    //aktualizuje nazwy we wszystkich źródłach
                    AktualizujZrodlaChlodu(zrodlo, zrodloKOPIA, this.oryginalnaNazwa, this.lokalPomieszczenia);

                    //podstawienie kopii w miejsce oryginalnego obiektu
                    this.pomieszczenie.PodmienZrodloChlodu(indeks, zrodloKOPIA);

                    //zaznacczenie nowego obiektu na liście
                    this.formularz.LV_ZrodlaChlodu.SelectedIndices.Add(indeks);
                    // Selects, focuses and scrolls to the replaced row so the edited item stays
                    // highlighted.
                    this.formularz.LV_ZrodlaChlodu.FocusedItem = this.formularz.LV_ZrodlaChlodu.Items[indeks];
                    this.formularz.LV_ZrodlaChlodu.EnsureVisible(indeks);
                    this.formularz.LV_ZrodlaChlodu.Focus();
                }

                //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
                Zrodlo_formularz.OdsubskrybujSieOdWlasciwosci();

                //obowiązkowo także odsubskrybowanie z kontrolek
                Zrodlo_kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Creates a new cooling source and adds it to the room only on OK.
        /// </summary>
        private void B_DodajZrodloChlodzenie_Click(object sender, EventArgs e)
        {
            //przygotowanie wstępnego obiektu
            ZrodloChlodu zrodloChlodu = new ZrodloChlodu();

            //wywołanie formularza edycji danych dla źródła chłodu
            FormularzZrodloCiepla Zrodlo_formularz =
                new FormularzZrodloCiepla(this.lokalPomieszczenia.NazwaLokalu + " / " + this.pomieszczenie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
            K_ZrodloCiepla Zrodlo_kontroler = new K_ZrodloCiepla();

            //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
            Zrodlo_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Zrodlo_formularz, zrodloChlodu);
            Zrodlo_formularz.ZasubskrybujSieNaWlasciwosci(zrodloChlodu);

            // The energy carrier is set after the subscriptions, so the form is bound when this
            // fixed value is applied, and it is set before the refresh that fills the form. The
            // user can still change it in the dialog before confirming.
            zrodloChlodu.NosnikEnergiiKoncowej = "energia elektryczna - produkcja mieszana"; //stała wartość dla chłodzenia 
            zrodloChlodu.OdswiezWszystkieDane();

            //uruchomienie okna modalnego
            if (Zrodlo_formularz.ShowDialog() == DialogResult.OK)
            {
                // On Cancel the new source is dropped, and the room's list stays as it was.
                this.pomieszczenie.DodajZrodloChlodu(zrodloChlodu);
            }

            //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
            Zrodlo_formularz.OdsubskrybujSieOdWlasciwosci();

            //obowiązkowo także odsubskrybowanie z kontrolek
            Zrodlo_kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Duplicates the selected cooling source through the edit dialog and adds the result as an
        /// extra entry.
        /// </summary>
        private void B_KopiujZaznaczoneZrodloChlodzenie_Click(object sender, EventArgs e)
        {
            if (this.formularz.LV_ZrodlaChlodu.SelectedIndices.Count == 1)
            {
                //pobranie zaznaczonego obiektu
                int indeks = this.formularz.LV_ZrodlaChlodu.SelectedIndices[0];
                // Same index mapping between list view and `ZrodlaChlodu` as in the double-click
                // handler.
                ZrodloChlodu zrodlo = this.pomieszczenie.ZrodlaChlodu[indeks];

                //kopia obiektu 
                ZrodloChlodu zrodlo_KOPIA = (ZrodloChlodu)zrodlo.Clone();

                //wywołanie formularza edycji danych dla źródła chłodu
                FormularzZrodloCiepla Zrodlo_formularz =
                    new FormularzZrodloCiepla(this.lokalPomieszczenia.NazwaLokalu + " / " + this.pomieszczenie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
                // A separate form and controller are built for this copy and released at the end.
                K_ZrodloCiepla Zrodlo_kontroler = new K_ZrodloCiepla();

                //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
                Zrodlo_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Zrodlo_formularz, zrodlo_KOPIA);
                Zrodlo_formularz.ZasubskrybujSieNaWlasciwosci(zrodlo_KOPIA);
                
                zrodlo_KOPIA.OdswiezWszystkieDane();

                //uruchomienie okna modalnego
                if (Zrodlo_formularz.ShowDialog() == DialogResult.OK)
                {
                    // The copy is added as a new entry, and the original at `indeks` keeps its
                    // data.
                    this.pomieszczenie.DodajZrodloChlodu(zrodlo_KOPIA);
                }

                //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
                Zrodlo_formularz.OdsubskrybujSieOdWlasciwosci();

                //obowiązkowo także odsubskrybowanie z kontrolek
                Zrodlo_kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Lets the user pick a cooling source through the certificate controller for this unit and
        /// room, then edits a clone before adding it.
        /// </summary>
        private void B_KopiujZrodloChlodzenie_Click(object sender, EventArgs e)
        {
            ZrodloChlodu Zrodlo = null;

            //kopiowanie danych
            Program.k_CertyfikatEnergetyczny.ZrodlaChloduDoSkopiowania(out Zrodlo, this.lokalPomieszczenia.NazwaLokalu, this.oryginalnaNazwa);

            // A null result means nothing was picked, so no dialog is shown.
            if (Zrodlo == null)
                return;

            //kopia obiektu 
            ZrodloChlodu Zrodlo_KOPIA = (ZrodloChlodu)Zrodlo.Clone();

            //wywołanie formularza edycji danych dla źródła chłodu
            FormularzZrodloCiepla Zrodlo_formularz = 
                new FormularzZrodloCiepla(this.lokalPomieszczenia.NazwaLokalu + " / " + this.pomieszczenie.Nazwa, KlasaBudynkuNFOS.Nieokreslona, RodzajBudynkuMieszkalnegoNFOS.Nieokreslony);
            // The form uses the undetermined class and type values, as in every cooling dialog
            // here.
            K_ZrodloCiepla Zrodlo_kontroler = new K_ZrodloCiepla();
         
            //podpięcie kontroli powiadomień i danych + subskrypcja kontrolek na zmianę danych
            Zrodlo_kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(Zrodlo_formularz, Zrodlo_KOPIA);
            Zrodlo_formularz.ZasubskrybujSieNaWlasciwosci(Zrodlo_KOPIA);

            // Shows the clone's copied values in the form before it opens.
            Zrodlo_KOPIA.OdswiezWszystkieDane();

            //uruchomienie okna modalnego
            if (Zrodlo_formularz.ShowDialog() == DialogResult.OK)
            {
                // Only the clone is added, so the source the picker returned keeps its own data.
                this.pomieszczenie.DodajZrodloChlodu(Zrodlo_KOPIA);
            }

            //zamknięcie okna - odsubskrybowanie od właściwości obliczeniowych 
            Zrodlo_formularz.OdsubskrybujSieOdWlasciwosci();

            //obowiązkowo także odsubskrybowanie z kontrolek
            Zrodlo_kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Removes the selected cooling source after the same Yes/No confirmation used for CO
        /// sources.
        /// </summary>
        private void B_UsunZrodloChlodzenie_Click(object sender, EventArgs e)
        {
            if (this.formularz.LV_ZrodlaChlodu.SelectedIndices.Count == 1)
            {
                // komunikat ostrzegawczy
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The index is read after confirmation and passed to the model's remove
                    // method.
                    int indeks = this.formularz.LV_ZrodlaChlodu.SelectedIndices[0];
                    this.pomieszczenie.UsunZrodloChlodu(indeks);
                }
            }
        }

        #endregion
        /// <summary>
        /// Replaces this room's heating and cooling break schedules with deep copies taken from a
        /// room picked through the certificate controller. There is no confirmation, so the current
        /// schedules are overwritten.
        /// </summary>
        private void B_KopiujPrzerwy_Click(object sender, EventArgs e)
        {
            Model.Pomieszczenie zrodlo = null;

            //kopiowanie danych
            Program.k_CertyfikatEnergetyczny.PomieszczeniaOgrzewanychLokali(this.lokalPomieszczenia, this.oryginalnaNazwa, out zrodlo);

            // A null result means no room was picked; the room's existing breaks are then left
            // untouched.
            if (zrodlo == null)
                return;

            //kopia obiektu
            this.pomieszczenie.PrzerwyWogrzewaniu = new PrzerwyWregulowaniuTemperatury[12];
            // Exactly 12 slots are created and copied, so the source room's arrays must have at
            // least 12 entries. A slot that is null in the source stays null here.
            for (int i = 0; i < 12; i++)
            {
                if (zrodlo.PrzerwyWogrzewaniu[i] != null)
                {
                    this.pomieszczenie.PrzerwyWogrzewaniu[i] = (PrzerwyWregulowaniuTemperatury)zrodlo.PrzerwyWogrzewaniu[i].Clone();
                    // Each slot gets a new list of cloned breaks, so later edits to this room's
                    // breaks do not change the source room's lists.
                    this.pomieszczenie.PrzerwyWogrzewaniu[i].Przerwy = new List<Przerwa>();

                    foreach (Przerwa przerwa in zrodlo.PrzerwyWogrzewaniu[i].Przerwy)
                        this.pomieszczenie.PrzerwyWogrzewaniu[i].Przerwy.Add((Przerwa)przerwa.Clone());
                }
            }

            //kopia obiektu
            this.pomieszczenie.PrzerwyWchlodzeniu = new PrzerwyWregulowaniuTemperatury[12];
            // The cooling schedule is copied by the same slot-by-slot rules as the heating
            // schedule above.
            for (int i = 0; i < 12; i++)
            {
                if (zrodlo.PrzerwyWchlodzeniu[i] != null)
                {
                    this.pomieszczenie.PrzerwyWchlodzeniu[i] = (PrzerwyWregulowaniuTemperatury)zrodlo.PrzerwyWchlodzeniu[i].Clone();
                    this.pomieszczenie.PrzerwyWchlodzeniu[i].Przerwy = new List<Przerwa>();

                    foreach (Przerwa przerwa in zrodlo.PrzerwyWchlodzeniu[i].Przerwy)
                        this.pomieszczenie.PrzerwyWchlodzeniu[i].Przerwy.Add((Przerwa)przerwa.Clone());
                }
            }

            // Called once after both arrays are replaced, so the refresh sees the heating and
            // cooling schedules together.
            this.pomieszczenie.OdswiezPrzerwy();
        }


    }
}
