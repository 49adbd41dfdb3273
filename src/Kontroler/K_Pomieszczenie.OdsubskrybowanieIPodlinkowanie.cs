/*
 * Detaches the room form's controls from this controller's event handlers, and binds a room data
 * object to the controller, filling in defaults for a room that is not being edited. The detach
 * method removes every handler named below from its matching event on formularz. While they are
 * detached, changes on the form do not reach the controller's logic. The binding method stores the
 * passed object in the pomieszczenie field, which the handlers read and write. When edycja is
 * false, it also copies starting values from lokalPomieszczenia and budynek into that object.
 */
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;
namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroler formularza deklaracji pomieszczenia
    /// </summary>
    partial class K_Pomieszczenie : KlasaKontrolna
    {
        /// <summary>
        /// Usuwa podpięcia do kontrolek, aby nie dzialaly zdarzenia w niewlasciwym przypadku
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // When no form is attached, the method does nothing, because formularz is the only
            // path to the controls. Removing a C# delegate that was never added has no effect, so
            // this method can run before any subscription, or twice in a row, without error.
            // Removing a delegate that was added twice takes off only one copy, and the other copy
            // still fires.
            if (formularz != null)
            {
                // Each -= must name the exact method that was attached to that event. If it names
                // a different method, the original subscription stays live and keeps firing after
                // this method returns.
                formularz.LV_PomieszczeniaTypowe.SelectedIndexChanged -= LV_PomieszczeniaTypowe_SelectedIndexChanged;
                
                // The room name box is detached on its own. The purpose combo below it needs two
                // removals.
                formularz.TB_NazwaPomieszczenia.TextChanged -= TB_NazwaPomieszczenia_TextChanged;
                // TextChanged and SelectedIndexChanged of CB_Przeznaczenie both feed
                // CB_Przeznaczenie_Changed. Both must be removed: dropping only one would still
                // let either typing or a list pick reach the handler.
                formularz.CB_Przeznaczenie.TextChanged -= CB_Przeznaczenie_Changed;
                formularz.CB_Przeznaczenie.SelectedIndexChanged -= CB_Przeznaczenie_Changed;

                // RB_StrumienVue and RB_Krotnosc_nue share RB_StrumienVue_CheckedChanged. The same
                // method is therefore removed from each radio button separately.
                formularz.RB_StrumienVue.CheckedChanged -= RB_StrumienVue_CheckedChanged;
                formularz.TB_StrumienVue.TextChanged -= TB_StrumienVue_TextChanged;

                // This is the second radio button that uses RB_StrumienVue_CheckedChanged. If this
                // line were left out, toggling it would still run that handler.
                formularz.RB_Krotnosc_nue.CheckedChanged -= RB_StrumienVue_CheckedChanged;
                // As with the other combos, both the selection and the text event of
                // CB_Krotnosc_nue lead to CB_Krotnosc_nue_Changed. The button next to it has its
                // own Click handler.
                formularz.CB_Krotnosc_nue.SelectedIndexChanged -= CB_Krotnosc_nue_Changed;
                formularz.CB_Krotnosc_nue.TextChanged -= CB_Krotnosc_nue_Changed;
                formularz.B_Krotnosc_nue.Click -= B_Krotnosc_nue_Click;

                formularz.TB_StrumienViu.TextChanged -= TB_StrumienViu_TextChanged;

                // The ventilation combo follows the same pattern: one handler on two events, and
                // both are removed.
                formularz.CB_Wentylacja.TextChanged -= CB_Wentylacja_Changed;
                formularz.CB_Wentylacja.SelectedIndexChanged -= CB_Wentylacja_Changed;

                // The numeric field raises ValueChanged rather than TextChanged, so that is the
                // event detached here. The cooling text box and the button are detached alongside
                // it.
                formularz.NUD_TemperaturaWewnetrzna.ValueChanged -= NUD_TemperaturaWewnetrzna_ValueChanged;
                formularz.TB_TemperaturaWewnetrznaChlodzenie.TextChanged -= TB_TemperaturaWewnetrznaChlodzenie_TextChanged;
                formularz.B_TemperaturaWewnetrzna.Click -= B_TemperaturaWewnetrzna_Click;

                // Both events of this combo share one handler, and both must be cleared.
                formularz.CB_IloscOdslonietychOtworow.TextChanged -= CB_IloscOdslonietychOtworow_Changed;
                formularz.CB_IloscOdslonietychOtworow.SelectedIndexChanged -= CB_IloscOdslonietychOtworow_Changed;

                formularz.CB_CzasNagrzewania.TextChanged -= CB_CzasNagrzewania_Changed;
                formularz.CB_CzasNagrzewania.SelectedIndexChanged -= CB_CzasNagrzewania_Changed;

                // The dimension boxes and the area and volume fields each have their own handler.
                // The KALK buttons next to the area and volume fields are detached with them.
                formularz.TB_WymiarA.TextChanged -= TB_WymiarA_TextChanged;
                formularz.TB_WymiarB.TextChanged -= TB_WymiarB_TextChanged;
                formularz.TB_Wysokosc.TextChanged -= TB_Wysokosc_TextChanged;

                formularz.TB_Powierzchnia.TextChanged -= TB_Powierzchnia_TextChanged;
                formularz.B_Powierzchnia_KALK.Click -= B_Powierzchnia_KALK_Click;

                formularz.TB_Kubatura.TextChanged -= TB_Kubatura_TextChanged;
                formularz.B_Kubatura_KALK.Click -= B_Kubatura_KALK_Click;


                // The heat-source block for CO covers the check box, the list's DoubleClick and
                // KeyDown, and the add, copy and remove buttons. It also covers two copy-all
                // buttons, one suffixed _CO and one suffixed _Went, and each of those has its own
                // handler.
                formularz.CHB_IndywidualneZrodlaCieplaNaCO.CheckedChanged -= CHB_IndywidualneZrodlaCieplaNaCO_CheckedChanged;
                formularz.LV_ZrodlaCieplaCO.DoubleClick -= LV_ZrodlaCieplaCO_DoubleClick;
                formularz.LV_ZrodlaCieplaCO.KeyDown -= LV_ZrodlaCieplaCO_KeyDown;
                formularz.B_DodajZrodloCO.Click -= B_DodajZrodloCO_Click;
                formularz.B_KopiujZaznaczoneZrodloCO.Click -= B_KopiujZaznaczoneZrodloCO_Click;
                formularz.B_KopiujZrodloCO.Click -= B_KopiujZrodloCO_Click;
                formularz.B_KopiujWszystkieZrodlaCO_CO.Click -= B_KopiujWszystkieZrodlaCO_CO_Click;
                formularz.B_KopiujWszystkieZrodlaCO_Went.Click -= B_KopiujWszystkieZrodlaCO_Went_Click;
                formularz.B_UsunZrodloCO.Click -= B_UsunZrodloCO_Click;

                formularz.CHB_OgrzewanieInneNizDlaLokalu.CheckedChanged -= CHB_OgrzewanieInneNizDlaLokalu_CheckedChanged;
                
                formularz.CB_Ogrzewanie.TextChanged -= CB_Ogrzewanie_Changed;
                formularz.CB_Ogrzewanie.SelectedIndexChanged -= CB_Ogrzewanie_Changed;

                // The cooling-source list mirrors the CO source block, but has no copy-all
                // buttons.
                formularz.LV_ZrodlaChlodu.DoubleClick -= LV_ZrodlaChlodu_DoubleClick;
                formularz.LV_ZrodlaChlodu.KeyDown -= LV_ZrodlaChlodu_KeyDown;
                formularz.B_DodajZrodloChlodzenie.Click -= B_DodajZrodloChlodzenie_Click;
                formularz.B_KopiujZaznaczoneZrodloChlodzenie.Click -= B_KopiujZaznaczoneZrodloChlodzenie_Click;
                formularz.B_KopiujZrodloChlodzenie.Click -= B_KopiujZrodloChlodzenie_Click;
                formularz.B_UsunZrodloChlodzenie.Click -= B_UsunZrodloChlodzenie_Click;

                formularz.B_KopiujPrzerwy.Click -= B_KopiujPrzerwy_Click;
                // Twelve buttons share B_PrzerwyWogrzewaniu_Click. Removing it from one button
                // does not affect the others, so each of the twelve is detached separately.
                formularz.B_PrzerwyWogrzewaniu_1.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_2.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_3.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_4.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_5.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_6.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_7.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_8.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_9.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_10.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_11.Click -= B_PrzerwyWogrzewaniu_Click;
                formularz.B_PrzerwyWogrzewaniu_12.Click -= B_PrzerwyWogrzewaniu_Click;

                // The same applies to the twelve cooling buttons, which share
                // B_PrzerwyWchlodzeniu_Click.
                formularz.B_PrzerwyWchlodzeniu_1.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_2.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_3.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_4.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_5.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_6.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_7.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_8.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_9.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_10.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_11.Click -= B_PrzerwyWchlodzeniu_Click;
                formularz.B_PrzerwyWchlodzeniu_12.Click -= B_PrzerwyWchlodzeniu_Click;

                // Three radio buttons share RB_Moc_CheckedChanged. A radio button change fires
                // CheckedChanged on both the button being cleared and the one being set, so every
                // button in the group must be detached.
                formularz.RB_MocWspolna.CheckedChanged -= RB_Moc_CheckedChanged;
                formularz.RB_MocIndywidualna.CheckedChanged -= RB_Moc_CheckedChanged;
                formularz.RB_MocObliczeniowa.CheckedChanged -= RB_Moc_CheckedChanged;

                formularz.TB_MocIndywidualna.TextChanged -= TB_MocIndywidualna_TextChanged;
                formularz.B_MocIndywidualna.Click -= B_MocIndywidualna_Click;

                // Each gains check box has its own handler. The gains list and its add and remove
                // buttons follow them.
                formularz.CHB_ZyskiMieszkancy.CheckedChanged -= CHB_ZyskiMieszkancy_CheckedChanged;
                formularz.CHB_ZyskiCWU.CheckedChanged -= CHB_ZyskiCWU_CheckedChanged;
                formularz.CHB_ZyskiGotowanie.CheckedChanged -= CHB_ZyskiGotowanie_CheckedChanged;
                formularz.CHB_ZyskiOswietlenie.CheckedChanged -= CHB_ZyskiOswietlenie_CheckedChanged;
                formularz.CHB_ZyskiUrzadzeniaElektr.CheckedChanged -= CHB_ZyskiUrzadzeniaElektr_CheckedChanged;
                formularz.LV_ZrodlaZyskow.DoubleClick -= LV_ZrodlaZyskow_DoubleClick;
                formularz.LV_ZrodlaZyskow.KeyDown -= LV_ZrodlaZyskow_KeyDown;
                formularz.B_DodajZrodloZyskow.Click -= B_DodajZrodloZyskow_Click;
                formularz.B_UsunZrodloZyskow.Click -= B_UsunZrodloZyskow_Click;

                // The lighting block pairs each text box or numeric field with a button that has
                // its own Click handler. Each part of a pair is removed separately.
                formularz.CHB_OswietlenieWbudowaneWspolne.CheckedChanged -= CHB_OswietlenieWbudowaneWspolne_CheckedChanged;
                formularz.CHB_ParametryOswietleniaZzyskow.CheckedChanged -= CHB_ParametryOswietleniaZzyskow_CheckedChanged;
                formularz.TB_MocOpraw.TextChanged -= TB_MocOpraw_TextChanged;
                formularz.B_MocOpraw.Click -= B_MocOpraw_Click;

                formularz.TB_CzasUzytkowaniaWdzien.TextChanged -= TB_CzasUzytkowaniaWdzien_TextChanged;
                formularz.B_CzasUzytkowaniaWdzien.Click -= B_CzasUzytkowaniaWdzien_Click;
                formularz.TB_CzasUzytkowaniaWnocy.TextChanged -= TB_CzasUzytkowaniaWnocy_TextChanged;
                formularz.B_CzasUzytkowaniaWnocy.Click -= B_CzasUzytkowaniaWnocy_Click;

                formularz.NUD_WspUtrzymaniaPoziomu.ValueChanged -= NUD_WspUtrzymaniaPoziomu_ValueChanged;
                formularz.B_WspUtrzymaniaPoziomu.Click -= B_WspUtrzymaniaPoziomu_Click;

                formularz.NUD_WspUwzgNieobecnosc.ValueChanged -= NUD_WspUwzgNieobecnosc_ValueChanged;
                formularz.B_WspUwzgNieobecnosc.Click -= B_WspUwzgNieobecnosc_Click;

                formularz.NUD_WspUwzgSwiatloDzienne.ValueChanged -= NUD_WspUwzgSwiatloDzienne_ValueChanged;
                formularz.B_WspUwzgSwiatloDzienne.Click -= B_WspUwzgSwiatloDzienne_Click;

                // Both air-change text boxes, the dirty-room check box and its combo (on both of
                // its events), and the required-exchange box are detached here.
                formularz.TB_KrotnoscWymian.TextChanged -= TB_KrotnoscWymian_TextChanged;
                formularz.TB_KrotnoscWymianDoMocy.TextChanged -= TB_KrotnoscWymianDoMocy_TextChanged;
                formularz.B_KrotnoscWymianDoMocy.Click -= B_KrotnoscWymianDoMocy_Click;
                formularz.CHB_PomieszczenieBrudne.CheckedChanged -= CHB_PomieszczenieBrudne_CheckedChanged;
                formularz.CB_RodzajBrudnego.TextChanged -= CB_RodzajBrudnego_Changed;
                formularz.CB_RodzajBrudnego.SelectedIndexChanged -= CB_RodzajBrudnego_Changed;
                formularz.TB_WymaganaWymiana.TextChanged -= TB_WymaganaWymiana_TextChanged;

                // The per-person exchange inputs, the person count and the supply and exhaust
                // flows are detached together with their _Procent buttons.
                formularz.CHB_LiczZwymianyNaOsobe.CheckedChanged -= CHB_LiczZwymianyNaOsobe_CheckedChanged;
                formularz.TB_WymianaNaOsobe.TextChanged -= TB_WymianaNaOsobe_TextChanged;
                formularz.NUD_LiczbaOsob.ValueChanged -= NUD_LiczbaOsob_ValueChanged;
                formularz.TB_StrumienPowNawiewanego.TextChanged -= TB_StrumienPowNawiewanego_TextChanged;
                formularz.B_StrumienPowNawiewanego_Procent.Click -= B_StrumienPowNawiewanego_Procent_Click;
                formularz.TB_StrumienPowWywiewanego.TextChanged -= TB_StrumienPowWywiewanego_TextChanged;
                formularz.B_StrumienPowWywiewanego_Procent.Click -= B_StrumienPowWywiewanego_Procent_Click;

                formularz.CHB_UrzadzeniaDoOdzyskuCiepla.CheckedChanged -= CHB_UrzadzeniaDoOdzyskuCiepla_CheckedChanged;
                formularz.NUD_SkutecznoscWymiennika.ValueChanged -= NUD_SkutecznoscWymiennika_ValueChanged;
                // The button name here ends in Srednioroczna, but the handler is
                // B_SkutecznoscWymiennika_Click. Whatever attaches this event must use that same
                // method for this removal to match.
                formularz.B_SkutecznoscWymiennikaSrednioroczna.Click -= B_SkutecznoscWymiennika_Click;
                formularz.NUD_TemperaturowaSprawnoscOdzysku.ValueChanged -= NUD_TemperaturowaSprawnoscOdzysku_ValueChanged;
                formularz.B_SkutecznoscWymiennikaTemperaturowa.Click -= B_SkutecznoscWymiennikaTemperaturowa_Click;
                // A label's Click event is handled too, so it is detached like a button.
                formularz.L_MinTempSprOdzyskuNFOS.Click -= L_MinTempSprOdzyskuNFOS_Click;
                formularz.NUD_SkutecznoscGruntowegoWymiennika.ValueChanged -= NUD_SkutecznoscGruntowegoWymiennika_ValueChanged;
                formularz.TB_UdzialCzasuWlaczeniaWent.TextChanged -= TB_UdzialCzasuWlaczeniaWent_TextChanged;
                formularz.TB_StrumienPowPrzezKanaly.TextChanged -= TB_StrumienPowPrzezKanaly_TextChanged;
                formularz.B_StrumienPowPrzezKanaly_Procent.Click -= B_StrumienPowPrzezKanaly_Procent_Click;

                // The heat-source block for ventilation mirrors the CO block, including its own
                // pair of copy-all buttons for the CO and Went targets.
                formularz.CHB_IndywidualneZrodlaCieplaNaWent.CheckedChanged -= CHB_IndywidualneZrodlaCieplaNaWent_CheckedChanged;
                formularz.LV_ZrodlaCieplaWent.DoubleClick -= LV_ZrodlaCieplaWent_DoubleClick;
                formularz.LV_ZrodlaCieplaWent.KeyDown -= LV_ZrodlaCieplaWent_KeyDown;
                formularz.B_DodajZrodloWent.Click -= B_DodajZrodloWent_Click;
                formularz.B_KopiujZaznaczoneZrodloWent.Click -= B_KopiujZaznaczoneZrodloWent_Click;
                formularz.B_KopiujZrodloWent.Click -= B_KopiujZrodloWent_Click;
                formularz.B_KopiujWszystkieZrodlaWent_CO.Click -= B_KopiujWszystkieZrodlaWent_CO_Click;
                formularz.B_KopiujWszystkieZrodlaWent_Went.Click -= B_KopiujWszystkieZrodlaWent_Went_Click;
                formularz.B_UsunZrodloWent.Click -= B_UsunZrodloWent_Click;

                // The network segment list, capacitive element list and partition list each have
                // W_Gore and W_Dol buttons in addition to the list and edit buttons. All of them
                // are removed here.
                formularz.LV_OdcinkiSieci.DoubleClick -= LV_OdcinkiSieci_DoubleClick;
                formularz.LV_OdcinkiSieci.KeyDown -= LV_OdcinkiSieci_KeyDown;
                formularz.B_Odcinek_W_Gore.Click -= B_Odcinek_W_Gore_Click;
                formularz.B_Odcinek_W_Dol.Click -= B_Odcinek_W_Dol_Click;
                formularz.B_DodajOdcinek.Click -= B_DodajOdcinek_Click;
                formularz.B_UsunOdcinek.Click -= B_UsunOdcinek_Click;

                formularz.LV_ElementyPojemnosciowe.DoubleClick -= LV_ElementyPojemnosciowe_DoubleClick;
                formularz.LV_ElementyPojemnosciowe.KeyDown -= LV_ElementyPojemnosciowe_KeyDown;
                formularz.B_Element_W_Gore.Click -= B_Element_W_Gore_Click;
                formularz.B_Element_W_Dol.Click -= B_Element_W_Dol_Click;
                formularz.B_DodajElement.Click -= B_DodajElement_Click;
                formularz.B_UsunElement.Click -= B_UsunElement_Click;

                formularz.LV_Przegrody.DoubleClick -= LV_Przegrody_DoubleClick;
                formularz.LV_Przegrody.KeyDown -= LV_Przegrody_KeyDown;
                formularz.B_DodajPrzegrode.Click -= B_DodajPrzegrode_Click;
                formularz.B_KopiujPrzegrode.Click -= B_KopiujPrzegrode_Click;
                formularz.B_KopiujZaznaczonaPrzegrode.Click -= B_KopiujZaznaczonaPrzegrode_Click;
                formularz.B_UsunPrzegrode.Click -= B_UsunPrzegrode_Click;
                formularz.B_Przegroda_W_Gore.Click -= B_Przegroda_W_Gore_Click;
                formularz.B_Przegroda_W_Dol.Click -= B_Przegroda_W_Dol_Click;

                // The linear bridges of a partition, its openings and the openings' linear bridges
                // follow the same list-and-buttons pattern.
                formularz.LV_MostkiLiniowePrzegrody.DoubleClick -= LV_MostkiLiniowePrzegrody_DoubleClick;
                formularz.LV_MostkiLiniowePrzegrody.KeyDown -= LV_MostkiLiniowePrzegrody_KeyDown;
                formularz.B_DodajMLP.Click -= B_DodajMLP_Click;
                formularz.B_KopiujZaznaczonyMLP.Click -= B_KopiujZaznaczonyMLP_Click;
                formularz.B_KopiujMLP.Click -= B_KopiujMLP_Click;
                formularz.B_UsunMLP.Click -= B_UsunMLP_Click;

                formularz.LV_OtworyPrzegrody.DoubleClick -= LV_OtworyPrzegrody_DoubleClick;
                formularz.LV_OtworyPrzegrody.KeyDown -= LV_OtworyPrzegrody_KeyDown;
                formularz.B_DodajOtwor.Click -= B_DodajOtwor_Click;
                formularz.B_KopiujOtwor.Click -= B_KopiujOtwor_Click;
                formularz.B_KopiujZaznaczonyOtwor.Click -= B_KopiujZaznaczonyOtwor_Click;
                formularz.B_UsunOtwor.Click -= B_UsunOtwor_Click;

                formularz.LV_MostkiLinioweOtworu.DoubleClick -= LV_MostkiLinioweOtworu_DoubleClick;
                formularz.LV_MostkiLinioweOtworu.KeyDown -= LV_MostkiLinioweOtworu_KeyDown;
                formularz.B_DodajMLO.Click -= B_DodajMLO_Click;
                formularz.B_KopiujZaznaczonyMLO.Click -= B_KopiujZaznaczonyMLO_Click;
                formularz.B_UsunMLO.Click -= B_UsunMLO_Click;

                // The OK button and the form's own FormClosing are detached last. Once this runs,
                // closing the form no longer passes through formularz_FormClosing.
                formularz.B_OK.Click -= B_OK_Click;
                formularz.FormClosing -= formularz_FormClosing;
            }
        }

        /// <summary>
        /// Stores the data object for the handlers to work on. For a room that is not being edited,
        /// it also fills in starting values that depend on the unit holding the room and on the
        /// building.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // The argument is cast directly, so an object of any other KlasaModelu type throws
            // InvalidCastException. A null argument passes the cast and is stored as null.
            pomieszczenie = (Pomieszczenie)obiektDanych;
            // When edycja is true, the object keeps its own values. The lines inside this block
            // run only when edycja is false.
            if (!edycja)
            {
                // The internal temperature is copied from lokalPomieszczenia. For example, a unit
                // set to 20 gives the room 20, which overwrites any value the object held before.
                pomieszczenie.TemperaturaWewnetrzna = lokalPomieszczenia.TemperaturaWewnetrzna;

                // TypLokalu2014 is evaluated with the building's PrzeznaczenieBudynkuWT2014. The
                // default is set only when the result is TypyLokali.OgrzewanyMieszkalny; for any
                // other unit type, KrotnoscWymianMoc stays as the object had it.
                if (lokalPomieszczenia.TypLokalu2014(budynek.PrzeznaczenieBudynkuWT2014) == TypyLokali.OgrzewanyMieszkalny)
                {
                    // The value is stored as text, not as a number, with a comma as the decimal
                    // separator. Code that parses KrotnoscWymianMoc must accept that format.
                    pomieszczenie.KrotnoscWymianMoc = "0,5";
                }
            }
        }
    }
}
