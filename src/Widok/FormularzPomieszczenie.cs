/*
 * Builds and drives the data window for one room, a `Pomieszczenie`. The constructor shows or
 * hides controls and tab pages for the premises type. It then fills the typical-room list from the
 * `Konfiguracja.TabelaPomieszczeniaTypowe` table, keeping only rows whose calculation mode and
 * heated/residential flags fit the premises. `ZasubskrybujSieNaWlasciwosci` stores the model
 * object and attaches a handler to each of its change events, and those handlers copy the new
 * model values into the controls. `AktualizujMinTempSprOdzysku` reads that stored object, so it
 * can only run after the subscription method has been called. It uses the static
 * `MinTempSprOdzysku` table to colour the required recovery efficiency against the room's own
 * value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ALLARA.Model;
using ALLARA.Kontroler;

namespace ALLARA.Widok
{ 
    /// <summary>
    /// Okno danych dla pomieszczenia
    /// </summary>
    /// 
    public partial class FormularzPomieszczenie : Form, KlasaWidoku
    {
        /// <summary>
        /// Holds the form's component container; it stays null until something assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Tworzenie nowego okna dla pomieszczenia
        /// </summary>
        public FormularzPomieszczenie(TypyLokali typLokalu, bool zyskiLokaluObliczeniowe, PrzeznaczenieBudynku2014 przeznaczenieLokalu, string sciezkaObiektu, string nazwaLokalu, bool wentylacjaWg12831, KlasaBudynkuNFOS klasaBudynku)
        {
            // Must run first, because every later line changes controls that this call creates.
            this.InitializeComponent();
            // Taking `Size` after `InitializeComponent` locks the largest size to the designed
            // one, so the user can shrink the window but not enlarge it past that.
            this.MaximumSize = Size;
            
            // Only a first title built from the object path; `pomieszczenie_NazwaChanged` later
            // replaces it with the premises and room names.
            this.Text = Stale.NazwaProgramu + " - " + sciezkaObiektu;
            
            this.nazwaLokalu = nazwaLokalu;
            this.typLokalu = typLokalu;
            this.klasaBudynku = klasaBudynku;

            // The temperature recovery efficiency panel is shown only once a building class other
            // than `Nieokreslona` is known. The minimum value computed in
            // `AktualizujMinTempSprOdzysku` depends on that class.
            P_TemperaturowaSprawnoscOdzysku.Visible = klasaBudynku != KlasaBudynkuNFOS.Nieokreslona;

            // The three type checks are independent `if`s that each set the layout for one
            // `TypyLokali` value. For any other value the designer layout stays as it is.
            if (typLokalu == TypyLokali.OgrzewanyMieszkalny)
            {
                GB_DaneFormalnoTechniczne.Height = 213;
                GB_WentylacjaNieogrz.Visible = false;
                CHB_LiczZwymianyNaOsobe.Visible = false;
                GB_LiczZwymianyNaOsobe.Visible = false;
                // When the premises' gains are computed (`zyskiLokaluObliczeniowe` is true), the
                // whole internal-gains group is locked. Otherwise only the computed-power option
                // is disabled, so the room's own gain entries stay editable.
                if (zyskiLokaluObliczeniowe)
                    GB_MocWewnetrznychZyskow.Enabled = false;
                else
                    RB_MocObliczeniowa.Enabled = false;

                // Heated residential rooms hide the shared-lighting checkbox and the lighting
                // parameter group.
                CHB_OswietlenieWbudowaneWspolne.Visible = false;
                GB_ParametryOswietlenia.Visible = false;
            }

            // Heated non-residential rooms keep the per-person exchange and lighting controls but
            // hide the dirty-room checkbox and its ventilation group.
            if (typLokalu == TypyLokali.OgrzewanyNiemieszkalny)
            {
                GB_DaneFormalnoTechniczne.Height = 213;
                GB_WentylacjaNieogrz.Visible = false;
                CHB_PomieszczenieBrudne.Visible = false;
                GB_WentylacjaBrudnego.Visible = false;
            }

            // An unheated room keeps only a short formal group (height 80) and shows the unheated
            // ventilation group instead. It drops the typical-room list and the temperature,
            // ventilation, openings and warm-up inputs. It also removes three whole tabs from the
            // tab control, so those pages cannot be reached in this window.
            if (typLokalu == TypyLokali.NieogrzewanyNiemieszkalny)
            {
                GB_DaneFormalnoTechniczne.Height = 80;
                GB_WentylacjaNieogrz.Visible = true;

                GB_PomieszczeniaTypowe.Visible = false;
                
                L_Wentylacja.Visible = false;
                CB_Wentylacja.Visible = false;
                L_TemperaturaWewnetrzna.Visible = false;
                NUD_TemperaturaWewnetrzna.Visible = false;
                L_TemperaturaWewnetrzna_J.Visible = false;
                B_TemperaturaWewnetrzna.Visible = false;
                L_TemperaturaWewnetrznaChlodzenie.Visible = false;
                TB_TemperaturaWewnetrznaChlodzenie.Visible = false;
                L_TemperaturaWewnetrznaChlodzenie_J.Visible = false;
                L_IloscOdslonietychOtworow.Visible = false;
                CB_IloscOdslonietychOtworow.Visible = false;
                L_CzasNagrzewania.Visible = false;
                CB_CzasNagrzewania.Visible = false;
                L_CzasNagrzewania_J.Visible = false;
                TC.TabPages.Remove(TP_COiChlodzenie);
                TC.TabPages.Remove(TP_Wentylacja);
                TC.TabPages.Remove(TP_CWU);
            }

            this.wentylacjaWg12831 = wentylacjaWg12831;

            // Ladowanie pomieszczen typowych do odpowiedniej listy
            ListViewItem lv_Item;
            // Typical rooms come from a table in the program-wide `Program.BazaDanych` set. Every
            // row is tested against the premises before it is added to the list.
            System.Data.DataTable tabPomTypowe = Program.BazaDanych.Tables[Konfiguracja.TabelaPomieszczeniaTypowe];            
            foreach (System.Data.DataRow row in tabPomTypowe.Rows)
            {
                // Pomijanie pomieszczen typowych dla innego trybu kalkulacji
                bool pomijaj = (row[Konfiguracja.PoleTrybKalkPom_TabelaPomieszczeniaTypowe].ToString() != przeznaczenieLokalu.ToString() &&
                    !(row[Konfiguracja.PoleTrybKalkPom_TabelaPomieszczeniaTypowe].ToString() == "DomKultury_Kino" && (przeznaczenieLokalu == PrzeznaczenieBudynku2014.HandluIuslugDomKultury || przeznaczenieLokalu == PrzeznaczenieBudynku2014.HandluIuslugKino)) &&
                    !(row[Konfiguracja.PoleTrybKalkPom_TabelaPomieszczeniaTypowe].ToString() == "MieszkalnoUslugowy" && (przeznaczenieLokalu == PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny || przeznaczenieLokalu == PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny)) &&
                    !(row[Konfiguracja.PoleTrybKalkPom_TabelaPomieszczeniaTypowe].ToString() == "Mieszkalny" && (przeznaczenieLokalu == PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny || przeznaczenieLokalu == PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny)));
                // A row is kept when its mode text equals `przeznaczenieLokalu.ToString()`, or
                // when it holds one of three shared modes. `DomKultury_Kino` covers both
                // `HandluIuslugDomKultury` and `HandluIuslugKino`. `MieszkalnoUslugowy` and
                // `Mieszkalny` each cover the single-family and multi-family variants. For
                // example, `MieszkalnyWielorodzinny` keeps rows marked `MieszkalnyWielorodzinny`
                // or `Mieszkalny`.
                if (pomijaj)
                    continue;

                // The row's residential and heated flags must match the premises type.
                // `OgrzewanyMieszkalny` needs true/true, `OgrzewanyNiemieszkalny` needs false/true
                // and `NieogrzewanyNiemieszkalny` needs false/false. Because of short-circuiting,
                // only the flags of the matching branch are parsed. `bool.Parse` throws a
                // `FormatException` on text other than true/false, including the empty text of a
                // `DBNull` cell.
                bool pomieszczenieNiepasuje = !((typLokalu == TypyLokali.OgrzewanyMieszkalny && bool.Parse(row[Konfiguracja.PoleMieszkalne_TabelaPomieszczeniaTypowe].ToString()) && bool.Parse(row[Konfiguracja.PoleOgrzewane_TabelaPomieszczeniaTypowe].ToString())) ||
                        (typLokalu == TypyLokali.OgrzewanyNiemieszkalny && !bool.Parse(row[Konfiguracja.PoleMieszkalne_TabelaPomieszczeniaTypowe].ToString()) && bool.Parse(row[Konfiguracja.PoleOgrzewane_TabelaPomieszczeniaTypowe].ToString())) ||
                        (typLokalu == TypyLokali.NieogrzewanyNiemieszkalny && !bool.Parse(row[Konfiguracja.PoleMieszkalne_TabelaPomieszczeniaTypowe].ToString()) && !bool.Parse(row[Konfiguracja.PoleOgrzewane_TabelaPomieszczeniaTypowe].ToString())));

                if (pomieszczenieNiepasuje)
                    continue;

                // Turns the stored purpose key into a Polish display label. A key not listed here
                // is shown as an empty cell.
                string SzczegolowePrzeznaczenie = string.Empty;
                if (row[Konfiguracja.PolePrzeznaczenie_TabelaPomieszczeniaTypowe].ToString() == "Uzytkowe")
                    SzczegolowePrzeznaczenie = "użytkowe";
                else if (row[Konfiguracja.PolePrzeznaczenie_TabelaPomieszczeniaTypowe].ToString() == "Uslugowe")
                    SzczegolowePrzeznaczenie = "usługowe";
                else if (row[Konfiguracja.PolePrzeznaczenie_TabelaPomieszczeniaTypowe].ToString() == "Ruchu")
                    SzczegolowePrzeznaczenie = "ruchu";


                // Same mapping for the dirty-room type. A missing or unknown key gives an empty
                // cell.
                string SzczegolowyTypBrudnego = string.Empty;
                if (row[Konfiguracja.PoleTypBrudnego_TabelaPomieszczeniaTypowe].ToString() == "WC")
                    SzczegolowyTypBrudnego = "WC"; 
                else if (row[Konfiguracja.PoleTypBrudnego_TabelaPomieszczeniaTypowe].ToString() == "Kuchnia")
                    SzczegolowyTypBrudnego = "kuchnia";
                else if (row[Konfiguracja.PoleTypBrudnego_TabelaPomieszczeniaTypowe].ToString() == "Lazienka")
                    SzczegolowyTypBrudnego = "łazienka";        
                else if (row[Konfiguracja.PoleTypBrudnego_TabelaPomieszczeniaTypowe].ToString() == "Inne")
                    SzczegolowyTypBrudnego = "inne";        

                // Fills the cells in a fixed order: name, exchange rate, per-person exchange,
                // required dirty-room exchange, purpose label, rate under `12831`, number of
                // people, dirty-room type. The list's columns show them by that position. Empty
                // database cells become "-".
                lv_Item = new ListViewItem(new string[]{row[Konfiguracja.PoleNazwa_TabelaPomieszczeniaTypowe].ToString(),
                                                        row[Konfiguracja.PoleKrotnoscWymian_TabelaPomieszczeniaTypowe] is DBNull ? "-" : row[Konfiguracja.PoleKrotnoscWymian_TabelaPomieszczeniaTypowe].ToString(),
                                                        row[Konfiguracja.PoleWymianaNaOsobe_TabelaPomieszczeniaTypowe] is DBNull ? "-" : row[Konfiguracja.PoleWymianaNaOsobe_TabelaPomieszczeniaTypowe].ToString(),
                                                        row[Konfiguracja.PoleWymaganaWymianaBrudnego_TabelaPomieszczeniaTypowe] is DBNull ? "-" : row[Konfiguracja.PoleWymaganaWymianaBrudnego_TabelaPomieszczeniaTypowe].ToString(),
                                                        SzczegolowePrzeznaczenie,
                                                        row[Konfiguracja.PoleKrotnoscWg12831_TabelaPomieszczeniaTypowe] is DBNull ? "-" : row[Konfiguracja.PoleKrotnoscWg12831_TabelaPomieszczeniaTypowe].ToString(),
                                                        row[Konfiguracja.PoleLiczbaOsob_TabelaPomieszczeniaTypowe] is DBNull ? "-" : row[Konfiguracja.PoleLiczbaOsob_TabelaPomieszczeniaTypowe].ToString(),
                                                        SzczegolowyTypBrudnego});

                // Only rows that passed both filters reach the list; the list is filled once, in
                // the table's row order.
                LV_PomieszczeniaTypowe.Items.Add(lv_Item);
            }
        }

        /// <summary>
        /// Reinicjalizacja komponentow
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
          
        }

        /// <summary>
        /// Metoda dla subskrybcji na zmiany wlasciwosci modelu
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            // The cast throws if the model object is not a `Pomieszczenie`. The stored reference
            // is what `AktualizujMinTempSprOdzysku` reads later.
            pomieszczenie = (Pomieszczenie)obiektModelu;

            // Each `+=` adds another handler. Calling this method twice on the same object would
            // run every handler twice per change.
            pomieszczenie.NazwaChanged += new Pomieszczenie.NazwaDelegate(pomieszczenie_NazwaChanged);
            pomieszczenie.PowierzchniaChanged += new Pomieszczenie.PowierzchniaDelegate(pomieszczenie_PowierzchniaChanged);
            pomieszczenie.WysokoscChanged += new Pomieszczenie.WysokoscDelegate(pomieszczenie_WysokoscChanged);
            pomieszczenie.PrzeznaczenieChanged += new Pomieszczenie.PrzeznaczenieDelegate(pomieszczenie_PrzeznaczenieChanged);
            pomieszczenie.StrumienPow_Vue_RecznyChanged += new Pomieszczenie.StrumienPow_Vue_RecznyDelegate(pomieszczenie_StrumienPow_Vue_RecznyChanged);
            pomieszczenie.StrumienPow_VueChanged += new Pomieszczenie.StrumienPow_VueDelegate(pomieszczenie_StrumienPow_VueChanged);
            pomieszczenie.UmownaKrotnoscWymianyPow_nueChanged += new Pomieszczenie.UmownaKrotnoscWymianyPow_nueDelegate(pomieszczenie_UmownaKrotnoscWymianyPow_nueChanged);
            pomieszczenie.StrumienPow_ViuChanged += new Pomieszczenie.StrumienPow_ViuDelegate(pomieszczenie_StrumienPow_ViuChanged);
            pomieszczenie.RodzajWentylacjiChanged += new Pomieszczenie.RodzajWentylacjiDelegate(pomieszczenie_RodzajWentylacjiChanged);
            pomieszczenie.TemperaturaWewnetrznaChanged += new Pomieszczenie.TemperaturaWewnetrznaDelegate(pomieszczenie_TemperaturaWewnetrznaChanged);
            pomieszczenie.TemperaturaWewnetrznaChlodzenieChanged += new Pomieszczenie.TemperaturaWewnetrznaChlodzenieDelegate(pomieszczenie_TemperaturaWewnetrznaChlodzenieChanged);
            pomieszczenie.IloscOdslonietychOtworowChanged += new Pomieszczenie.IloscOdslonietychOtworowDelegate(pomieszczenie_IloscOdslonietychOtworowChanged);
            pomieszczenie.CzasNagrzewaniaCOChanged += new Pomieszczenie.CzasNagrzewaniaCODelegate(pomieszczenie_CzasNagrzewaniaCOChanged);
            pomieszczenie.WymiarAChanged += new Pomieszczenie.WymiarADelegate(pomieszczenie_WymiarAChanged);
            pomieszczenie.WymiarBChanged += new Pomieszczenie.WymiarBDelegate(pomieszczenie_WymiarBChanged);
            pomieszczenie.KubaturaChanged += new Pomieszczenie.KubaturaDelegate(pomieszczenie_KubaturaChanged);
            pomieszczenie.IndywidualneZrodlaCieplaNaCOChanged += new Pomieszczenie.IndywidualneZrodlaCieplaNaCODelegate(pomieszczenie_IndywidualneZrodlaCieplaNaCOChanged);
            pomieszczenie.ZrodlaCieplaNaCOChanged += new Pomieszczenie.ZrodlaCieplaNaCODelegate(pomieszczenie_ZrodlaCieplaNaCOChanged);
            pomieszczenie.OgrzewanieInneNizWlokaluChanged += new Pomieszczenie.OgrzewanieInneNizWlokaluDelegate(pomieszczenie_OgrzewanieInneNizWlokaluChanged);
            pomieszczenie.SposobOgrzewaniaChanged += new Pomieszczenie.SposobOgrzewaniaDelegate(pomieszczenie_SposobOgrzewaniaChanged);
            pomieszczenie.ZrodlaChloduChanged += new Pomieszczenie.ZrodlaChloduDelegate(pomieszczenie_ZrodlaChloduChanged);
            pomieszczenie.PrzerwyWogrzewaniuChanged += new Pomieszczenie.PrzerwyWogrzewaniuDelegate(pomieszczenie_PrzerwyWogrzewaniuChanged);
            pomieszczenie.PrzerwyWchlodzeniuChanged += new Pomieszczenie.PrzerwyWchlodzeniuDelegate(pomieszczenie_PrzerwyWchlodzeniuChanged);
            pomieszczenie.TrybWewnetrznychZyskowChanged += new Pomieszczenie.TrybWewnetrznychZyskowDelegate(pomieszczenie_TrybWewnetrznychZyskowChanged);
            pomieszczenie.MocWewnetrznychZyskowChanged += new Pomieszczenie.MocWewnetrznychZyskowDelegate(pomieszczenie_MocWewnetrznychZyskowChanged);
            pomieszczenie.ZyskiMieszkancyChanged += new Pomieszczenie.ZyskiMieszkancyDelegate(pomieszczenie_ZyskiMieszkancyChanged);
            pomieszczenie.ZyskiCWUChanged += new Pomieszczenie.ZyskiCWUDelegate(pomieszczenie_ZyskiCWUChanged);
            pomieszczenie.ZyskiGotowanieChanged += new Pomieszczenie.ZyskiGotowanieDelegate(pomieszczenie_ZyskiGotowanieChanged);
            pomieszczenie.ZyskiOswietlenieChanged += new Pomieszczenie.ZyskiOswietlenieDelegate(pomieszczenie_ZyskiOswietlenieChanged);
            pomieszczenie.ZyskiUrzadzeniaElektrChanged += new Pomieszczenie.ZyskiUrzadzeniaElektrDelegate(pomieszczenie_ZyskiUrzadzeniaElektrChanged);
            pomieszczenie.ZrodlaZyskowCieplaChanged += new Pomieszczenie.ZrodlaZyskowCieplaDelegate(pomieszczenie_ZrodlaZyskowCieplaChanged);
            pomieszczenie.CzyParametryOswietleniaWspolneDlaLokaluChanged += new Pomieszczenie.CzyParametryOswietleniaWspolneDlaLokaluDelegate(pomieszczenie_CzyParametryOswietleniaWspolneDlaLokaluChanged);
            pomieszczenie.CzyParametryOswietleniaZzyskowChanged += new Pomieszczenie.CzyParametryOswietleniaZzyskowDelegate(pomieszczenie_CzyParametryOswietleniaZzyskowChanged);
            pomieszczenie.MocOswietlenia_PNChanged += new Pomieszczenie.MocOswietlenia_PNDelegate(pomieszczenie_MocOswietlenia_PNChanged);
            pomieszczenie.CzasUzytkowanaOswietleniaDzien_tDChanged += new Pomieszczenie.CzasUzytkowanaOswietleniaDzien_tDDelegate(pomieszczenie_CzasUzytkowanaOswietleniaDzien_tDChanged);
            pomieszczenie.CzasUzytkowanaOswietleniaNoc_tNChanged += new Pomieszczenie.CzasUzytkowanaOswietleniaNoc_tNDelegate(pomieszczenie_CzasUzytkowanaOswietleniaNoc_tNChanged);
            pomieszczenie.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged += new Pomieszczenie.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFDelegate(pomieszczenie_WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged);
            pomieszczenie.WspNieobecnoscUzytkownikow_FOChanged += new Pomieszczenie.WspNieobecnoscUzytkownikow_FODelegate(pomieszczenie_WspNieobecnoscUzytkownikow_FOChanged);
            pomieszczenie.WspWykorzystanieSwiatlaDziennego_FDChanged += new Pomieszczenie.WspWykorzystanieSwiatlaDziennego_FDDelegate(pomieszczenie_WspWykorzystanieSwiatlaDziennego_FDChanged);
            pomieszczenie.KrotnoscWymianChanged += new Pomieszczenie.KrotnoscWymianDelegate(pomieszczenie_KrotnoscWymianChanged);
            pomieszczenie.KrotnoscWymianMocChanged += new Pomieszczenie.KrotnoscWymianMocDelegate(pomieszczenie_KrotnoscWymianMocChanged);
            pomieszczenie.BrudneChanged += new Pomieszczenie.BrudneDelegate(pomieszczenie_BrudneChanged);
            pomieszczenie.RodzajBrudnegoChanged += new Pomieszczenie.RodzajBrudnegoDelegate(pomieszczenie_RodzajBrudnegoChanged);
            pomieszczenie.WymaganaWymianaBrudnegoChanged += new Pomieszczenie.WymaganaWymianaBrudnegoDelegate(pomieszczenie_WymaganaWymianaBrudnegoChanged);
            pomieszczenie.LiczZwymianyNaOsobeChanged += new Pomieszczenie.LiczZwymianyNaOsobeDelegate(pomieszczenie_LiczZwymianyNaOsobeChanged);
            pomieszczenie.WymianaNaOsobeChanged += new Pomieszczenie.WymianaNaOsobeDelegate(pomieszczenie_WymianaNaOsobeChanged);
            pomieszczenie.LiczbaOsobChanged += new Pomieszczenie.LiczbaOsobDelegate(pomieszczenie_LiczbaOsobChanged);
            pomieszczenie.StrumienPowNawiewMechChanged += new Pomieszczenie.StrumienPowNawiewMechDelegate(pomieszczenie_StrumienPowNawiewMechChanged);
            pomieszczenie.StrumienPowWywiewMechChanged += new Pomieszczenie.StrumienPowWywiewMechDelegate(pomieszczenie_StrumienPowWywiewMechChanged);
            pomieszczenie.ObecnoscUrzadzenDoOdzyskuCieplaChanged += new Pomieszczenie.ObecnoscUrzadzenDoOdzyskuCieplaDelegate(pomieszczenie_ObecnoscUrzadzenDoOdzyskuCieplaChanged);
            pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged += new Pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewDelegate(pomieszczenie_SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged);
            pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged += new Pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewDelegate(pomieszczenie_SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged);
            pomieszczenie.SkutecznoscGruntowegoPowWymCieplaChanged += new Pomieszczenie.SkutecznoscGruntowegoPowWymCieplaDelegate(pomieszczenie_SkutecznoscGruntowegoPowWymCieplaChanged);
            pomieszczenie.UdzialCzasuWlaczeniaWentylatorowChanged += new Pomieszczenie.UdzialCzasuWlaczeniaWentylatorowDelegate(pomieszczenie_UdzialCzasuWlaczeniaWentylatorowChanged);
            pomieszczenie.StrumienPowPrzezKanalyChanged += new Pomieszczenie.StrumienPowPrzezKanalyDelegate(pomieszczenie_StrumienPowPrzezKanalyChanged);
            pomieszczenie.IndywidualneZrodlaCieplaNaWentChanged += new Pomieszczenie.IndywidualneZrodlaCieplaNaWentDelegate(pomieszczenie_IndywidualneZrodlaCieplaNaWentChanged);
            pomieszczenie.ZrodlaCieplaNaWentChanged += new Pomieszczenie.ZrodlaCieplaNaWentDelegate(pomieszczenie_ZrodlaCieplaNaWentChanged);

            // These three events belong to the room's collections, such as network segments,
            // heat-capacity elements and partitions, rather than to single values.
            pomieszczenie.OdcinkiSieciChanged += new Pomieszczenie.OdcinkiSieciDelegate(pomieszczenie_OdcinkiSieciChanged);
            pomieszczenie.ElementyPojemnoscioweChanged += new Pomieszczenie.ElementyPojemnoscioweDelegate(pomieszczenie_ElementyPojemnoscioweChanged);
            pomieszczenie.PrzegrodyChanged += new Pomieszczenie.PrzegrodyDelegate(pomieszczenie_PrzegrodyChanged);

        }
        
        /// <summary>
        /// Recomputes the required temperature recovery efficiency and shows whether the room's
        /// exchanger value meets it.
        /// </summary>
        private void AktualizujMinTempSprOdzysku()
        {
            // Resetting to "? %" in black first means that, if any input is still undetermined, no
            // stale number or colour stays on screen.
            L_MinTempSprOdzyskuNFOS.Text = "? %";
            L_MinTempSprOdzyskuNFOS.ForeColor = Color.Black;

            // Runs only when the building class, the residential building kind and the climate
            // zone are all set. The last two are read from the global `Program.certyfikat`, not
            // from this form.
            if (klasaBudynku != KlasaBudynkuNFOS.Nieokreslona && 
                Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos != RodzajBudynkuMieszkalnegoNFOS.Nieokreslony &&
                Program.certyfikat.srodowisko.StrefaKlimatyczna != StrefyKlimatyczne.Nieokreslona)
            {                
                // The `int` result is widened to `decimal` so it can be compared with the room's
                // decimal efficiency.
                decimal minTempSprOdzyskuNFOS = MinTempSprOdzysku(klasaBudynku, Program.certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, Program.certyfikat.srodowisko.StrefaKlimatyczna, pomieszczenie.SkutecznoscGruntowegoPowWymCiepla);

                L_MinTempSprOdzyskuNFOS.Text = minTempSprOdzyskuNFOS.ToString() + " %";
                // Green when the room's value is at or above the minimum, red otherwise. For
                // example, a minimum of 85 with a room value of 84.5 shows red.
                if (pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew >= minTempSprOdzyskuNFOS)
                    L_MinTempSprOdzyskuNFOS.ForeColor = Color.Green;
                else
                    L_MinTempSprOdzyskuNFOS.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Zwraca minimalną temperaturową sprawność odzysku wyrażoną w procentach
        /// </summary>
        internal static int MinTempSprOdzysku(KlasaBudynkuNFOS klasaBudynku, RodzajBudynkuMieszkalnegoNFOS rodzajBudynkuMieszkalnegoNFOS, StrefyKlimatyczne strefaKlimatyczna, decimal skutecznoscGruntowegoPowWymCiepla)
        {
            // `int.MinValue` is what comes back for any combination the branches below do not
            // match, such as a building kind that is neither `Jednorodzinny` nor `Wielorodzinny`.
            int wynik = int.MinValue;

            // Single-family table. `NF15` needs 90 in a warm zone, `NF40` needs 85 in any zone,
            // and `NF15` outside the warm zones depends on the ground exchanger.
            if (rodzajBudynkuMieszkalnegoNFOS == RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny)
            {
                if (klasaBudynku == KlasaBudynkuNFOS.NF15 && CzyStrefaKlimatycznaCiepla(strefaKlimatyczna))
                {
                    wynik = 90;
                }
                else if (klasaBudynku == KlasaBudynkuNFOS.NF40 && CzyStrefaKlimatycznaCiepla(strefaKlimatyczna))
                {
                    wynik = 85; 
                }
                else if (klasaBudynku == KlasaBudynkuNFOS.NF15 && !CzyStrefaKlimatycznaCiepla(strefaKlimatyczna))
                {
                    // In a cold zone, any positive ground exchanger efficiency lowers the `NF15`
                    // requirement from 93 to 90. For example, 0 gives 93 and 0.5 gives 90.
                    if (skutecznoscGruntowegoPowWymCiepla > 0m)
                        wynik = 90;
                    else
                        wynik = 93;
                }
                else if (klasaBudynku == KlasaBudynkuNFOS.NF40 && !CzyStrefaKlimatycznaCiepla(strefaKlimatyczna))
                {
                    wynik = 85;
                }
            }
            else if (rodzajBudynkuMieszkalnegoNFOS == RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny)
            {
                // Multi-family table. In warm zones `NF15` needs 80 and `NF40` needs 70; in the
                // other zones the figures are 90 and 80. The ground exchanger does not matter
                // here.
                if (klasaBudynku == KlasaBudynkuNFOS.NF15 && CzyStrefaKlimatycznaCiepla(strefaKlimatyczna))
                {
                    wynik = 80;
                }
                else if (klasaBudynku == KlasaBudynkuNFOS.NF40 && CzyStrefaKlimatycznaCiepla(strefaKlimatyczna))
                {
                    wynik = 70;
                }
                else if (klasaBudynku == KlasaBudynkuNFOS.NF15 && !CzyStrefaKlimatycznaCiepla(strefaKlimatyczna))
                {
                    wynik = 90;
                }
                else if (klasaBudynku == KlasaBudynkuNFOS.NF40 && !CzyStrefaKlimatycznaCiepla(strefaKlimatyczna))
                {
                    wynik = 80;
                }
            }
            
            return wynik;
        }

        /// <summary>
        /// Zones I, II and III count as warm. Every other value, including `Nieokreslona`, falls
        /// into the non-warm branches of `MinTempSprOdzysku`.
        /// </summary>
        private static bool CzyStrefaKlimatycznaCiepla(StrefyKlimatyczne strefaKlimatyczna)
        {
            return (strefaKlimatyczna == StrefyKlimatyczne.StrefaI || strefaKlimatyczna == StrefyKlimatyczne.StrefaII || strefaKlimatyczna == StrefyKlimatyczne.StrefaIII);
        }

        //blok zdarzen

        private void pomieszczenie_NazwaChanged(object sender, EventArgs e)
        {
            // The value comes from the event's sender, not from the stored field. A sender that is
            // not a `Pomieszczenie` makes the `as` cast give null.
            TB_NazwaPomieszczenia.Text = (sender as Pomieszczenie).Nazwa;
            // Once a name is known, the title changes from the object path to premises name / room
            // name. It reads the text box just set above, so the two always agree.
            this.Text = Stale.NazwaProgramu + " - " + nazwaLokalu + " / " + TB_NazwaPomieszczenia.Text;
        }

        private void pomieszczenie_PrzeznaczenieChanged(object sender, EventArgs e)
        {
            // The combo box text is set directly, so a purpose string shows even if it is not one
            // of the list entries.
            CB_Przeznaczenie.Text = (sender as Pomieszczenie).Przeznaczenie;
        }

        private void pomieszczenie_StrumienPow_Vue_RecznyChanged(object sender, EventArgs e)
        {
            // The two radio buttons choose between a manually entered flow Vue and a nominal
            // exchange rate nue. The trailing colon marks the active option's label, and checking
            // the matching button keeps the radio group in step with the model.
            if ((sender as Pomieszczenie).StrumienPow_Vue_Reczny)
            {
                RB_StrumienVue.Text = "Strumień Vue:";
                RB_Krotnosc_nue.Text = "Krotność wymiany nue";
                RB_StrumienVue.Checked = true;
            }
            else
            {
                RB_StrumienVue.Text = "Strumień Vue";
                RB_Krotnosc_nue.Text = "Krotność wymiany nue:";
                RB_Krotnosc_nue.Checked = true;
            }

            // Only the inputs of the active option are visible: the Vue box and its unit when
            // manual, otherwise the rate combo box with its unit and button.
            TB_StrumienVue.Visible = (sender as Pomieszczenie).StrumienPow_Vue_Reczny;
            L_StrumienVue_J.Visible = (sender as Pomieszczenie).StrumienPow_Vue_Reczny;

            CB_Krotnosc_nue.Visible = !(sender as Pomieszczenie).StrumienPow_Vue_Reczny;
            L_Krotnosc_nue_J.Visible = !(sender as Pomieszczenie).StrumienPow_Vue_Reczny;
            B_Krotnosc_nue.Visible = !(sender as Pomieszczenie).StrumienPow_Vue_Reczny;
        }

        private void pomieszczenie_StrumienPow_VueChanged(object sender, EventArgs e)
        {
            // Copies the model's Vue text as it is, with no formatting.
            TB_StrumienVue.Text = (sender as Pomieszczenie).StrumienPow_Vue;
        }

        private void pomieszczenie_UmownaKrotnoscWymianyPow_nueChanged(object sender, EventArgs e)
        {
            // Shows the nominal exchange rate in the combo box text even while the combo box is
            // hidden because manual Vue is chosen.
            CB_Krotnosc_nue.Text = (sender as Pomieszczenie).UmownaKrotnoscWymianyPow_nue;
        }

        private void pomieszczenie_StrumienPow_ViuChanged(object sender, EventArgs e)
        {
            // Copies the model's Viu flow text into its box unchanged.
            TB_StrumienViu.Text = (sender as Pomieszczenie).StrumienPow_Viu;
        }
    }
}
