using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Klasa kontrolująca dane dotyczące pomieszczenia.
    /// </summary>
    partial class K_Pomieszczenie : KlasaKontrolna
    {
        #region HANDLERY

        #region PRZERWY W OGRZEWANIU I CHŁODZENIU

        /// <summary>
        /// Wyświetla formularz modyfikacji przerw w ogrzewaniu
        /// na podstawie naciśniętego przycisku w oknie formularza pomieszczenia.
        /// </summary>
        private void B_PrzerwyWogrzewaniu_Click(object sender, EventArgs e)
        {
            // The month comes from which of the twelve buttons raised the event, 1 to 12, and is
            // used as the array index miesiac - 1, 0 to 11. This handler must only be attached to
            // these twelve buttons. With any other sender the month stays 0 and the index becomes
            // -1.
            int miesiac = 0;
            if (sender as Button == formularz.B_PrzerwyWogrzewaniu_1)
                miesiac = 1;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_2)
                miesiac = 2;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_3)
                miesiac = 3;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_4)
                miesiac = 4;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_5)
                miesiac = 5;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_6)
                miesiac = 6;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_7)
                miesiac = 7;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_8)
                miesiac = 8;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_9)
                miesiac = 9;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_10)
                miesiac = 10;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_11)
                miesiac = 11;
            else if (sender as Button == formularz.B_PrzerwyWogrzewaniu_12)
                miesiac = 12;

            //utworzenie zmiennych pomocniczych:
            PrzerwyWregulowaniuTemperatury modelLocal;
            // An empty slot gets a new object for the dialog to edit. It is placed in the room
            // only if the dialog ends with OK.
            if (pomieszczenie.PrzerwyWogrzewaniu[miesiac - 1] != null)
                modelLocal = pomieszczenie.PrzerwyWogrzewaniu[miesiac - 1];
            else
                modelLocal = new ALLARA.Model.PrzerwyWregulowaniuTemperatury();

            //kopia obiektu w celu potencjalnego anulowania zmian:
            PrzerwyWregulowaniuTemperatury modelBackUp = (PrzerwyWregulowaniuTemperatury)modelLocal.Clone();
            // After Clone, the list is replaced by a new one filled with cloned breaks. The dialog
            // then edits a copy whose list and entries are separate objects from the room's. Only
            // after OK is the copy stored with UstawPrzerwyWogrzewaniu. On Cancel the room keeps
            // its previous object, or its empty slot.
            modelBackUp.Przerwy = new List<Przerwa>();
            foreach (Przerwa p in modelLocal.Przerwy)
            {
                modelBackUp.Przerwy.Add((Przerwa)p.Clone());
            }

            //utworzenie widoku formularza:
            FormularzPrzerwy pW = new FormularzPrzerwy(true, NumerMiesiacaArabskiNaRzymski(miesiac));
            //utworzenie kontrolera ciągnącego dane do formularza:
            K_Przerwy kPw = new K_Przerwy(NumerMiesiacaArabskiNaRzymski(miesiac));
            //link kontrolera do widoku i kopii modelu:
            kPw.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(pW, modelBackUp);
            //subskrybowanie widoku na zmiany właściwości kopii modelu:
            pW.ZasubskrybujSieNaWlasciwosci(modelBackUp);
            //odświeża/ładuje widok z modelu:
            modelBackUp.OdswiezWszystkieDane();

            //gdy naciśnięty OK:
            if (pW.ShowDialog() == DialogResult.OK)
            {
                //przypisanie zmienionej kopii do modelu pomieszczenia
                pomieszczenie.UstawPrzerwyWogrzewaniu(miesiac - 1, modelBackUp);

                //jeśli dodatkowo zaznaczono kopiowanie przerw na wszystkie miesiące:
                if (kPw.skopiujDoWszystkich)
                {
                    //dla wszystkich 12 miesięcy:
                    for (int i = 0; i < 12; i++)
                    {
                        //utworzenie osobnej kopii dla danego miesiąca:
                        PrzerwyWregulowaniuTemperatury modelBackUp2 = (PrzerwyWregulowaniuTemperatury)modelBackUp.Clone();
                        // Each month receives its own list and its own cloned breaks, so a later
                        // edit of one month cannot reach the others through a shared list. The
                        // loop also covers the month just edited. Its slot ends up holding a fresh
                        // copy rather than modelBackUp, which stays linked to the dialog's
                        // controller until the unsubscribe calls below.
                        modelBackUp2.Przerwy = new List<Przerwa>();
                        foreach (Przerwa p in modelBackUp.Przerwy)
                        {
                            modelBackUp2.Przerwy.Add((Przerwa)p.Clone());
                        }

                        //przypisanie kopii obiektu przerwy do właściwej pozycji obiektu pomieszczenia:
                        pomieszczenie.UstawPrzerwyWogrzewaniu(i, modelBackUp2);
                    }
                }
            }

            //odsubskrybowanie widoku od właściwości modelu
            pW.OdsubskrybujSieOdWlasciwosci();

            //odsubskrybowanie kontrolera od kontrolek formularza i modelu
            kPw.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Zwraca nazwe miesiąca w systemie rzymskim
        /// na podstawie numeru miesiąca w systemie arabskim.
        /// </summary>
        private string NumerMiesiacaArabskiNaRzymski(int numerMiesiaca)
        {
            //jeśli styczeń:
            if (numerMiesiaca == 1)
                return "I";
            //jeśli luty:
            else if (numerMiesiaca == 2)
                return "II";
            //jeśli marzec:
            else if (numerMiesiaca == 3)
                return "III";
            //jeśli kwiecień:
            else if (numerMiesiaca == 4)
                return "IV";
            //jeśli maj:
            else if (numerMiesiaca == 5)
                return "V";
            //jeśli czerwiec:
            else if (numerMiesiaca == 6)
                return "VI";
            //jeśli lipiec:
            else if (numerMiesiaca == 7)
                return "VII";
            //jeśli sierpień:
            else if (numerMiesiaca == 8)
                return "VIII";
            //jeśli wrzesień:
            else if (numerMiesiaca == 9)
                return "IX";
            //jeśli październik:
            else if (numerMiesiaca == 10)
                return "X";
            //jeśli listopad:
            else if (numerMiesiaca == 11)
                return "XI";
            //jeśli grudzień:
            else if (numerMiesiaca == 12)
                return "XII";
            else
                return string.Empty;
        }

        /// <summary>
        /// Wyświetla formularz modyfikacji przerw w chłodzeniu
        /// na podstawie naciśniętego przycisku w oknie formularza pomieszczenia.
        /// </summary>
        private void B_PrzerwyWchlodzeniu_Click(object sender, EventArgs e)
        {
            // The month mapping is the same as for heating: buttons 1 to 12 give months 1 to 12
            // and array indices 0 to 11. Only these twelve buttons may raise this handler.
            int miesiac = 0;
            if (sender as Button == formularz.B_PrzerwyWchlodzeniu_1)
                miesiac = 1;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_2)
                miesiac = 2;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_3)
                miesiac = 3;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_4)
                miesiac = 4;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_5)
                miesiac = 5;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_6)
                miesiac = 6;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_7)
                miesiac = 7;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_8)
                miesiac = 8;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_9)
                miesiac = 9;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_10)
                miesiac = 10;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_11)
                miesiac = 11;
            else if (sender as Button == formularz.B_PrzerwyWchlodzeniu_12)
                miesiac = 12;

            //utworzenie zmiennych pomocniczych:
            PrzerwyWregulowaniuTemperatury modelLocal;
            // An empty cooling slot gets a new object, stored in the room only after OK.
            if (pomieszczenie.PrzerwyWchlodzeniu[miesiac - 1] != null)
                modelLocal = pomieszczenie.PrzerwyWchlodzeniu[miesiac - 1];
            else
                modelLocal = new ALLARA.Model.PrzerwyWregulowaniuTemperatury();

            //kopia obiektu w celu potencjalnego anulowania zmian:
            PrzerwyWregulowaniuTemperatury modelBackUp = (PrzerwyWregulowaniuTemperatury)modelLocal.Clone();
            // As for heating, the copy gets its own list of cloned breaks, so the dialog never
            // edits the room's own cooling breaks. It is stored only after OK.
            modelBackUp.Przerwy = new List<Przerwa>();
            foreach (Przerwa p in modelLocal.Przerwy)
            {
                modelBackUp.Przerwy.Add((Przerwa)p.Clone());
            }

            //utworzenie widoku formularza:
            FormularzPrzerwy pCh = new FormularzPrzerwy(false, NumerMiesiacaArabskiNaRzymski(miesiac));
            //utworzenie kontrolera ciągnącego dane do formularza:
            K_Przerwy kPch = new K_Przerwy(NumerMiesiacaArabskiNaRzymski(miesiac));
            //link kontrolera do widoku i kopii modelu:
            kPch.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(pCh, modelBackUp);
            //subskrybowanie widoku na zmiany właściwości kopii modelu:
            pCh.ZasubskrybujSieNaWlasciwosci(modelBackUp);
            //odświeża/ładuje widok z modelu:
            modelBackUp.OdswiezWszystkieDane();

            //gdy naciśnięty OK:
            if (pCh.ShowDialog() == DialogResult.OK)
            {
                //przypisanie zmienionej kopii do modelu pomieszczenia
                pomieszczenie.UstawPrzerwyWchlodzeniu(miesiac - 1, modelBackUp);

                //jeśli dodatkowo zaznaczono kopiowanie przerw na wszystkie miesiące:
                if (kPch.skopiujDoWszystkich)
                {
                    //dla wszystkich 12 miesięcy:
                    for (int i = 0; i < 12; i++)
                    {
                        //utworzenie osobnej kopii dla danego miesiąca:
                        PrzerwyWregulowaniuTemperatury modelBackUp2 = (PrzerwyWregulowaniuTemperatury)modelBackUp.Clone();
                        // As for heating, each month gets its own list and breaks. The month just
                        // edited is overwritten too, with a fresh copy.
                        modelBackUp2.Przerwy = new List<Przerwa>();
                        foreach (Przerwa p in modelBackUp.Przerwy)
                        {
                            modelBackUp2.Przerwy.Add((Przerwa)p.Clone());
                        }

                        //przypisanie kopii obiektu przerwy do właściwej pozycji obiektu pomieszczenia:
                        pomieszczenie.UstawPrzerwyWchlodzeniu(i, modelBackUp2);
                    }
                }
            }

            //odsubskrybowanie widoku od właściwości modelu
            pCh.OdsubskrybujSieOdWlasciwosci();

            //odsubskrybowanie kontrolera od kontrolek formularza i modelu
            kPch.OdsubskrybujSieOdKontrolek();
        }

        #endregion

        #region WEWNĘTRZNE ŹRÓDŁA CIEPŁA

        #region WEWNĘTRZNE ŹRÓDŁA CIEPŁA WSPÓLNE / OBLICZENIOWE / INDYWIDUALNE

        /// <summary>
        /// Zmienia metodę obliczania mocy wewnętrznych źródeł ciepła
        /// na podstawie zaznaczonego RadioButtona w oknie formularza pomieszczenia.
        /// Tryby: Wspólny, Indywidualny i Obliczeniowy.
        /// </summary>
        private void RB_Moc_CheckedChanged(object sender, EventArgs e)
        {
            // The three buttons are read directly instead of the sender. That way the event from
            // the button being unchecked and the one from the button being checked both end in the
            // same mode. If none is checked, the mode is left as it was.
            if (formularz.RB_MocWspolna.Checked)
                pomieszczenie.TrybWewnetrznychZyskow = TrybyDanych.Wspolny;
            else if (formularz.RB_MocIndywidualna.Checked)
                pomieszczenie.TrybWewnetrznychZyskow = TrybyDanych.Indywidualny;
            else if (formularz.RB_MocObliczeniowa.Checked)
                pomieszczenie.TrybWewnetrznychZyskow = TrybyDanych.Obliczeniowy;
        }

        /// <summary>
        /// Przypisuje wpisaną wartość w oknie do modelu pomieszczenia
        /// w polu: Moc wewnętrznych źródeł ciepła.
        /// </summary>
        private void TB_MocIndywidualna_TextChanged(object sender, EventArgs e)
        {
            // The text is stored as typed, and no parsing happens here. The help button below
            // writes the same property.
            pomieszczenie.MocWewnetrznychZyskow = (sender as TextBox).Text;
        }

        /// <summary>
        /// Wyświetla formularz pomocy ustawienia mocy wewnętrznych źródeł ciepła.
        /// </summary>
        private void B_MocIndywidualna_Click(object sender, EventArgs e)
        {
            // Only OK writes a value. The chosen value is stored as text with one decimal,
            // formatted in the current culture, e.g. 12.34 becomes "12.3".
            PomocWewnetrzneZyskiCiepla pWZC = new PomocWewnetrzneZyskiCiepla();
            if (pWZC.ShowDialog() == DialogResult.OK)
                pomieszczenie.MocWewnetrznychZyskow = pWZC.wybranaWartosc.ToString("0.0");
        }

        #endregion

        #region WEWNĘTRZNE ŹRÓDŁA CIEPŁA OBLICZENIOWE

        /// <summary>
        /// Przypisuje stan na podstawie zaświecenia CheckBoxa
        /// w oknie formularza pomieszczenia do modelu pomieszczenia
        /// w polu: Ciepło fizjologiczne ludzi.
        /// </summary>
        private void CHB_ZyskiMieszkancy_CheckedChanged(object sender, EventArgs e)
        {
            // Each gain flag is copied straight from its CheckBox; the sender must be a CheckBox.
            pomieszczenie.ZyskiMieszkancy = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Przypisuje stan na podstawie zaświecenia CheckBoxa
        /// w oknie formularza pomieszczenia do modelu pomieszczenia
        /// w polu: Ciepło na podgrzewanie CWU.
        /// </summary>
        private void CHB_ZyskiCWU_CheckedChanged(object sender, EventArgs e)
        {
            pomieszczenie.ZyskiCWU = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Przypisuje stan na podstawie zaświecenia CheckBoxa
        /// w oknie formularza pomieszczenia do modelu pomieszczenia
        /// w polu: Ciepło na potrzeby gotowania.
        /// </summary>
        private void CHB_ZyskiGotowanie_CheckedChanged(object sender, EventArgs e)
        {
            pomieszczenie.ZyskiGotowanie = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Przypisuje stan na podstawie zaświecenia CheckBoxa
        /// w oknie formularza pomieszczenia do modelu pomieszczenia
        /// w polu: Ciepło z oświetlenia.
        /// </summary>
        private void CHB_ZyskiOswietlenie_CheckedChanged(object sender, EventArgs e)
        {
            pomieszczenie.ZyskiOswietlenie = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Przypisuje stan na podstawie zaświecenia CheckBoxa
        /// w oknie formularza pomieszczenia do modelu pomieszczenia
        /// w polu: Ciepło od urządzeń elektrycznych.
        /// </summary>
        private void CHB_ZyskiUrzadzeniaElektr_CheckedChanged(object sender, EventArgs e)
        {
            pomieszczenie.ZyskiUrzadzeniaElektr = (sender as CheckBox).Checked;
        }

        #endregion

        #region LISTA ŹRÓDEŁ ZYSKÓW

        /// <summary>
        /// Na okno formularza pomieszczenia, w polu wewnętrznych
        /// źródeł ciepła (zyski), przy włączonej zakładce obliczeniowej,
        /// wyświetla formularz modyfikacji wybranego źródła ciepła.
        /// </summary>
        private void LV_ZrodlaZyskow_DoubleClick(object sender, EventArgs e)
        {
            //sprawdzenie zaznaczonego obiektu z listy i wyświetlenie właściwego formularza:
            if (formularz.LV_KategorieZyskow.SelectedIndices.Count == 1 && formularz.LV_KategorieZyskow.SelectedIndices[0] < formularz.LV_KategorieZyskow.Items.Count - 1 //sprawdzenie czy obiekt na liście z kategoriami jest zaznaczony i czy nie jest ostatnim elementem w nim
                && formularz.LV_ZrodlaZyskow.SelectedIndices.Count == 1) //sprawdzenie czy obiekt na liście ze źródłami jest zaznaczony
            {
                // The index taken from the sources list is local to the selected category.
                // OdnajdzZrodloZyskow turns it into a position in the room's whole source list.
                // That only works while the sources list shows exactly the sources of this
                // category, in the order they have in pomieszczenie.ZrodlaZyskowCiepla.
                string NazwaKategorii = formularz.LV_KategorieZyskow.SelectedItems[0].Text;
                int lokalnyIndeksZrodla = formularz.LV_ZrodlaZyskow.SelectedIndices[0];

                int globalnyIndeksZrodla = -1;
                // The object returned is the one the room holds. The dialog below is wired to its
                // clone, and the room receives the changes only through PodmienZrodloZyskow after
                // OK. On Cancel no swap is made.
                ZrodloZyskow modelBackUp = OdnajdzZrodloZyskow(NazwaKategorii, lokalnyIndeksZrodla, out globalnyIndeksZrodla);

                // The edit dialog is bound to this clone, not to the room's object.
                ZrodloZyskow modelLocal = (ZrodloZyskow)modelBackUp.Clone();

                //utworzenie widoku formularza:
                KlasaWidoku form = UtworzFormularzZrodlaZyskow(NazwaKategorii, true);
                //utworzenie kontrolera ciągnącego dane do formularza:
                KlasaKontrolna kontroler = UtworzKontroleraZrodlaZyskow(NazwaKategorii, true);
                //link kontrolera do widoku i modelu:
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, modelLocal);
                //subskrybowanie widoku na zmiany właściwości modelu:
                form.ZasubskrybujSieNaWlasciwosci(modelLocal);
                //odświeża/ładuje widok z modelu:
                modelLocal.OdswiezWszystkieDane();

                //gdy naciśnięty OK:
                if ((form as Form).ShowDialog() == DialogResult.OK)
                {
                    //podmiana źródła zysków w modelu pomieszczenia
                    pomieszczenie.PodmienZrodloZyskow(globalnyIndeksZrodla, modelLocal);
                }

                //odsubskrybowanie widoku od właściwości modelu
                form.OdsubskrybujSieOdWlasciwosci();

                //odsubskrybowanie kontrolera od kontrolek formularza i modelu
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Znajduje obiekt źródła zysków w modelu pomieszczenia.
        /// Wyszukiwanie odbywa się na podstawie lokalnego (w ramach kategorii)
        /// indeksu źródła zysków oraz nazwy kategorii zysków.
        /// </summary>
        private ZrodloZyskow OdnajdzZrodloZyskow(string nazwaKategorii, int lokalnyIndeksZrodla, out int globalnyIndeksZrodla)
        {
            // Both counters start at -1 so that the first increment makes them 0-based. The global
            // counter moves on every source, the local one only on sources of the named category,
            // and the search stops when the local count reaches the requested index. Example:
            // sources [ludzie, oświetlenie, ludzie, ciecze], category "ludzie", local index 1: the
            // match is the third source, so the out value is 2. When nothing matches, null is
            // returned and the out value is left at the last index of the list, or -1 for an empty
            // list. The out value alone therefore does not say whether a source was found.
            globalnyIndeksZrodla = -1;
            int lokalnyIndeksZrodlaDoZliczenia = -1;
            foreach (ZrodloZyskow zrodloZaznaczone in pomieszczenie.ZrodlaZyskowCiepla)
            {
                globalnyIndeksZrodla++;

                if (CzyKategoriaZyskowZgodna(nazwaKategorii, zrodloZaznaczone))
                {
                    lokalnyIndeksZrodlaDoZliczenia++;

                    if (lokalnyIndeksZrodla == lokalnyIndeksZrodlaDoZliczenia)
                        return zrodloZaznaczone;
                }
            }

            return null;
        }

        /// <summary>
        /// Porównuje obiekt źródła ciepła z nazwą kategorii źródła.
        /// Wynikiem jest true lub false.
        /// </summary>
        private bool CzyKategoriaZyskowZgodna(string kategoria, ZrodloZyskow zrodlo)
        {
            // The category names must match the texts of the category list items exactly, Polish
            // letters included. They must also be the same strings used in
            // UtworzKontroleraZrodlaZyskow, UtworzFormularzZrodlaZyskow and UtworzZrodloZyskow. An
            // unknown name, or a source of a different type, gives false.
            if ((kategoria == "ludzie" && zrodlo is ZZludzie) ||
                (kategoria == "oświetlenie" && zrodlo is ZZoswietlenie) ||
                (kategoria == "urządzenia elektryczne" && zrodlo is ZZurzadzenieElektryczne) ||
                (kategoria == "urządzenia z silnikami elektrycznymi" && zrodlo is ZZurzadzenieZsilnikiem) ||
                (kategoria == "urządzenia technologiczne" && zrodlo is ZZurzadzenieTechnologiczne) ||
                (kategoria == "ciecze" && zrodlo is ZZciecz) ||
                (kategoria == "inne" && zrodlo is ZZinne))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Na okno formularza pomieszczenia, w polu wewnętrznych
        /// źródeł ciepła (zyski), przy włączonej zakładce obliczeniowej,
        /// wyświetla formularz dodawania nowego źródła ciepła.
        /// </summary>
        private void B_DodajZrodloZyskow_Click(object sender, EventArgs e)
        {
            //sprawdzenie zaznaczonej kategorii zysków:
            if (formularz.LV_KategorieZyskow.SelectedIndices.Count == 1) //sprawdzenie czy obiekt na liście z kategoriami jest zaznaczony
            {
                //utworzenie nowego źródła zysków dla zaznaczonej kategorii:
                string NazwaKategorii = formularz.LV_KategorieZyskow.SelectedItems[0].Text;
                // The dialog result is not checked, and this method never adds the new source to
                // the room itself. The only object given pomieszczenie is the controller, created
                // with edycja set to false. An unknown category name returns here before any form
                // or controller is built.
                ZrodloZyskow modelLocal = UtworzZrodloZyskow(NazwaKategorii);

                //pominięcie kategorii, dla której nie ma źródła zysków
                if (modelLocal == null)
                    return;

                //utworzenie widoku formularza:
                KlasaWidoku form = UtworzFormularzZrodlaZyskow(NazwaKategorii, false);
                //utworzenie kontrolera ciągnącego dane do formularza:
                KlasaKontrolna kontroler = UtworzKontroleraZrodlaZyskow(NazwaKategorii, false);
                //link kontrolera do widoku i modelu:
                kontroler.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(form, modelLocal);
                //subskrybowanie widoku na zmiany właściwości modelu:
                form.ZasubskrybujSieNaWlasciwosci(modelLocal);
                //odświeża/ładuje widok z modelu:
                modelLocal.OdswiezWszystkieDane();

                //dodaj:
                (form as Form).ShowDialog();

                //odsubskrybowanie widoku od właściwości modelu
                form.OdsubskrybujSieOdWlasciwosci();

                //odsubskrybowanie kontrolera od kontrolek formularza i modelu
                kontroler.OdsubskrybujSieOdKontrolek();
            }
        }

        /// <summary>
        /// Tworzy kontroler źródła zysków ciepła na podstawie
        /// nazwy kategorii zysków oraz trybu edycji.
        /// </summary>        
        private KlasaKontrolna UtworzKontroleraZrodlaZyskow(string nazwaKategorii, bool edycja)
        {
            // An unknown name gives null. "urządzenia elektryczne", "urządzenia technologiczne"
            // and "inne" share K_ZZurzadzenie. They differ only in the model type created by
            // UtworzZrodloZyskow.
            if (nazwaKategorii == "ludzie")
                return new K_ZZludzie(pomieszczenie, edycja);
            else if (nazwaKategorii == "oświetlenie")
                return new K_ZZoswietlenie(pomieszczenie, edycja);
            else if (nazwaKategorii == "urządzenia elektryczne")
                return new K_ZZurzadzenie(pomieszczenie, edycja);
            else if (nazwaKategorii == "urządzenia z silnikami elektrycznymi")
                return new K_ZZurzadzenieZsilnikiem(pomieszczenie, edycja);
            else if (nazwaKategorii == "urządzenia technologiczne")
                return new K_ZZurzadzenie(pomieszczenie, edycja);
            else if (nazwaKategorii == "ciecze")
                return new K_ZZciecz(pomieszczenie, edycja);
            else if (nazwaKategorii == "inne")
                return new K_ZZurzadzenie(pomieszczenie, edycja);
            else
                return null;
        }

        /// <summary>
        /// Tworzy formularz źródła zysków ciepła
        /// na podstawie nazwy kategorii zysków oraz trybu edycji.
        /// </summary>
        private KlasaWidoku UtworzFormularzZrodlaZyskow(string nazwaKategorii, bool edycja)
        {
            // This uses the same seven names as the controller factory, and the three device-like
            // categories share FormularzZZurzadzenie. Every name passed here must be one of the
            // seven listed, since any other gives null.
            if (nazwaKategorii == "ludzie")
                return new FormularzZZludzie(edycja);
            else if (nazwaKategorii == "oświetlenie")
                return new FormularzZZoswietlenie(edycja);
            else if (nazwaKategorii == "urządzenia elektryczne")
                return new FormularzZZurzadzenie(edycja);
            else if (nazwaKategorii == "urządzenia z silnikami elektrycznymi")
                return new FormularzZZurzadzenieZsilnikiem(edycja);
            else if (nazwaKategorii == "urządzenia technologiczne")
                return new FormularzZZurzadzenie(edycja);
            else if (nazwaKategorii == "ciecze")
                return new FormularzZZciecz(edycja);
            else if (nazwaKategorii == "inne")
                return new FormularzZZurzadzenie(edycja);
            else
                return null;
        }

        /// <summary>
        /// Tworzy źródło zysków ciepła na podstawie nazwy kategorii zysków.
        /// </summary>
        private ZrodloZyskow UtworzZrodloZyskow(string nazwaKategorii)
        {
            // Null for an unknown name is what B_DodajZrodloZyskow_Click uses to stop before
            // building a form or controller.
            if (nazwaKategorii == "ludzie")
                return new ZZludzie();
            else if (nazwaKategorii == "oświetlenie")
                return new ZZoswietlenie();
            else if (nazwaKategorii == "urządzenia elektryczne")
                return new ZZurzadzenieElektryczne();
            else if (nazwaKategorii == "urządzenia z silnikami elektrycznymi")
                return new ZZurzadzenieZsilnikiem();
            else if (nazwaKategorii == "urządzenia technologiczne")
                return new ZZurzadzenieTechnologiczne();
            else if (nazwaKategorii == "ciecze")
                return new ZZciecz();
            else if (nazwaKategorii == "inne")
                return new ZZinne();
            else
                return null;
        }

        /// <summary>
        /// Usuwa zaznaczone źródło zysków z ciepła.
        /// </summary>
        private void B_UsunZrodloZyskow_Click(object sender, EventArgs e)
        {
            // The selection rule matches the double-click edit: exactly one category that is not
            // the last list item, and exactly one source. The question defaults to Yes (Button1).
            // The source is removed by its position in the room's whole list, found from the
            // category name and the local index.
            if (formularz.LV_KategorieZyskow.SelectedIndices.Count == 1 && formularz.LV_KategorieZyskow.SelectedIndices[0] < formularz.LV_KategorieZyskow.Items.Count - 1 //sprawdzenie czy obiekt na liście z kategoriami jest zaznaczony i czy nie jest ostatnim elementem w nim
                && formularz.LV_ZrodlaZyskow.SelectedIndices.Count == 1) //sprawdzenie czy obiekt na liście ze źródłami jest zaznaczony
                if (System.Windows.Forms.MessageBox.Show("Czy na pewno chcesz usunąć zaznaczone źródło?", Stale.NazwaProgramu, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    string NazwaKategorii = formularz.LV_KategorieZyskow.SelectedItems[0].Text;
                    int lokalnyIndeksZrodla = formularz.LV_ZrodlaZyskow.SelectedIndices[0];

                    int globalnyIndeksZrodla = -1;
                    ZrodloZyskow modelLocal = OdnajdzZrodloZyskow(NazwaKategorii, lokalnyIndeksZrodla, out globalnyIndeksZrodla);
                    //usuń
                    pomieszczenie.UsunZrodloZyskow(globalnyIndeksZrodla);
                }
        }

        #endregion

        #endregion

        #region OŚWIETLENIE WEWNĘTRZNE

        /// <summary>
        /// Przypisuje stan CheckBoxa 'Oświetlenie wbudowane wspólne'
        /// do modelu pomieszczenia.
        /// </summary>
        private void CHB_OswietlenieWbudowaneWspolne_CheckedChanged(object sender, EventArgs e)
        {
            //przypisanie właściwości CheckBox'a do modelu
            pomieszczenie.CzyParametryOswietleniaWspolneDlaLokalu = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Przypisuje stan CheckBoxa 'Parametry oświetlenia ze źródeł zysków'
        /// do modelu pomieszczenia.
        /// </summary>        
        private void CHB_ParametryOswietleniaZzyskow_CheckedChanged(object sender, EventArgs e)
        {
            //przypisanie właściwości CheckBox'a do modelu
            pomieszczenie.CzyParametryOswietleniaZzyskow = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Przypisanie wpisanej wartości w polu 'Moc opraw' do modelu pomieszczenia.
        /// </summary>        
        private void TB_MocOpraw_TextChanged(object sender, EventArgs e)
        {
            //przypisanie wartości do zmiennej modelu
            pomieszczenie.MocOswietlenia_PN = (sender as TextBox).Text;
        }

        /// <summary>
        /// Wyświetlenie formularza pomocy określania mocy oświetlenia.
        /// </summary>
        private void B_MocOpraw_Click(object sender, EventArgs e)
        {
            // Format "0" rounds to a whole number, e.g. 11.6 becomes "12". This field has no
            // decimals, unlike the "0.0" helpers.
            PomocMocOswietlenia pMO = new PomocMocOswietlenia();
            if (pMO.ShowDialog() == DialogResult.OK)
                pomieszczenie.MocOswietlenia_PN = pMO.wybranaWartosc.ToString("0");
        }

        /// <summary>
        /// Przypisanie wpisanej wartości w polu 'czas użytkowania w dzień' 
        /// do modelu pomieszczenia.
        /// </summary>        
        private void TB_CzasUzytkowaniaWdzien_TextChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.CzasUzytkowanaOswietleniaDzien_tD = (sender as TextBox).Text;
        }

        /// <summary>
        /// Wyświetlenie formularza pomocy określania czasu 
        /// użytkowania oświetlenia w trakcie dnia.
        /// </summary>
        private void B_CzasUzytkowaniaWdzien_Click(object sender, EventArgs e)
        {
            // This handler passes true and the night handler passes false. ToString() without a
            // format keeps the full value, unlike the "0.0" and "0" formats used by the other
            // helpers.
            PomocCzasUzytkowaniaSwiatla pCU = new PomocCzasUzytkowaniaSwiatla(true);
            if (pCU.ShowDialog() == DialogResult.OK)
                pomieszczenie.CzasUzytkowanaOswietleniaDzien_tD = pCU.wybranaWartosc.ToString();
        }

        /// <summary>
        /// Przypisanie wpisanej wartości w polu 'czas użytkowania w nocy' 
        /// do modelu pomieszczenia.
        /// </summary>        
        private void TB_CzasUzytkowaniaWnocy_TextChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.CzasUzytkowanaOswietleniaNoc_tN = (sender as TextBox).Text;
        }

        /// <summary>
        /// Wyświetlenie formularza pomocy określania czasu 
        /// użytkowania oświetlenia w trakcie nocy.
        /// </summary>
        private void B_CzasUzytkowaniaWnocy_Click(object sender, EventArgs e)
        {
            // The night variant of the same helper, with false instead of true; the value is again
            // stored unformatted.
            PomocCzasUzytkowaniaSwiatla pCU = new PomocCzasUzytkowaniaSwiatla(false);
            if (pCU.ShowDialog() == DialogResult.OK)
                pomieszczenie.CzasUzytkowanaOswietleniaNoc_tN = pCU.wybranaWartosc.ToString();
        }

        /// <summary>
        /// Przypisanie wpisanej wartości współczynnika utrzymania poziomu natężenia oświetlenia
        /// do modelu pomieszczenia.
        /// </summary>        
        private void NUD_WspUtrzymaniaPoziomu_ValueChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Wyświetlenie formularza pomocy określania współczynnika uwzględniającego 
        /// utrzymanie poziomu natężenia oświetlenia.
        /// </summary>
        private void B_WspUtrzymaniaPoziomu_Click(object sender, EventArgs e)
        {
            // The helper's value is assigned as it is, with no text conversion, unlike the
            // text-backed fields above.
            PomocWspUtrzymaniaPoziomuNatOsw pWUP = new PomocWspUtrzymaniaPoziomuNatOsw();
            if (pWUP.ShowDialog() == DialogResult.OK)
                pomieszczenie.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = pWUP.wybranaWartosc;
        }

        /// <summary>
        /// Przypisanie wpisanej wartości współczynnika uwzględniającego nieobecność użytkowników
        /// do modelu pomieszczenia.
        /// </summary>        
        private void NUD_WspUwzgNieobecnosc_ValueChanged(object sender, EventArgs e)
        {
            // The NumericUpDown value is a decimal and is copied unchanged. The help dialog below
            // writes the same property.
            pomieszczenie.WspNieobecnoscUzytkownikow_FO = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Wyświetlenie formularza pomocy określania współczynnika uwzględniającego 
        /// nieobecność użytkowników.
        /// </summary>
        private void B_WspUwzgNieobecnosc_Click(object sender, EventArgs e)
        {
            PomocWspUwzglNieobecnoscPracownikow pWUwN = new PomocWspUwzglNieobecnoscPracownikow();
            if (pWUwN.ShowDialog() == DialogResult.OK)
                pomieszczenie.WspNieobecnoscUzytkownikow_FO = pWUwN.wybranaWartosc;
        }

        /// <summary>
        /// Przypisanie wpisanej wartości współczynnika uwzględniającego wpływ światła dziennego
        /// do modelu pomieszczenia.
        /// </summary>        
        private void NUD_WspUwzgSwiatloDzienne_ValueChanged(object sender, EventArgs e)
        {
            // This property is shared with the daylight help dialog below.
            pomieszczenie.WspWykorzystanieSwiatlaDziennego_FD = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Wyświetlenie formularza pomocy określania współczynnika uwzględniającego 
        /// wpływ światła dziennego.
        /// </summary>
        private void B_WspUwzgSwiatloDzienne_Click(object sender, EventArgs e)
        {
            PomocWspUwzglWplywSwiatlaDziennego pWUwSD = new PomocWspUwzglWplywSwiatlaDziennego();
            if (pWUwSD.ShowDialog() == DialogResult.OK)
                pomieszczenie.WspWykorzystanieSwiatlaDziennego_FD = pWUwSD.wybranaWartosc;
        }

        #endregion

        #region WENTYLACJA I INFILTRACJA

        /// <summary>
        /// Przypisanie wpisanej wartości w polu 'Krotność wymian' podzakładki
        /// 'wentylacja i infiltracja' do modelu pomieszczenia.
        /// </summary>        
        private void TB_KrotnoscWymian_TextChanged(object sender, EventArgs e)
        {
            //przypisanie wartości do zmiennej modelu
            pomieszczenie.KrotnoscWymian = (sender as TextBox).Text;
        }

        /// <summary>
        /// Przypisanie wpisanej wartości w polu 'Minimalna krotność wymian do
        /// obliczeń mocy wentylacji' podzakładki 'wentylacja i infiltracja'
        /// do modelu pomieszczenia.
        /// </summary>        
        private void TB_KrotnoscWymianDoMocy_TextChanged(object sender, EventArgs e)
        {
            //przypisanie wartości do zmiennej modelu
            pomieszczenie.KrotnoscWymianMoc = (sender as TextBox).Text;
        }

        /// <summary>
        /// Wyświetlenie formularza pomocy określania minimalnej krotności wymian
        /// do obliczeń mocy wentylacji.
        /// </summary>
        private void B_KrotnoscWymianDoMocy_Click(object sender, EventArgs e)
        {
            // One decimal, as with the internal gains helper, e.g. 1.74 becomes "1.7".
            PomocMinimalnaKrotnosc pMK = new PomocMinimalnaKrotnosc();
            if (pMK.ShowDialog() == DialogResult.OK)
                pomieszczenie.KrotnoscWymianMoc = pMK.wybranaWartosc.ToString("0.0");
        }

        /// <summary>
        /// Przypisanie do modelu stanu CheckBoxa 'Pomieszczenie brudne'.
        /// </summary>        
        private void CHB_PomieszczenieBrudne_CheckedChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            //true = brudne pomieszczenie
            pomieszczenie.Brudne = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Przypisanie do modelu wartości z podpisanego comboBoxa w programie.
        /// </summary>        
        private void CB_RodzajBrudnego_Changed(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.RodzajBrudnego = (sender as ComboBox).Text;
        }

        /// <summary>
        /// Przypisanie do modelu wartości z podpisanego textBoxa w programie.
        /// </summary>        
        private void TB_WymaganaWymiana_TextChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.WymaganaWymianaBrudnego = (sender as TextBox).Text;
        }

        /// <summary>
        /// Przypisanie do modelu stanu CheckBoxa 'WymianaNaOsobe' w oknie programu.
        /// </summary>        
        private void CHB_LiczZwymianyNaOsobe_CheckedChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.LiczZwymianyNaOsobe = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Przypisanie do modelu wartości zawartej w podpisanym textBoxie programu.
        /// </summary>        
        private void TB_WymianaNaOsobe_TextChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.WymianaNaOsobe = (sender as TextBox).Text;
        }

        /// <summary>
        /// Przypisanie do modelu wartości zawartej w podpisanym numericUpDownie programu.
        /// </summary>        
        private void NUD_LiczbaOsob_ValueChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.LiczbaOsob = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Przypisanie do modelu strumienia powietrza nawiewanego
        /// wpisanego w podpisanym textBoxie programu.
        /// </summary>        
        private void TB_StrumienPowNawiewanego_TextChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.StrumienPowNawiewMech = (sender as TextBox).Text;
        }

        /// <summary>
        /// Szybkie przypisanie do strumienia powietrza nawiewanego
        /// wartości kubatury pomieszczenia.
        /// </summary>
        private void B_StrumienPowNawiewanego_Procent_Click(object sender, EventArgs e)
        {
            //strumień równy kubaturze (100%)
            if (!pomieszczenie.Kubatura_NUM.Equals(0))
            {
                // A volume of zero leaves the supply flow unchanged. Otherwise the flow equals the
                // volume with two decimals, e.g. 45.678 becomes "45.68".
                pomieszczenie.StrumienPowNawiewMech = pomieszczenie.Kubatura_NUM.ToString("0.00");
            }
        }

        /// <summary>
        /// Przypisanie do modelu wartości zawartej w podpisanym textBoxie programu.
        /// </summary>        
        private void TB_StrumienPowWywiewanego_TextChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.StrumienPowWywiewMech = (sender as TextBox).Text;
        }

        /// <summary>
        /// Szybkie przypisanie do strumienia powietrza wywiewanego
        /// wartości kubatury pomieszczenia.
        /// </summary>
        private void B_StrumienPowWywiewanego_Procent_Click(object sender, EventArgs e)
        {
            //strumień równy kubaturze (100%)
            if (!pomieszczenie.Kubatura_NUM.Equals(0))
            {
                // This is the same rule for the exhaust flow: zero volume changes nothing, and
                // otherwise the volume is copied with two decimals.
                pomieszczenie.StrumienPowWywiewMech = pomieszczenie.Kubatura_NUM.ToString("0.00");
            }
        }

        /// <summary>
        /// Przypisanie do modelu wartości z podpisanej flagi 'CHB_UrzadzeniaDoOdzyskuCiepla' w oknie programu,
        /// określającej obecność urządzeń do odzysku ciepła.
        /// </summary>        
        private void CHB_UrzadzeniaDoOdzyskuCiepla_CheckedChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Przypisanie do modelu wartości wyciągniętej z podanego numericUpDown w programie.
        /// </summary>        
        private void NUD_SkutecznoscWymiennika_ValueChanged(object sender, EventArgs e)
        {
            // This property is shared with the help dialog below.
            pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Wyświetlenie formularza pomocy określania skuteczności
        /// wymiennika do odzysku ciepła z powietrza wywiewanego.
        /// </summary>
        private void B_SkutecznoscWymiennika_Click(object sender, EventArgs e)
        {
            PomocSkutecznoscWymiennikaWywiewanego pSWW = new PomocSkutecznoscWymiennikaWywiewanego();
            if (pSWW.ShowDialog() == DialogResult.OK)
                pomieszczenie.SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew = pSWW.wybranaWartosc;
        }

        /// <summary>
        /// Przypisanie do modelu wartości wyciągniętej z podanego numericUpDown w programie.
        /// </summary>        
        private void NUD_TemperaturowaSprawnoscOdzysku_ValueChanged(object sender, EventArgs e)
        {
            // This property is written from three places: this control, the help dialog below, and
            // a click on the NFOS label.
            pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Wyświetlenie formularza pomocy określania temperaturowej
        /// skuteczności wymiennika do odzysku ciepła.
        /// </summary>
        private void B_SkutecznoscWymiennikaTemperaturowa_Click(object sender, EventArgs e)
        {
            PomocSkutecznoscWymiennikaWywiewanegoTemperaturowa pSWWT = new PomocSkutecznoscWymiennikaWywiewanegoTemperaturowa();
            if (pSWWT.ShowDialog() == DialogResult.OK)
                pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew = pSWWT.wybranaWartosc;
        }

        /// <summary>
        /// Po kliknięciu w etykietę z minimalną temperaturową sprawnością odzysku (NFOS)
        /// przypisuje jej wartość liczbową (bez znaku %) do modelu,
        /// o ile etykieta nie zawiera znaku '?'.
        /// </summary>
        private void L_MinTempSprOdzyskuNFOS_Click(object sender, EventArgs e)
        {
            // The label must hold a number followed by " %" with the space, e.g. "65 %" gives 65.
            // A '?' in the text means there is no value, and nothing is assigned. decimal.Parse
            // uses the current culture, so the decimal separator in the label has to match it.
            string txt = (sender as Label).Text;
            if (!txt.Contains('?'))
                pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew = decimal.Parse((sender as Label).Text.Replace(" %", ""));

        }

        /// <summary>
        /// Przypisanie do modelu wartości wyciągniętej z podanego numericUpDown w programie.
        /// </summary>        
        private void NUD_SkutecznoscGruntowegoWymiennika_ValueChanged(object sender, EventArgs e)
        {
            // The value is copied from the control unchanged; no help dialog writes this property.
            pomieszczenie.SkutecznoscGruntowegoPowWymCiepla = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Przypisanie do modelu wartości wyciągniętej z podanego textBoxa w programie.
        /// </summary>        
        private void TB_UdzialCzasuWlaczeniaWent_TextChanged(object sender, EventArgs e)
        {
            // The text is stored as typed, with no parsing here.
            pomieszczenie.UdzialCzasuWlaczeniaWentylatorow = (sender as TextBox).Text;
        }

        /// <summary>
        /// Przypisanie do modelu strumienia powietrza przez kanały
        /// wpisanego w podpisanym textBoxie programu.
        /// </summary>        
        private void TB_StrumienPowPrzezKanaly_TextChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.StrumienPowPrzezKanaly = (sender as TextBox).Text;
        }

        /// <summary>
        /// Szybkie przypisanie do strumienia powietrza przez kanały
        /// 10% kubatury pomieszczenia.
        /// </summary>
        private void B_StrumienPowPrzezKanaly_Procent_Click(object sender, EventArgs e)
        {
            //strumień równy 10% kubatury
            if (!pomieszczenie.Kubatura_NUM.Equals(0))
            {
                // This gives ten percent of the volume with two decimals, e.g. 120 gives "12.00"
                // and 33.33 gives "3.33" (3.333 rounded). A zero volume leaves the value
                // unchanged.
                pomieszczenie.StrumienPowPrzezKanaly = ((0.1m * pomieszczenie.Kubatura_NUM)).ToString("0.00");
            }
        }

        /// <summary>
        /// Przypisanie do modelu wartości z podpisanej flagi 'CHB_IndywidualneZrodlaCieplaNaWent' w oknie programu,
        /// określającej obecność indywidualnych źródeł ciepła na wentylację.
        /// </summary>        
        private void CHB_IndywidualneZrodlaCieplaNaWent_CheckedChanged(object sender, EventArgs e)
        {
            //przypisanie do zmiennej obiektowej danych modelu
            pomieszczenie.IndywidualneZrodlaCieplaNaWent = (sender as CheckBox).Checked;
        }

        #endregion

        #endregion
    }
}
