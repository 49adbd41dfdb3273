/*
 * Binds the lokal edit dialog (FormularzLokal) to one Lokal model object. Handlers subscribed in
 * ZasubskrybujSieNaKontrolki copy each control's value into the model as it changes, and helper
 * dialogs write the value they return straight into the model. Heat sources for c.o., ventilation
 * and c.w.u., and auxiliary devices, are edited on copies in nested forms and reach the lokal only
 * when that form returns OK. An edit can also be pushed to identical items in this lokal, in other
 * lokale of the building and in their rooms, after the user agrees. The building, the edit flag
 * and the original name come through the constructor; the model object comes through
 * PodlinkujObiektDanych, which must run before any handler fires because every handler writes into
 * lokal. B_OK validates the data and the name's uniqueness before closing with OK, and once
 * changes have reached other lokale, the closing handler refuses any other way out.
 */
namespace ALLARA.Kontroler
{
    using System.Windows.Forms;

    using ALLARA.Model;
    using ALLARA.Widok;

    /// <summary>
    /// Controller derived from KlasaKontrolna. Its three overrides attach the form
    /// (ZasubskrybujSieNaKontrolki), detach it (OdsubskrybujSieOdKontrolek) and link the model
    /// (PodlinkujObiektDanych). The handlers write only into lokal, and read the dialog's controls
    /// through formularz or the sender. The remaining fields carry the building context and
    /// dialog-wide state that lasts until the dialog closes.
    /// </summary>
    internal class K_Lokal : KlasaKontrolna
    {
        #region - Pola i właściwości prywatne -

        /// <summary>
        /// Właściwość przechowuje lokal podlinkowany do kontrolera.
        /// </summary>
        private Lokal lokal;

        /// <summary>
        /// Building that contains the lokal. Its PrzeznaczenieBudynkuWT2014 feeds the lokal type
        /// checks. Its NFOS class and residential kind are passed to every heat-source form. Its
        /// Lokale list is searched when edits are propagated and when the name is checked for
        /// uniqueness.
        /// </summary>
        private Budynek budynek;

        /// <summary>
        /// Set by the cast in ZasubskrybujSieNaKontrolki and null before that.
        /// OdsubskrybujSieOdKontrolek tests it for null, so detaching a controller that was never
        /// attached does nothing.
        /// </summary>
        protected FormularzLokal formularz;

        /// <summary>
        /// True when an existing lokal is being edited. Together with oryginalnaNazwa it decides in
        /// B_OK whether the uniqueness check runs at all.
        /// </summary>
        private bool edycja = false;

        /// <summary>
        /// Name of the lokal when the dialog opened; it never changes while NazwaLokalu may be
        /// edited. It tells this lokal apart from the others in budynek.Lokale during propagation,
        /// is passed to the copy pickers, and lets B_OK skip the uniqueness check when the name is
        /// unchanged.
        /// </summary>
        private string oryginalnaNazwa = string.Empty;

        /// <summary>
        /// Turns true once the user agrees to update items outside the lokal being edited. Nothing
        /// in this class sets it back to false, so from then on formularz_FormClosing lets the
        /// dialog close only through OK.
        /// </summary>
        private bool globalnaAktualizacja = false;

        #endregion

        #region - Konstruktory -

        /// <summary>
        /// Stores only the building context. lokal is assigned later by PodlinkujObiektDanych and
        /// formularz by ZasubskrybujSieNaKontrolki. For a new lokal edycja is false, so B_OK checks
        /// uniqueness whatever oryginalnaNazwa holds.
        /// </summary>
        internal K_Lokal(Budynek budynek, bool edycja, string oryginalnaNazwa)
        {
            this.budynek = budynek;
            this.edycja = edycja;
            this.oryginalnaNazwa = oryginalnaNazwa;
        }

        #endregion

        #region - Metody podpinające event'y -

        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // The explicit cast throws InvalidCastException for any other KlasaWidoku, so this
            // controller works only with FormularzLokal. The form is kept in a field because many
            // handlers read controls other than their sender: radio-button groups, list views and
            // the file dialog.
            formularz = (FormularzLokal)form;

            //Data wystawienia
            formularz.DTP_DataWystawienia.ValueChanged += new System.EventHandler(DTP_DataWystawienia_ValueChanged);
            //Cel wykonania certyfikatu
            formularz.CB_CelWykonania.TextChanged += new System.EventHandler(CB_CelWykonania_Changed);
            // Both TextChanged and SelectedIndexChanged go to one handler, so typed text and a
            // pick from the list both reach the model. The handler reads Text in both cases, so
            // the second call stores the same value again.
            formularz.CB_CelWykonania.SelectedIndexChanged += new System.EventHandler(CB_CelWykonania_Changed);
            //Numer certyfikatu
            formularz.TB_NumerCertyfikatu.TextChanged += new System.EventHandler(TB_NumerCertyfikatu_TextChanged);
            //Wspólne przeznaczenie budynku i lokalu
            formularz.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.CheckedChanged += new System.EventHandler(CHB_PrzeznaczenieLokaluZgodneZbudynkiem_CheckedChanged);
            //Przeznaczenie budynku
            formularz.CB_Przeznaczenie.TextChanged += new System.EventHandler(CB_Przeznaczenie_Changed);
            // Same double subscription as the certificate-purpose combo. Each call also reruns
            // ZmianaTypuLokalu; a second run on the same state changes nothing further.
            formularz.CB_Przeznaczenie.SelectedIndexChanged += new System.EventHandler(CB_Przeznaczenie_Changed);
            //Nazwa lokalu
            formularz.TB_NazwaLokalu.TextChanged += new System.EventHandler(TB_NazwaLokalu_TextChanged);
            //Właściciel lokalu
            formularz.TB_Wlasciciel.TextChanged += new System.EventHandler(TB_Wlasciciel_TextChanged);
            //Usytuowanie lokalu w budynku
            formularz.CB_Usytuowanie.TextChanged += new System.EventHandler(CB_Usytuowanie_Changed);
            // The location combo also listens to both events so that free text and list picks are
            // both stored.
            formularz.CB_Usytuowanie.SelectedIndexChanged += new System.EventHandler(CB_Usytuowanie_Changed);
            //Położenie lokalu wyłącznie w ogrzewanej podstawowej części budynku ?
            formularz.CHB_PodstawowaCzescBudynku.CheckedChanged += new System.EventHandler(CHB_PodstawowaCzescBudynku_CheckedChanged);
            //Temperatura wewnętrzna
            formularz.NUD_TemperaturaWewnetrzna.ValueChanged += new System.EventHandler(NUD_TemperaturaWewnetrzna_ValueChanged);
            // Buttons placed next to a value open a helper dialog. On OK the helper's
            // wybranaWartosc goes into lokal, not into the control, and the control itself is not
            // touched here.
            formularz.B_TemperaturaWewnetrzna.Click += new System.EventHandler(B_TemperaturaWewnetrzna_Click);
            //Temperatura wewnętrzna - na potrzeby chłodzenia
            formularz.TB_TemperaturaWewnetrznaChlodzenie.TextChanged += new System.EventHandler(TB_TemperaturaWewnetrznaChlodzenie_TextChanged);
            //Zdjęcie lokalu
            formularz.B_WczytajZdjecie.Click += new System.EventHandler(B_WczytajZdjecie_Click);
            // Loading and removing the photo act on lokal.ZdjecieLokalu only. The size limit is
            // enforced when loading.
            formularz.B_UsunZdjecie.Click += new System.EventHandler(B_UsunZdjecie_Click);
            //Kubatura
            formularz.TB_Kubatura.TextChanged += new System.EventHandler(TB_Kubatura_TextChanged);
            // Height is wired here with the cubature box; both handlers store raw text.
            formularz.TB_Wysokosc.TextChanged += new System.EventHandler(TB_Wysokosc_TextChanged);
            //Współczynnik epsilon
            formularz.NUD_WspEpsilon.ValueChanged += new System.EventHandler(NUD_WspEpsilon_ValueChanged);
            // Epsilon has the same pair as the temperature: a NumericUpDown for direct input and a
            // helper-dialog button.
            formularz.B_WspEpsilon.Click += new System.EventHandler(B_WspEpsilon_Click);
            //Kalkulator kubatury
            formularz.B_Kubatura_KALK.Click += new System.EventHandler(B_Kubatura_KALK_Click);
            //Podział budynku na strefy grzewcze
            formularz.RB_Podzial_Lokal.CheckedChanged += new System.EventHandler(RB_Podzial_CheckedChanged);
            // All three radio buttons share one handler. Because it reads the whole group rather
            // than the sender, the two CheckedChanged events of one switch, one for unchecking and
            // one for checking, store the same division mode.
            formularz.RB_Podzial_Pomieszczenie.CheckedChanged += new System.EventHandler(RB_Podzial_CheckedChanged);
            formularz.RB_Podzial_Automatyczny.CheckedChanged += new System.EventHandler(RB_Podzial_CheckedChanged);
            //Minimalna wymiana powietrza - wg PN-EN 12831
            formularz.CHB_WentylacjaWg12831.CheckedChanged += new System.EventHandler(CHB_WentylacjaWg12831_CheckedChanged);
            //Wewnętrzne zyski ciepła
            formularz.RB_MocWspolna.CheckedChanged += new System.EventHandler(RB_Moc_CheckedChanged);
            formularz.RB_MocIndywidualna.CheckedChanged += new System.EventHandler(RB_Moc_CheckedChanged);
            // The internal-gains mode uses the same shared-handler pattern as the zone division
            // above.
            formularz.RB_MocObliczeniowa.CheckedChanged += new System.EventHandler(RB_Moc_CheckedChanged);
            formularz.TB_MocIndywidualna.TextChanged += new System.EventHandler(TB_MocIndywidualna_TextChanged);
            // The individual-gains helper writes formatted text into MocWewnetrznychZyskow rather
            // than a number.
            formularz.B_MocIndywidualna.Click += new System.EventHandler(B_MocIndywidualna_Click);
            //Strumień cieplny od mieszkańca
            formularz.TB_StrumienOdMieszkanca.TextChanged += new System.EventHandler(TB_StrumienOdMieszkanca_TextChanged);
            //Strumień cieplny od CWU dla 1 mieszkańca
            formularz.TB_StrumienOdCWUnaMieszkanca.TextChanged += new System.EventHandler(TB_StrumienOdCWUnaMieszkanca_TextChanged);
            //Strumień cieplny od CWU na mieszkanie
            formularz.TB_StrumienOdCWUnaMieszkanie.TextChanged += new System.EventHandler(TB_StrumienOdCWUnaMieszkanie_TextChanged);
            //Strumień cieplny od gotowania na mieszkanie
            formularz.TB_StrumienOdGotowaniaNaMieszkanie.TextChanged += new System.EventHandler(TB_StrumienOdGotowaniaNaMieszkanie_TextChanged);
            //Strumień cieplny od oświetlenia na mieszkanie
            formularz.TB_StrumienOdOswietleniaNaMieszkanie.TextChanged += new System.EventHandler(TB_StrumienOdOswietleniaNaMieszkanie_TextChanged);
            // The lighting-flux helper button is the only helper among the flux boxes; the other
            // fluxes are typed in.
            formularz.B_StrumienOdOswietleniaNaMieszkanie.Click += new System.EventHandler(B_StrumienOdOswietleniaNaMieszkanie_Click);
            //Strumień cieplny od urządzeń elektrycznych na mieszkanie
            formularz.TB_StrumienOdUrzadzenElektrNaMieszkanie.TextChanged += new System.EventHandler(TB_StrumienOdUrzadzenElektrNaMieszkanie_TextChanged);
            //Instalacja c.o.
            formularz.TB_InstalacjaCO.TextChanged += new System.EventHandler(TB_InstalacjaCO_TextChanged);
            // The Kopiuj opis buttons overwrite the lokal's description with the building's text.
            // That text is read from Program.certyfikat.budynek, not from the budynek field.
            formularz.B_KopiujOpisCO.Click += new System.EventHandler(B_KopiujOpisCO_Click);
            //Obsługa źródeł ciepła w instalacji c.o.
            formularz.B_DodajZrodloCO.Click += new System.EventHandler(B_DodajZrodloCO_Click);
            formularz.B_KopiujZaznaczoneZrodloCO.Click += new System.EventHandler(B_KopiujZaznaczoneZrodloCO_Click);
            formularz.B_KopiujZrodloCO.Click += new System.EventHandler(B_KopiujZrodloCO_Click);
            formularz.B_UsunZrodloCO.Click += new System.EventHandler(B_UsunZrodloCO_Click);
            formularz.LV_ZrodlaCieplaCO.DoubleClick += new System.EventHandler(LV_ZrodlaCieplaCO_DoubleClick);
            // The KeyDown handlers on the source and device lists react only to Delete and route
            // it to the matching remove button.
            formularz.LV_ZrodlaCieplaCO.KeyDown += new System.Windows.Forms.KeyEventHandler(LV_ZrodlaCieplaCO_KeyDown);
            //Instalacja chłodzenia
            formularz.TB_InstalacjaChlodzenia.TextChanged += new System.EventHandler(TB_InstalacjaChlodzenia_TextChanged);
            formularz.B_KopiujOpisChlodzenie.Click += new System.EventHandler(B_KopiujOpisChlodzenie_Click);
            //Ogrzewanie inne niż ogrzewanie budynku
            formularz.CHB_OgrzewanieInneNizDlaBudynku.CheckedChanged += new System.EventHandler(CHB_OgrzewanieInneNizDlaBudynku_CheckedChanged);
            formularz.CB_Ogrzewanie.TextChanged += new System.EventHandler(CB_Ogrzewanie_Changed);
            // The heating-method combo uses the same pair of events as the other combos.
            formularz.CB_Ogrzewanie.SelectedIndexChanged += new System.EventHandler(CB_Ogrzewanie_Changed);
            //Źródło ciepła wentylacja
            formularz.TB_ZrodloCieplaWent.TextChanged += new System.EventHandler(TB_ZrodloCieplaWent_TextChanged);
            formularz.B_KopiujOpisWent.Click += new System.EventHandler(B_KopiujOpisWent_Click);
            //Obsługa źródeł ciepła na potrzeby wentylacji
            formularz.B_DodajZrodloWent.Click += new System.EventHandler(B_DodajZrodloWent_Click);
            formularz.B_KopiujZaznaczoneZrodloWent.Click += new System.EventHandler(B_KopiujZaznaczoneZrodloWent_Click);
            formularz.B_KopiujZrodloWent.Click += new System.EventHandler(B_KopiujZrodloWent_Click);
            // This button has no dialog: it clones every c.o. source of the lokal into the
            // ventilation list.
            formularz.B_KopiujWszystkieZrodlaWent.Click += new System.EventHandler(B_KopiujWszystkieZrodlaWent_Click);
            formularz.B_UsunZrodloWent.Click += new System.EventHandler(B_UsunZrodloWent_Click);
            formularz.LV_ZrodlaCieplaWent.DoubleClick += new System.EventHandler(LV_ZrodlaCieplaWent_DoubleClick);
            // The ventilation-source list has the same DoubleClick-to-edit and Delete-to-remove
            // wiring as the c.o. list.
            formularz.LV_ZrodlaCieplaWent.KeyDown += new System.Windows.Forms.KeyEventHandler(LV_ZrodlaCieplaWent_KeyDown);
            //Instalacja c.w.u.
            formularz.TB_OpisCWU.TextChanged += new System.EventHandler(TB_OpisCWU_TextChanged);
            formularz.B_KopiujOpisCWU.Click += new System.EventHandler(B_KopiujOpisCWU_Click);
            //Zużycie c.w.u.
            formularz.TB_ZuzycieCWU.TextChanged += new System.EventHandler(TB_ZuzycieCWU_TextChanged);
            // The c.w.u. consumption helper writes its value as text with one decimal.
            formularz.B_ZuzycieCWU.Click += new System.EventHandler(B_ZuzycieCWU_Click);
            //Liczba osób
            formularz.TB_LiczbaJO.TextChanged += new System.EventHandler(TB_LiczbaJO_TextChanged);
            formularz.B_LiczbaJO.Click += new System.EventHandler(B_LiczbaJO_Click);
            // The checkbox only sets the PoliczJOzPowUz flag; the count box and the
            // share-per-person box stay wired regardless of its state.
            formularz.CHB_PoliczJOzUdzialu.CheckedChanged += new System.EventHandler(CHB_PoliczJOzUdzialu_CheckedChanged);
            // Udział powierzchni użytkowej na osobę
            formularz.TB_UdzialPowUzNaJO.TextChanged += new System.EventHandler(TB_UdzialPowUzNaJO_TextChanged);
            formularz.B_UdzialPowUzNaJO.Click += new System.EventHandler(B_UdzialPowUzNaJO_Click);
            //Czas użytkowania
            formularz.TB_CzasUzytkowania.TextChanged += new System.EventHandler(TB_CzasUzytkowania_TextChanged);
            // The usage-time helper writes a whole-number string.
            formularz.B_CzasUzytkowania.Click += new System.EventHandler(B_CzasUzytkowania_Click);
            //Czas nagrzewania
            formularz.TB_CzasNagrzewania.TextChanged += new System.EventHandler(TB_CzasNagrzewania_TextChanged);
            //Obsługa źródeł ciepła na potrzeby CWU
            formularz.B_DodajZrodloCWU.Click += new System.EventHandler(B_DodajZrodloCWU_Click);
            formularz.B_KopiujZaznaczoneZrodloCWU.Click += new System.EventHandler(B_KopiujZaznaczoneZrodloCWU_Click);
            formularz.B_KopiujZrodloCWU.Click += new System.EventHandler(B_KopiujZrodloCWU_Click);
            formularz.B_UsunZrodloCWU.Click += new System.EventHandler(B_UsunZrodloCWU_Click);
            formularz.LV_ZrodlaCieplaCWU.DoubleClick += new System.EventHandler(LV_ZrodlaCieplaCWU_DoubleClick);
            // The c.w.u. source list differs in its remove path: removal may also delete linked
            // network segments and elements in the rooms.
            formularz.LV_ZrodlaCieplaCWU.KeyDown += new System.Windows.Forms.KeyEventHandler(LV_ZrodlaCieplaCWU_KeyDown);
            //Urządzenia pomocnicze
            formularz.B_DodajUrzadzenie.Click += new System.EventHandler(B_DodajUrzadzenie_Click);
            formularz.B_KopiujZaznaczoneUrzadzenie.Click += new System.EventHandler(B_KopiujZaznaczoneUrzadzenie_Click);
            formularz.B_KopiujUrzadzenie.Click += new System.EventHandler(B_KopiujUrzadzenie_Click);
            formularz.B_UsunUrzadzenie.Click += new System.EventHandler(B_UsunUrzadzenie_Click);
            formularz.LV_UrzadzeniaPomocnicze.DoubleClick += new System.EventHandler(LV_UrzadzeniaPomocnicze_DoubleClick);
            // The auxiliary-device list allows removing several selected rows at once, unlike the
            // source lists.
            formularz.LV_UrzadzeniaPomocnicze.KeyDown += new System.Windows.Forms.KeyEventHandler(LV_UrzadzeniaPomocnicze_KeyDown);
            //Wbudowane oświetlenie
            formularz.TB_OpisOswietlenia.TextChanged += new System.EventHandler(TB_OpisOswietlenia_TextChanged);
            formularz.B_KopiujOpisOswietlenia.Click += new System.EventHandler(B_KopiujOpisOswietlenia_Click);
            //Moc opraw
            formularz.TB_MocOpraw.TextChanged += new System.EventHandler(TB_MocOpraw_TextChanged);
            // The fixture-power helper writes its value rounded to a whole number.
            formularz.B_MocOpraw.Click += new System.EventHandler(B_MocOpraw_Click);
            //Czas użytkowania światła dziennego
            formularz.TB_CzasUzytkowaniaWdzien.TextChanged += new System.EventHandler(TB_CzasUzytkowaniaWdzien_TextChanged);
            formularz.B_CzasUzytkowaniaWdzien.Click += new System.EventHandler(B_CzasUzytkowaniaWdzien_Click);
            //Czas użytkowania światła nocnego
            formularz.TB_CzasUzytkowaniaWnocy.TextChanged += new System.EventHandler(TB_CzasUzytkowaniaWnocy_TextChanged);
            formularz.B_CzasUzytkowaniaWnocy.Click += new System.EventHandler(B_CzasUzytkowaniaWnocy_Click);
            //Współczynnik utrzymania poziomu natężenia oświetlenia
            formularz.NUD_WspUtrzymaniaPoziomu.ValueChanged += new System.EventHandler(NUD_WspUtrzymaniaPoziomu_ValueChanged);
            // Each lighting factor pairs a NumericUpDown with a helper button that writes a
            // decimal straight into the model.
            formularz.B_WspUtrzymaniaPoziomu.Click += new System.EventHandler(B_WspUtrzymaniaPoziomu_Click);
            //Współczynnik uwzględniający nieobecność faktyczną użytkowników lub systemu sterowania
            formularz.NUD_WspUwzgNieobecnosc.ValueChanged += new System.EventHandler(NUD_WspUwzgNieobecnosc_ValueChanged);
            formularz.B_WspUwzgNieobecnosc.Click += new System.EventHandler(B_WspUwzgNieobecnosc_Click);
            //Współczynnik uwzględniający wpływ światła dziennego
            formularz.NUD_WspUwzgSwiatloDzienne.ValueChanged += new System.EventHandler(NUD_WspUwzgSwiatloDzienne_ValueChanged);
            formularz.B_WspUwzgSwiatloDzienne.Click += new System.EventHandler(B_WspUwzgSwiatloDzienne_Click);
            //Moc projektowa opraw
            formularz.CHB_MocOprawRef.CheckedChanged += new System.EventHandler(CHB_MocOprawRef_CheckedChanged);
            formularz.TB_MocOprawRef.TextChanged += new System.EventHandler(TB_MocOprawRef_TextChanged);
            // The reference fixture power has a flag, a text box and a helper that shares the
            // helper type used for fixture power.
            formularz.B_MocOprawRef.Click += new System.EventHandler(B_MocOprawRef_Click);
            //Zmiany - eksploatacja budynku
            formularz.TB_ZmianyEksploatacja.TextChanged += new System.EventHandler(TB_ZmianyEksploatacja_TextChanged);
            formularz.B_KopiujZmianyEksploatacja.Click += new System.EventHandler(B_KopiujZmianyEksploatacja_Click);
            //Zmiany - korzystanie z c.w.u.
            formularz.TB_ZmianyCWU.TextChanged += new System.EventHandler(TB_ZmianyCWU_TextChanged);
            formularz.B_KopiujZmianyCWU.Click += new System.EventHandler(B_KopiujZmianyCWU_Click);
            //Zmiany - inne
            formularz.TB_ZmianyInne.TextChanged += new System.EventHandler(TB_ZmianyInne_TextChanged);
            // Like the installation descriptions, the three change texts can be copied from the
            // building.
            formularz.B_KopiujZmianyInne.Click += new System.EventHandler(B_KopiujZmianyInne_Click);


            // In this class, B_OK is the only code that sets DialogResult.OK on the form.
            formularz.B_OK.Click += new System.EventHandler(B_OK_Click);

            // The closing handler decides whether a close that did not come from OK may go ahead.
            formularz.FormClosing += new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);



            // Each ZapamietajOpis or ZapamietajZmiane button saves the current text of its field
            // under a category. Its paired OpisyBD or ZmianyBD button opens the stored texts of
            // that category so one can be picked into the same field.
            formularz.B_ZapamietajOpis_CO.Click += new System.EventHandler(B_ZapamietajOpis_CO_Click);
            formularz.B_OpisyBD_CO.Click += new System.EventHandler(B_OpisyBD_CO_Click);
            formularz.B_ZapamietajOpis_Chlodzenie.Click += new System.EventHandler(B_ZapamietajOpis_Chlodzenie_Click);
            formularz.B_OpisyBD_Chlodzenie.Click += new System.EventHandler(B_OpisyBD_Chlodzenie_Click);
            formularz.B_ZapamietajOpis_Wentylacja.Click += new System.EventHandler(B_ZapamietajOpis_Wentylacja_Click);
            formularz.B_OpisyBD_Wentylacja.Click += new System.EventHandler(B_OpisyBD_Wentylacja_Click);
            formularz.B_ZapamietajOpis_CWU.Click += new System.EventHandler(B_ZapamietajOpis_CWU_Click);
            formularz.B_OpisyBD_CWU.Click += new System.EventHandler(B_OpisyBD_CWU_Click);
            formularz.B_ZapamietajOpis_Oswietlenie.Click += new System.EventHandler(B_ZapamietajOpis_Oswietlenie_Click);
            formularz.B_OpisyBD_Oswietlenie.Click += new System.EventHandler(B_OpisyBD_Oswietlenie_Click);
            formularz.B_ZapamietajZmiane_Eksploatacja.Click += new System.EventHandler(B_ZapamietajZmiane_Eksploatacja_Click);
            formularz.B_ZmianyBD_Eksploatacja.Click += new System.EventHandler(B_ZmianyBD_Eksploatacja_Click);
            formularz.B_ZapamietajZmianeCWU.Click += new System.EventHandler(B_ZapamietajZmianeCWU_Click);
            formularz.B_ZmianyBD_CWU.Click += new System.EventHandler(B_ZmianyBD_CWU_Click);
            formularz.B_ZapamietajZmiane_Inne.Click += new System.EventHandler(B_ZapamietajZmiane_Inne_Click);
            // The last pair serves the other-changes text; the mapping from category to field
            // lives in OtworzBazeDanychOpisowZmian.
            formularz.B_ZmianyBD_Inne.Click += new System.EventHandler(B_ZmianyBD_Inne_Click);
        }

        #endregion

        #region - Obsługa zdarzeń -

        #region - Obsługa kontrolek ogólnych -

        /// <summary>
        /// Metoda służy do obsługi edycji daty wystawienia świadectwa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTP_DataWystawienia_ValueChanged(object sender, System.EventArgs e)
        {
            // Stores DateTimePicker.Value, which includes a time-of-day part. The as-cast yields
            // null for any other sender type, so this handler suits only the date picker.
            lokal.DataWystawieniaCertyfikatu = (sender as System.Windows.Forms.DateTimePicker).Value;
        }


        /// <summary>
        /// Metoda odpowiada za zapamiętanie celu wykonania świadectwa energetycznego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_CelWykonania_Changed(object sender, System.EventArgs e)
        {
            // Reads Text from the sender, so it serves both events subscribed for this combo and
            // stores free text as well as list items.
            lokal.CelWykonaniaCertyfikatu = (sender as System.Windows.Forms.ComboBox).Text;
        }

        /// <summary>
        /// Metoda odpowiada za zapamiętanie numeru świadectwa energetycznego lokalu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TB_NumerCertyfikatu_TextChanged(object sender, System.EventArgs e)
        {
            // The number is stored exactly as typed, without trimming.
            lokal.NumerCertyfikatu = (sender as System.Windows.Forms.TextBox).Text;      
        }


        /// <summary>
        /// Metoda służy do obsługi combobox'a z przeznaczeniem lokalu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Przeznaczenie_Changed(object sender, System.EventArgs e)
        {
            // The combo text is converted to the enum by
            // Program.PrzeznaczenieBudynku2014napisNaenum. It has to be stored before
            // ZmianaTypuLokalu runs, so that the type check works on the new purpose.
            lokal.PrzeznaczenieLokaluWT2014 = Program.PrzeznaczenieBudynku2014napisNaenum((sender as System.Windows.Forms.ComboBox).Text);
            // A purpose change can turn the lokal into a type for which the Obliczeniowy gains
            // mode is replaced.
            ZmianaTypuLokalu();
        }


        /// <summary>
        /// Metoda zapamiętuje, czy przeznaczenie lokalu jest zgodne z przeznaczeniem budynku.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CHB_PrzeznaczenieLokaluZgodneZbudynkiem_CheckedChanged(object sender, System.EventArgs e)
        {
            // Whether the lokal's purpose follows the building can change the lokal type, so the
            // gains mode is rechecked at once.
            lokal.CzyPrzeznaczenieZgodneZbudynkiem = (sender as System.Windows.Forms.CheckBox).Checked;
            ZmianaTypuLokalu();
        }

        /// <summary>
        /// Metoda odpowiada za zapamiętanie nazwy lokalu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TB_NazwaLokalu_TextChanged(object sender, System.EventArgs e)
        {
            // Only the model's name changes. oryginalnaNazwa keeps the name from opening, and both
            // B_OK and the propagation helpers compare against it.
            lokal.NazwaLokalu = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void TB_Wlasciciel_TextChanged(object sender, System.EventArgs e)
        {
            // Owner text is stored as typed.
            lokal.WlascicielLokalu = (sender as System.Windows.Forms.TextBox).Text;
        }


        private void CB_Usytuowanie_Changed(object sender, System.EventArgs e)
        {
            // Reads Text, so typed and picked locations are both stored; both combo events lead
            // here.
            lokal.UsytuowanieLokalu = (sender as System.Windows.Forms.ComboBox).Text;
        }

        private void CHB_PodstawowaCzescBudynku_CheckedChanged(object sender, System.EventArgs e)
        {
            // Stores the checkbox state directly.
            lokal.CzyPodstawowaCzescBudynku = (sender as System.Windows.Forms.CheckBox).Checked;
        }

        /// <summary>
        /// Keeps the internal-gains mode compatible with the lokal type. When the lokal, judged
        /// against the building's purpose, is of type NieogrzewanyNiemieszkalny, the Obliczeniowy
        /// mode is replaced by Wspolny; Wspolny and Indywidualny are left alone. Example: a lokal
        /// in Obliczeniowy whose purpose change makes it NieogrzewanyNiemieszkalny ends in Wspolny,
        /// and switching the purpose back does not restore Obliczeniowy.
        /// </summary>
        private void ZmianaTypuLokalu()
        {
            // The type is computed with budynek.PrzeznaczenieBudynkuWT2014 as input, so the
            // building's purpose takes part even when only the lokal's own fields changed.
            if (lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.NieogrzewanyNiemieszkalny)
            {
                if (lokal.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy)
                {
                    lokal.TrybWewnetrznychZyskow = TrybyDanych.Wspolny;
                }
            }
            else if (lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.NieogrzewanyNiemieszkalny)
            {
                if (lokal.TrybWewnetrznychZyskow == TrybyDanych.Obliczeniowy)
                {
                    lokal.TrybWewnetrznychZyskow = TrybyDanych.Wspolny;
                }
            }
        }


        /// <summary>
        /// Metoda służy do obsługi edycji temperatury wewnętrznej
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUD_TemperaturaWewnetrzna_ValueChanged(object sender, System.EventArgs e)
        {
            // NumericUpDown supplies a decimal that is already clamped to the control's Minimum
            // and Maximum.
            lokal.TemperaturaWewnetrzna = (sender as System.Windows.Forms.NumericUpDown).Value;
        }

        /// <summary>
        /// Metoda otwiera formularz pomocy z temperaturami wewnętrznymi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_TemperaturaWewnetrzna_Click(object sender, System.EventArgs e)
        {
            // A fresh helper dialog is created per click. wybranaWartosc is read only on OK, so
            // Cancel leaves the temperature unchanged.
            PomocTemperaturyWewnetrzne FP = new PomocTemperaturyWewnetrzne();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                lokal.TemperaturaWewnetrzna = FP.wybranaWartosc;
            }
        }


        /// <summary>
        /// The cooling temperature is kept as text, whereas the heating temperature comes from a
        /// NumericUpDown as a decimal.
        /// </summary>
        private void TB_TemperaturaWewnetrznaChlodzenie_TextChanged(object sender, System.EventArgs e)
        {
            lokal.TemperaturaWewnetrznaChlodzenie = (sender as System.Windows.Forms.TextBox).Text;
        }

        /// <summary>
        /// Metoda służy do wczytywania pliku ze zdjęciem lokalu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_WczytajZdjecie_Click(object sender, System.EventArgs e)
        {
            // Cancelling the file dialog does nothing.
            if (formularz.OFD_ZdjecieLokalu.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileInfo FI = new System.IO.FileInfo(formularz.OFD_ZdjecieLokalu.FileName);
                // Size is compared in whole kilobytes using integer division, so fractions are
                // dropped. With a limit of 500, a file of 512,999 bytes counts as 500 and passes,
                // while 513,024 bytes counts as 501 and is refused.
                if ((FI.Length / 1024) > Stale.MaksWielkoscZdjecia)
                {
                   // A file over the limit is only reported, and the current photo stays.
                   // Otherwise the file is loaded with Image.FromFile and cast to Bitmap, and
                   // FromFile throws if the file cannot be read as an image.
                   Loger.LogujEkran(string.Format("Wielkość pliku ze zdjęciem ({0}kB) przekracza maksymalną dopuszczalną wielkość wynoszącą {1}kB", FI.Length / 1024, Stale.MaksWielkoscZdjecia), IstotnosciLogow.Blad);
                }
                else
                lokal.ZdjecieLokalu = (System.Drawing.Bitmap)System.Drawing.Bitmap.FromFile(formularz.OFD_ZdjecieLokalu.FileName);
            }
        }

        /// <summary>
        /// Metoda służy do usuwania zdjęcia lokalu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_UsunZdjecie_Click(object sender, System.EventArgs e)
        {
            // The question appears only when a photo exists; Yes is the default button and clears
            // it.
            if (lokal.ZdjecieLokalu != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zdjęcie lokalu?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    lokal.ZdjecieLokalu = null;
            }
        }

        #endregion

        #region - Kubatura lokalu -


        /// <summary>
        /// Metoda służy do obsługi edycji kubatury lokalu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TB_Kubatura_TextChanged(object sender, System.EventArgs e)
        {
            // Cubature is stored as raw text. The calculator button below writes into the same
            // property.
            lokal.KubaturaOgrzewana_Ve = (sender as System.Windows.Forms.TextBox).Text;
        }

        /// <summary>
        /// Epsilon arrives as a decimal from the NumericUpDown.
        /// </summary>
        private void NUD_WspEpsilon_ValueChanged(object sender, System.EventArgs e)
        {
            lokal.WspEpsilon = (sender as System.Windows.Forms.NumericUpDown).Value;
        }

        private void B_WspEpsilon_Click(object sender, System.EventArgs e)
        {
            // The helper's value goes into the model only on OK.
            PomocWspEpsilon FP = new PomocWspEpsilon();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                lokal.WspEpsilon = FP.wybranaWartosc;
            }
        }


        /// <summary>
        /// Runs the cubature calculator on a working copy. The stored KK, or a fresh one when none
        /// exists, is cloned with each Bryla into a new list, and the calculator's form and
        /// controller are wired to that copy. Only OK replaces lokal.kubaturaOgrzewana_Ve_KK with
        /// the copy and writes its total into KubaturaOgrzewana_Ve. Cancel drops the copy, leaving
        /// both the stored calculator data and the cubature text as they were.
        /// </summary>
        private void B_Kubatura_KALK_Click(object sender, System.EventArgs e)
       {
           // Working object that the calculator edits instead of the stored one.
           ALLARA.Model.KalkKubatury.KK roboczyObiektKalkulatora;

           //Inicjalizacja roboczego obiektu kalkulatora
           if (lokal.kubaturaOgrzewana_Ve_KK == null)
               roboczyObiektKalkulatora = new ALLARA.Model.KalkKubatury.KK();
           else
           {
               // Bryly is rebuilt as a new list of cloned solids, so editing the solids in the
               // calculator cannot touch the list held by the stored KK.
               roboczyObiektKalkulatora = (ALLARA.Model.KalkKubatury.KK)lokal.kubaturaOgrzewana_Ve_KK.Clone();
               roboczyObiektKalkulatora.Bryly = new System.Collections.Generic.List<ALLARA.Model.KalkKubatury.Bryla>();
               foreach (ALLARA.Model.KalkKubatury.Bryla item in lokal.kubaturaOgrzewana_Ve_KK.Bryly)
               {
                   roboczyObiektKalkulatora.Bryly.Add((ALLARA.Model.KalkKubatury.Bryla)item.Clone());
               }
           }

           //Utworzenie formularza kalkulatora
           ALLARA.Widok.KalkKubatury.FormularzKalkulatorK FormularzWidok = new ALLARA.Widok.KalkKubatury.FormularzKalkulatorK(false);

           //Podpięcie kontrolera do formularza i obiektu danych        
           ALLARA.Kontroler.KalkKubatury.K_KalkulatorK FormularzKontroler = new ALLARA.Kontroler.KalkKubatury.K_KalkulatorK(false);
           // Wiring order: the controller is linked first, then the view subscribes to the
           // object's properties, then OdswiezDane pushes the current values so the view is filled
           // before it is shown.
           FormularzKontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(FormularzWidok, roboczyObiektKalkulatora);
           FormularzWidok.ZasubskrybujSieNaWlasciwosci(roboczyObiektKalkulatora);
           
           //Wypełnienie bieżącej listy danych
           roboczyObiektKalkulatora.OdswiezDane();


           // The calculator form is created with false, and so is its controller.
           if (FormularzWidok.ShowDialog() == DialogResult.OK)
           {
               // The working copy itself becomes the stored calculator data; no further copy is
               // made.
               lokal.kubaturaOgrzewana_Ve_KK = roboczyObiektKalkulatora;

               // The total is rounded to two decimals and formatted with the current culture's
               // decimal separator. A total of 123.456 becomes 123.46, and 120 becomes 120.00.
               lokal.KubaturaOgrzewana_Ve = System.Math.Round((double)lokal.kubaturaOgrzewana_Ve_KK.LacznaKubatura, 2).ToString("0.00");

               // The success message is logged only on the OK path.
               Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
           }

           // Both sides are detached after either outcome, so the working object and the closed
           // form stop calling into each other.
           FormularzWidok.OdsubskrybujSieOdWlasciwosci();
           FormularzKontroler.OdsubskrybujSieOdKontrolek();
       }


        #endregion

        #region - Podział budynku na strefy -

        /// <summary>
        /// Metoda odpowiada za określenie sposobu podziału budynku na strefy.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RB_Podzial_CheckedChanged(object sender, System.EventArgs e)
        {
            // The group is read in the order Lokal, Pomieszczenie, Automatyczny. If no button is
            // checked, the stored division stays as it was.
            if (formularz.RB_Podzial_Lokal.Checked)
                lokal.PodzialNaStrefy = PodzialyNaStrefy.LokalJestStrefa;
            else if (formularz.RB_Podzial_Pomieszczenie.Checked)
                lokal.PodzialNaStrefy = PodzialyNaStrefy.PomieszczenieJestStrefa;
            else if (formularz.RB_Podzial_Automatyczny.Checked)
                lokal.PodzialNaStrefy = PodzialyNaStrefy.Automatyczny;
        }


        /// <summary>
        /// Metoda odpowiada za określenie czy minimalna wymiana powietrza jest liczona wg PN-EN 12831
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CHB_WentylacjaWg12831_CheckedChanged(object sender, System.EventArgs e)
        {
            // The PN-EN 12831 minimum-air-change flag mirrors the checkbox.
            lokal.WentylacjaWg12831 = (sender as System.Windows.Forms.CheckBox).Checked;
        }

        /// <summary>
        /// Sets the internal-gains mode from whichever of the three buttons is checked. Like the
        /// zone handler, it ignores the sender, so it can be called for either button of a switch.
        /// </summary>
        private void RB_Moc_CheckedChanged(object sender, System.EventArgs e)
        {
            // If none of the three is checked, the mode is not changed.
            if( formularz.RB_MocWspolna.Checked)
                lokal.TrybWewnetrznychZyskow = TrybyDanych.Wspolny;
            else if (formularz.RB_MocIndywidualna.Checked)
                lokal.TrybWewnetrznychZyskow = TrybyDanych.Indywidualny;
            else if (formularz.RB_MocObliczeniowa.Checked)
                lokal.TrybWewnetrznychZyskow = TrybyDanych.Obliczeniowy;
        }

        private void TB_MocIndywidualna_TextChanged(object sender, System.EventArgs e)
        {
            // The individual gains value is stored as typed text.
            lokal.MocWewnetrznychZyskow = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_MocIndywidualna_Click(object sender, System.EventArgs e)
        {
            // On OK the helper's value is formatted with one decimal and the current culture's
            // separator, so 7.84 becomes 7.8.
            PomocWewnetrzneZyskiCiepla FP = new PomocWewnetrzneZyskiCiepla();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                lokal.MocWewnetrznychZyskow = FP.wybranaWartosc.ToString("0.0");
            }
        }

        private void TB_StrumienOdMieszkanca_TextChanged(object sender, System.EventArgs e)
        {
            // This flux and the following flux boxes store their text unparsed.
            lokal.StrumienMieszkancy = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void TB_StrumienOdCWUnaMieszkanca_TextChanged(object sender, System.EventArgs e)
        {
            // Same pattern: the per-person c.w.u. flux is stored as raw text.
            lokal.StrumienCWUnaMieszkanca = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void TB_StrumienOdCWUnaMieszkanie_TextChanged(object sender, System.EventArgs e)
        {
            lokal.StrumienCWUnaMieszkanie = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void TB_StrumienOdGotowaniaNaMieszkanie_TextChanged(object sender, System.EventArgs e)
        {
            // The cooking flux per dwelling is stored as raw text.
            lokal.StrumienGotowanieNaMieszkanie = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void TB_StrumienOdOswietleniaNaMieszkanie_TextChanged(object sender, System.EventArgs e)
        {
            lokal.StrumienOswietlenieNaMieszkanie = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_StrumienOdOswietleniaNaMieszkanie_Click(object sender, System.EventArgs e)
        {
            // The lighting-flux helper is the only flux with a helper dialog.
            PomocStrumienCieplnyOswietlenie form = new PomocStrumienCieplnyOswietlenie();
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Formatted with no decimals, so 12.6 becomes 13.
                lokal.StrumienOswietlenieNaMieszkanie = form.wybranaWartosc.ToString("0");
            }
        }

        private void TB_StrumienOdUrzadzenElektrNaMieszkanie_TextChanged(object sender, System.EventArgs e)
        {
            // The electrical-appliance flux is stored as raw text.
            lokal.StrumienUrzadzeniaElektrNaMieszkanie = (sender as System.Windows.Forms.TextBox).Text;
        }





        private void TB_InstalacjaCO_TextChanged(object sender, System.EventArgs e)
        {
            // The c.o. description is stored as typed; the copy and database buttons overwrite it.
            lokal.InstalacjaCO = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_KopiujOpisCO_Click(object sender, System.EventArgs e)
        {
            // The description is taken from the building held by Program.certyfikat and replaces
            // the current text outright.
            lokal.InstalacjaCO = Program.certyfikat.budynek.InstalacjaCO;
        }


        #region - Obsługa źródeł ciepła w instalacji c.o. -

        /// <summary>
        /// Adds a new c.o. source. A blank ZrodloCieplaNaCOlubWent is edited in
        /// FormularzZrodloCiepla, and DodajZrodloCieplaNaCO is called only when the form returns
        /// OK; on cancel the object is dropped.
        /// </summary>
        private void B_DodajZrodloCO_Click(object sender, System.EventArgs e)
        {
            ZrodloCieplaNaCOlubWent nowe = new ZrodloCieplaNaCOlubWent();

            // The form receives the lokal's current name and the building's KlasaWgNfos and
            // RodzajBudynkuMieszkalnegoNfos.
            FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
            K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

            // Same wiring order as for the calculator: link the controller, subscribe the view to
            // the model, then refresh so the form shows the object's values.
            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
            form.ZasubskrybujSieNaWlasciwosci(nowe);
            nowe.OdswiezWszystkieDane();

            if (form.ShowDialog() == DialogResult.OK)
            {
                // The new source is appended through the lokal's own method rather than by
                // touching the list directly.
                lokal.DodajZrodloCieplaNaCO(nowe);
            }

            // Detaching happens after both outcomes, so the discarded or added source is no longer
            // tied to the closed form.
            form.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }


        /// <summary>
        /// Duplicates the selected c.o. source. The copy is opened for editing and added as an
        /// extra source on OK; the original remains.
        /// </summary>
        private void B_KopiujZaznaczoneZrodloCO_Click(object sender, System.EventArgs e)
        {
            // Acts only when exactly one row is selected; zero or several do nothing. The row
            // index is used directly as the index into lokal.ZrodlaCieplaNaCO, so the list view
            // has to show sources in model order.
            if (formularz.LV_ZrodlaCieplaCO.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_ZrodlaCieplaCO.SelectedIndices[0];
                ZrodloCieplaNaCOlubWent oryginal = lokal.ZrodlaCieplaNaCO[index];
                ZrodloCieplaNaCOlubWent nowe = (ZrodloCieplaNaCOlubWent)oryginal.Clone();

                // The nested lists are replaced by new lists of cloned entries, so the copy and
                // the original share neither the OdcinkiSieci and ElementyPojemnosciowe lists nor
                // their items.
                nowe.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                {
                    nowe.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                }

                nowe.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                {
                    nowe.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                }

                // From here on it is the same dialog flow as adding a new source, only started
                // from the copy.
                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The edited copy is added as a new entry next to the original.
                    lokal.DodajZrodloCieplaNaCO(nowe);
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }


        /// <summary>
        /// Adds a copy of a shared c.o. source picked from another lokal.
        /// </summary>
        private void B_KopiujZrodloCO_Click(object sender, System.EventArgs e)
        {
            // Pobierz źródło z innego lokalu
            ZrodloCieplaNaCOlubWent oryginal;
            // The picker returns its choice through the out parameter. It is asked for COwspolne
            // sources and is given this lokal's original name and an empty room name.
            Program.k_CertyfikatEnergetyczny.ZrodlaCOwentDoSkopiowania(out oryginal, PrzeznaczeniaZrodlaCieplaCOwent.COwspolne, oryginalnaNazwa, string.Empty);

            // null means nothing was picked, and nothing is added.
            if (oryginal == null)
                return;
            else
            {
                // The picked source is cloned with its nested lists, so the other lokal's object
                // is never edited here.
                ZrodloCieplaNaCOlubWent nowe = (ZrodloCieplaNaCOlubWent)oryginal.Clone();

                nowe.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                {
                    nowe.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                }

                nowe.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                {
                    nowe.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                }

                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The copy joins this lokal's c.o. list only on OK.
                    lokal.DodajZrodloCieplaNaCO(nowe);
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }


        /// <summary>
        /// Removes the selected c.o. source after a confirmation. Unlike c.w.u. sources, nothing
        /// linked in the rooms is examined.
        /// </summary>
        private void B_UsunZrodloCO_Click(object sender, System.EventArgs e)
        {
            // Exactly one selected row is required; otherwise nothing is asked.
            if (formularz.LV_ZrodlaCieplaCO.SelectedIndices.Count == 1)
            {
                // Yes is the default button here; the index is read only after the answer.
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int index = formularz.LV_ZrodlaCieplaCO.SelectedIndices[0];
                    lokal.UsunZrodloCieplaNaCO(index);
                }
            }
        }


        /// <summary>
        /// Edits the selected c.o. source on a copy. On OK, the edit is propagated to identical
        /// sources, the copy replaces the original, the ventilation list is refreshed and a rename
        /// is recorded; on cancel nothing changes.
        /// </summary>
        private void LV_ZrodlaCieplaCO_DoubleClick(object sender, System.EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaCO.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_ZrodlaCieplaCO.SelectedIndices[0];
                ZrodloCieplaNaCOlubWent oryginal = lokal.ZrodlaCieplaNaCO[index];
                // Edits go into the clone, so Cancel leaves the stored source exactly as it was.
                ZrodloCieplaNaCOlubWent edytowany = (ZrodloCieplaNaCOlubWent)oryginal.Clone();

                edytowany.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                {
                    edytowany.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                }

                edytowany.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                {
                    edytowany.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                }

                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, edytowany);
                form.ZasubskrybujSieNaWlasciwosci(edytowany);
                edytowany.OdswiezWszystkieDane();

                // Everything below, including propagation to other lokale, happens only when the
                // source form returns OK.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    //Uaktualnienie źródeł o takich samych ustawieniach
                    AktualizujZrodlaCieplaCOwent(oryginal, edytowany, oryginalnaNazwa, lokal);

                    // Propagation runs first, while the original still sits at index, so its
                    // reference check skips this very slot. The clone then takes the original's
                    // place.
                    lokal.PodmienZrodloCieplaNaCO(index, edytowany);
                    // Reselects the replaced row and scrolls it into view. Items[index] assumes
                    // the list view still has a row at that index after the swap.
                    formularz.LV_ZrodlaCieplaCO.SelectedIndices.Add(index);
                    formularz.LV_ZrodlaCieplaCO.FocusedItem = formularz.LV_ZrodlaCieplaCO.Items[index];
                    formularz.LV_ZrodlaCieplaCO.EnsureVisible(index);
                    formularz.LV_ZrodlaCieplaCO.Focus();

                    // The ventilation list is refreshed because propagation may have rewritten
                    // identical ventilation sources of this lokal in place.
                    lokal.OdswiezZrodlaCieplaNaWent();

                    // A rename adds a record to OptySynchro.lista with the old name, the new name,
                    // the lokal's current name and kind COlokal. A change to other fields alone
                    // adds nothing.
                    if (oryginal.Nazwa != edytowany.Nazwa)
                    {
                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                            oryginal.Nazwa, edytowany.Nazwa, lokal.NazwaLokalu, string.Empty,
                            RodzajeZrodelCiepla.COlokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                    }
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }


        private void LV_ZrodlaCieplaCO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete on the list reuses the remove-button handler, with its single-selection rule
            // and its confirmation. The sender and the new EventArgs are not read there.
            if (e.KeyCode == Keys.Delete)
            {
                // Passing new EventArgs is enough, since the remove handler reads only the list's
                // selection.
                B_UsunZrodloCO_Click(sender, new System.EventArgs());
            }
        }

        #endregion


        private void TB_Wysokosc_TextChanged(object sender, System.EventArgs e)
        {
            // Height is stored as raw text.
            lokal.Wysokosc = (sender as System.Windows.Forms.TextBox).Text;
        }




        private void CHB_OgrzewanieInneNizDlaBudynku_CheckedChanged(object sender, System.EventArgs e)
        {
            // Stores the checkbox state directly; it does not enable or disable CB_Ogrzewanie
            // here.
            lokal.OgrzewanieInneNizWbudynku = (sender as System.Windows.Forms.CheckBox).Checked;
        }

        private void CB_Ogrzewanie_Changed(object sender, System.EventArgs e)
        {
            // Reads Text, so both combo events store the same value.
            lokal.SposobOgrzewania = (sender as System.Windows.Forms.ComboBox).Text;
        }






        /// <summary>
        /// Metoda służy do obsługi edycji instalacji chłodzenia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TB_InstalacjaChlodzenia_TextChanged(object sender, System.EventArgs e)
        {
            // The text is written as typed; the database picker and the copy button overwrite the
            // same property.
            lokal.InstalacjaChlodzenia = (sender as System.Windows.Forms.TextBox).Text;
        }

        /// <summary>
        /// Metoda służy do wpisania opisu instalacji chłodzenia z budynku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_KopiujOpisChlodzenie_Click(object sender, System.EventArgs e)
        {
            // Replaces the current text entirely, even with an empty building value.
            lokal.InstalacjaChlodzenia = Program.certyfikat.budynek.InstalacjaChlodzenia;
        }






        /// <summary>
        /// Overwrites a c.o. or ventilation source in place with the pattern's data, including
        /// Nazwa and Id, and rebuilds both nested lists from clones of the pattern's entries. The
        /// object itself is kept, so every lokal or room list holding it sees the updated values
        /// without a list change.
        /// </summary>
        private void AktualizujZrodloCieplaCOwent(ZrodloCieplaNaCOlubWent doModyfikacji, ZrodloCieplaNaCOlubWent wzorzec)
        {
            doModyfikacji.Producent = wzorzec.Producent;
            doModyfikacji.NosnikEnergiiKoncowej = wzorzec.NosnikEnergiiKoncowej;
            doModyfikacji.WspolczynnikNakladu_w = wzorzec.WspolczynnikNakladu_w;
            doModyfikacji.RodzajPaliwaWgNfos = wzorzec.RodzajPaliwaWgNfos;
            // The name is copied as well, which is why callers record a rename for every updated
            // entry when the names differ.
            doModyfikacji.Nazwa = wzorzec.Nazwa;
            doModyfikacji.Id = wzorzec.Id;
            doModyfikacji.SprawnoscWytworzenia = wzorzec.SprawnoscWytworzenia;
            doModyfikacji.SprawnoscWytworzeniaZnormalizowana = wzorzec.SprawnoscWytworzeniaZnormalizowana;
            doModyfikacji.SprawnoscWytworzeniaMniejszaO = wzorzec.SprawnoscWytworzeniaMniejszaO;
            doModyfikacji.SprawnosciObliczeniowe = wzorzec.SprawnosciObliczeniowe;
            doModyfikacji.SprawnoscAkumulacji = wzorzec.SprawnoscAkumulacji;
            doModyfikacji.SprawnoscTransportu = wzorzec.SprawnoscTransportu;
            doModyfikacji.SprawnoscRegulacjiIwykorzystania = wzorzec.SprawnoscRegulacjiIwykorzystania;

            // New lists of cloned entries, so the updated source and the pattern never share
            // segments or elements.
            doModyfikacji.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
            foreach (OdcinekSieci item in wzorzec.OdcinkiSieci)
            {
                doModyfikacji.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
            }

            doModyfikacji.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
            foreach (ElementPojemnosciowy item in wzorzec.ElementyPojemnosciowe)
            {
                doModyfikacji.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
            }
        }


        /// <summary>
        /// Spreads an edit of a c.o. or ventilation source to sources that were identical to it
        /// before the edit. The groups run in a fixed order: this lokal's c.o. list, this lokal's
        /// ventilation list, other lokale's c.o. lists, other lokale's ventilation lists, then room
        /// c.o. sources and room ventilation sources across the building. Within a group the first
        /// match asks once, and the answer covers the rest of that group. A Yes in any of the last
        /// four groups sets globalnaAktualizacja.
        /// </summary>
        private void AktualizujZrodlaCieplaCOwent(ZrodloCieplaNaCOlubWent oryginal, ZrodloCieplaNaCOlubWent kopia, string oryginalnaNazwaLokalu, Lokal lokal)
        {
            // Becomes true when the user agrees to update any group outside this lokal; it is
            // copied into globalnaAktualizacja at the end.
            bool osobnoPytanieDlaLokalu = false;

            // If CzyIdentyczny reports no change against the original, nothing is asked and
            // nothing is updated.
            if (oryginal.CzyIdentyczny(kopia))
                return;

            // Tri-state answer for the current group. Nieokreslono asks at the next match, Tak
            // updates without asking and Nie skips the remaining matches. Example: with three
            // matches, Yes at the first gives three updates after one question, and No gives none.
            Bool3 aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            // Lokal, w którym zmienione jest źródło ciepła
            for (int i = 0; i < lokal.ZrodlaCieplaNaCO.Count; i++)
            {
                // The edited source itself is skipped by reference.
                if (lokal.ZrodlaCieplaNaCO[i] != oryginal)
                {
                    // Matches are judged against the original, not the edited copy, so only
                    // sources equal to the pre-edit state are touched.
                    if (lokal.ZrodlaCieplaNaCO[i].CzyIdentyczny(oryginal) == true)
                    {
                        // After a Yes earlier in this group, later matches are updated silently
                        // and still get their rename record.
                        if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                        {
                            AktualizujZrodloCieplaCOwent(lokal.ZrodlaCieplaNaCO[i], kopia);

                            if (oryginal.Nazwa != kopia.Nazwa)
                            {
                                OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                    oryginal.Nazwa, kopia.Nazwa, lokal.NazwaLokalu, string.Empty,
                                    RodzajeZrodelCiepla.COlokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                            }
                        }
                        else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                        {
                            // Asked at most once per group; the reply is stored in the tri-state.
                            if (MessageBox.Show("W aktualnie edytowanym lokalu istnieją wspólne źródła na c.o. identyczne ze zmienionym. Czy chcesz je zaktualizować?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                AktualizujZrodloCieplaCOwent(lokal.ZrodlaCieplaNaCO[i], kopia);

                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                        oryginal.Nazwa, kopia.Nazwa, lokal.NazwaLokalu, string.Empty,
                                        RodzajeZrodelCiepla.COlokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }

                                // From here on, the rest of this group's matches are updated
                                // without asking.
                                aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                            }
                            else
                                aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                        }
                    }
                }
            }


            // Reset so the ventilation group gets its own question. Both kinds of source share one
            // type, so a c.o. edit can reach ventilation entries and vice versa.
            aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            // Lokal, w którym zmienione jest źródło ciepła
            for (int i = 0; i < lokal.ZrodlaCieplaNaWent.Count; i++)
            {
                // When a c.o. source is edited, the original is not in this list, so this
                // reference check matters only for ventilation edits.
                if (lokal.ZrodlaCieplaNaWent[i] != oryginal)
                {
                    if (lokal.ZrodlaCieplaNaWent[i].CzyIdentyczny(oryginal) == true)
                    {
                        if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                        {
                            // Ventilation updates are recorded with kind WentylacjaLokal rather
                            // than COlokal.
                            AktualizujZrodloCieplaCOwent(lokal.ZrodlaCieplaNaWent[i], kopia);

                            if (oryginal.Nazwa != kopia.Nazwa)
                            {
                                OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                    oryginal.Nazwa, kopia.Nazwa, lokal.NazwaLokalu, string.Empty,
                                    RodzajeZrodelCiepla.WentylacjaLokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                            }
                        }
                        else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                        {
                            if (MessageBox.Show("W aktualnie edytowanym lokalu istnieją wspólne źródła na wentylację identyczne ze zmienionym. Czy chcesz je zaktualizować?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                AktualizujZrodloCieplaCOwent(lokal.ZrodlaCieplaNaWent[i], kopia);

                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                        oryginal.Nazwa, kopia.Nazwa, lokal.NazwaLokalu, string.Empty,
                                        RodzajeZrodelCiepla.WentylacjaLokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }

                                aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                            }
                            else
                                aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                        }
                    }
                }
            }





            // From here on, changes reach other lokale. They are applied to the live objects in
            // budynek.Lokale, so cancelling this dialog later cannot undo them, as the prompt
            // warns.
            aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            // Pozostałe lokale, w których wspólne źródło ciepła jest tożsame ze zmienionym
            foreach (Lokal item in budynek.Lokale)
            {
                // Other lokale are recognised by comparing with the name at dialog open, so
                // renaming during the edit does not make this lokal look like another one.
                if (item.NazwaLokalu != oryginalnaNazwaLokalu)
                {
                    for (int i = 0; i < item.ZrodlaCieplaNaCO.Count; i++)
                    {
                        if (item.ZrodlaCieplaNaCO[i].CzyIdentyczny(oryginal) == true)
                        {
                            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                            {
                                AktualizujZrodloCieplaCOwent(item.ZrodlaCieplaNaCO[i], kopia);

                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                        oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, string.Empty,
                                        RodzajeZrodelCiepla.COlokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }
                            }
                            else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                            {
                                // This prompt differs from the in-lokal ones by warning that
                                // changes to the current lokal cannot be cancelled once the user
                                // agrees.
                                if (MessageBox.Show("W innych lokalach istnieją wspólne źródła na c.o. identyczne ze zmienionym. Czy chcesz je zaktualizować?\nUWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym lokalu.", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    AktualizujZrodloCieplaCOwent(item.ZrodlaCieplaNaCO[i], kopia);

                                    if (oryginal.Nazwa != kopia.Nazwa)
                                    {
                                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                            oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, string.Empty,
                                            RodzajeZrodelCiepla.COlokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                    }

                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                                }
                                else
                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                            }
                        }
                    }
                }
            }

            // Only a Yes in this group counts; a No, or no match at all, leaves the flag as it
            // was.
            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
            {
                osobnoPytanieDlaLokalu = true;
            }


            // Same scheme for the ventilation lists of other lokale, with its own question.
            aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            // Pozostałe lokale, w których wspólne źródło ciepła jest tożsame ze zmienionym
            foreach (Lokal item in budynek.Lokale)
            {
                if (item.NazwaLokalu != oryginalnaNazwaLokalu)
                {
                    for (int i = 0; i < item.ZrodlaCieplaNaWent.Count; i++)
                    {
                        if (item.ZrodlaCieplaNaWent[i].CzyIdentyczny(oryginal) == true)
                        {
                            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                            {
                                AktualizujZrodloCieplaCOwent(item.ZrodlaCieplaNaWent[i], kopia);

                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                                     oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, string.Empty,
                                                     RodzajeZrodelCiepla.WentylacjaLokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }
                            }
                            else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                            {
                                if (MessageBox.Show("W innych lokalach istnieją wspólne źródła na wentylację identyczne ze zmienionym. Czy chcesz je zaktualizować?\nUWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym lokalu.", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    AktualizujZrodloCieplaCOwent(item.ZrodlaCieplaNaWent[i], kopia);

                                    if (oryginal.Nazwa != kopia.Nazwa)
                                    {
                                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                            oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, string.Empty,
                                            RodzajeZrodelCiepla.WentylacjaLokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                    }

                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                                }
                                else
                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                            }
                        }
                    }
                }
            }

            // A Yes for other lokale' ventilation sources also marks the dialog.
            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
            {
                osobnoPytanieDlaLokalu = true;
            }




            // The room groups follow, and here no lokal is excluded by name.
            aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            // Rooms of every lokal in budynek.Lokale are scanned, and each rename record includes
            // the room's name and kind COpomieszczenie.
            foreach (Lokal item in budynek.Lokale)
            {
                foreach (Pomieszczenie pom in item.Pomieszczenia)
                {
                    for (int i = 0; i < pom.ZrodlaCieplaNaCO.Count; i++)
                    {
                        // Room sources are matched with the same pre-edit comparison as lokal
                        // sources.
                        if (pom.ZrodlaCieplaNaCO[i].CzyIdentyczny(oryginal) == true)
                        {
                            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                            {
                                AktualizujZrodloCieplaCOwent(pom.ZrodlaCieplaNaCO[i], kopia);

                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                        oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, pom.Nazwa,
                                        RodzajeZrodelCiepla.COpomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }
                            }
                            else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                            {
                                if (MessageBox.Show("W pomieszczeniach lokali istnieją indywidualne źródła na c.o. identyczne ze zmienionym. Czy chcesz je zaktualizować?\nUWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym lokalu.", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    AktualizujZrodloCieplaCOwent(pom.ZrodlaCieplaNaCO[i], kopia);

                                    if (oryginal.Nazwa != kopia.Nazwa)
                                    {
                                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                            oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, pom.Nazwa,
                                            RodzajeZrodelCiepla.COpomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                    }

                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                                }
                                else
                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                            }
                        }
                    }
                }
            }

            // A Yes for room c.o. sources marks the dialog as well.
            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
            {
                osobnoPytanieDlaLokalu = true;
            }




            // The last group covers room ventilation sources, recorded with kind
            // WentylacjaPomieszczenie.
            aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            foreach (Lokal item in budynek.Lokale)
            {
                foreach (Pomieszczenie pom in item.Pomieszczenia)
                {
                    for (int i = 0; i < pom.ZrodlaCieplaNaWent.Count; i++)
                    {
                        if (pom.ZrodlaCieplaNaWent[i].CzyIdentyczny(oryginal) == true)
                        {
                            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                            {
                                AktualizujZrodloCieplaCOwent(pom.ZrodlaCieplaNaWent[i], kopia);

                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                        oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, pom.Nazwa,
                                        RodzajeZrodelCiepla.WentylacjaPomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                }
                            }
                            else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                            {
                                if (MessageBox.Show("W pomieszczeniach lokali istnieją indywidualne źródła na wentylację identyczne ze zmienionym. Czy chcesz je zaktualizować?\nUWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym lokalu.", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    AktualizujZrodloCieplaCOwent(pom.ZrodlaCieplaNaWent[i], kopia);

                                    if (oryginal.Nazwa != kopia.Nazwa)
                                    {
                                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                            oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, pom.Nazwa,
                                            RodzajeZrodelCiepla.WentylacjaPomieszczenie, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                                    }

                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                                }
                                else
                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                            }
                        }
                    }
                }
            }

            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
            {
                osobnoPytanieDlaLokalu = true;
            }



            // Set once, globalnaAktualizacja stays true for the rest of the dialog, and
            // formularz_FormClosing then refuses any close other than OK.
            if (osobnoPytanieDlaLokalu)
            {
                globalnaAktualizacja = true;
            }
        }


        #region - Wentylacja i c.w.u. -






        /// <summary>
        /// Metoda służy do obsługi edycji źródła ciepła w wentylacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TB_ZrodloCieplaWent_TextChanged(object sender, System.EventArgs e)
        {
            // The ventilation description is stored as typed.
            lokal.InstalacjaWentylacji = (sender as System.Windows.Forms.TextBox).Text;
        }

        /// <summary>
        /// Metoda służy do wpisania opisu instalacji wentylacji z budynku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_KopiujOpisWent_Click(object sender, System.EventArgs e)
        {
            // Overwrites the description with the building's text from Program.certyfikat.
            lokal.InstalacjaWentylacji = Program.certyfikat.budynek.InstalacjaWentylacji;
        }

        #region - Obsługa źródeł ciepła w wentylacji -

        /// <summary>
        /// Same add flow as for c.o., committed through DodajZrodloCieplaNaWent.
        /// </summary>
        private void B_DodajZrodloWent_Click(object sender, System.EventArgs e)
        {
            ZrodloCieplaNaCOlubWent nowe = new ZrodloCieplaNaCOlubWent();

            FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
            K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
            form.ZasubskrybujSieNaWlasciwosci(nowe);
            nowe.OdswiezWszystkieDane();

            if (form.ShowDialog() == DialogResult.OK)
            {
                lokal.DodajZrodloCieplaNaWent(nowe);
            }

            form.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Duplicates the selected ventilation source with cloned nested lists; only one selected
        /// row is accepted.
        /// </summary>
        private void B_KopiujZaznaczoneZrodloWent_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaWent.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_ZrodlaCieplaWent.SelectedIndices[0];
                ZrodloCieplaNaCOlubWent oryginal = lokal.ZrodlaCieplaNaWent[index];
                ZrodloCieplaNaCOlubWent nowe = (ZrodloCieplaNaCOlubWent)oryginal.Clone();

                nowe.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                {
                    nowe.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                }

                nowe.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                {
                    nowe.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                }

                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The copy is added as a new ventilation source, and the original stays.
                    lokal.DodajZrodloCieplaNaWent(nowe);
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }


        /// <summary>
        /// Adds a copy of a shared ventilation source picked from another lokal.
        /// </summary>
        private void B_KopiujZrodloWent_Click(object sender, System.EventArgs e)
        {
            // Pobierz źródło z innego lokalu
            ZrodloCieplaNaCOlubWent oryginal;
            // The picker is asked for WentWspolna sources; null on return means nothing was
            // chosen.
            Program.k_CertyfikatEnergetyczny.ZrodlaCOwentDoSkopiowania(out oryginal, PrzeznaczeniaZrodlaCieplaCOwent.WentWspolna, oryginalnaNazwa, string.Empty);

            if (oryginal == null)
                return;
            else
            {
                ZrodloCieplaNaCOlubWent nowe = (ZrodloCieplaNaCOlubWent)oryginal.Clone();

                nowe.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                {
                    nowe.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                }

                nowe.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                {
                    nowe.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                }

                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    lokal.DodajZrodloCieplaNaWent(nowe);
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Copies every c.o. source of this lokal into its ventilation list in one go, each with
        /// its own cloned nested lists. There is no dialog and no confirmation, so each press
        /// appends a fresh set of copies.
        /// </summary>
        private void B_KopiujWszystkieZrodlaWent_Click(object sender, System.EventArgs e)
        {
            // Only the lokal's own c.o. list is read; room sources are not included.
            if (lokal.ZrodlaCieplaNaCO.Count > 0)
            {
                foreach (ZrodloCieplaNaCOlubWent oryginal in lokal.ZrodlaCieplaNaCO)
                {
                    ZrodloCieplaNaCOlubWent nowe = (ZrodloCieplaNaCOlubWent)oryginal.Clone();

                    nowe.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                    foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                    {
                        nowe.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                    }

                    nowe.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                    foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                    {
                        nowe.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                    }

                    // Each clone is added directly, without editing.
                    lokal.DodajZrodloCieplaNaWent(nowe);
                }
            }
            else
            {
                // With no c.o. sources, only a warning is logged.
                Loger.LogujEkran("Brak źródeł ciepła na c.o. do skopiowania", IstotnosciLogow.Ostrzezenie);
            }
        }

        /// <summary>
        /// Removes the selected ventilation source after confirmation; exactly one row must be
        /// selected.
        /// </summary>
        private void B_UsunZrodloWent_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaWent.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int index = formularz.LV_ZrodlaCieplaWent.SelectedIndices[0];
                    lokal.UsunZrodloCieplaNaWent(index);
                }
            }
        }


        /// <summary>
        /// Edits the selected ventilation source on a copy, in the same flow as the c.o. edit:
        /// propagate, replace, reselect, refresh the other list, record a rename.
        /// </summary>
        private void LV_ZrodlaCieplaWent_DoubleClick(object sender, System.EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaWent.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_ZrodlaCieplaWent.SelectedIndices[0];
                ZrodloCieplaNaCOlubWent oryginal = lokal.ZrodlaCieplaNaWent[index];
                ZrodloCieplaNaCOlubWent edytowany = (ZrodloCieplaNaCOlubWent)oryginal.Clone();

                edytowany.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                {
                    edytowany.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                }

                edytowany.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                {
                    edytowany.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                }

                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, edytowany);
                form.ZasubskrybujSieNaWlasciwosci(edytowany);
                edytowany.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    //Uaktualnienie źródeł o takich samych ustawieniach
                    AktualizujZrodlaCieplaCOwent(oryginal, edytowany, oryginalnaNazwa, lokal);

                    // As in the c.o. case, propagation runs before the replacement, while the
                    // original still sits at index.
                    lokal.PodmienZrodloCieplaNaWent(index, edytowany);
                    formularz.LV_ZrodlaCieplaWent.SelectedIndices.Add(index);
                    formularz.LV_ZrodlaCieplaWent.FocusedItem = formularz.LV_ZrodlaCieplaWent.Items[index];
                    formularz.LV_ZrodlaCieplaWent.EnsureVisible(index);
                    formularz.LV_ZrodlaCieplaWent.Focus();

                    // The c.o. list is refreshed because propagation may have rewritten identical
                    // c.o. sources of this lokal in place.
                    lokal.OdswiezZrodlaCieplaNaCO();

                    if (oryginal.Nazwa != edytowany.Nazwa)
                    {
                        // Rename records for lokal ventilation sources use kind WentylacjaLokal.
                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                            oryginal.Nazwa, edytowany.Nazwa, lokal.NazwaLokalu, string.Empty,
                            RodzajeZrodelCiepla.WentylacjaLokal, RodzajeSynchronizowanychElementow.ZrodloCOlubWent));
                    }
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Delete routes to the ventilation remove handler.
        /// </summary>
        private void LV_ZrodlaCieplaWent_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunZrodloWent_Click(sender, new System.EventArgs());
            }
        }
        #endregion



        /// <summary>
        /// Metoda służy do obsługi edycji instalacji c.w.u.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TB_OpisCWU_TextChanged(object sender, System.EventArgs e)
        {
            // The c.w.u. description is stored as typed.
            lokal.InstalacjaCWU = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_KopiujOpisCWU_Click(object sender, System.EventArgs e)
        {
            // Replaces the text with the building's c.w.u. description.
            lokal.InstalacjaCWU = Program.certyfikat.budynek.InstalacjaCWU;
        }


        #region - Zużycie CWU -

        private void TB_ZuzycieCWU_TextChanged(object sender, System.EventArgs e)
        {
            // Consumption is kept as text.
            lokal.ZuzycieCWU = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_ZuzycieCWU_Click(object sender, System.EventArgs e)
        {
            PomocZuzycieWody FP = new PomocZuzycieWody();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                // One decimal, current-culture separator, so 42.36 becomes 42.4.
                lokal.ZuzycieCWU = FP.wybranaWartosc.ToString("0.0");
            }
        }


        private void TB_LiczbaJO_TextChanged(object sender, System.EventArgs e)
        {
            // The person count is text and may hold a fraction.
            lokal.LiczbaOsob = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_LiczbaJO_Click(object sender, System.EventArgs e)
        {
            PomocLiczbaJO FP = new PomocLiczbaJO();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                // Written with one decimal, so 2.5 stays 2.5 and 3 becomes 3.0.
                lokal.LiczbaOsob = FP.wybranaWartosc.ToString("0.0");
            }
        }

        private void CHB_PoliczJOzUdzialu_CheckedChanged(object sender, System.EventArgs e)
        {
            // Stores only the flag; the count box keeps its value.
            lokal.PoliczJOzPowUz = (sender as System.Windows.Forms.CheckBox).Checked;
        }

        private void TB_UdzialPowUzNaJO_TextChanged(object sender, System.EventArgs e)
        {
            lokal.UdzialPowUzNaOsobe = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_UdzialPowUzNaJO_Click(object sender, System.EventArgs e)
        {
            PomocUdzialPowUzytNaJO FP = new PomocUdzialPowUzytNaJO();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                // Written as a whole number, so 35.4 becomes 35.
                lokal.UdzialPowUzNaOsobe = FP.wybranaWartosc.ToString("0");
            }
        }

        private void TB_CzasUzytkowania_TextChanged(object sender, System.EventArgs e)
        {
            lokal.CzasUzytkowania = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_CzasUzytkowania_Click(object sender, System.EventArgs e)
        {
            PomocCzasUzytkowaniaCWU FP = new PomocCzasUzytkowaniaCWU();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                // Written as a whole number, so 11.7 becomes 12.
                lokal.CzasUzytkowania = FP.wybranaWartosc.ToString("0");
            }
        }

        private void TB_CzasNagrzewania_TextChanged(object sender, System.EventArgs e)
        {
            // Heating time is stored as raw text; there is no helper for it.
            lokal.CzasNagrzewaniaCWU = (sender as System.Windows.Forms.TextBox).Text;
        }

        #endregion



        #region - Obsługa źródeł ciepła w CWU -

        /// <summary>
        /// Adds a new c.w.u. source through the shared FormularzZrodloCiepla and its controller,
        /// committed with DodajZrodloCieplaNaCWU only on OK.
        /// </summary>
        private void B_DodajZrodloCWU_Click(object sender, System.EventArgs e)
        {
            // The c.w.u. source type differs from the c.o. and ventilation type, but the same form
            // and controller edit it.
            ALLARA.Model.ZrodloCieplaNaCWU nowe = new ZrodloCieplaNaCWU();

            FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
            K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
            form.ZasubskrybujSieNaWlasciwosci(nowe);
            nowe.OdswiezWszystkieDane();

            if (form.ShowDialog() == DialogResult.OK)
            {
                lokal.DodajZrodloCieplaNaCWU(nowe);
            }

            form.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }


        /// <summary>
        /// Duplicates the selected c.w.u. source with cloned nested lists and adds the edited copy
        /// on OK.
        /// </summary>
        private void B_KopiujZaznaczoneZrodloCWU_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaCWU.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_ZrodlaCieplaCWU.SelectedIndices[0];
                ZrodloCieplaNaCWU oryginal = lokal.ZrodlaCieplaNaCWU[index];
                ZrodloCieplaNaCWU nowe = (ZrodloCieplaNaCWU)oryginal.Clone();

                nowe.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                {
                    nowe.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                }

                nowe.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                {
                    nowe.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                }

                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    lokal.DodajZrodloCieplaNaCWU(nowe);
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }


        private void B_KopiujZrodloCWU_Click(object sender, System.EventArgs e)
        {
            // Pobierz źródło  z innego lokalu
            ZrodloCieplaNaCWU oryginal;
            // The c.w.u. picker takes only the out parameter and the original lokal name; there is
            // no purpose or room argument.
            Program.k_CertyfikatEnergetyczny.ZrodlaCWUdoSkopiowania(out oryginal, oryginalnaNazwa);

            if (oryginal == null)
                return;
            else
            {
                // The picked source is cloned with its nested lists before editing.
                ZrodloCieplaNaCWU nowe = (ZrodloCieplaNaCWU)oryginal.Clone();

                nowe.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                {
                    nowe.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                }

                nowe.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                {
                    nowe.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                }

                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    lokal.DodajZrodloCieplaNaCWU(nowe);
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }


        /// <summary>
        /// Removes the selected c.w.u. source. Segments and capacity elements in this lokal's rooms
        /// that name the source can be removed with it, kept, or the whole removal can be
        /// cancelled.
        /// </summary>
        private void B_UsunZrodloCWU_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaCWU.SelectedIndices.Count == 1)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Read only after the Yes, while the selection still points at the row.
                    int index = formularz.LV_ZrodlaCieplaCWU.SelectedIndices[0];

                    // Czy usunięte źródło nie było jeszcze domyślnym źródłem dla c.w.u.?
                    if (lokal.ZrodlaCieplaNaCWU[index].Nazwa.Trim() != string.Empty)
                    {
                        // Tutaj usuwam powiązane z usuwanym źródłem odcinki i elementy
                        bool czyPowiazaneElementy = CzySaPowiazaneOdcinkiElementy(lokal.ZrodlaCieplaNaCWU[index], lokal);

                        // Rooms are searched only when the source's trimmed name is not blank.
                        // When nothing linked is found, the source is removed without a second
                        // question.
                        if (czyPowiazaneElementy)
                        {
                            // Yes removes the linked items and then the source; No removes only
                            // the source; Cancel keeps everything.
                            DialogResult r = MessageBox.Show("Czy chcesz usunąć odcinki sieci / elementy pojemnościowe powiązane z usuwanym źródłem?"
                                , Stale.NazwaProgramu, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                            if (r == DialogResult.Yes)
                            {
                                // Linked items are removed before the source, while its name can
                                // still be read from the list.
                                UsunPowiazaneOdcinkiElementy(lokal.ZrodlaCieplaNaCWU[index], lokal);
                            }
                            else if (r == DialogResult.Cancel)
                            {
                                // Returns before UsunZrodloCieplaNaCWU, so the source stays as
                                // well.
                                return;
                            }
                            else if (r == DialogResult.No)
                            {
                                //przy odpowiedzi "Nie" powiązane odcinki i elementy pozostają bez zmian
                            }
                        }
                    }
                    //  KONIEC - usuwania powiązań
                    lokal.UsunZrodloCieplaNaCWU(index);
                }
            }
        }

        /// <summary>
        /// In each room of the given lokal, removes the segments and elements whose ZrodloCiepla
        /// equals the source name. The comparison is exact and case-sensitive, with no trimming,
        /// and only that lokal's rooms are touched.
        /// </summary>
        private void UsunPowiazaneOdcinkiElementy(ZrodloCieplaNaCWU zrodlo, Lokal lokal)
        {
            foreach (Pomieszczenie item in lokal.Pomieszczenia)
            {
                // RemoveAll drops every match in one pass; a null ZrodloCiepla on an entry would
                // throw when Equals is called on it.
                item.OdcinkiSieci.RemoveAll(odcinek => odcinek.ZrodloCiepla.Equals(zrodlo.Nazwa));
                item.ElementyPojemnosciowe.RemoveAll(element => element.ZrodloCiepla.Equals(zrodlo.Nazwa));
            }
        }

        /// <summary>
        /// Returns true at the first linked segment or element in any room, checking segments
        /// before elements in each room; otherwise false, including for a lokal with no rooms.
        /// </summary>
        private bool CzySaPowiazaneOdcinkiElementy(ZrodloCieplaNaCWU zrodlo, Lokal lokal)
        {
            foreach (Pomieszczenie item in lokal.Pomieszczenia)
            {
                foreach (OdcinekSieci odcinek in item.OdcinkiSieci)
                {
                    // Uses the same exact comparison as the removal, so both methods agree on what
                    // counts as linked.
                    if (odcinek.ZrodloCiepla.Equals(zrodlo.Nazwa))
                    {
                        return true;
                    }
                }
                foreach (ElementPojemnosciowy element in item.ElementyPojemnosciowe)
                {
                    if (element.ZrodloCiepla.Equals(zrodlo.Nazwa))
                    {
                        return true;
                    }
                }
            }
            // Reached only when no room holds anything with the source's name.
            return false;
        }

        /// <summary>
        /// Edits the selected c.w.u. source on a copy. On OK: propagate to identical c.w.u.
        /// sources, replace the original, rename linked room items, record the rename and reselect
        /// the row.
        /// </summary>
        private void LV_ZrodlaCieplaCWU_DoubleClick(object sender, System.EventArgs e)
        {
            if (formularz.LV_ZrodlaCieplaCWU.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_ZrodlaCieplaCWU.SelectedIndices[0];
                ZrodloCieplaNaCWU oryginal = lokal.ZrodlaCieplaNaCWU[index];
                ZrodloCieplaNaCWU edytowany = (ZrodloCieplaNaCWU)oryginal.Clone();

                edytowany.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
                foreach (OdcinekSieci item in oryginal.OdcinkiSieci)
                {
                    edytowany.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
                }

                edytowany.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
                foreach (ElementPojemnosciowy item in oryginal.ElementyPojemnosciowe)
                {
                    edytowany.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
                }

                FormularzZrodloCiepla form = new FormularzZrodloCiepla(lokal.NazwaLokalu, budynek.KlasaWgNfos, budynek.RodzajBudynkuMieszkalnegoNfos);
                K_ZrodloCiepla kontroler = new K_ZrodloCiepla();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, edytowany);
                form.ZasubskrybujSieNaWlasciwosci(edytowany);
                edytowany.OdswiezWszystkieDane();

                // Everything below runs only when the source form returns OK; cancel leaves the
                // list and the rooms untouched.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    //Uaktualnienie źródeł o takich samych ustawieniach
                    AktualizujZrodlaCieplaCWU(oryginal, edytowany, oryginalnaNazwa, lokal);

                    // Modyfikacja wybranego w lokalu źródła
                    lokal.PodmienZrodloCieplaNaCWU(index, edytowany);

                    //Jeżeli zmieniono nazwę - uaktualnij pomieszczenia
                    AktualizujZrodlaWodcinkachIelementach(oryginal, edytowany);

                    // Jeżeli zmieniono nazwę - dodaj pozycję do synchronizacji
                    if (oryginal.Nazwa != edytowany.Nazwa)
                    {
                        // c.w.u. renames are recorded with kind CWU and ZrodloCWU.
                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                            oryginal.Nazwa, edytowany.Nazwa, lokal.NazwaLokalu, string.Empty,
                            RodzajeZrodelCiepla.CWU, RodzajeSynchronizowanychElementow.ZrodloCWU));
                    }

                    // Zaznaczenie zmienionego źródła na liście
                    formularz.LV_ZrodlaCieplaCWU.SelectedIndices.Add(index);
                    // Items[index] assumes the row still exists after the replacement.
                    formularz.LV_ZrodlaCieplaCWU.FocusedItem = formularz.LV_ZrodlaCieplaCWU.Items[index];
                    formularz.LV_ZrodlaCieplaCWU.EnsureVisible(index);
                    formularz.LV_ZrodlaCieplaCWU.Focus();
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Carries a rename of a c.w.u. source into this lokal's rooms. Segments and elements whose
        /// trimmed source name equals the old trimmed name receive the new trimmed name. Example:
        /// old 'Bojler ' and new 'Bojler' trim to the same text, so nothing happens; old 'Bojler'
        /// and new 'Zasobnik' rewrites every matching entry. Uses the lokal field, not a parameter.
        /// </summary>
        private void AktualizujZrodlaWodcinkachIelementach(ZrodloCieplaNaCWU oryginalZrodla, ZrodloCieplaNaCWU kopiaZrodla)
        {
            // Names that differ only by surrounding spaces count as no rename.
            if (!oryginalZrodla.Nazwa.Trim().Equals(kopiaZrodla.Nazwa.Trim()))
            {
                foreach (Pomieszczenie pom in lokal.Pomieszczenia)
                {
                    foreach (OdcinekSieci odcinek in pom.OdcinkiSieci)
                    {
                        // The match is trimmed on both sides, unlike the exact match used when
                        // removing linked items.
                        if (odcinek.ZrodloCiepla.Trim().Equals(oryginalZrodla.Nazwa.Trim()))
                        {
                            // The stored name is the trimmed new name.
                            odcinek.ZrodloCiepla = kopiaZrodla.Nazwa.Trim();
                        }
                    }
                    foreach (ElementPojemnosciowy element in pom.ElementyPojemnosciowe)
                    {
                        if (element.ZrodloCiepla.Trim().Equals(oryginalZrodla.Nazwa.Trim()))
                        {
                            element.ZrodloCiepla = kopiaZrodla.Nazwa.Trim();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites a c.w.u. source in place with the pattern's listed fields, Nazwa and Id among
        /// them, and rebuilds its segment and element lists from clones. The object is kept, so
        /// lists holding it see the update.
        /// </summary>
        private void AktualizujZrodloCieplaCWU(ZrodloCieplaNaCWU doModyfikacji, ZrodloCieplaNaCWU wzorzec)
        {
            doModyfikacji.Producent = wzorzec.Producent;
            doModyfikacji.NosnikEnergiiKoncowej = wzorzec.NosnikEnergiiKoncowej;
            doModyfikacji.WspolczynnikNakladu_w = wzorzec.WspolczynnikNakladu_w;
            doModyfikacji.RodzajPaliwaWgNfos = wzorzec.RodzajPaliwaWgNfos;
            doModyfikacji.Nazwa = wzorzec.Nazwa;
            doModyfikacji.Id = wzorzec.Id;
            doModyfikacji.SprawnoscWytworzenia = wzorzec.SprawnoscWytworzenia;
            doModyfikacji.SprawnoscWytworzeniaZnormalizowana = wzorzec.SprawnoscWytworzeniaZnormalizowana;
            doModyfikacji.SprawnoscWytworzeniaMniejszaO = wzorzec.SprawnoscWytworzeniaMniejszaO;
            doModyfikacji.SprawnosciObliczeniowe = wzorzec.SprawnosciObliczeniowe;
            doModyfikacji.SprawnoscAkumulacji = wzorzec.SprawnoscAkumulacji;
            doModyfikacji.SprawnoscTransportu = wzorzec.SprawnoscTransportu;

            // Fresh lists of cloned entries keep the updated source independent of the pattern.
            doModyfikacji.OdcinkiSieci = new System.Collections.Generic.List<OdcinekSieci>();
            foreach (OdcinekSieci item in wzorzec.OdcinkiSieci)
            {
                doModyfikacji.OdcinkiSieci.Add((OdcinekSieci)item.Clone());
            }

            doModyfikacji.ElementyPojemnosciowe = new System.Collections.Generic.List<ElementPojemnosciowy>();
            foreach (ElementPojemnosciowy item in wzorzec.ElementyPojemnosciowe)
            {
                doModyfikacji.ElementyPojemnosciowe.Add((ElementPojemnosciowy)item.Clone());
            }
        }

        /// <summary>
        /// Spreads a c.w.u. source edit in two groups: first this lokal's other c.w.u. sources,
        /// then the c.w.u. sources of other lokale. Each group asks once at its first match, and
        /// the answer covers the rest of that group. Room-level sources are not searched here.
        /// </summary>
        private void AktualizujZrodlaCieplaCWU(ZrodloCieplaNaCWU oryginal, ZrodloCieplaNaCWU kopia, string oryginalnaNazwaLokalu, Lokal lokal)
        {
            // Nothing is done when the edited copy is identical to the original.
            if (oryginal.CzyIdentyczny(kopia))
                return;

            Bool3 aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            // Lokal, w którym zmienione jest źródło ciepła
            for (int i = 0; i < lokal.ZrodlaCieplaNaCWU.Count; i++)
            {
                // The edited source itself is skipped by reference.
                if (lokal.ZrodlaCieplaNaCWU[i] != oryginal)
                {
                    if (lokal.ZrodlaCieplaNaCWU[i].CzyIdentyczny(oryginal) == true)
                    {
                        if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                        {
                            AktualizujZrodloCieplaCWU(lokal.ZrodlaCieplaNaCWU[i], kopia);

                            if (oryginal.Nazwa != kopia.Nazwa)
                            {
                                OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                    oryginal.Nazwa, kopia.Nazwa, lokal.NazwaLokalu, string.Empty,
                                    RodzajeZrodelCiepla.CWU, RodzajeSynchronizowanychElementow.ZrodloCWU));
                            }
                        }
                        else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                        {
                            if (MessageBox.Show("W aktualnie edytowanym lokalu istnieją źródła na c.w.u. identyczne ze zmienionym. Czy chcesz je zaktualizować?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                AktualizujZrodloCieplaCWU(lokal.ZrodlaCieplaNaCWU[i], kopia);

                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                        oryginal.Nazwa, kopia.Nazwa, lokal.NazwaLokalu, string.Empty,
                                        RodzajeZrodelCiepla.CWU, RodzajeSynchronizowanychElementow.ZrodloCWU));
                                }

                                aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                            }
                            else
                                aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                        }
                    }
                }
            }


            // Reset so other lokale get their own question; they are told apart from this one by
            // the name at dialog open.
            aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            // Pozostałe lokale, w których wspólne źródło ciepła jest tożsame ze zmienionym
            foreach (Lokal item in budynek.Lokale)
            {
                // Changes here go to live objects of other lokale and remain even if this dialog
                // is cancelled.
                if (item.NazwaLokalu != oryginalnaNazwaLokalu)
                {
                    for (int i = 0; i < item.ZrodlaCieplaNaCWU.Count; i++)
                    {
                        if (item.ZrodlaCieplaNaCWU[i].CzyIdentyczny(oryginal) == true)
                        {
                            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                            {
                                AktualizujZrodloCieplaCWU(item.ZrodlaCieplaNaCWU[i], kopia);

                                if (oryginal.Nazwa != kopia.Nazwa)
                                {
                                    OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                        oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, string.Empty,
                                        RodzajeZrodelCiepla.CWU, RodzajeSynchronizowanychElementow.ZrodloCWU));
                                }
                            }
                            else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                            {
                                if (MessageBox.Show("W innych lokalach istnieją źródła na c.w.u. identyczne ze zmienionym. Czy chcesz je zaktualizować?\nUWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym lokalu.", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    AktualizujZrodloCieplaCWU(item.ZrodlaCieplaNaCWU[i], kopia);

                                    if (oryginal.Nazwa != kopia.Nazwa)
                                    {
                                        OptySynchro.lista.Add(new NazwySynchronizowanychElementow(
                                            oryginal.Nazwa, kopia.Nazwa, item.NazwaLokalu, string.Empty,
                                            RodzajeZrodelCiepla.CWU, RodzajeSynchronizowanychElementow.ZrodloCWU));
                                    }

                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                                }
                                else
                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                            }
                        }
                    }
                }
            }

            // A Yes for other lokale marks the dialog, while updates within this lokal do not.
            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
            {
                globalnaAktualizacja = true;
            }
        }

        /// <summary>
        /// Delete routes to the c.w.u. remove handler, including its question about linked items.
        /// </summary>
        private void LV_ZrodlaCieplaCWU_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunZrodloCWU_Click(sender, new System.EventArgs());
            }
        }
        #endregion



        #endregion

        #region - Obsługa urządzeń pomocniczych -

        /// <summary>
        /// Adds a new auxiliary device through FormularzUrzadzeniePomocnicze, committed with
        /// DodajUrzadzeniePomocnicze only on OK.
        /// </summary>
        private void B_DodajUrzadzenie_Click(object sender, System.EventArgs e)
        {
            ALLARA.Model.UrzadzeniePomocnicze nowe = new UrzadzeniePomocnicze();

            // The form receives the lokal type computed from the building's purpose at the moment
            // it opens.
            FormularzUrzadzeniePomocnicze form = new FormularzUrzadzeniePomocnicze(lokal.NazwaLokalu, lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014));
            K_UrzadzeniePomocnicze kontroler = new K_UrzadzeniePomocnicze();

            kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
            form.ZasubskrybujSieNaWlasciwosci(nowe);
            nowe.OdswiezWszystkieDane();

            if (form.ShowDialog() == DialogResult.OK)
            {
                lokal.DodajUrzadzeniePomocnicze(nowe);
            }

            form.OdsubskrybujSieOdWlasciwosci();
            kontroler.OdsubskrybujSieOdKontrolek();
        }


        /// <summary>
        /// Duplicates the selected device. A single Clone is used, with no nested lists rebuilt,
        /// and the edited copy is added on OK.
        /// </summary>
        private void B_KopiujZaznaczoneUrzadzenie_Click(object sender, System.EventArgs e)
        {
            if (formularz.LV_UrzadzeniaPomocnicze.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_UrzadzeniaPomocnicze.SelectedIndices[0];
                UrzadzeniePomocnicze oryginal = lokal.UrzadzeniaPomocnicze[index];
                // The copy is edited, so the original device stays as it was.
                UrzadzeniePomocnicze nowe = (UrzadzeniePomocnicze)oryginal.Clone();

                FormularzUrzadzeniePomocnicze form = new FormularzUrzadzeniePomocnicze(lokal.NazwaLokalu, lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014));
                K_UrzadzeniePomocnicze kontroler = new K_UrzadzeniePomocnicze();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    lokal.DodajUrzadzeniePomocnicze(nowe);
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }


        /// <summary>
        /// Adds a copy of a device picked from another lokal.
        /// </summary>
        private void B_KopiujUrzadzenie_Click(object sender, System.EventArgs e)
        {
            // Pobierz urządzenie z innego lokalu
            UrzadzeniePomocnicze oryginal;
            // The picker gets the original lokal name and the lokal's current type; null on return
            // means nothing was picked.
            Program.k_CertyfikatEnergetyczny.UrzadzeniaPomocniczeDoSkopiowania(out oryginal, oryginalnaNazwa, lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014));

            if (oryginal == null)
                return;
            else
            {
                UrzadzeniePomocnicze nowe = (UrzadzeniePomocnicze)oryginal.Clone();

                FormularzUrzadzeniePomocnicze form = new FormularzUrzadzeniePomocnicze(lokal.NazwaLokalu, lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014));
                K_UrzadzeniePomocnicze kontroler = new K_UrzadzeniePomocnicze();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, nowe);
                form.ZasubskrybujSieNaWlasciwosci(nowe);
                nowe.OdswiezWszystkieDane();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    lokal.DodajUrzadzeniePomocnicze(nowe);
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }


        /// <summary>
        /// Removes every selected device after one confirmation.
        /// </summary>
        private void B_UsunUrzadzenie_Click(object sender, System.EventArgs e)
        {
            // Any number of rows may be selected; with none, nothing is asked.
            if (formularz.LV_UrzadzeniaPomocnicze.SelectedIndices.Count == 0)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone urządzenia?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int i = 0;
                // Indices are read from the list view's current selection.
                System.Windows.Forms.ListView.SelectedIndexCollection tab = formularz.LV_UrzadzeniaPomocnicze.SelectedIndices;
                foreach (int item in tab)
                {
                    // Each removal shifts later items down by one, so subtracting the number
                    // already removed keeps ascending indices on target. Example: selected rows 2
                    // and 5 remove item 2, then item 5 minus 1, that is 4, which is the former
                    // item 5.
                    lokal.UsunUrzadzeniePomocnicze(item - i);
                    i++;
                }
            }
        }

        /// <summary>
        /// Edits the selected device on a copy; on OK, identical devices are updated, the copy
        /// replaces the original and the row is reselected.
        /// </summary>
        private void LV_UrzadzeniaPomocnicze_DoubleClick(object sender, System.EventArgs e)
        {
            if (formularz.LV_UrzadzeniaPomocnicze.SelectedIndices.Count == 1)
            {
                int index = formularz.LV_UrzadzeniaPomocnicze.SelectedIndices[0];
                UrzadzeniePomocnicze oryginal = lokal.UrzadzeniaPomocnicze[index];
                UrzadzeniePomocnicze edytowany = (UrzadzeniePomocnicze)oryginal.Clone();

                FormularzUrzadzeniePomocnicze form = new FormularzUrzadzeniePomocnicze(lokal.NazwaLokalu, lokal.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014));
                K_UrzadzeniePomocnicze kontroler = new K_UrzadzeniePomocnicze();

                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, edytowany);
                form.ZasubskrybujSieNaWlasciwosci(edytowany);
                edytowany.OdswiezWszystkieDane();

                // Propagation and replacement happen only on OK.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    //Uaktualnienie urządzeń o takich samych ustawieniach
                    AktualizujUrzadzeniaPomocnicze(oryginal, edytowany, oryginalnaNazwa, lokal);

                    // Replacement comes after propagation, so the reference check there skips the
                    // original in its slot.
                    lokal.PodmienUrzadzeniePomocnicze(index, edytowany);
                    formularz.LV_UrzadzeniaPomocnicze.SelectedIndices.Add(index);
                    formularz.LV_UrzadzeniaPomocnicze.FocusedItem = formularz.LV_UrzadzeniaPomocnicze.Items[index];
                    formularz.LV_UrzadzeniaPomocnicze.EnsureVisible(index);
                    formularz.LV_UrzadzeniaPomocnicze.Focus();
                }

                form.OdsubskrybujSieOdWlasciwosci();
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Spreads a device edit in two groups, this lokal and then other lokale, asking once per
        /// group. Unlike the source helpers, matching entries are replaced in their lists by clones
        /// of the edited device instead of being modified in place, and no rename records are kept.
        /// </summary>
        private void AktualizujUrzadzeniaPomocnicze(UrzadzeniePomocnicze oryginal, UrzadzeniePomocnicze kopia, string oryginalnaNazwaLokalu, Lokal lokal)
        {
            if (oryginal.CzyIdentyczny(kopia))
                return;

            // Same tri-state scheme as the source helpers, here for devices.
            Bool3 aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            for (int i = 0; i < lokal.UrzadzeniaPomocnicze.Count; i++)
            {
                if (lokal.UrzadzeniaPomocnicze[i] != oryginal)
                {
                    if (lokal.UrzadzeniaPomocnicze[i].CzyIdentyczny(oryginal) == true)
                    {
                        if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                        {
                            // Each matching slot gets its own clone of the edited device, so the
                            // updated devices do not share one object.
                            lokal.UrzadzeniaPomocnicze[i] = (ALLARA.Model.UrzadzeniePomocnicze)kopia.Clone();
                        }
                        else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                        {
                            if (MessageBox.Show("W aktualnie edytowanym lokalu istnieją urządzenia identyczne ze zmienionym. Czy chcesz je zaktualizować?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                lokal.UrzadzeniaPomocnicze[i] = (ALLARA.Model.UrzadzeniePomocnicze)kopia.Clone();
                                aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                            }
                            else
                                aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                        }
                    }
                }
            }


            // Reset for the other-lokale group, whose changes persist even if this dialog is
            // cancelled.
            aktualizowacZrodloWAktualnymLokalu = Bool3.Nieokreslono;
            // Pozostałe lokale, w których urządzenie jest tożsame ze zmienionym
            foreach (Lokal item in budynek.Lokale)
            {
                // This lokal is excluded by its name at dialog open.
                if (item.NazwaLokalu != oryginalnaNazwaLokalu)
                {
                    for (int i = 0; i < item.UrzadzeniaPomocnicze.Count; i++)
                    {
                        if (item.UrzadzeniaPomocnicze[i].CzyIdentyczny(oryginal) == true)
                        {
                            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
                            {
                                item.UrzadzeniaPomocnicze[i] = (ALLARA.Model.UrzadzeniePomocnicze)kopia.Clone();
                            }
                            else if (aktualizowacZrodloWAktualnymLokalu == Bool3.Nieokreslono)
                            {
                                if (MessageBox.Show("W innych lokalach istnieją urządzenia identyczne ze zmienionym. Czy chcesz je zaktualizować?\nUWAGA! Jeśli zdecydujesz się na aktualizację, to nie będziesz mógł anulować zmian wprowadzonych w aktualnie edytowanym lokalu.", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    item.UrzadzeniaPomocnicze[i] = (ALLARA.Model.UrzadzeniePomocnicze)kopia.Clone();
                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Tak;
                                }
                                else
                                    aktualizowacZrodloWAktualnymLokalu = Bool3.Nie;
                            }
                        }
                    }
                }
            }

            // Only a Yes for other lokale marks the dialog.
            if (aktualizowacZrodloWAktualnymLokalu == Bool3.Tak)
            {
                globalnaAktualizacja = true;
            }
        }

        /// <summary>
        /// Delete routes to the device remove handler, which accepts several rows.
        /// </summary>
        private void LV_UrzadzeniaPomocnicze_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                B_UsunUrzadzenie_Click(sender, new System.EventArgs());
            }
        }

        #endregion



        private void TB_OpisOswietlenia_TextChanged(object sender, System.EventArgs e)
        {
            // Stored as typed; the copy and database buttons overwrite it.
            lokal.InstalacjaOswietlenia = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_KopiujOpisOswietlenia_Click(object sender, System.EventArgs e)
        {
            // Copies the building's built-in lighting description.
            lokal.InstalacjaOswietlenia = Program.certyfikat.budynek.InstalacjaOswietleniaWbudowanego;
        }


        private void TB_MocOpraw_TextChanged(object sender, System.EventArgs e)
        {
            // Fixture power is stored as text.
            lokal.MocOswietlenia_PN = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_MocOpraw_Click(object sender, System.EventArgs e)
        {
            PomocMocOswietlenia FP = new PomocMocOswietlenia();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                // Whole-number text, so 8.6 becomes 9.
                lokal.MocOswietlenia_PN = FP.wybranaWartosc.ToString("0");
            }

        }

       

        private void TB_CzasUzytkowaniaWdzien_TextChanged(object sender, System.EventArgs e)
        {
            lokal.CzasUzytkowanaOswietleniaDzien_tD = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_CzasUzytkowaniaWdzien_Click(object sender, System.EventArgs e)
        {
            // The helper is built with true here and with false in the night-time button, and the
            // result goes into the day or night property accordingly.
            PomocCzasUzytkowaniaSwiatla FP = new PomocCzasUzytkowaniaSwiatla(true);
            if (FP.ShowDialog() == DialogResult.OK)
            {
                // ToString with no format writes the value as the helper returns it, in the
                // current culture.
                lokal.CzasUzytkowanaOswietleniaDzien_tD = FP.wybranaWartosc.ToString();
            }
        }

        private void TB_CzasUzytkowaniaWnocy_TextChanged(object sender, System.EventArgs e)
        {
            lokal.CzasUzytkowanaOswietleniaNoc_tN = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_CzasUzytkowaniaWnocy_Click(object sender, System.EventArgs e)
        {
            PomocCzasUzytkowaniaSwiatla FP = new PomocCzasUzytkowaniaSwiatla(false);
            if (FP.ShowDialog() == DialogResult.OK)
            {
                // Night-time value, written unformatted like the day-time one.
                lokal.CzasUzytkowanaOswietleniaNoc_tN = FP.wybranaWartosc.ToString();
            }
        }

        private void NUD_WspUtrzymaniaPoziomu_ValueChanged(object sender, System.EventArgs e)
        {
            // The maintenance factor is stored as the NumericUpDown's decimal.
            lokal.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = (sender as System.Windows.Forms.NumericUpDown).Value;
        }

        private void B_WspUtrzymaniaPoziomu_Click(object sender, System.EventArgs e)
        {
            PomocWspUtrzymaniaPoziomuNatOsw FP = new PomocWspUtrzymaniaPoziomuNatOsw();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                // The helper's decimal goes into the model unchanged.
                lokal.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = FP.wybranaWartosc;
            }
        }

        private void NUD_WspUwzgNieobecnosc_ValueChanged(object sender, System.EventArgs e)
        {
            // The absence factor is taken straight from the control.
            lokal.WspNieobecnoscUzytkownikow_FO = (sender as System.Windows.Forms.NumericUpDown).Value;
        }

        private void B_WspUwzgNieobecnosc_Click(object sender, System.EventArgs e)
        {
            PomocWspUwzglNieobecnoscPracownikow FP = new PomocWspUwzglNieobecnoscPracownikow();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                lokal.WspNieobecnoscUzytkownikow_FO = FP.wybranaWartosc;
            }
        }

        private void NUD_WspUwzgSwiatloDzienne_ValueChanged(object sender, System.EventArgs e)
        {
            // The daylight factor is taken straight from the control.
            lokal.WspWykorzystanieSwiatlaDziennego_FD = (sender as System.Windows.Forms.NumericUpDown).Value;
        }

        private void B_WspUwzgSwiatloDzienne_Click(object sender, System.EventArgs e)
        {
            PomocWspUwzglWplywSwiatlaDziennego FP = new PomocWspUwzglWplywSwiatlaDziennego();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                lokal.WspWykorzystanieSwiatlaDziennego_FD = FP.wybranaWartosc;
            }
        }

        private void CHB_MocOprawRef_CheckedChanged(object sender, System.EventArgs e)
        {
            // Stores only the flag; the reference power box keeps its value.
            lokal.CzyMocOswietleniaRefProjektowa = (sender as System.Windows.Forms.CheckBox).Checked;
        }

        private void TB_MocOprawRef_TextChanged(object sender, System.EventArgs e)
        {
            // Reference power is kept as text.
            lokal.MocOswietlenia_PNref = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_MocOprawRef_Click(object sender, System.EventArgs e)
        {
            PomocMocOswietlenia FP = new PomocMocOswietlenia();
            if (FP.ShowDialog() == DialogResult.OK)
            {
                // Whole-number text, the same as the fixture-power helper.
                lokal.MocOswietlenia_PNref = FP.wybranaWartosc.ToString("0");
            }
        }







        private void TB_ZmianyEksploatacja_TextChanged(object sender, System.EventArgs e)
        {
            // Stored as typed.
            lokal.ZmianyEksploatacja = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_KopiujZmianyEksploatacja_Click(object sender, System.EventArgs e)
        {
            // Replaced by the building's text from Program.certyfikat.
            lokal.ZmianyEksploatacja = Program.certyfikat.budynek.ZmianyEksploatacja;
        }

        private void TB_ZmianyCWU_TextChanged(object sender, System.EventArgs e)
        {
            // Stored as typed.
            lokal.ZmianyCWU = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_KopiujZmianyCWU_Click(object sender, System.EventArgs e)
        {
            // Replaced by the building's c.w.u. change text.
            lokal.ZmianyCWU = Program.certyfikat.budynek.ZmianyCWU;
        }

        private void TB_ZmianyInne_TextChanged(object sender, System.EventArgs e)
        {
            // Stored as typed.
            lokal.ZmianyInne = (sender as System.Windows.Forms.TextBox).Text;
        }

        private void B_KopiujZmianyInne_Click(object sender, System.EventArgs e)
        {
            // Replaced by the building's other-changes text.
            lokal.ZmianyInne = Program.certyfikat.budynek.ZmianyInne;
        }

        /// <summary>
        /// Metoda zamyka okno po naciśnięciu przycisku OK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_OK_Click(object sender, System.EventArgs e)
        {
            // lokal.Sprawdz takes the building's purpose and returns an empty string when the data
            // pass; any other text is shown as the error and the dialog stays open.
            string sprawdzenie = lokal.Sprawdz(budynek.PrzeznaczenieBudynkuWT2014);
            // Validation comes before the name check, so data errors are reported first.
            if (sprawdzenie != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", sprawdzenie), IstotnosciLogow.Blad);
            }
            else if ((edycja == false || (edycja == true && (lokal.NazwaLokalu != oryginalnaNazwa)))
                && CzyNazwaLokaluJestUnikalna(lokal.NazwaLokalu, budynek) == false)
            {
                // The name check runs for a new lokal, or for an edited one whose name differs
                // from the original. Example: with M1 and M2 in the building, a new M1 is refused,
                // an edit of M1 kept as M1 passes, and renaming M1 to M2 is refused.
                Loger.LogujEkran("Nazwa lokalu musi być unikalna w obrębie budynku", IstotnosciLogow.Blad);
            }
            else
            {
                // DialogResult is set before Close so formularz_FormClosing recognises an accepted
                // close and lets it through.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        /// <summary>
        /// Metoda obsługuje zdarzenie zamykania formularza 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formularz_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only closes that did not come from B_OK are questioned.
            if (formularz.DialogResult != DialogResult.OK)
            {
                // After an update of other lokale or rooms, those changes cannot be rolled back by
                // discarding this dialog, so closing is blocked and the user is pointed to OK.
                if (globalnaAktualizacja)
                {
                    Loger.LogujEkran("Podczas edycji lokalu skorzystano z opcji globalnej aktualizacji danych.\nSkorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
                    // Cancelling the close keeps the form open.
                    e.Cancel = true;
                }
                else if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    // No is the default button in this question, and choosing it keeps the form
                    // open.
                    e.Cancel = true;
                }
            }
        }



        /// <summary>
        /// Metoda otwiera formularz z bazą opisow zmian instalacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_ZmianyBD_Inne_Click(object sender, System.EventArgs e)
        {
            // The picked text goes into ZmianyInne through the category mapping in
            // OtworzBazeDanychOpisowZmian.
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.ZmianyInne, lokal);
        }

        private void B_ZapamietajZmiane_Inne_Click(object sender, System.EventArgs e)
        {
            // Saves the model's current ZmianyInne text under its category.
            K_CertyfikatEnergetyczny.ZapamietajOpisZmiane(KategorieOpisowZmian.ZmianyInne, lokal.ZmianyInne);
        }

        private void B_ZmianyBD_CWU_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.ZmianyKorzystanieZcwu, lokal);
        }

        private void B_ZapamietajZmianeCWU_Click(object sender, System.EventArgs e)
        {
            // Saves the current c.w.u. change text.
            K_CertyfikatEnergetyczny.ZapamietajOpisZmiane(KategorieOpisowZmian.ZmianyKorzystanieZcwu, lokal.ZmianyCWU);
        }

        /// <summary>
        /// Metoda otwiera formularz z bazą opisow zmian instalacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_ZmianyBD_Eksploatacja_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.ZmianyEksploatacjaBudynku, lokal);
        }

        private void B_ZapamietajZmiane_Eksploatacja_Click(object sender, System.EventArgs e)
        {
            // Saves the current operation change text.
            K_CertyfikatEnergetyczny.ZapamietajOpisZmiane(KategorieOpisowZmian.ZmianyEksploatacjaBudynku, lokal.ZmianyEksploatacja);
        }

        /// <summary>
        /// Metoda otwiera formularz z bazą opisow zmian instalacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_OpisyBD_Oswietlenie_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyOswietlenieWbudowane, lokal);
        }

        private void B_ZapamietajOpis_Oswietlenie_Click(object sender, System.EventArgs e)
        {
            // Saves the current built-in lighting description.
            K_CertyfikatEnergetyczny.ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyOswietlenieWbudowane, lokal.InstalacjaOswietlenia);
        }

        /// <summary>
        /// Metoda otwiera formularz z bazą opisow zmian instalacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_OpisyBD_CWU_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyCWU, lokal);
        }

        private void B_ZapamietajOpis_CWU_Click(object sender, System.EventArgs e)
        {
            // Saves the current c.w.u. description.
            K_CertyfikatEnergetyczny.ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyCWU, lokal.InstalacjaCWU);
        }

        /// <summary>
        /// Metoda otwiera formularz z bazą opisow zmian instalacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_OpisyBD_Wentylacja_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyWentylacja, lokal);
        }

        private void B_ZapamietajOpis_Wentylacja_Click(object sender, System.EventArgs e)
        {
            // Saves the current ventilation description.
            K_CertyfikatEnergetyczny.ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyWentylacja, lokal.InstalacjaWentylacji);
        }

        /// <summary>
        /// Metoda otwiera formularz z bazą opisow zmian instalacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_OpisyBD_Chlodzenie_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyChlodzenie, lokal);
        }

        private void B_ZapamietajOpis_Chlodzenie_Click(object sender, System.EventArgs e)
        {
            // Saves the current cooling description.
            K_CertyfikatEnergetyczny.ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyChlodzenie, lokal.InstalacjaChlodzenia);
        }

        /// <summary>
        /// Metoda otwiera formularz z bazą opisow zmian instalacji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_OpisyBD_CO_Click(object sender, System.EventArgs e)
        {
            OtworzBazeDanychOpisowZmian(KategorieOpisowZmian.OpisyCO, lokal);
        }

        private void B_ZapamietajOpis_CO_Click(object sender, System.EventArgs e)
        {
            // Saves the current c.o. description.
            K_CertyfikatEnergetyczny.ZapamietajOpisZmiane(KategorieOpisowZmian.OpisyCO, lokal.InstalacjaCO);
        }


        #region - Metody obsługujące bazę danych opisow instalacji -

        /// <summary>
        /// Opens the stored texts of one category and, on OK, writes the chosen text into the
        /// matching field of the given lokal. Each category maps to exactly one field.
        /// </summary>
        private void OtworzBazeDanychOpisowZmian(KategorieOpisowZmian kategoria, Lokal l)
        {
            FormularzOpisyZmiany form = new FormularzOpisyZmiany(kategoria);

            // Cancel leaves the field unchanged.
            if (form.ShowDialog() == DialogResult.OK)
            {
                // A blank or whitespace-only pick changes nothing; otherwise the untrimmed text
                // replaces the field.
                if (form.TB_Tresc.Text.Trim() != string.Empty)
                {
                    // The chain covers eight categories; a category without a branch leaves the
                    // lokal unchanged.
                    if (kategoria == KategorieOpisowZmian.OpisyCO)
                    {
                        l.InstalacjaCO = form.TB_Tresc.Text;
                    }
                    else if (kategoria == KategorieOpisowZmian.OpisyChlodzenie)
                    {
                        l.InstalacjaChlodzenia = form.TB_Tresc.Text;
                    }
                    else if (kategoria == KategorieOpisowZmian.OpisyWentylacja)
                    {
                        l.InstalacjaWentylacji = form.TB_Tresc.Text;
                    }
                    else if (kategoria == KategorieOpisowZmian.OpisyCWU)
                    {
                        l.InstalacjaCWU = form.TB_Tresc.Text;
                    }
                    else if (kategoria == KategorieOpisowZmian.OpisyOswietlenieWbudowane)
                    {
                        l.InstalacjaOswietlenia = form.TB_Tresc.Text;
                    }
                    else if (kategoria == KategorieOpisowZmian.ZmianyEksploatacjaBudynku)
                    {
                        l.ZmianyEksploatacja = form.TB_Tresc.Text;
                    }
                    else if (kategoria == KategorieOpisowZmian.ZmianyKorzystanieZcwu)
                    {
                        l.ZmianyCWU = form.TB_Tresc.Text;
                    }
                    else if (kategoria == KategorieOpisowZmian.ZmianyInne)
                    {
                        l.ZmianyInne = form.TB_Tresc.Text;
                    }
                }
            }
        }
        #endregion




        #endregion

        #region - Metody pomocnicze kontrolera -

        /// <summary>
        /// Metoda służy do sprawdzenia, czy wprowadzona nazwa lokalu jest unikalna w obrębie budynku
        /// </summary>
        /// <param name="nazwaLokalu"></param>
        /// <param name="budynek"></param>
        /// <returns></returns>
        private bool CzyNazwaLokaluJestUnikalna(string nazwaLokalu, Budynek budynek)
        {
            // Returns false as soon as any lokal in the building has exactly this name. The
            // comparison is case-sensitive, so M1 and m1 count as different, and an empty building
            // returns true.
            foreach (Lokal item in budynek.Lokale)
            {
                if (nazwaLokalu == item.NazwaLokalu)
                    return false;
            }
            // Reached only when no lokal carries the name.
            return true;
        }
        #endregion




        #region metody publiczne
        /// <summary>
        /// Metoda służy do odsubskrybowania komunikatu o zmianie wartości kontrolek widoku
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // A controller whose form was never attached has nothing to detach.
            if (formularz != null)
            {
                //Data wystawienia
                formularz.DTP_DataWystawienia.ValueChanged -= new System.EventHandler(DTP_DataWystawienia_ValueChanged);
                //Cel wykonania certyfikatu
                formularz.CB_CelWykonania.TextChanged -= new System.EventHandler(CB_CelWykonania_Changed);
                // Detaching with a new delegate works because delegates compare equal when they
                // point to the same method on the same object.
                formularz.CB_CelWykonania.SelectedIndexChanged -= new System.EventHandler(CB_CelWykonania_Changed);
                //Numer certyfikatu
                formularz.TB_NumerCertyfikatu.TextChanged -= new System.EventHandler(TB_NumerCertyfikatu_TextChanged);
                //Wspólne przeznaczenie budynku i lokalu
                formularz.CHB_PrzeznaczenieLokaluZgodneZbudynkiem.CheckedChanged -= new System.EventHandler(CHB_PrzeznaczenieLokaluZgodneZbudynkiem_CheckedChanged);
                //Przeznaczenie budynku
                formularz.CB_Przeznaczenie.TextChanged -= new System.EventHandler(CB_Przeznaczenie_Changed);
                formularz.CB_Przeznaczenie.SelectedIndexChanged -= new System.EventHandler(CB_Przeznaczenie_Changed);
                //Nazwa lokalu
                formularz.TB_NazwaLokalu.TextChanged -= new System.EventHandler(TB_NazwaLokalu_TextChanged);
                //Właściciel lokalu
                formularz.TB_Wlasciciel.TextChanged -= new System.EventHandler(TB_Wlasciciel_TextChanged);
                //Usytuowanie lokalu w budynku
                formularz.CB_Usytuowanie.TextChanged -= new System.EventHandler(CB_Usytuowanie_Changed);
                formularz.CB_Usytuowanie.SelectedIndexChanged -= new System.EventHandler(CB_Usytuowanie_Changed);
                // The checkbox for the basic heated part is detached here, next to the location
                // combo.
                formularz.CHB_PodstawowaCzescBudynku.CheckedChanged -= new System.EventHandler(CHB_PodstawowaCzescBudynku_CheckedChanged);
                //Temperatura wewnętrzna
                formularz.NUD_TemperaturaWewnetrzna.ValueChanged -= new System.EventHandler(NUD_TemperaturaWewnetrzna_ValueChanged);
                formularz.TB_TemperaturaWewnetrznaChlodzenie.TextChanged -= new System.EventHandler(TB_TemperaturaWewnetrznaChlodzenie_TextChanged);
                formularz.B_TemperaturaWewnetrzna.Click -= new System.EventHandler(B_TemperaturaWewnetrzna_Click);

                formularz.B_WczytajZdjecie.Click -= new System.EventHandler(B_WczytajZdjecie_Click);
                formularz.B_UsunZdjecie.Click -= new System.EventHandler(B_UsunZdjecie_Click);
                //Kubatura

                formularz.TB_Kubatura.TextChanged -= new System.EventHandler(TB_Kubatura_TextChanged);
                formularz.TB_Wysokosc.TextChanged -= new System.EventHandler(TB_Wysokosc_TextChanged);

                // The calculator button is detached with the cubature controls.
                formularz.B_Kubatura_KALK.Click -= new System.EventHandler(B_Kubatura_KALK_Click);
                //Podział budynku na strefy grzewcze
                formularz.RB_Podzial_Lokal.CheckedChanged -= new System.EventHandler(RB_Podzial_CheckedChanged);
                formularz.RB_Podzial_Pomieszczenie.CheckedChanged -= new System.EventHandler(RB_Podzial_CheckedChanged);
                formularz.RB_Podzial_Automatyczny.CheckedChanged -= new System.EventHandler(RB_Podzial_CheckedChanged);
                //Minimalna wymiana powietrza - wg PN-EN 12831
                formularz.CHB_WentylacjaWg12831.CheckedChanged -= new System.EventHandler(CHB_WentylacjaWg12831_CheckedChanged);
                // Wewnętrzne zyski ciepła
                formularz.RB_MocWspolna.CheckedChanged -= new System.EventHandler(RB_Moc_CheckedChanged);
                formularz.RB_MocIndywidualna.CheckedChanged -= new System.EventHandler(RB_Moc_CheckedChanged);
                formularz.RB_MocObliczeniowa.CheckedChanged -= new System.EventHandler(RB_Moc_CheckedChanged);
                formularz.TB_MocIndywidualna.TextChanged -= new System.EventHandler(TB_MocIndywidualna_TextChanged);
                formularz.B_MocIndywidualna.Click -= new System.EventHandler(B_MocIndywidualna_Click);
                //Strumień cieplny od mieszkańca
                formularz.TB_StrumienOdMieszkanca.TextChanged -= new System.EventHandler(TB_StrumienOdMieszkanca_TextChanged);
                //Strumień cieplny od CWU dla 1 mieszkańca
                formularz.TB_StrumienOdCWUnaMieszkanca.TextChanged -= new System.EventHandler(TB_StrumienOdCWUnaMieszkanca_TextChanged);
                //Strumień cieplny od CWU na mieszkanie
                formularz.TB_StrumienOdCWUnaMieszkanie.TextChanged -= new System.EventHandler(TB_StrumienOdCWUnaMieszkanie_TextChanged);
                //Strumień cieplny od gotowania na mieszkanie
                formularz.TB_StrumienOdGotowaniaNaMieszkanie.TextChanged -= new System.EventHandler(TB_StrumienOdGotowaniaNaMieszkanie_TextChanged);
                //Strumień cieplny od oświetlenia na mieszkanie
                formularz.TB_StrumienOdOswietleniaNaMieszkanie.TextChanged -= new System.EventHandler(TB_StrumienOdOswietleniaNaMieszkanie_TextChanged);
                formularz.B_StrumienOdOswietleniaNaMieszkanie.Click -= new System.EventHandler(B_StrumienOdOswietleniaNaMieszkanie_Click);
                //Strumień cieplny od urządzeń elektrycznych na mieszkanie
                formularz.TB_StrumienOdUrzadzenElektrNaMieszkanie.TextChanged -= new System.EventHandler(TB_StrumienOdUrzadzenElektrNaMieszkanie_TextChanged);

                //Instalacja c.o.
                formularz.TB_InstalacjaCO.TextChanged -= new System.EventHandler(TB_InstalacjaCO_TextChanged);
                formularz.B_KopiujOpisCO.Click -= new System.EventHandler(B_KopiujOpisCO_Click);
                //Obsługa źródeł ciepła w instalacji c.o.
                formularz.B_DodajZrodloCO.Click -= new System.EventHandler(B_DodajZrodloCO_Click);
                formularz.B_KopiujZaznaczoneZrodloCO.Click -= new System.EventHandler(B_KopiujZaznaczoneZrodloCO_Click);
                formularz.B_KopiujZrodloCO.Click -= new System.EventHandler(B_KopiujZrodloCO_Click);
                formularz.B_UsunZrodloCO.Click -= new System.EventHandler(B_UsunZrodloCO_Click);
                formularz.LV_ZrodlaCieplaCO.DoubleClick -= new System.EventHandler(LV_ZrodlaCieplaCO_DoubleClick);
                formularz.LV_ZrodlaCieplaCO.KeyDown -= new System.Windows.Forms.KeyEventHandler(LV_ZrodlaCieplaCO_KeyDown);
                //Instalacja chłodzenia
                formularz.TB_InstalacjaChlodzenia.TextChanged -= new System.EventHandler(TB_InstalacjaChlodzenia_TextChanged);
                formularz.B_KopiujOpisChlodzenie.Click -= new System.EventHandler(B_KopiujOpisChlodzenie_Click);

                //Źródło ciepła wentylacja
                formularz.TB_ZrodloCieplaWent.TextChanged -= new System.EventHandler(TB_ZrodloCieplaWent_TextChanged);
                formularz.B_KopiujOpisWent.Click -= new System.EventHandler(B_KopiujOpisWent_Click);
                //Obsługa źródeł ciepła na potrzeby wentylacji
                formularz.B_DodajZrodloWent.Click -= new System.EventHandler(B_DodajZrodloWent_Click);
                formularz.B_KopiujZaznaczoneZrodloWent.Click -= new System.EventHandler(B_KopiujZaznaczoneZrodloWent_Click);
                formularz.B_KopiujZrodloWent.Click -= new System.EventHandler(B_KopiujZrodloWent_Click);
                formularz.B_KopiujWszystkieZrodlaWent.Click -= new System.EventHandler(B_KopiujWszystkieZrodlaWent_Click);
                formularz.B_UsunZrodloWent.Click -= new System.EventHandler(B_UsunZrodloWent_Click);
                formularz.LV_ZrodlaCieplaWent.DoubleClick -= new System.EventHandler(LV_ZrodlaCieplaWent_DoubleClick);
                formularz.LV_ZrodlaCieplaWent.KeyDown -= new System.Windows.Forms.KeyEventHandler(LV_ZrodlaCieplaWent_KeyDown);
                //Instalacja c.w.u.
                formularz.TB_OpisCWU.TextChanged -= new System.EventHandler(TB_OpisCWU_TextChanged);
                formularz.B_KopiujOpisCWU.Click -= new System.EventHandler(B_KopiujOpisCWU_Click);
                //Zużycie c.w.u.
                formularz.TB_ZuzycieCWU.TextChanged -= new System.EventHandler(TB_ZuzycieCWU_TextChanged);
                formularz.B_ZuzycieCWU.Click -= new System.EventHandler(B_ZuzycieCWU_Click);
                formularz.TB_LiczbaJO.TextChanged -= new System.EventHandler(TB_LiczbaJO_TextChanged);
                formularz.B_LiczbaJO.Click -= new System.EventHandler(B_LiczbaJO_Click);
                formularz.CHB_PoliczJOzUdzialu.CheckedChanged -= new System.EventHandler(CHB_PoliczJOzUdzialu_CheckedChanged);
                //Udział powierzchni użytkowej na osobę
                formularz.TB_UdzialPowUzNaJO.TextChanged -= new System.EventHandler(TB_UdzialPowUzNaJO_TextChanged);
                formularz.B_UdzialPowUzNaJO.Click -= new System.EventHandler(B_UdzialPowUzNaJO_Click);

                formularz.TB_CzasUzytkowania.TextChanged -= new System.EventHandler(TB_CzasUzytkowania_TextChanged);
                formularz.B_CzasUzytkowania.Click -= new System.EventHandler(B_CzasUzytkowania_Click);

                //Obsługa źródeł ciepła na potrzeby CWU
                formularz.B_DodajZrodloCWU.Click -= new System.EventHandler(B_DodajZrodloCWU_Click);
                formularz.B_KopiujZaznaczoneZrodloCWU.Click -= new System.EventHandler(B_KopiujZaznaczoneZrodloCWU_Click);
                formularz.B_KopiujZrodloCWU.Click -= new System.EventHandler(B_KopiujZrodloCWU_Click);
                formularz.B_UsunZrodloCWU.Click -= new System.EventHandler(B_UsunZrodloCWU_Click);
                formularz.LV_ZrodlaCieplaCWU.DoubleClick -= new System.EventHandler(LV_ZrodlaCieplaCWU_DoubleClick);
                formularz.LV_ZrodlaCieplaCWU.KeyDown -= new System.Windows.Forms.KeyEventHandler(LV_ZrodlaCieplaCWU_KeyDown);
                //Urządzenia pomocnicze
                formularz.B_DodajUrzadzenie.Click -= new System.EventHandler(B_DodajUrzadzenie_Click);
                formularz.B_KopiujZaznaczoneUrzadzenie.Click -= new System.EventHandler(B_KopiujZaznaczoneUrzadzenie_Click);
                formularz.B_KopiujUrzadzenie.Click -= new System.EventHandler(B_KopiujUrzadzenie_Click);
                formularz.B_UsunUrzadzenie.Click -= new System.EventHandler(B_UsunUrzadzenie_Click);
                formularz.LV_UrzadzeniaPomocnicze.DoubleClick -= new System.EventHandler(LV_UrzadzeniaPomocnicze_DoubleClick);
                formularz.LV_UrzadzeniaPomocnicze.KeyDown -= new System.Windows.Forms.KeyEventHandler(LV_UrzadzeniaPomocnicze_KeyDown);

                //Wbudowane oświetlenie
                formularz.TB_OpisOswietlenia.TextChanged -= new System.EventHandler(TB_OpisOswietlenia_TextChanged);
                formularz.B_KopiujOpisOswietlenia.Click -= new System.EventHandler(B_KopiujOpisOswietlenia_Click);
                //Moc opraw
                formularz.TB_MocOpraw.TextChanged -= new System.EventHandler(TB_MocOpraw_TextChanged);
                //Czas użytkowania światła dziennego
                formularz.TB_CzasUzytkowaniaWdzien.TextChanged -= new System.EventHandler(TB_CzasUzytkowaniaWdzien_TextChanged);
                formularz.B_CzasUzytkowaniaWdzien.Click -= new System.EventHandler(B_CzasUzytkowaniaWdzien_Click);
                formularz.TB_CzasUzytkowaniaWnocy.TextChanged -= new System.EventHandler(TB_CzasUzytkowaniaWnocy_TextChanged);
                formularz.B_CzasUzytkowaniaWnocy.Click -= new System.EventHandler(B_CzasUzytkowaniaWnocy_Click);
                //Współczynnik utrzymania poziomu natężenia oświetlenia
                formularz.NUD_WspUtrzymaniaPoziomu.ValueChanged -= new System.EventHandler(NUD_WspUtrzymaniaPoziomu_ValueChanged);
                formularz.B_WspUtrzymaniaPoziomu.Click -= new System.EventHandler(B_WspUtrzymaniaPoziomu_Click);
                //Współczynnik uwzględniający nieobecność faktyczną użytkowników lub systemu sterowania
                formularz.NUD_WspUwzgNieobecnosc.ValueChanged -= new System.EventHandler(NUD_WspUwzgNieobecnosc_ValueChanged);
                formularz.B_WspUwzgNieobecnosc.Click -= new System.EventHandler(B_WspUwzgNieobecnosc_Click);
                //Współczynnik uwzględniający wpływ światła dziennego
                formularz.NUD_WspUwzgSwiatloDzienne.ValueChanged -= new System.EventHandler(NUD_WspUwzgSwiatloDzienne_ValueChanged);
                formularz.B_WspUwzgSwiatloDzienne.Click -= new System.EventHandler(B_WspUwzgSwiatloDzienne_Click);
                //Moc projektowa opraw
                formularz.CHB_MocOprawRef.CheckedChanged -= new System.EventHandler(CHB_MocOprawRef_CheckedChanged);
                formularz.TB_MocOprawRef.TextChanged -= new System.EventHandler(TB_MocOprawRef_TextChanged);
                formularz.B_MocOprawRef.Click -= new System.EventHandler(B_MocOprawRef_Click);

                //Zmiany - eksploatacja budynku
                formularz.TB_ZmianyEksploatacja.TextChanged -= new System.EventHandler(TB_ZmianyEksploatacja_TextChanged);
                formularz.B_KopiujZmianyEksploatacja.Click -= new System.EventHandler(B_KopiujZmianyEksploatacja_Click);
                //Zmiany - korzystanie z c.w.u.
                formularz.TB_ZmianyCWU.TextChanged -= new System.EventHandler(TB_ZmianyCWU_TextChanged);
                formularz.B_KopiujZmianyCWU.Click -= new System.EventHandler(B_KopiujZmianyCWU_Click);
                //Zmiany - inne
                formularz.TB_ZmianyInne.TextChanged -= new System.EventHandler(TB_ZmianyInne_TextChanged);
                formularz.B_KopiujZmianyInne.Click -= new System.EventHandler(B_KopiujZmianyInne_Click);


                // Once B_OK is detached, the form can no longer validate and accept.
                formularz.B_OK.Click -= new System.EventHandler(B_OK_Click);

                // After this, closing the form is no longer questioned or blocked.
                formularz.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);


                formularz.B_ZapamietajOpis_CO.Click -= new System.EventHandler(B_ZapamietajOpis_CO_Click);
                formularz.B_OpisyBD_CO.Click -= new System.EventHandler(B_OpisyBD_CO_Click);
                formularz.B_ZapamietajOpis_Chlodzenie.Click -= new System.EventHandler(B_ZapamietajOpis_Chlodzenie_Click);
                formularz.B_OpisyBD_Chlodzenie.Click -= new System.EventHandler(B_OpisyBD_Chlodzenie_Click);
                formularz.B_ZapamietajOpis_Wentylacja.Click -= new System.EventHandler(B_ZapamietajOpis_Wentylacja_Click);
                formularz.B_OpisyBD_Wentylacja.Click -= new System.EventHandler(B_OpisyBD_Wentylacja_Click);
                formularz.B_ZapamietajOpis_CWU.Click -= new System.EventHandler(B_ZapamietajOpis_CWU_Click);
                formularz.B_OpisyBD_CWU.Click -= new System.EventHandler(B_OpisyBD_CWU_Click);
                formularz.B_ZapamietajOpis_Oswietlenie.Click -= new System.EventHandler(B_ZapamietajOpis_Oswietlenie_Click);
                formularz.B_OpisyBD_Oswietlenie.Click -= new System.EventHandler(B_OpisyBD_Oswietlenie_Click);
                formularz.B_ZapamietajZmiane_Eksploatacja.Click -= new System.EventHandler(B_ZapamietajZmiane_Eksploatacja_Click);
                formularz.B_ZmianyBD_Eksploatacja.Click -= new System.EventHandler(B_ZmianyBD_Eksploatacja_Click);
                formularz.B_ZapamietajZmianeCWU.Click -= new System.EventHandler(B_ZapamietajZmianeCWU_Click);
                formularz.B_ZmianyBD_CWU.Click -= new System.EventHandler(B_ZmianyBD_CWU_Click);
                formularz.B_ZapamietajZmiane_Inne.Click -= new System.EventHandler(B_ZapamietajZmiane_Inne_Click);
                // The description-database buttons are detached last, matching their place in the
                // subscription list.
                formularz.B_ZmianyBD_Inne.Click -= new System.EventHandler(B_ZmianyBD_Inne_Click);                
            }
        }

        /// <summary>
        /// Metoda służy do podlinkowania obiektu danych
        /// </summary>
        /// <param name="obiektDanych"></param>
        public override void PodlinkujObiektDanych(ALLARA.Model.KlasaModelu obiektDanych)
        {
            // The cast to Lokal throws for any other KlasaModelu. It must run before the form
            // raises events, because every handler writes into lokal.
            this.lokal = (Lokal)obiektDanych;
         }
        #endregion
        #endregion
    }
}
