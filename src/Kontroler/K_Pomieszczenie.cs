/*
 * A controller that keeps a room object in step with a room-editing form. The constructor stores
 * the building, the unit, the edit flag, the original name and the floor-plan object. The form and
 * its controls are bound later, when ZasubskrybujSieNaKontrolki receives the view. From then on
 * each control event writes the control's current value into the shared pomieszczenie field, and
 * Delete on a list view runs the same handler as that list's remove button. Every handler
 * dereferences pomieszczenie and formularz, so both must be assigned before any control raises an
 * event.
 */
using System;
using System.Windows.Forms;
using ALLARA.Widok;
using ALLARA.Model;

namespace ALLARA.Kontroler
{
    partial class K_Pomieszczenie : KlasaKontrolna
    {
        #region Listy
        /// <summary>
        ///Obiekt oznaczajacy pomieszczenie, ktore jest tworzone w przypadku tworzenia nowego pomieszczenia
        ///lub edytowane w przypadku edycji istniejacego pomieszczenia
        /// </summary>
        private Pomieszczenie pomieszczenie;

        /// <summary>
        /// Unit that holds the room; the typical-room handler asks it for its 2014 unit type to
        /// decide which table columns apply.
        /// </summary>
        private Lokal lokalPomieszczenia;

        /// <summary>
        /// Building whose PrzeznaczenieBudynkuWT2014 is passed to the unit's TypLokalu2014 when
        /// that type is worked out.
        /// </summary>
        private Budynek budynek;

        /// <summary>
        /// Pod zmienna przydzielona przez konstrktor przekazywany jest rzut, na ktorym znajduje sie obrazek
        /// </summary>
        private ALLARA.Model.Obrysowywanie.Rzuty rzuty = null;
        /// <summary>
        /// Plain get/set over the rzuty field, so a caller can swap the floor-plan object after
        /// construction.
        /// </summary>
        public ALLARA.Model.Obrysowywanie.Rzuty Rzuty 
        {
            get { return rzuty; }
            set { rzuty = value; }
        }

        /// <summary>
        /// przy tworzeniu nowego pomieszczenia wartosc == false, przy edytowaniu istniejacego pomieszczenia -> == true
        /// </summary>
        private bool edycja = false;
        /// <summary>
        /// Set from the constructor argument; defaults to an empty string when no controller has
        /// been built yet.
        /// </summary>
        private string oryginalnaNazwa = String.Empty;

        internal bool globalnaAktualizacja = false;

        #endregion

        /// <summary>
        /// Stores the arguments only; no form is touched here. Because rzuty is passed by ref but
        /// copied into a field, the field keeps the reference the caller's variable held at this
        /// moment, and later reassigning the caller's variable does not change it.
        /// </summary>
        internal K_Pomieszczenie(ALLARA.Model.Budynek budynek, ALLARA.Model.Lokal lokal, bool edycja, string oryginalnaNazwa, ref ALLARA.Model.Obrysowywanie.Rzuty rzuty)
        {
            this.budynek = budynek;
            this.lokalPomieszczenia = lokal;
            this.edycja = edycja;
            this.oryginalnaNazwa = oryginalnaNazwa;
            this.rzuty = rzuty;
        }

        /// <summary>
        /// Null until ZasubskrybujSieNaKontrolki runs; handlers reach controls through it, such as
        /// RB_StrumienVue, and so cannot work before then.
        /// </summary>
        protected FormularzPomieszczenie formularz;

        #region ZASUBSKRYBUJ
        /// <summary>
        /// The cast throws InvalidCastException if the view is not a FormularzPomieszczenie. Every
        /// binding uses +=, so calling this twice for the same form attaches each handler twice,
        /// and each event would then run its handler twice.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            formularz = (FormularzPomieszczenie)form;

            // Picking a typical room fills several model fields at once, not just the name.
            formularz.LV_PomieszczeniaTypowe.SelectedIndexChanged += new EventHandler(LV_PomieszczeniaTypowe_SelectedIndexChanged);
            formularz.TB_NazwaPomieszczenia.TextChanged += new EventHandler(TB_NazwaPomieszczenia_TextChanged);
            // Combo boxes are bound on both TextChanged and SelectedIndexChanged so typed text and
            // list picks both reach the model. A pick usually raises both events, which only
            // writes the same text twice.
            formularz.CB_Przeznaczenie.TextChanged += new EventHandler(CB_Przeznaczenie_Changed);
            formularz.CB_Przeznaczenie.SelectedIndexChanged += new EventHandler(CB_Przeznaczenie_Changed);

            //natur. wentyl.
            formularz.RB_StrumienVue.CheckedChanged += new EventHandler(RB_StrumienVue_CheckedChanged);
            formularz.TB_StrumienVue.TextChanged += new EventHandler(TB_StrumienVue_TextChanged);
            formularz.RB_Krotnosc_nue.CheckedChanged += new EventHandler(RB_StrumienVue_CheckedChanged);
            formularz.CB_Krotnosc_nue.SelectedIndexChanged += new EventHandler(CB_Krotnosc_nue_Changed);
            formularz.CB_Krotnosc_nue.TextChanged += new EventHandler(CB_Krotnosc_nue_Changed);
            // Opens a helper dialog that can set the nue value instead of typing it.
            formularz.B_Krotnosc_nue.Click += new EventHandler(B_Krotnosc_nue_Click);
            formularz.TB_StrumienViu.TextChanged += new EventHandler(TB_StrumienViu_TextChanged);
            formularz.CB_Wentylacja.TextChanged += new EventHandler(CB_Wentylacja_Changed);
            formularz.CB_Wentylacja.SelectedIndexChanged += new EventHandler(CB_Wentylacja_Changed);

            //zima
            formularz.NUD_TemperaturaWewnetrzna.ValueChanged += new EventHandler(NUD_TemperaturaWewnetrzna_ValueChanged);
            formularz.TB_TemperaturaWewnetrznaChlodzenie.TextChanged += new EventHandler(TB_TemperaturaWewnetrznaChlodzenie_TextChanged);
            formularz.B_TemperaturaWewnetrzna.Click += new EventHandler(B_TemperaturaWewnetrzna_Click);
            //lato
            formularz.CB_IloscOdslonietychOtworow.TextChanged += new EventHandler(CB_IloscOdslonietychOtworow_Changed);
            formularz.CB_IloscOdslonietychOtworow.SelectedIndexChanged += new EventHandler(CB_IloscOdslonietychOtworow_Changed);
            formularz.CB_CzasNagrzewania.TextChanged += new EventHandler(CB_CzasNagrzewania_Changed);
            formularz.CB_CzasNagrzewania.SelectedIndexChanged += new EventHandler(CB_CzasNagrzewania_Changed);

            //dane pomieszczenia
            formularz.TB_WymiarA.TextChanged += new EventHandler(TB_WymiarA_TextChanged);
            formularz.TB_WymiarB.TextChanged += new EventHandler(TB_WymiarB_TextChanged);
            formularz.TB_Wysokosc.TextChanged += new EventHandler(TB_Wysokosc_TextChanged);
            formularz.TB_Powierzchnia.TextChanged += new EventHandler(TB_Powierzchnia_TextChanged);
            formularz.B_Powierzchnia_KALK.Click += new EventHandler(B_Powierzchnia_KALK_Click);
            formularz.TB_Kubatura.TextChanged += new EventHandler(TB_Kubatura_TextChanged);
            formularz.B_Kubatura_KALK.Click += new EventHandler(B_Kubatura_KALK_Click);

            //ogrzewanie
            formularz.CHB_IndywidualneZrodlaCieplaNaCO.CheckedChanged += new EventHandler(CHB_IndywidualneZrodlaCieplaNaCO_CheckedChanged);
            formularz.LV_ZrodlaCieplaCO.DoubleClick += new EventHandler(LV_ZrodlaCieplaCO_DoubleClick);
            formularz.LV_ZrodlaCieplaCO.KeyDown += new KeyEventHandler(LV_ZrodlaCieplaCO_KeyDown);
            formularz.B_DodajZrodloCO.Click += new EventHandler(B_DodajZrodloCO_Click);
            formularz.B_KopiujZaznaczoneZrodloCO.Click += new EventHandler(B_KopiujZaznaczoneZrodloCO_Click);
            formularz.B_KopiujZrodloCO.Click += new EventHandler(B_KopiujZrodloCO_Click);
            formularz.B_KopiujWszystkieZrodlaCO_CO.Click += new EventHandler(B_KopiujWszystkieZrodlaCO_CO_Click);
            formularz.B_KopiujWszystkieZrodlaCO_Went.Click += new EventHandler(B_KopiujWszystkieZrodlaCO_Went_Click);
            formularz.B_UsunZrodloCO.Click += new EventHandler(B_UsunZrodloCO_Click);
            formularz.CHB_OgrzewanieInneNizDlaLokalu.CheckedChanged += new EventHandler(CHB_OgrzewanieInneNizDlaLokalu_CheckedChanged);
            formularz.CB_Ogrzewanie.TextChanged += new EventHandler(CB_Ogrzewanie_Changed);
            formularz.CB_Ogrzewanie.SelectedIndexChanged += new EventHandler(CB_Ogrzewanie_Changed);
            //chlodzenie
            formularz.LV_ZrodlaChlodu.DoubleClick += new EventHandler(LV_ZrodlaChlodu_DoubleClick);
            formularz.LV_ZrodlaChlodu.KeyDown += new KeyEventHandler(LV_ZrodlaChlodu_KeyDown);
            formularz.B_DodajZrodloChlodzenie.Click += new EventHandler(B_DodajZrodloChlodzenie_Click);
            formularz.B_KopiujZaznaczoneZrodloChlodzenie.Click += new EventHandler(B_KopiujZaznaczoneZrodloChlodzenie_Click);
            formularz.B_KopiujZrodloChlodzenie.Click += new EventHandler(B_KopiujZrodloChlodzenie_Click);
            formularz.B_UsunZrodloChlodzenie.Click += new EventHandler(B_UsunZrodloChlodzenie_Click);

            formularz.B_KopiujPrzerwy.Click += new EventHandler(B_KopiujPrzerwy_Click);
            // All twelve buttons are bound to one handler, so the sender argument is the only
            // thing that tells the clicks apart.
            formularz.B_PrzerwyWogrzewaniu_1.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_2.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_3.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_4.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_5.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_6.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_7.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_8.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_9.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_10.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_11.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);
            formularz.B_PrzerwyWogrzewaniu_12.Click += new EventHandler(B_PrzerwyWogrzewaniu_Click);

            // Same pattern as the heating buttons: twelve buttons, one shared handler.
            formularz.B_PrzerwyWchlodzeniu_1.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_2.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_3.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_4.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_5.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_6.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_7.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_8.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_9.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_10.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_11.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);
            formularz.B_PrzerwyWchlodzeniu_12.Click += new EventHandler(B_PrzerwyWchlodzeniu_Click);

            // Three radio buttons share one handler. CheckedChanged fires on the button being
            // cleared as well as the one being set, so a single switch calls it twice.
            formularz.RB_MocWspolna.CheckedChanged += new EventHandler(RB_Moc_CheckedChanged);
            formularz.RB_MocIndywidualna.CheckedChanged += new EventHandler(RB_Moc_CheckedChanged);
            formularz.RB_MocObliczeniowa.CheckedChanged += new EventHandler(RB_Moc_CheckedChanged);
            formularz.TB_MocIndywidualna.TextChanged += new EventHandler(TB_MocIndywidualna_TextChanged);
            formularz.B_MocIndywidualna.Click += new EventHandler(B_MocIndywidualna_Click);

            //zyski od mieszkancow
            formularz.CHB_ZyskiMieszkancy.CheckedChanged += new EventHandler(CHB_ZyskiMieszkancy_CheckedChanged);
            formularz.CHB_ZyskiCWU.CheckedChanged += new EventHandler(CHB_ZyskiCWU_CheckedChanged);
            formularz.CHB_ZyskiGotowanie.CheckedChanged += new EventHandler(CHB_ZyskiGotowanie_CheckedChanged);

            //zyski od oswietlenia
            formularz.CHB_ZyskiOswietlenie.CheckedChanged += new EventHandler(CHB_ZyskiOswietlenie_CheckedChanged);
            formularz.CHB_ZyskiUrzadzeniaElektr.CheckedChanged += new EventHandler(CHB_ZyskiUrzadzeniaElektr_CheckedChanged);
            formularz.LV_ZrodlaZyskow.DoubleClick += new EventHandler(LV_ZrodlaZyskow_DoubleClick);
            formularz.LV_ZrodlaZyskow.KeyDown += new KeyEventHandler(LV_ZrodlaZyskow_KeyDown);
            formularz.B_DodajZrodloZyskow.Click += new EventHandler(B_DodajZrodloZyskow_Click);
            formularz.B_UsunZrodloZyskow.Click += new EventHandler(B_UsunZrodloZyskow_Click);
            formularz.CHB_OswietlenieWbudowaneWspolne.CheckedChanged += new EventHandler(CHB_OswietlenieWbudowaneWspolne_CheckedChanged);

            formularz.CHB_ParametryOswietleniaZzyskow.CheckedChanged += new EventHandler(CHB_ParametryOswietleniaZzyskow_CheckedChanged);
            formularz.TB_MocOpraw.TextChanged += new EventHandler(TB_MocOpraw_TextChanged);
            formularz.B_MocOpraw.Click += new EventHandler(B_MocOpraw_Click);
            formularz.TB_CzasUzytkowaniaWdzien.TextChanged += new EventHandler(TB_CzasUzytkowaniaWdzien_TextChanged);
            formularz.B_CzasUzytkowaniaWdzien.Click += new EventHandler(B_CzasUzytkowaniaWdzien_Click);
            formularz.TB_CzasUzytkowaniaWnocy.TextChanged += new EventHandler(TB_CzasUzytkowaniaWnocy_TextChanged);
            formularz.B_CzasUzytkowaniaWnocy.Click += new EventHandler(B_CzasUzytkowaniaWnocy_Click);
            formularz.NUD_WspUtrzymaniaPoziomu.ValueChanged += new EventHandler(NUD_WspUtrzymaniaPoziomu_ValueChanged);
            formularz.B_WspUtrzymaniaPoziomu.Click += new EventHandler(B_WspUtrzymaniaPoziomu_Click);
            formularz.NUD_WspUwzgNieobecnosc.ValueChanged += new EventHandler(NUD_WspUwzgNieobecnosc_ValueChanged);
            formularz.B_WspUwzgNieobecnosc.Click += new EventHandler(B_WspUwzgNieobecnosc_Click);
            formularz.NUD_WspUwzgSwiatloDzienne.ValueChanged += new EventHandler(NUD_WspUwzgSwiatloDzienne_ValueChanged);
            formularz.B_WspUwzgSwiatloDzienne.Click += new EventHandler(B_WspUwzgSwiatloDzienne_Click);

            //went. cw
            formularz.TB_KrotnoscWymian.TextChanged += new EventHandler(TB_KrotnoscWymian_TextChanged);
            formularz.TB_KrotnoscWymianDoMocy.TextChanged += new EventHandler(TB_KrotnoscWymianDoMocy_TextChanged);
            formularz.B_KrotnoscWymianDoMocy.Click += new EventHandler(B_KrotnoscWymianDoMocy_Click);
            formularz.CHB_PomieszczenieBrudne.CheckedChanged += new EventHandler(CHB_PomieszczenieBrudne_CheckedChanged);
            formularz.CB_RodzajBrudnego.TextChanged += new EventHandler(CB_RodzajBrudnego_Changed);
            formularz.CB_RodzajBrudnego.SelectedIndexChanged += new EventHandler(CB_RodzajBrudnego_Changed);
            formularz.TB_WymaganaWymiana.TextChanged += new EventHandler(TB_WymaganaWymiana_TextChanged);
            formularz.CHB_LiczZwymianyNaOsobe.CheckedChanged += new EventHandler(CHB_LiczZwymianyNaOsobe_CheckedChanged);
            formularz.TB_WymianaNaOsobe.TextChanged += new EventHandler(TB_WymianaNaOsobe_TextChanged);
            formularz.NUD_LiczbaOsob.ValueChanged += new EventHandler(NUD_LiczbaOsob_ValueChanged);
            formularz.TB_StrumienPowNawiewanego.TextChanged += new EventHandler(TB_StrumienPowNawiewanego_TextChanged);
            formularz.B_StrumienPowNawiewanego_Procent.Click += new EventHandler(B_StrumienPowNawiewanego_Procent_Click);
            formularz.TB_StrumienPowWywiewanego.TextChanged += new EventHandler(TB_StrumienPowWywiewanego_TextChanged);
            formularz.B_StrumienPowWywiewanego_Procent.Click += new EventHandler(B_StrumienPowWywiewanego_Procent_Click);

            formularz.CHB_UrzadzeniaDoOdzyskuCiepla.CheckedChanged += new EventHandler(CHB_UrzadzeniaDoOdzyskuCiepla_CheckedChanged);
            formularz.NUD_SkutecznoscWymiennika.ValueChanged += new EventHandler(NUD_SkutecznoscWymiennika_ValueChanged);
            // The average-effectiveness button is bound to B_SkutecznoscWymiennika_Click; the
            // temperature-effectiveness button on the next lines has its own handler.
            formularz.B_SkutecznoscWymiennikaSrednioroczna.Click += new EventHandler(B_SkutecznoscWymiennika_Click);
            formularz.NUD_TemperaturowaSprawnoscOdzysku.ValueChanged += new EventHandler(NUD_TemperaturowaSprawnoscOdzysku_ValueChanged);
            formularz.B_SkutecznoscWymiennikaTemperaturowa.Click += new EventHandler(B_SkutecznoscWymiennikaTemperaturowa_Click);
            formularz.L_MinTempSprOdzyskuNFOS.Click += new EventHandler(L_MinTempSprOdzyskuNFOS_Click);
            formularz.NUD_SkutecznoscGruntowegoWymiennika.ValueChanged += new EventHandler(NUD_SkutecznoscGruntowegoWymiennika_ValueChanged);
            formularz.TB_UdzialCzasuWlaczeniaWent.TextChanged += new EventHandler(TB_UdzialCzasuWlaczeniaWent_TextChanged);
            formularz.TB_StrumienPowPrzezKanaly.TextChanged += new EventHandler(TB_StrumienPowPrzezKanaly_TextChanged);
            formularz.B_StrumienPowPrzezKanaly_Procent.Click += new EventHandler(B_StrumienPowPrzezKanaly_Procent_Click);

            //wymagany uklad wentylacji
            //w pomieszczeniu
            formularz.CHB_IndywidualneZrodlaCieplaNaWent.CheckedChanged += new EventHandler(CHB_IndywidualneZrodlaCieplaNaWent_CheckedChanged);
            formularz.LV_ZrodlaCieplaWent.DoubleClick += new EventHandler(LV_ZrodlaCieplaWent_DoubleClick);
            formularz.LV_ZrodlaCieplaWent.KeyDown += new KeyEventHandler(LV_ZrodlaCieplaWent_KeyDown);
            formularz.B_DodajZrodloWent.Click += new EventHandler(B_DodajZrodloWent_Click);
            formularz.B_KopiujZaznaczoneZrodloWent.Click += new EventHandler(B_KopiujZaznaczoneZrodloWent_Click);
            formularz.B_KopiujZrodloWent.Click += new EventHandler(B_KopiujZrodloWent_Click);
            formularz.B_KopiujWszystkieZrodlaWent_CO.Click += new EventHandler(B_KopiujWszystkieZrodlaWent_CO_Click);
            formularz.B_KopiujWszystkieZrodlaWent_Went.Click += new EventHandler(B_KopiujWszystkieZrodlaWent_Went_Click);
            formularz.B_UsunZrodloWent.Click += new EventHandler(B_UsunZrodloWent_Click);
            formularz.LV_OdcinkiSieci.DoubleClick += new EventHandler(LV_OdcinkiSieci_DoubleClick);
            formularz.LV_OdcinkiSieci.KeyDown += new KeyEventHandler(LV_OdcinkiSieci_KeyDown);
            formularz.B_Odcinek_W_Gore.Click += new EventHandler(B_Odcinek_W_Gore_Click);
            formularz.B_Odcinek_W_Dol.Click += new EventHandler(B_Odcinek_W_Dol_Click);
            formularz.B_DodajOdcinek.Click += new EventHandler(B_DodajOdcinek_Click);
            formularz.B_UsunOdcinek.Click += new EventHandler(B_UsunOdcinek_Click);
            formularz.LV_ElementyPojemnosciowe.DoubleClick += new EventHandler(LV_ElementyPojemnosciowe_DoubleClick);
            formularz.LV_ElementyPojemnosciowe.KeyDown += new KeyEventHandler(LV_ElementyPojemnosciowe_KeyDown);
            formularz.B_Element_W_Gore.Click += new EventHandler(B_Element_W_Gore_Click);
            formularz.B_Element_W_Dol.Click += new EventHandler(B_Element_W_Dol_Click);
            formularz.B_DodajElement.Click += new EventHandler(B_DodajElement_Click);
            formularz.B_UsunElement.Click += new EventHandler(B_UsunElement_Click);

            //przegrody
            formularz.LV_Przegrody.DoubleClick += new EventHandler(LV_Przegrody_DoubleClick);
            formularz.LV_Przegrody.KeyDown += new KeyEventHandler(LV_Przegrody_KeyDown);
            formularz.B_DodajPrzegrode.Click += new EventHandler(B_DodajPrzegrode_Click);
            formularz.B_KopiujPrzegrode.Click += new EventHandler(B_KopiujPrzegrode_Click);
            formularz.B_KopiujZaznaczonaPrzegrode.Click += new EventHandler(B_KopiujZaznaczonaPrzegrode_Click);
            formularz.B_UsunPrzegrode.Click += new EventHandler(B_UsunPrzegrode_Click);
            formularz.B_Przegroda_W_Gore.Click += new EventHandler(B_Przegroda_W_Gore_Click);
            formularz.B_Przegroda_W_Dol.Click += new EventHandler(B_Przegroda_W_Dol_Click);
            formularz.LV_MostkiLiniowePrzegrody.DoubleClick += new EventHandler(LV_MostkiLiniowePrzegrody_DoubleClick);
            formularz.LV_MostkiLiniowePrzegrody.KeyDown += new KeyEventHandler(LV_MostkiLiniowePrzegrody_KeyDown);
            formularz.B_DodajMLP.Click += new EventHandler(B_DodajMLP_Click);
            formularz.B_KopiujZaznaczonyMLP.Click += new EventHandler(B_KopiujZaznaczonyMLP_Click);
            formularz.B_KopiujMLP.Click += new EventHandler(B_KopiujMLP_Click);
            formularz.B_UsunMLP.Click += new EventHandler(B_UsunMLP_Click);
            // otwory w przegrodach
            formularz.LV_OtworyPrzegrody.DoubleClick += new EventHandler(LV_OtworyPrzegrody_DoubleClick);
            formularz.LV_OtworyPrzegrody.KeyDown += new KeyEventHandler(LV_OtworyPrzegrody_KeyDown);       
            formularz.B_DodajOtwor.Click += new EventHandler(B_DodajOtwor_Click);
            formularz.B_KopiujOtwor.Click += new EventHandler(B_KopiujOtwor_Click);
            formularz.B_KopiujZaznaczonyOtwor.Click += new EventHandler(B_KopiujZaznaczonyOtwor_Click);
            formularz.B_UsunOtwor.Click += new EventHandler(B_UsunOtwor_Click);
            // mostki liniowe otworow w przegrodach
            formularz.LV_MostkiLinioweOtworu.DoubleClick += new EventHandler(LV_MostkiLinioweOtworu_DoubleClick);            
            formularz.LV_MostkiLinioweOtworu.KeyDown += new KeyEventHandler(LV_MostkiLinioweOtworu_KeyDown);
            formularz.B_DodajMLO.Click += new EventHandler(B_DodajMLO_Click);
            formularz.B_KopiujZaznaczonyMLO.Click += new EventHandler(B_KopiujZaznaczonyMLO_Click);
            formularz.B_UsunMLO.Click += new EventHandler(B_UsunMLO_Click);

            // OK button and form closing are bound after every input control.
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        /// <summary>
        /// Delete in this list runs the remove-button handler directly, passing the list view as
        /// sender and a fresh EventArgs. Any other key is ignored and falls through to the list
        /// view's default handling. The KeyDown handlers below follow the same pattern for their
        /// own lists.
        /// </summary>
        private void LV_MostkiLinioweOtworu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunMLO_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Delete removes an opening through the same path as B_UsunOtwor.
        /// </summary>
        private void LV_OtworyPrzegrody_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunOtwor_Click(sender, new EventArgs());
        }

        private void LV_MostkiLiniowePrzegrody_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunMLP_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Delete removes a partition through the same path as B_UsunPrzegrode.
        /// </summary>
        private void LV_Przegrody_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunPrzegrode_Click(sender, new EventArgs());
        }

        private void LV_ElementyPojemnosciowe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunElement_Click(sender, new EventArgs());
        }

        private void LV_OdcinkiSieci_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunOdcinek_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Delete removes a ventilation heat source through the same path as B_UsunZrodloWent.
        /// </summary>
        private void LV_ZrodlaCieplaWent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunZrodloWent_Click(sender, new EventArgs());
        }

        private void LV_ZrodlaZyskow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunZrodloZyskow_Click(sender, new EventArgs());
        }

        private void LV_ZrodlaChlodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunZrodloChlodzenie_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Delete removes a central-heating source through the same path as B_UsunZrodloCO.
        /// </summary>
        private void LV_ZrodlaCieplaCO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) B_UsunZrodloCO_Click(sender, new EventArgs());
        }
        #endregion

        #region EVENTS

        /// <summary>
        /// Copies one row of the typical-room table into the model. Column 0 is the name, 1 the
        /// exchange rate, 2 the per-person exchange, 3 the required exchange for a dirty room, 4
        /// the purpose, 5 the exchange rate for power, 6 the number of people, and 7 the dirty-room
        /// kind. A "-" cell means no value and is stored as an empty string. Rows must have at
        /// least six sub-items, seven for non-residential heated units and eight for residential
        /// ones, or the index throws.
        /// </summary>
        private void LV_PomieszczeniaTypowe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the old item is deselected, leaving zero
            // selected; that case, and multi-selection, fall outside the Count == 1 check and
            // change nothing.
            ListView.SelectedIndexCollection zaznaczenia = formularz.LV_PomieszczeniaTypowe.SelectedIndices;

            //jezeli jest jeden element to wprowadz do pomieszczenia ustawienia pomieszczenia typowego
            if (zaznaczenia.Count == 1)
            {
                pomieszczenie.Nazwa = formularz.LV_PomieszczeniaTypowe.SelectedItems[0].Text;
                // Example: a row whose column 1 is "-" clears KrotnoscWymian to "", while "1.5" is
                // stored as the text "1.5". The value stays a string and is not parsed here.
                if (formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[1].Text == "-") pomieszczenie.KrotnoscWymian = "";
                else pomieszczenie.KrotnoscWymian = formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[1].Text;

                // Per-person fields apply only to heated non-residential units. The residential
                // check below compares the same type against another value, so at most one of the
                // two blocks runs, and a unit of neither type skips both.
                if (lokalPomieszczenia.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyNiemieszkalny)
                {
                    if (formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[2].Text == "-")
                    {
                        // A "-" per-person cell turns per-person calculation off as well as
                        // clearing the value. A real value such as "20" turns it on, so the
                        // checkbox state follows the table.
                        pomieszczenie.WymianaNaOsobe = "";
                        pomieszczenie.LiczZwymianyNaOsobe = false;
                    }
                    else
                    {
                        pomieszczenie.WymianaNaOsobe = formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[2].Text;
                        pomieszczenie.LiczZwymianyNaOsobe = true;
                    }
                    // A "-" here leaves the previous LiczbaOsob untouched rather than zeroing it.
                    // Decimal.Parse uses the current culture and throws FormatException on text it
                    // cannot read.
                    if (formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[6].Text != "-")
                        pomieszczenie.LiczbaOsob = Decimal.Parse(formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[6].Text);
                }
                // Dirty-room fields apply only to heated residential units. Brudne is switched the
                // same way as LiczZwymianyNaOsobe above.
                if (lokalPomieszczenia.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
                {
                    if (formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[3].Text == "-")
                    {
                        pomieszczenie.WymaganaWymianaBrudnego = "";
                        pomieszczenie.Brudne = false;
                    }
                    else
                    {
                        pomieszczenie.WymaganaWymianaBrudnego = formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[3].Text;
                        pomieszczenie.Brudne = true;
                    }
                    // The dirty-room kind is copied as written with no "-" check, so a "-" cell is
                    // stored as the text "-".
                    pomieszczenie.RodzajBrudnego = formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[7].Text;
                }
                // Purpose and power exchange rate are copied for every unit type.
                pomieszczenie.Przeznaczenie = formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[4].Text;
                if (formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[5].Text == "-") pomieszczenie.KrotnoscWymianMoc = "";
                else pomieszczenie.KrotnoscWymianMoc = formularz.LV_PomieszczeniaTypowe.SelectedItems[0].SubItems[5].Text;
            }            
        }

        private void TB_NazwaPomieszczenia_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke overwrites the name, including a name that selecting a typical room
            // just set. The cast assumes the sender is a TextBox, which holds for the control this
            // handler is bound to.
            pomieszczenie.Nazwa = ((TextBox)sender).Text;
        }

        private void CB_Przeznaczenie_Changed(object sender, EventArgs e)
        {
            // Shared by the combo box's two events; stores whatever text is showing, typed or
            // picked.
            pomieszczenie.Przeznaczenie = ((ComboBox)sender).Text;
        }

        private void RB_StrumienVue_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the manual-stream button directly, so either radio button's event gives the
            // same result.
            pomieszczenie.StrumienPow_Vue_Reczny = formularz.RB_StrumienVue.Checked;
        }

        private void TB_StrumienVue_TextChanged(object sender, EventArgs e)
        {
            // Stored as raw text with no parsing or range check here.
            pomieszczenie.StrumienPow_Vue = ((TextBox)sender).Text;
        }

        private void CB_Krotnosc_nue_Changed(object sender, EventArgs e)
        {
            pomieszczenie.UmownaKrotnoscWymianyPow_nue = ((ComboBox)sender).Text;
        }

        /// <summary>
        /// The value from the helper dialog is used only when the user confirms with OK. Cancel or
        /// closing leaves the model unchanged.
        /// </summary>
        private void B_Krotnosc_nue_Click(object sender, EventArgs e)
        {
            ALLARA.Widok.PomocUmownaKrotnoscWymianyPow pomoc =
                    new PomocUmownaKrotnoscWymianyPow();
            if (pomoc.ShowDialog() == DialogResult.OK)
            {
                // Formatted with one decimal place in the current culture. For example, 2 becomes
                // "2.0", and the decimal separator follows the user's locale. The result goes into
                // the model field that CB_Krotnosc_nue_Changed also writes.
                pomieszczenie.UmownaKrotnoscWymianyPow_nue = pomoc.wybranaWartosc.ToString("0.0");
            }
        }

        private void TB_StrumienViu_TextChanged(object sender, EventArgs e)
        {
            // Stored as raw text, like the Vue stream above.
            pomieszczenie.StrumienPow_Viu = ((TextBox)sender).Text;
        }

        private void CB_Wentylacja_Changed(object sender, EventArgs e)
        {
            // Shared by both events of the ventilation combo box; the model keeps the displayed
            // text, not an index.
            pomieszczenie.RodzajWentylacji = ((ComboBox)sender).Text;
        }
        #endregion
    }
}
