/*
 * Handles the main window's menu and toolbar commands for the project held in one
 * CertyfikatEnergetyczny object: new, open, save and close, rotating or mirroring orientations,
 * calculator dialogs, the business card, registration and help documents.
 * ZasubskrybujSieNaKontrolki wires each control to its handler, and OdsubskrybujSieOdKontrolek
 * removes the same set, while PodlinkujObiektDanych supplies the project object that most handlers
 * read and change in place. Opening a file decrypts it, checks its data version, deserializes it
 * and runs a chain of upgrade steps for older files before handing the object to Program. Saving
 * stamps licence flags and certifier data, clears stored results according to a mode, then
 * compresses and encrypts the XML to disk. The remembered project path decides whether Zapisz
 * writes at once or first asks for a file name.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using ALLARA.Model;
using ALLARA.Widok;
using System.Diagnostics;
using System.Deployment;
using ALLARA.Model.KalkWspU;
using ALLARA.Model.KalkPowierzchni;
using ALLARA.Model.KalkKubatury;
using ALLARA.Model.KalkN50;
using ALLARA.Model.KalkKosztowCieplowni;
using ALLARA.Model.KalkUw;
using ALLARA.Widok.KalkUw;
using ALLARA.Obrysowywanie;
using ALLARA.Kontroler.KalkUw;
using ALLARA.Kontroler.KalkPowierzchni;
using ALLARA.Kontroler.KalkKubatury;
using ALLARA.Kontroler.KalkN50;
using ALLARA.Kontroler.KalkWspU;
using ALLARA.Kontroler.KalkKosztowCieplowni;
using ALLARA.Widok.KalkKosztowCieplowni;
using ALLARA.Widok.KalkN50;
using ALLARA.Widok.KalkKubatury;
using ALLARA.Widok.KalkPowierzchni;
using ALLARA.Widok.KalkWspU;
namespace ALLARA.Kontroler
{
    /// <summary>
    /// Controller for the main form; the inherited formularz field is set when controls are
    /// subscribed, and certyfikat is set separately when the data object is linked, so both calls
    /// must happen before any handler runs.
    /// </summary>
    class KontrolerMenu : KlasaKontrolnaFormularzGlowny
    {
        /// <summary>
        /// Current project, set only by PodlinkujObiektDanych. Orientation changes, calculators and
        /// saves work on this object directly. OtworzProjekt does not assign it; it passes the
        /// loaded object to Program.OtworzProjekt instead.
        /// </summary>
        private CertyfikatEnergetyczny certyfikat;
        /// <summary>
        /// Kolejność obrotu orientacji przegród (zgodnie z ruchem wskazówek zegara)
        /// </summary>
        private String[] usytuowania = { "N", "N-E", "E", "S-E", "S", "S-W", "W", "N-W" };
        /// <summary>
        /// Path of the file the current project was loaded from or last saved to. An empty string
        /// means there is no file yet, and Zapisz then falls back to the Save As dialog. It is
        /// cleared for new projects, for files with the exchange extensions and for files inside
        /// the typical-project folders.
        /// </summary>
        internal String sciezkaPlikuProjektu = "";

        /// <summary>
        /// Takes the view as the general KlasaWidoku type and casts it to FormularzGlowny, so
        /// passing any other form throws an InvalidCastException before any handler is attached.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            this.formularz = (FormularzGlowny)form;

            // Menu items and toolbar buttons that do the same job share one handler, so a change
            // to New, Open, Save or Business Card applies to both controls.
            this.formularz.MI_Nowy.Click += new EventHandler(MI_Nowy_Click);
            this.formularz.TSB_Nowy.Click += new EventHandler(MI_Nowy_Click);
            this.formularz.MI_Otworz.Click += new EventHandler(MI_Otworz_Click);
            this.formularz.TSB_Otworz.Click += new EventHandler(MI_Otworz_Click);
            formularz.MI_OstatniPlik1.Click += new EventHandler(MI_OstatniPlik1_Click);
            formularz.MI_OstatniPlik2.Click += new EventHandler(MI_OstatniPlik2_Click);
            formularz.MI_OstatniPlik3.Click += new EventHandler(MI_OstatniPlik3_Click);
            formularz.MI_OstatniPlik4.Click += new EventHandler(MI_OstatniPlik4_Click);
            formularz.MI_PlikiAutozapisu.Click += new EventHandler(MI_PlikiAutozapisu_Click);
            this.formularz.MI_Zapisz.Click += new EventHandler(MI_Zapisz_Click);
            this.formularz.TSB_Zapisz.Click += new EventHandler(MI_Zapisz_Click);
            this.formularz.MI_ZapiszJako.Click += new EventHandler(MI_ZapiszJako_Click);
            this.formularz.MI_ZapiszSzybko.Click += new EventHandler(MI_ZapiszSzybko_Click);
            this.formularz.MI_Zakoncz.Click += new EventHandler(MI_Zakoncz_Click);
            // FormClosing is hooked, not a menu item, so every way of closing the window (the Exit
            // item, the title-bar button, Alt+F4) goes through the save prompt in
            // formularz_FormClosing.
            this.formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);


            this.formularz.MI_Wizytowka.Click += new EventHandler(MI_Wizytowka_Click);
            this.formularz.TSB_Wizytowka.Click += new EventHandler(MI_Wizytowka_Click);


            // Both student help items share one handler and open the same document.
            this.formularz.MI_PortalStudent.Click += new EventHandler(MI_PortalStudent_Click);
            this.formularz.MI_PomocStudent.Click += new EventHandler(MI_PomocStudent_Click);
            this.formularz.MI_PomocStudent2.Click += new EventHandler(MI_PomocStudent_Click);


            this.formularz.MI_Horyzont.Click += new EventHandler(MI_Horyzont_Click);
            this.formularz.MI_SelvaNor.Click += new EventHandler(MI_SelvaNor_Click);
            this.formularz.MI_PrivorioDomy.Click += new EventHandler(MI_PrivorioDomy_Click);
            this.formularz.MI_ZmienUsytuowanie.Click += new EventHandler(MI_ZmienUsytuowanie_Click);
            this.formularz.MI_OdbijLustrzanie.Click += new EventHandler(MI_OdbijLustrzanie_Click);

            this.formularz.MI_KalkWspUprzegrody.Click += new EventHandler(MI_KalkWspUprzegrody_Click);
            this.formularz.MI_KalkWspUstolarki.Click += new EventHandler(MI_KalkWspUstolarki_Click);
            this.formularz.MI_KalkPowierzchni.Click += new EventHandler(MI_KalkPowierzchni_Click);
            this.formularz.MI_KalkKubatury.Click += new EventHandler(MI_KalkKubatury_Click);
            this.formularz.MI_KalkKrotnosci_n50.Click += new EventHandler(MI_KalkKrotnosci_n50_Click);
            this.formularz.MI_KalkKosztowCieplowni.Click += new EventHandler(MI_KalkKosztowCieplowni_Click);


            this.formularz.MI_PomocF1.Click += new EventHandler(MI_PomocF1_Click);
            this.formularz.MI_FAQ.Click += new EventHandler(MI_FAQ_Click);
            this.formularz.MI_PomocPDF.Click += new EventHandler(MI_PomocPDF_Click);
            this.formularz.MI_CoNowego2.Click += new EventHandler(MI_CoNowego2_Click);
            this.formularz.MI_CoNowego22.Click += new EventHandler(MI_CoNowego22_Click);
            this.formularz.MI_CoNowego229.Click += new EventHandler(MI_CoNowego229_Click);
            this.formularz.MI_CoNowego31.Click += new EventHandler(MI_CoNowego31_Click);
            this.formularz.MI_CoNowego35.Click += new EventHandler(MI_CoNowego35_Click);
            this.formularz.MI_CoNowego42.Click += new EventHandler(MI_CoNowego42_Click);
            this.formularz.MI_CoNowego54.Click += new EventHandler(MI_CoNowego54_Click);
            this.formularz.MI_CoNowego55.Click += new EventHandler(MI_CoNowego55_Click);
            this.formularz.MI_Obrysowywanie.Click += new EventHandler(MI_Obrysowywanie_Click);
            this.formularz.MI_Optymalizacja.Click += new EventHandler(MI_Optymalizacja_Click);
            this.formularz.MI_NFOS.Click += new EventHandler(MI_NFOS_Click);
            this.formularz.MI_Tabele.Click += new EventHandler(MI_Tabele_Click);
            this.formularz.MI_TabeleKomentarz.Click += new EventHandler(MI_TabeleKomentarz_Click);


            this.formularz.MI_Oprogramie.Click += new EventHandler(MI_Oprogramie_Click);
            this.formularz.MI_HistoriaWersji.Click += new EventHandler(MI_HistoriaWersji_Click);
            this.formularz.MI_Uslugi.Click += new EventHandler(MI_Uslugi_Click);
            this.formularz.MI_Oprogramowanie.Click += new EventHandler(MI_Oprogramowanie_Click);
            this.formularz.MI_Termowizja.Click += new EventHandler(MI_Termowizja_Click);
            this.formularz.MI_Produkty.Click += new EventHandler(MI_Produkty_Click);
            this.formularz.MI_Rejestracja.Click += new EventHandler(MI_Rejestracja_Click);

            // Any control added here needs a matching removal in OdsubskrybujSieOdKontrolek, or
            // the handler stays attached after the controller is detached.
            this.formularz.TSB_RzutyBudynku.Click += new EventHandler(TSB_RzutyBudynku_Click);
        }


        #region Eventy kontrolki FormularzGlowny

        private void MI_Nowy_Click(object sender, EventArgs e)
        {
            // The bool result of UtworzNowyProjekt is ignored here; when the user cancels, nothing
            // further happens anyway.
            UtworzNowyProjekt();
        }

        private void MI_Otworz_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current project untouched; OtworzProjekt itself
            // reports files it cannot read.
            if (formularz.OFD_Projekt.ShowDialog() == DialogResult.OK)
            {
                OtworzProjekt(formularz.OFD_Projekt.FileName);
            }
        }

        private void MI_OstatniPlik1_Click(object sender, EventArgs e)
        {
            // Each recent-file item reads a fixed slot of Program.tabOstatnichProjektow (0 to 3).
            // An empty slot or a file that no longer exists is skipped without any message.
            if (Program.tabOstatnichProjektow[0] != String.Empty && File.Exists(Program.tabOstatnichProjektow[0]))
            {
                OtworzProjekt(Program.tabOstatnichProjektow[0]);
            }
        }

        private void MI_OstatniPlik2_Click(object sender, EventArgs e)
        {
            if (Program.tabOstatnichProjektow[1] != String.Empty && File.Exists(Program.tabOstatnichProjektow[1]))
            {
                OtworzProjekt(Program.tabOstatnichProjektow[1]);
            }
        }

        private void MI_OstatniPlik3_Click(object sender, EventArgs e)
        {
            if (Program.tabOstatnichProjektow[2] != String.Empty && File.Exists(Program.tabOstatnichProjektow[2]))
            {
                OtworzProjekt(Program.tabOstatnichProjektow[2]);
            }
        }

        private void MI_OstatniPlik4_Click(object sender, EventArgs e)
        {
            if (Program.tabOstatnichProjektow[3] != String.Empty && File.Exists(Program.tabOstatnichProjektow[3]))
            {
                OtworzProjekt(Program.tabOstatnichProjektow[3]);
            }
        }

        private void MI_PlikiAutozapisu_Click(object sender, EventArgs e)
        {
            // The open dialog object is shared with MI_Otworz_Click, so the autosave folder set
            // here stays the starting folder for later Open commands too.
            formularz.OFD_Projekt.InitialDirectory = Konfiguracja.SciezkaAutozapisu;
            if (formularz.OFD_Projekt.ShowDialog() == DialogResult.OK)
            {
                OtworzProjekt(formularz.OFD_Projekt.FileName);
            }
        }

        private void MI_Zapisz_Click(object sender, EventArgs e)
        {
            Zapisz();
        }

        private void MI_ZapiszJako_Click(object sender, EventArgs e)
        {
            ZapiszJako();
        }

        private void MI_ZapiszSzybko_Click(object sender, EventArgs e)
        {
            // The file name is the program name plus the current time, with ':' and '/' replaced
            // by '-' so the time text can be used as a file name. Other characters from the
            // culture-dependent date format stay as they are.
            String nazwaAutozapisu = Stale.NazwaProgramu + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-") + ".xml";

            // The name has no folder, so the file goes to the process's current directory. The XML
            // is written in plain form, unlike ZapiszProjekt, which compresses, encrypts, stamps
            // licence flags and clears results.
            TextWriter writer = new StreamWriter(nazwaAutozapisu);
            XmlSerializer serializer = WeryfikatorModelu.UtworzSerializatorProjektu();
            serializer.Serialize(writer, certyfikat);
            writer.Close();
        }

        private void MI_Zakoncz_Click(object sender, EventArgs e)
        {
            formularz.Close();
        }

        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes is the default button. Cancel keeps the window open, No closes without saving,
            // and Yes closes only if the save really happened.
            DialogResult rezultat = MessageBox.Show("Czy przed wyjściem z programu chcesz zapisać projekt do pliku?", Stale.NazwaProgramu, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (rezultat == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else if (rezultat == DialogResult.Yes)
            {
                // Zapisz returns false when the Save As dialog is dismissed, and in that case
                // closing is aborted so the unsaved project is not lost.
                if (!Zapisz())
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region Eventy Biblioteki

        private void MI_Horyzont_Click(object sender, EventArgs e)
        {
            // This library item only shows a message and loads nothing.
            Loger.LogujEkran("Przepraszamy, ale dostęp do projektów typowych firmy Horyzont został na czas nieokreślony zablokowany.", IstotnosciLogow.WaznaInformacja);
        }

        private void MI_SelvaNor_Click(object sender, EventArgs e)
        {
            // The chooser dialog exposes the chosen file through nazwaWybranegoPliku, which is
            // read only after it returns OK.
            FormularzProjektySelvaNor formularzWybraniaProjektuTypowego = new FormularzProjektySelvaNor();
            if (formularzWybraniaProjektuTypowego.ShowDialog() == DialogResult.OK)
            {
                // No is the default button because loading replaces the current data. The file is
                // then opened like any other project, and Zapisz later refuses to overwrite it
                // because it sits in a typical-project folder.
                if (MessageBox.Show("Aktualnie wprowadzone dane zostaną utracone. Czy na pewno chcesz wczytać wybrany projekt typowy do progamu?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    OtworzProjekt(formularzWybraniaProjektuTypowego.nazwaWybranegoPliku);
                }
            }
        }


        private void MI_PrivorioDomy_Click(object sender, EventArgs e)
        {
            FormularzProjektyPrivorio formularzWybraniaProjektuTypowego = new FormularzProjektyPrivorio();
            if (formularzWybraniaProjektuTypowego.ShowDialog() == DialogResult.OK)
            {
                // Same confirmation as the other library; only the chooser form differs.
                if (MessageBox.Show("Aktualnie wprowadzone dane zostaną utracone. Czy na pewno chcesz wczytać wybrany projekt typowy do progamu?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    OtworzProjekt(formularzWybraniaProjektuTypowego.nazwaWybranegoPliku);
                }
            }
        }

        #endregion

        #region Eventy Narzedzia

        private void MI_ZmienUsytuowanie_Click(object sender, EventArgs e)
        {
            // The dialog returns the orientation the former north should now face, as one of the
            // strings in usytuowania.
            FormularzZmienUsytuowanie formularzZmienUsytuowanie = new FormularzZmienUsytuowanie();
            if (formularzZmienUsytuowanie.ShowDialog() == DialogResult.OK)
            {

                // The shift is the index of the chosen orientation in the clockwise table. For
                // example, choosing "E" gives 2, so every orientation turns two places clockwise.
                // If the chosen text is not found, the shift stays 0 and nothing changes.
                int przesuniecie = 0;
                int licznik = 0;
                foreach (String usytuowanie in usytuowania)
                {
                    if (usytuowanie.Equals(formularzZmienUsytuowanie.usytuowanie))
                    {
                        przesuniecie = licznik;
                        break;
                    }
                    licznik++;
                }


                // Walks every room of every unit and changes both wall orientations and the
                // orientations of openings listed in the adjacent-zone gains.
                foreach (Lokal lokal in certyfikat.budynek.Lokale)
                {
                    foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                    {
                        foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                        {
                            //Zmiana orientacji przegrod
                            if (przegroda.Orientacja != String.Empty)
                            {
                                // Walls with an empty orientation are skipped, because an empty
                                // string is not in the table.
                                przegroda.Orientacja = PrzesunietaOrientacja(przegroda.Orientacja, przesuniecie);
                            }
                            //Zmiana orientacji otworow
                            foreach (Otwor otwor in przegroda.ZyskiZprzyleglejStrefy.Otwory)
                            {
                                // Openings are shifted without the empty check, so an opening
                                // orientation missing from the table is treated by
                                // PrzesunietaOrientacja as described there.
                                otwor.Orientacja = PrzesunietaOrientacja(otwor.Orientacja, przesuniecie);
                            }
                        }
                    }
                }
                // The change is made in memory only; the project still has to be saved.
                Loger.LogujEkran("Orientacje przegród zostały pomyślnie zmienione", IstotnosciLogow.WaznaInformacja);
            }
        }

        /// <summary>
        /// Finds the index of the orientation in the clockwise table and adds the shift modulo 8.
        /// For example, "S-W" (index 5) shifted by 2 gives 7, which is "N-W". An orientation not in
        /// the table leaves the counter at 8, which wraps to the same result as "N".
        /// </summary>
        private String PrzesunietaOrientacja(String orientacja, int przesuniecie)
        {
            int przesunieteUsytuowanie = 0;
            int licznik = 0;
            foreach (String usytuowanie in usytuowania)
            {
                if (usytuowanie.Equals(orientacja))
                {
                    break;
                }
                licznik++;
            }

            long podzial = 0;
            // DivRem gives the remainder of the sum divided by the table length, which keeps the
            // index between 0 and 7. The shift is itself at most 7, so the sum never exceeds 14.
            Math.DivRem(licznik + przesuniecie, usytuowania.Length, out podzial);
            przesunieteUsytuowanie = (int)podzial;
            return (usytuowania[przesunieteUsytuowanie]);
        }

        private void MI_OdbijLustrzanie_Click(object sender, EventArgs e)
        {
            // The dialog reports in rodzajOdbicia which axis to mirror across; the same walk over
            // walls and adjacent-zone openings as in the rotation is used.
            FormularzLustrzaneOdbicie formularzLustrzaneOdbicie = new FormularzLustrzaneOdbicie();
            if (formularzLustrzaneOdbicie.ShowDialog() == DialogResult.OK)
            {
                foreach (Lokal lokal in certyfikat.budynek.Lokale)
                {
                    foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                    {
                        foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                        {
                            //Zmiana orientacji przegrod
                            if (przegroda.Orientacja != String.Empty)
                            {
                                // Walls with an empty orientation keep it; openings below are
                                // mapped even when empty, and an empty string comes back
                                // unchanged.
                                przegroda.Orientacja = OrientacjaOdbitaLustrzanie(przegroda.Orientacja, formularzLustrzaneOdbicie.rodzajOdbicia);
                            }
                            //Zmiana orientacji otworow
                            foreach (Otwor otwor in przegroda.ZyskiZprzyleglejStrefy.Otwory)
                            {
                                otwor.Orientacja = OrientacjaOdbitaLustrzanie(otwor.Orientacja, formularzLustrzaneOdbicie.rodzajOdbicia);
                            }
                        }
                    }
                }
                Loger.LogujEkran("Lustrzane odbicie budynku zostało pomyślnie wykonane", IstotnosciLogow.WaznaInformacja);
            }
        }

        /// <summary>
        /// Maps one orientation to its mirror image. Any value not listed in a branch, including an
        /// empty string, is returned as it is. An unknown mirror kind throws.
        /// </summary>
        private String OrientacjaOdbitaLustrzanie(String orientacja, RodzajeOdbicLustrzanych rodzajOdbicia)
        {
            // Horizontal mirroring swaps the east and west parts: "N-E" becomes "N-W", "E" becomes
            // "W", and so on. "N" and "S" stay the same.
            if (rodzajOdbicia == RodzajeOdbicLustrzanych.Poziome)
            {
                if (orientacja == "N-E")
                    return "N-W";
                if (orientacja == "E")
                    return "W";
                else if (orientacja == "S-E")
                    return "S-W";
                else if (orientacja == "S-W")
                    return "S-E";
                else if (orientacja == "W")
                    return "E";
                else if (orientacja == "N-W")
                    return "N-E";
                else
                    return orientacja;
            }
            // Vertical mirroring swaps the north and south parts: "N-E" becomes "S-E", "S-W"
            // becomes "N-W", and so on. "E" and "W" stay the same.
            if (rodzajOdbicia == RodzajeOdbicLustrzanych.Pionowe)
            {
                if (orientacja == "N")
                    return "S";
                if (orientacja == "N-E")
                    return "S-E";
                if (orientacja == "S-E")
                    return "N-E";
                if (orientacja == "S")
                    return "N";
                if (orientacja == "S-W")
                    return "N-W";
                if (orientacja == "N-W")
                    return "S-W";

                else
                    return orientacja;
            }
            // Reached only for a RodzajeOdbicLustrzanych value other than Poziome or Pionowe.
            throw new Exception();
        }


        #endregion


        #region Eventy Kalkulatory

        /// <summary>
        /// Each calculator item builds its own model, form and controller, so no state is kept
        /// between openings. The controller subscribes to the form's controls and links the model,
        /// the form subscribes to the model's properties, and the model refreshes before the modal
        /// dialog opens.
        /// </summary>
        private void MI_KalkKosztowCieplowni_Click(object sender, EventArgs e)
        {
            KKC kalkulatorKosztow = new KKC();
            FormularzKalkulatorKC formularzKalkulatora = new FormularzKalkulatorKC(true);
            K_KalkulatorKC K_KalkulatorKosztow = new K_KalkulatorKC(true);
            K_KalkulatorKosztow.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzKalkulatora, kalkulatorKosztow);
            formularzKalkulatora.ZasubskrybujSieNaWlasciwosci(kalkulatorKosztow);
            kalkulatorKosztow.OdswiezDane();
            formularzKalkulatora.ShowDialog();
            // After the modal dialog closes, the subscriptions are removed in reverse order so
            // neither the form nor the controller keeps the model alive through event handlers.
            formularzKalkulatora.OdsubskrybujSieOdWlasciwosci();
            K_KalkulatorKosztow.OdsubskrybujSieOdKontrolek();
        }

        private void MI_KalkKrotnosci_n50_Click(object sender, EventArgs e)
        {
            // Same build, show and tear-down order as the other calculators; this model uses
            // OdswiezWszystkieDane as its refresh call.
            K_N50 obiektDanych = new K_N50();
            FormularzK_N50 formularzKalkN50 = new FormularzK_N50(true);
            K_KalkulatorN50 K_N50 = new K_KalkulatorN50(true);
            K_N50.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzKalkN50, obiektDanych);
            formularzKalkN50.ZasubskrybujSieNaWlasciwosci(obiektDanych);
            obiektDanych.OdswiezWszystkieDane();
            formularzKalkN50.ShowDialog();
            formularzKalkN50.OdsubskrybujSieOdWlasciwosci();
            K_N50.OdsubskrybujSieOdKontrolek();
        }

        private void MI_KalkKubatury_Click(object sender, EventArgs e)
        {
            // Same pattern with the volume calculator's model and form.
            KK obiektDanych = new KK();
            FormularzKalkulatorK formularzKalkK = new FormularzKalkulatorK(true);
            K_KalkulatorK K_KalkK = new K_KalkulatorK(true);
            K_KalkK.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzKalkK, obiektDanych);
            formularzKalkK.ZasubskrybujSieNaWlasciwosci(obiektDanych);
            obiektDanych.OdswiezDane();
            formularzKalkK.ShowDialog();
            formularzKalkK.OdsubskrybujSieOdWlasciwosci();
            K_KalkK.OdsubskrybujSieOdKontrolek();
        }

        private void MI_KalkPowierzchni_Click(object sender, EventArgs e)
        {
            // Same pattern with the area calculator's model and form.
            KP obiektDanych = new KP();
            FormularzKalkulatorP formularzKalkP = new FormularzKalkulatorP(true);
            K_KalkulatorP K_KalkP = new K_KalkulatorP(true);
            K_KalkP.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzKalkP, obiektDanych);
            formularzKalkP.ZasubskrybujSieNaWlasciwosci(obiektDanych);
            obiektDanych.OdswiezDane();
            formularzKalkP.ShowDialog();
            formularzKalkP.OdsubskrybujSieOdWlasciwosci();
            K_KalkP.OdsubskrybujSieOdKontrolek();
        }

        private void MI_KalkWspUstolarki_Click(object sender, EventArgs e)
        {
            // Same pattern with the window U-value model, refreshed through OdswiezWszystkieDane.
            WspUw obiektDanych = new WspUw();
            FormularzKalkUw formularzU = new FormularzKalkUw(true);
            K_KalkUw KkontrolerU = new K_KalkUw(true);
            KkontrolerU.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzU, obiektDanych);
            formularzU.ZasubskrybujSieNaWlasciwosci(obiektDanych);
            obiektDanych.OdswiezWszystkieDane();
            formularzU.ShowDialog();
            formularzU.OdsubskrybujSieOdWlasciwosci();
            KkontrolerU.OdsubskrybujSieOdKontrolek();
        }

        private void MI_KalkWspUprzegrody_Click(object sender, EventArgs e)
        {
            // The partition U calculator is opened standalone for an external wall. Its
            // resistances and thermal correction are taken from K_Przegroda for that wall type
            // before the form is built.
            KWPC kalkulatorWspU = null;
            kalkulatorWspU = new KWPC();

            Single poprawkaCieplna, opor;
            RodzajePrzegrod rodzajPrzegrody = RodzajePrzegrod.ScianaZewnetrzna;

            K_Przegroda.WyznaczOporyCieplne(rodzajPrzegrody, out opor, out poprawkaCieplna);
            kalkulatorWspU.ZainicjalizujOpory(opor, poprawkaCieplna);
            // The fastener correction is set to the 2008 edition of the standard named by
            // Norma6946 before the first refresh, so the first results shown use it.
            kalkulatorWspU.PoprawkaLaczniki.WersjaNormy6946 = Norma6946.ISO2008;
            kalkulatorWspU.rodzajPrzegrody = rodzajPrzegrody;

            // The form gets an empty name, the wall type as display text, the building's NFOS
            // class from the current project and an unheated neighbouring space. The project
            // itself is otherwise not changed by this calculator.
            FormularzKalkulatorU formularzU = new FormularzKalkulatorU(String.Empty, false, Program.RodzajPrzegrodyLiteralNaNapis(rodzajPrzegrody), this.certyfikat.budynek.KlasaWgNfos, SasiedztwaPrzegrody.PrzestrzenNieogrzewana);
            K_KalkulatorU kontrolerU = new K_KalkulatorU(true);
            kontrolerU.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzU, kalkulatorWspU);
            formularzU.ZasubskrybujSieNaWlasciwosci(kalkulatorWspU);
            kalkulatorWspU.OdswiezDane();
            formularzU.ShowDialog();
            formularzU.OdsubskrybujSieOdWlasciwosci();
            kontrolerU.OdsubskrybujSieOdKontrolek();
        }



        #endregion

        #region Eventy Wizytowki

        private void MI_Wizytowka_Click(object sender, EventArgs e)
        {
            // The business card is read from its XML file if one exists. A missing file or one
            // that cannot be deserialized both start from an empty card, and no error is shown.
            Wizytowka wizytowka = null;
            if (File.Exists(Konfiguracja.PlikWizytowka))
            {
                try
                {
                    TextReader readerOdczyt = new StreamReader(Konfiguracja.PlikWizytowka);
                    XmlSerializer serializerOdczyt = new XmlSerializer(typeof(Wizytowka));
                    wizytowka = (Wizytowka)serializerOdczyt.Deserialize(readerOdczyt);
                    readerOdczyt.Close();
                }
                catch
                {
                    wizytowka = new Wizytowka();
                }
            }
            else
            {
                wizytowka = new Wizytowka();
            }

            // The local variable formularz hides the inherited main-form field within this method,
            // so every use below refers to the business-card form.
            FormularzWizytowka formularz = new FormularzWizytowka();
            K_Wizytowka KkontrolerWizytowka = new K_Wizytowka();
            KkontrolerWizytowka.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularz, wizytowka);
            formularz.ZasubskrybujSieNaWlasciwosci(wizytowka);
            // The card is refreshed after both subscriptions exist so the form shows the loaded
            // values.
            wizytowka.OdswiezWszystkieDane();

            // The card file is rewritten only when the dialog returns OK; cancelling discards the
            // edits.
            if (formularz.ShowDialog() == DialogResult.OK)
            {
                TextWriter writer = new StreamWriter(Konfiguracja.PlikWizytowka);
                XmlSerializer serializer = new XmlSerializer(typeof(Wizytowka));
                serializer.Serialize(writer, wizytowka);
                writer.Close();
            }
            // Subscriptions are removed on both OK and Cancel.
            formularz.OdsubskrybujSieOdWlasciwosci();
            KkontrolerWizytowka.OdsubskrybujSieOdKontrolek();
        }

        #endregion

        #region Eventy StudentCERTO

        private void MI_PomocStudent_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/CERTO-STUDENT-instrukcja.pdf");
        }

        private void MI_PortalStudent_Click(object sender, EventArgs e)
        {
            // The portal form is shown modeless, so the main window stays usable and several
            // portal windows can be open at once.
            FormularzCERTOstudent formularzStudent = new FormularzCERTOstudent(Stale.LinkDoPortaluStudent);
            formularzStudent.Show();
        }

        #endregion

        #region Eventy Onas

        private void MI_PomocF1_Click(object sender, EventArgs e)
        {
            // Process.Start passes the configured help file to the shell, which opens it with the
            // application associated with its type.
            Process.Start(Konfiguracja.PlikPomoc);
        }

        private void MI_FAQ_Click(object sender, EventArgs e)
        {
            // This handler and the document handlers below only pass a fixed web address to
            // Process.Start, so the system's default browser or viewer opens it.
            Process.Start("http://www.producent.example/faq");
        }

        private void MI_PomocPDF_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Pomoc%20CERTO%20v2.pdf");
        }

        private void MI_CoNowego2_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Co%20nowego%20w%20CERTO(1).pdf");
        }

        private void MI_CoNowego22_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Co%20nowego%20w%20CERTO%20v2_2.pdf");
        }

        private void MI_CoNowego229_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Co%20nowego%20w%20CERTO%20v2_2_9.pdf");
        }

        private void MI_CoNowego31_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Co%20nowego%20w%20CERTO%20v3.1.pdf");
        }

        private void MI_CoNowego35_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Co%20nowego%20w%20CERTO%20v3.5.pdf");
        }

        private void MI_CoNowego42_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Co%20nowego%20w%20CERTO%20v4.2.pdf");
        }

        private void MI_CoNowego54_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Co%20nowego%20w%20CERTO%20v5.4.pdf");
        }

        private void MI_CoNowego55_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Co%20nowego%20w%20CERTO%20v5.5.pdf");
        }



        private void MI_Obrysowywanie_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/CERTO_obrysowywanie.pdf");
        }

        private void MI_Optymalizacja_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/CERTO_OPTYMALIZACJA-przewodnik.pdf");
        }

        private void MI_NFOS_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/CERTO_NFOSiGW-przewodnik.pdf");
        }

        private void MI_Tabele_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Przygotowanie_danych_do_certo.pdf");
        }

        private void MI_TabeleKomentarz_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.producent.example/pliki/Charakterystyka%20energetyczna%20budynku%20-%20krok%20po%20kroku_art.pdf");
        }



        /// <summary>
        /// The About and information windows are modal, and each opening creates a new instance.
        /// </summary>
        private void MI_Oprogramie_Click(object sender, EventArgs e)
        {
            FormularzOprogramie onas = new FormularzOprogramie();
            onas.ShowDialog();
        }

        private void MI_HistoriaWersji_Click(object sender, EventArgs e)
        {
            FormularzHistoriaWersji onas = new FormularzHistoriaWersji();
            onas.ShowDialog();
        }

        private void MI_Uslugi_Click(object sender, EventArgs e)
        {
            OnasUslugi onas = new OnasUslugi();
            onas.ShowDialog();
        }

        private void MI_Oprogramowanie_Click(object sender, EventArgs e)
        {
            OnasOprogramowanie onas = new OnasOprogramowanie();
            onas.ShowDialog();
        }

        private void MI_Termowizja_Click(object sender, EventArgs e)
        {
            OnasTermowizja onas = new OnasTermowizja();
            onas.ShowDialog();
        }

        private void MI_Produkty_Click(object sender, EventArgs e)
        {
            OnasProdukty onas = new OnasProdukty();
            onas.ShowDialog();
        }

        private void MI_Rejestracja_Click(object sender, EventArgs e)
        {
            // The registration dialog is shown modally and its result is not checked; the key text
            // box is read whatever button closed it.
            FormularzRejestracja formularzRejestracji = new FormularzRejestracja();
            formularzRejestracji.ShowDialog();

            //Zapisanie klucza licencyjnego
            StreamWriter s = new StreamWriter(Konfiguracja.PlikKluczLicencyjny);
            // The entered text is written to the licence-key file before validation, so an empty
            // or wrong key also replaces the stored file content.
            using (s)
            {
                s.WriteLine(formularzRejestracji.TB_KluczLicencyjny.Text);
            }

            try
            {
                // A key that is not a valid unsigned 64-bit number makes Convert throw, and the
                // catch below handles it as a missing or wrong key.
                UInt64 klucz = Convert.ToUInt64(formularzRejestracji.TB_KluczLicencyjny.Text);
                // The first character of the data path is taken as the drive letter whose volume
                // serial number the key depends on. An empty path throws and is handled as an
                // invalid key.
                UInt32 serialDysku = Program.OdczytajSerialDysku(Konfiguracja.SciezkaDanych.Substring(0, 1));

                // The key must match one of two values computed from that serial. The first match
                // gives full mode including buildings with cooling, the second gives full mode
                // without cooling. A zero serial makes the integer division throw, which ends in
                // demo mode.
                if (klucz == Convert.ToUInt64((UInt64.MaxValue / serialDysku + 0.33 * serialDysku) * 10d))
                {
                    Loger.LogujEkran("Poprawny klucz licencyjny.\nProgram działa w trybie pełnym.\nLicencja obejmuje budynki z chłodzeniem.", IstotnosciLogow.WaznaInformacja);
                    formularz.UstawWidocznoscPrzyciskowEdukacyjnych(false);
                }
                else if (klucz == Convert.ToUInt64((UInt64.MaxValue / serialDysku + 0.25 * serialDysku) * 11d))
                {
                    Loger.LogujEkran("Poprawny klucz licencyjny.\nProgram działa w trybie pełnym.\nLicencja nie obejmuje budynków z chłodzeniem.", IstotnosciLogow.WaznaInformacja);
                    formularz.UstawWidocznoscPrzyciskowEdukacyjnych(false);
                }
                else
                {
                    // Throwing here sends a non-matching key into the same catch as a malformed
                    // one, so there is a single demo-mode path.
                    throw new Exception();
                }
            }
            catch
            {
                Loger.LogujEkran("Brak klucza licencyjnego lub klucz niepoprawny.\nProgram wciąż działa w trybie demonstracyjno-edukacyjnym.", IstotnosciLogow.Ostrzezenie);
                // In demo mode the educational buttons are made visible; both valid-key branches
                // hide them.
                formularz.UstawWidocznoscPrzyciskowEdukacyjnych(true);
            }
        }

        #endregion

        #region Eventy RzutyBudynku
        private void TSB_RzutyBudynku_Click(object sender, EventArgs e)
        {
            // The floor-plan form is modeless and works on the same project object, so its edits
            // show up in the main window without copying.
            FormularzObrysowywanie formularzRzuty = new FormularzObrysowywanie(certyfikat);
            // Each opening attaches this controller's save to the new form's Save button, so
            // saving from the floor-plan window follows the same path rules as the main Save
            // command.
            formularzRzuty.TSB_Zapisz.Click += new EventHandler(TSB_Zapisz_Click);
            formularzRzuty.Show();
        }

        private void TSB_Zapisz_Click(object sender, EventArgs e)
        {
            Zapisz();
        }
        #endregion


        public override void PodlinkujObiektDanych(Model.KlasaModelu obiektDanych)
        {
            // The cast means only a CertyfikatEnergetyczny can be linked; other model types throw.
            this.certyfikat = (CertyfikatEnergetyczny)obiektDanych;
        }

        /// <summary>
        /// Tworzy nowy projekt. Zwraca czy anulowane zostalo przez Cancel z poprzedniego okienka
        /// </summary>
        /// <returns>True jesli sie udało, False w przypadku anulowania</returns>
        private bool UtworzNowyProjekt()
        {
            // Cancel, or a Save As that is dismissed, returns false and leaves the current project
            // in place.
            DialogResult rezultat = MessageBox.Show("Czy przed utworzeniem nowego projektu chcesz zapisać aktualny do pliku?", Stale.NazwaProgramu, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (rezultat == DialogResult.Cancel)
            {
                return false;
            }
            else if (rezultat == DialogResult.Yes)
            {
                if (!Zapisz())
                {
                    return false;
                }
            }


            // The recent-files list is stored before the new project replaces the current one.
            Program.ZapiszOstatnieProjekty();
            Program.NowyProjekt();
            // Clearing the path makes the next Save ask for a file name, so the new project cannot
            // overwrite the previous file.
            this.sciezkaPlikuProjektu = String.Empty;
            formularz.Text = Stale.NazwaProgramu;
            return true;
        }

        internal void OtworzProjekt(String sciezka)
        {
            CertyfikatEnergetyczny nowyCertyfikat;
            // A file that cannot be decrypted, compared or deserialized is reported as a file
            // that is not a project.
            try
            {
                // The file is decrypted and decompressed into memory. The stream is rewound before
                // the version check and again before deserialization, because both read from the
                // start.
                MemoryStream filestream = Szyfrant.OdszyfrujI_ZdekompresujPlik(sciezka);
                filestream.Position = 0;
                // The version comparison returns a positive value for data newer than "1.0",
                // negative for older and 0 for equal.
                int porownanie = WeryfikatorModelu.PorownajWersjeDanych(filestream, Konfiguracja.NazwaAtrybutuWersjaDanych, "1.0");
                // A newer file version stops the load and keeps the current project. An older one
                // only warns and still loads.
                if (porownanie > 0)
                {
                    Loger.LogujEkran("Wskazany plik zawiera projekt utworzony w nowszej wersji programu", IstotnosciLogow.Blad);
                    return;
                }
                else if (porownanie < 0)
                {
                    Loger.LogujEkran("Wskazany plik zawiera projekt utworzony w starszej wersji programu - uzupełnij dane i wykonaj ponownie obliczenia", IstotnosciLogow.Ostrzezenie);
                }
                // Without this second rewind, the deserializer would start where the version check
                // stopped reading.
                filestream.Position = 0;
                XmlSerializer deserializer = WeryfikatorModelu.UtworzSerializatorProjektu();
                nowyCertyfikat = (CertyfikatEnergetyczny)deserializer.Deserialize(filestream);
            }
            catch
            {
                Loger.LogujEkran(String.Format("Wskazany plik nie zawiera poprawnego projektu programu {0}", Stale.NazwaProgramu), IstotnosciLogow.Blad);
                return;
            }
            // The upgrade steps run on the new object before Program sees it. Line endings are
            // fixed first, lost references are rebuilt next, and then floor-plan references are
            // restored, before the data-level conversions.
            PrzywrocZakonczeniaLinii(nowyCertyfikat);
            WeryfikatorModelu.OdtworzUtraconeReferencje(nowyCertyfikat);
            SkonwertujMostkiLiniowe(nowyCertyfikat);
            RzutyHelper rzuty = new RzutyHelper(nowyCertyfikat);
            rzuty.OdtworzReferencjeDoElementowBudynku();
            SkonwertujWspOsloniecia_e(nowyCertyfikat);
            WyzerujLokaleNieogrzewane(nowyCertyfikat);
            SkorygujPrzeznaczenieBudynkuWT2014(nowyCertyfikat);

            // Files with the exchange or optimization extension are opened without remembering
            // their path, so Save asks for a new name and they do not enter the recent-files list.
            if (Path.GetExtension(sciezka) == Stale.RozszerzeniePlikuDoREMA || Path.GetExtension(sciezka) == Stale.RozszerzeniePlikuZopty)
            {
                sciezkaPlikuProjektu = String.Empty;
            }
            else
            {
                sciezkaPlikuProjektu = sciezka;
                Program.AktualizujPlikiOstatnichProjektow(sciezka);
            }
            // The loaded object is passed to Program, which decides how it replaces the current
            // project. This controller's certyfikat field is not assigned here.
            Program.OtworzProjekt(nowyCertyfikat);
            if (Path.GetExtension(sciezka) == Stale.RozszerzeniePlikuDoREMA || Path.GetExtension(sciezka) == Stale.RozszerzeniePlikuZopty)
            {
                formularz.Text = Stale.NazwaProgramu;
            }
            else
            {
                formularz.Text = Stale.NazwaProgramu + " - " + Path.GetFileNameWithoutExtension(sciezka);
            }
            // The open dialog remembers the path, so the next Open starts from this file.
            formularz.OFD_Projekt.FileName = sciezka;
        }
        /// <summary>
        /// Fukncja pilnuje zgodności projektów zapisanych w okresie 2008&2014
        /// </summary>
        private void SkorygujPrzeznaczenieBudynkuWT2014(CertyfikatEnergetyczny nowyCertyfikat)
        {
            //Domyślna wartość = nieokreslone, jesli nie ma wartości, to tworzę nowe warości na starym projekcie 
            if (nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.Nieokreslone)
            {
                #region Uzupelnienie danych budynku dla del 2008 na podstawie projektu z okresu 2008
                // Runs only for projects whose 2014 purpose is still Nieokreslone. The old purpose
                // field is mapped onto the 2014 list, and then each unit's purpose is adjusted.
                if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.Mieszkalny)
                {
                    if (nowyCertyfikat.budynek.RodzajBudynkuMieszkalnego == RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny)
                        nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny;
                    else if (nowyCertyfikat.budynek.RodzajBudynkuMieszkalnego == RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny)
                        nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny;
                    else if (nowyCertyfikat.budynek.RodzajBudynkuMieszkalnego == RodzajBudynkuMieszkalnegoNFOS.Nieokreslony)
                    {
                        // With the residential kind unspecified, heated area decides: 350 or less
                        // counts as single-family, for example 350 gives single-family and 351
                        // gives multi-family.
                        if (nowyCertyfikat.budynek.PowierzchniaOgrzewana <= 350)
                            nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny;
                        else
                            nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny;
                    }
                }
                else if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.MieszkalnoUslugowy)
                {
                    if (nowyCertyfikat.budynek.RodzajBudynkuMieszkalnego == RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny)
                        nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny;
                    else if (nowyCertyfikat.budynek.RodzajBudynkuMieszkalnego == RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny)
                        nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny;
                    else if (nowyCertyfikat.budynek.RodzajBudynkuMieszkalnego == RodzajBudynkuMieszkalnegoNFOS.Nieokreslony)
                    {
                        if (nowyCertyfikat.budynek.PowierzchniaOgrzewana <= 350)
                            nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny;
                        else
                            nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny;
                    }
                }
                else if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.SluzbyZdrowia)
                    nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.OpiekiZdrowotnej;
                else if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.SzkolnoOswiatowy)
                    nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNaukiSzkolnoOswiatowy;
                else if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.Przedszkolny)
                    nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNaukiPrzedszkolny;
                else if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.Samorzadowy || nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.UzytecznosciPublicznej)
                    nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.Biurowy;
                else if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.DomKultury)
                    nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.HandluIuslugDomKultury;
                else if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.Kino)
                    nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.HandluIuslugKino;
                else if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.DomPomocySpolecznej)
                    nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = PrzeznaczenieBudynku2014.ZbiorowegoZamieszkaniaDomPomocySpolecznej;
                else if (nowyCertyfikat.budynek.PrzeznaczenieBudynku == PrzeznaczeniaBudynku.InnyNiemieszkalny)
                {
                    // For other non-residential buildings, the free-text purpose is tried as an
                    // enum name. For example "BIUROWY" becomes "biurowy" and then "Biurowy", which
                    // parses. Text with spaces never matches a member name, so it leaves the
                    // purpose undefined.
                    String temp = nowyCertyfikat.budynek.PrzeznaczenieBudynkuSTR.ToLower();
                    if (temp.Length > 0)
                    {
                        temp = temp[0].ToString().ToUpper() + temp.Substring(1);
                        // IsDefined is case-sensitive, which is why the text is first normalised
                        // to one capital letter followed by lower case.
                        if (Enum.IsDefined(typeof(PrzeznaczenieBudynku2014), temp))
                            nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 = (PrzeznaczenieBudynku2014)Enum.Parse(typeof(PrzeznaczenieBudynku2014), temp);
                    }
                }

                // Unit adjustments run even when the building purpose could not be mapped and is
                // still Nieokreslone.
                foreach (Lokal lokal in nowyCertyfikat.budynek.Lokale)
                {

                    // Unheated non-residential units always get their own Nieogrzewany purpose,
                    // detached from the building's.
                    if (lokal.TypLokalu == TypyLokali.NieogrzewanyNiemieszkalny)
                    {
                        lokal.CzyPrzeznaczenieZgodneZbudynkiem = false;
                        lokal.PrzeznaczenieLokaluWT2014 = PrzeznaczenieBudynku2014.Nieogrzewany;
                    }

                    // In a mixed residential and service building, heated residential units get
                    // the matching single- or multi-family residential purpose instead of the
                    // mixed one.
                    if (nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny && lokal.TypLokalu == TypyLokali.OgrzewanyMieszkalny)
                    {
                        lokal.CzyPrzeznaczenieZgodneZbudynkiem = false;
                        lokal.PrzeznaczenieLokaluWT2014 = PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny;
                    }

                    else if (nowyCertyfikat.budynek.PrzeznaczenieBudynkuWT2014 == PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny && lokal.TypLokalu == TypyLokali.OgrzewanyMieszkalny)
                    {
                        lokal.CzyPrzeznaczenieZgodneZbudynkiem = false;
                        lokal.PrzeznaczenieLokaluWT2014 = PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny;
                    }
                    // This pair is checked separately from the one above. Heated non-residential
                    // units in a residential building become trade and services, and heated
                    // residential units in a non-residential building become single-family
                    // residential.
                    if (nowyCertyfikat.budynek.CzyBudynekMieszkalnyLubMieszkalnoUslugowy && lokal.TypLokalu == TypyLokali.OgrzewanyNiemieszkalny)
                    {
                        lokal.CzyPrzeznaczenieZgodneZbudynkiem = false;
                        lokal.PrzeznaczenieLokaluWT2014 = PrzeznaczenieBudynku2014.HandluIuslug;
                    }
                    else if (!nowyCertyfikat.budynek.CzyBudynekMieszkalnyLubMieszkalnoUslugowy && lokal.TypLokalu == TypyLokali.OgrzewanyMieszkalny)
                    {
                        lokal.CzyPrzeznaczenieZgodneZbudynkiem = false;
                        lokal.PrzeznaczenieLokaluWT2014 = PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny;
                    }
                }

                #endregion


                // Converted projects are marked with the 2008 technical conditions and the user is
                // told to review them, so the calculation rules stay those of the file's period
                // until changed by hand.
                nowyCertyfikat.budynek.WarunkiTechniczne = WarunkiTechniczne.WT2008;
                Loger.LogujEkran("Od 1.01.2014 r. obowiązuje nowe Rozporządzenie w sprawie warunków technicznych. Rozważ zmianę wartości w polu WT z 2008 na 2014 oraz zweryfikuj przeznaczenie budynku i poszczególnych lokali.", IstotnosciLogow.WaznaInformacja);
            }
        }

        /// <summary>
        /// Visits every linear thermal bridge in the project: the window bridge of each wall's U
        /// calculator, wall bridges and opening bridges, and, when optimization data exists, the
        /// bridges of ungrouped walls and wall groups, both before and after improvement.
        /// </summary>
        private void SkonwertujMostkiLiniowe(CertyfikatEnergetyczny certyfikat)
        {
            foreach (Lokal lokal in certyfikat.budynek.Lokale)
            {
                foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                {
                    foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                    {
                        // A wall without a U calculator is skipped; the per-bridge null check
                        // handles the optimization bridges.
                        if (przegroda.kalkulatorU != null)
                        {
                            SkonwertujMostekLiniowy(przegroda.kalkulatorU.MostekLiniowyStolarki);
                        }
                        foreach (MostekLiniowy mostek in przegroda.MostkiLiniowe)
                        {
                            SkonwertujMostekLiniowy(mostek);
                        }
                        foreach (Otwor otwor in przegroda.Otwory)
                        {
                            foreach (MostekLiniowy mostek in otwor.MostkiLiniowe)
                            {
                                SkonwertujMostekLiniowy(mostek);
                            }
                        }
                    }
                }
            }
            if (certyfikat.budynek.Opty != null)
            {
                foreach (PrzegrodaOpt przegroda in certyfikat.budynek.Opty.PrzegrodyNiezgrupowane)
                {
                    // An improvement bridge is converted both as itself and through its MostekPo,
                    // the state after improvement.
                    SkonwertujMostekLiniowy(przegroda.MostekLiniowyStolarki);
                    foreach (MostekLiniowyWulepszeniu mostekWulepszeniu in przegroda.MostkiLiniowe)
                    {
                        SkonwertujMostekLiniowy(mostekWulepszeniu);
                        SkonwertujMostekLiniowy(mostekWulepszeniu.MostekPo);
                    }
                }
                foreach (GrupaPrzegrod grupaPrzegrod in certyfikat.budynek.Opty.GrupyPrzegrod)
                {
                    SkonwertujMostekLiniowy(grupaPrzegrod.MostekLiniowyStolarki);
                    foreach (MostekLiniowyWulepszeniu mostekWulepszeniu in grupaPrzegrod.MostkiLiniowe)
                    {
                        SkonwertujMostekLiniowy(mostekWulepszeniu);
                        SkonwertujMostekLiniowy(mostekWulepszeniu.MostekPo);
                    }
                }
            }
        }

        /// <summary>
        /// A bridge with no data source whose name does not contain "2008" is marked as entered by
        /// hand; named 2008 bridges and bridges that already have a source are left unchanged. Null
        /// is ignored.
        /// </summary>
        private void SkonwertujMostekLiniowy(MostekLiniowy mostekLiniowy)
        {
            if (mostekLiniowy != null)
            {
                if (mostekLiniowy.ZrodloDanych == ZrodlaDanych.Brak)
                {
                    if (!mostekLiniowy.Nazwa.Contains("2008"))
                    {
                        mostekLiniowy.ZrodloDanych = ZrodlaDanych.Zreki;
                    }
                }
            }
        }

        /// <summary>
        /// In unheated units, lighting power and day and night lighting times, plus each room's two
        /// air-flow values, are set to zero when they still hold the undefined marker. Defined
        /// values are kept.
        /// </summary>
        private void WyzerujLokaleNieogrzewane(CertyfikatEnergetyczny nowyCertyfikat)
        {
            foreach (Lokal lokal in nowyCertyfikat.budynek.Lokale)
            {
                if (!lokal.CzyLokalOgrzewany)
                {
                    if (lokal.MocOswietlenia_PN_NUM.Equals(Stale.NieZdefiniowanaWartoscLiczbowaDecimal))
                    {
                        // The value is stored through the text property, so the zero goes through
                        // the same string path as user input.
                        lokal.MocOswietlenia_PN = Stale.ZeroDecimal.ToString();
                    }
                    if (lokal.CzasUzytkowanaOswietleniaDzien_tD_NUM.Equals(Stale.NieZdefiniowanaWartoscLiczbowaDecimal))
                    {
                        lokal.CzasUzytkowanaOswietleniaDzien_tD = Stale.ZeroDecimal.ToString();
                    }
                    if (lokal.CzasUzytkowanaOswietleniaNoc_tN_NUM.Equals(Stale.NieZdefiniowanaWartoscLiczbowaDecimal))
                    {
                        lokal.CzasUzytkowanaOswietleniaNoc_tN = Stale.ZeroDecimal.ToString();
                    }
                    foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                    {
                        if (pomieszczenie.StrumienPow_Vue_NUM.Equals(Stale.NieZdefiniowanaWartoscLiczbowaDecimal))
                        {
                            pomieszczenie.StrumienPow_Vue = Stale.ZeroDecimal.ToString();
                        }
                        if (pomieszczenie.StrumienPow_Viu_NUM.Equals(Stale.NieZdefiniowanaWartoscLiczbowaDecimal))
                        {
                            pomieszczenie.StrumienPow_Viu = Stale.ZeroDecimal.ToString();
                        }
                    }
                }
            }
        }

        private void SkonwertujWspOsloniecia_e(CertyfikatEnergetyczny nowyCertyfikat)
        {
            // Runs only when both the shielding class and the number of unshielded façades are
            // empty and the numeric coefficient is not zero. The coefficient is then matched
            // exactly against six values to fill both text fields.
            if ((nowyCertyfikat.budynek.KlasaOsloniecia == string.Empty) && (nowyCertyfikat.budynek.IloscNieoslonietychFasad == string.Empty) && (!(nowyCertyfikat.budynek.WspolczynnikOsloniecia_e_NUM.Equals(0M))))
            {
                // The coefficient pairs as follows: 0.01, 0.02 and 0.03 give one unshielded façade
                // with good, medium or no shielding; 0.04, 0.07 and 0.10 give more than one. Any
                // other value leaves both fields empty.
                if (nowyCertyfikat.budynek.WspolczynnikOsloniecia_e_NUM == 1.0M / 100)
                {
                    nowyCertyfikat.budynek.KlasaOsloniecia = "dobre";
                    nowyCertyfikat.budynek.IloscNieoslonietychFasad = "1";
                }
                else if (nowyCertyfikat.budynek.WspolczynnikOsloniecia_e_NUM == 2.0M / 100)
                {
                    nowyCertyfikat.budynek.KlasaOsloniecia = "średnie";
                    nowyCertyfikat.budynek.IloscNieoslonietychFasad = "1";
                }
                else if (nowyCertyfikat.budynek.WspolczynnikOsloniecia_e_NUM == 3.0M / 100)
                {
                    nowyCertyfikat.budynek.KlasaOsloniecia = "brak";
                    nowyCertyfikat.budynek.IloscNieoslonietychFasad = "1";
                }
                else if (nowyCertyfikat.budynek.WspolczynnikOsloniecia_e_NUM == 4.0M / 100)
                {
                    nowyCertyfikat.budynek.KlasaOsloniecia = "dobre";
                    nowyCertyfikat.budynek.IloscNieoslonietychFasad = ">1";
                }
                else if (nowyCertyfikat.budynek.WspolczynnikOsloniecia_e_NUM == 7.0M / 100)
                {
                    nowyCertyfikat.budynek.KlasaOsloniecia = "średnie";
                    nowyCertyfikat.budynek.IloscNieoslonietychFasad = ">1";
                }
                else if (nowyCertyfikat.budynek.WspolczynnikOsloniecia_e_NUM == 10.0M / 100)
                {
                    nowyCertyfikat.budynek.KlasaOsloniecia = "brak";
                    nowyCertyfikat.budynek.IloscNieoslonietychFasad = ">1";
                }

            }
        }

        /// <summary>
        /// Converts line breaks in every multi-line description of the building, its units, wall
        /// calculators and optimization data. The whole walk sits in one try with an empty catch,
        /// so the first exception, for example a null text or a wall with no U calculator, silently
        /// skips all remaining fields.
        /// </summary>
        private void PrzywrocZakonczeniaLinii(CertyfikatEnergetyczny nCert)
        {
            try
            {
                nCert.budynek.OslonaBudynku = PoprawZakonczeniaLinii(nCert.budynek.OslonaBudynku);
                nCert.budynek.InstalacjaCO = PoprawZakonczeniaLinii(nCert.budynek.InstalacjaCO);
                nCert.budynek.InstalacjaWentylacji = PoprawZakonczeniaLinii(nCert.budynek.InstalacjaWentylacji);
                nCert.budynek.InstalacjaChlodzenia = PoprawZakonczeniaLinii(nCert.budynek.InstalacjaChlodzenia);
                nCert.budynek.InstalacjaCWU = PoprawZakonczeniaLinii(nCert.budynek.InstalacjaCWU);
                nCert.budynek.InstalacjaOswietleniaWbudowanego = PoprawZakonczeniaLinii(nCert.budynek.InstalacjaOswietleniaWbudowanego);
                nCert.budynek.ZmianyOslona = PoprawZakonczeniaLinii(nCert.budynek.ZmianyOslona);
                nCert.budynek.ZmianyTechnikaInstalacyjna = PoprawZakonczeniaLinii(nCert.budynek.ZmianyTechnikaInstalacyjna);
                nCert.budynek.ZmianyOswietlenie = PoprawZakonczeniaLinii(nCert.budynek.ZmianyOswietlenie);
                nCert.budynek.ZmianyEksploatacja = PoprawZakonczeniaLinii(nCert.budynek.ZmianyEksploatacja);
                nCert.budynek.ZmianyCWU = PoprawZakonczeniaLinii(nCert.budynek.ZmianyCWU);
                nCert.budynek.ZmianyInne = PoprawZakonczeniaLinii(nCert.budynek.ZmianyInne);
                foreach (Lokal lokal in nCert.budynek.Lokale)
                {
                    lokal.InstalacjaCO = PoprawZakonczeniaLinii(lokal.InstalacjaCO);
                    lokal.InstalacjaWentylacji = PoprawZakonczeniaLinii(lokal.InstalacjaWentylacji);
                    lokal.InstalacjaChlodzenia = PoprawZakonczeniaLinii(lokal.InstalacjaChlodzenia);
                    lokal.InstalacjaCWU = PoprawZakonczeniaLinii(lokal.InstalacjaCWU);
                    lokal.InstalacjaOswietlenia = PoprawZakonczeniaLinii(lokal.InstalacjaOswietlenia);
                    lokal.ZmianyEksploatacja = PoprawZakonczeniaLinii(lokal.ZmianyEksploatacja);
                    lokal.ZmianyCWU = PoprawZakonczeniaLinii(lokal.ZmianyCWU);
                    lokal.ZmianyInne = PoprawZakonczeniaLinii(lokal.ZmianyInne);
                    foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
                    {
                        foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                        {
                            // Unlike SkonwertujMostkiLiniowe, this line does not check kalkulatorU
                            // for null.
                            przegroda.kalkulatorU.OpisPrzegrody = PoprawZakonczeniaLinii(przegroda.kalkulatorU.OpisPrzegrody);
                        }
                    }
                }
                // Optimization texts are converted only when optimization data exists.
                if (nCert.budynek.Opty != null)
                {
                    nCert.budynek.Opty.OcenaStanuCO = PoprawZakonczeniaLinii(nCert.budynek.Opty.OcenaStanuCO);
                    foreach (UsprawnienieCO usprawnienie in nCert.budynek.Opty.UsprawnieniaCO)
                    {
                        usprawnienie.Opis = PoprawZakonczeniaLinii(usprawnienie.Opis);
                    }
                    nCert.budynek.Opty.OcenaStanuCWU = PoprawZakonczeniaLinii(nCert.budynek.Opty.OcenaStanuCWU);
                    foreach (UsprawnienieCWU usprawnienie in nCert.budynek.Opty.UsprawnieniaCWU)
                    {
                        usprawnienie.Opis = PoprawZakonczeniaLinii(usprawnienie.Opis);
                    }
                    foreach (PrzegrodaOpt przegroda in nCert.budynek.Opty.PrzegrodyNiezgrupowane)
                    {
                        przegroda.OcenaStanu = PoprawZakonczeniaLinii(przegroda.OcenaStanu);
                        przegroda.UwagiDoProjektowania = PoprawZakonczeniaLinii(przegroda.UwagiDoProjektowania);
                    }
                    foreach (GrupaPrzegrod przegroda in nCert.budynek.Opty.GrupyPrzegrod)
                    {
                        przegroda.OcenaStanu = PoprawZakonczeniaLinii(przegroda.OcenaStanu);
                        przegroda.UwagiDoProjektowania = PoprawZakonczeniaLinii(przegroda.UwagiDoProjektowania);
                    }
                    foreach (OtworOpt otwor in nCert.budynek.Opty.OtworyNiezgrupowane)
                    {
                        otwor.OcenaStanu = PoprawZakonczeniaLinii(otwor.OcenaStanu);
                        foreach (UsprawnienieOGO usprawnienie in otwor.Usprawnienia)
                        {
                            usprawnienie.UwagiDoProjektowania = PoprawZakonczeniaLinii(usprawnienie.UwagiDoProjektowania);
                        }
                    }
                    foreach (GrupaOtworow grupa in nCert.budynek.Opty.GrupyOtworow)
                    {
                        grupa.OcenaStanu = PoprawZakonczeniaLinii(grupa.OcenaStanu);
                        foreach (UsprawnienieOGO usprawnienie in grupa.Usprawnienia)
                        {
                            usprawnienie.UwagiDoProjektowania = PoprawZakonczeniaLinii(usprawnienie.UwagiDoProjektowania);
                        }
                    }
                    nCert.budynek.Opty.OcenaStanuWentMech = PoprawZakonczeniaLinii(nCert.budynek.Opty.OcenaStanuWentMech);
                    foreach (UsprawnienieWentMech usprawnienie in nCert.budynek.Opty.UsprawnieniaWentMech)
                    {
                        usprawnienie.Opis = PoprawZakonczeniaLinii(usprawnienie.Opis);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Replaces each '\n' with Environment.NewLine and copies every other character. For
        /// example "a\nb" becomes "a\r\nb" on Windows. A null argument throws in the foreach, which
        /// the caller's catch absorbs.
        /// </summary>
        private String PoprawZakonczeniaLinii(String napis)
        {
            StringBuilder nowyNapis = new StringBuilder(String.Empty);
            foreach (Char ch in napis)
            {
                if (ch == '\n')
                {
                    nowyNapis.Append(Environment.NewLine);
                }
                else
                {
                    nowyNapis.Append(ch);
                }
            }

            return nowyNapis.ToString();
        }

        /// <summary>
        /// Returns false only when a Save As dialog is cancelled, which the closing and new-project
        /// prompts use to abort. A direct save to the known path returns true.
        /// </summary>
        private bool Zapisz()
        {
            // A project opened from a typical-project folder has its path cleared, so the library
            // file is never overwritten and the user is asked for a new name. The comparison
            // ignores case.
            if (sciezkaPlikuProjektu.StartsWith(Konfiguracja.SciezkaProjektowTypowychSelvaNorProjekty, StringComparison.CurrentCultureIgnoreCase) ||
                sciezkaPlikuProjektu.StartsWith(Konfiguracja.SciezkaProjektowTypowychHoryzontProjekty, StringComparison.CurrentCultureIgnoreCase) ||
                sciezkaPlikuProjektu.StartsWith(Konfiguracja.SciezkaProjektowTypowychPrivorioProjekty, StringComparison.CurrentCultureIgnoreCase))
            {
                sciezkaPlikuProjektu = String.Empty;
            }

            if (sciezkaPlikuProjektu == "")
            {
                return ZapiszJako();
            }
            else
            {
                // A normal save removes both calculation and optimization results before writing
                // and updates the recent-files list.
                ZapiszProjekt(sciezkaPlikuProjektu, false, TrybyZapisuProjektu.BezBilansuIoptymalizacji);
                return true;
            }
        }

        private bool ZapiszJako()
        {
            if (formularz.SFD_Projekt.ShowDialog() == DialogResult.OK)
            {
                ZapiszProjekt(formularz.SFD_Projekt.FileName, false, TrybyZapisuProjektu.BezBilansuIoptymalizacji);
                // The path and window title change only after ZapiszProjekt returns, so an
                // exception while writing leaves the previous path in place.
                sciezkaPlikuProjektu = formularz.SFD_Projekt.FileName;
                formularz.Text = Stale.NazwaProgramu + " - " + Path.GetFileNameWithoutExtension(sciezkaPlikuProjektu);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Saves a given project object to a given path. Unlike the other overload, it clears only
        /// optimization results, shows no demo message and leaves the recent-files list alone.
        /// </summary>
        internal void ZapiszProjekt(CertyfikatEnergetyczny certyfikat, String sciezka)
        {
            XmlSerializer serializer = WeryfikatorModelu.UtworzSerializatorProjektu();


            MemoryStream fileStream = new MemoryStream();
            // Licence flags are only ever set to true here. Demo sets both flags, full mode
            // without cooling sets only the cooling flag, and a file once marked keeps the marks.
            WersjaProgramu rodzajProgramu = Program.CzyDemo(true);
            if (rodzajProgramu == WersjaProgramu.Demo)
            {
                certyfikat.utworzonyWdemo = true;
            }
            if (rodzajProgramu == WersjaProgramu.Demo || rodzajProgramu == WersjaProgramu.PelnaBezChlodzenia)
            {
                certyfikat.utworzonyBezLicencjiNaChlodzenie = true;
            }

            // The business card on disk is reloaded into the project before each save so the saved
            // file carries the latest certifier data. A missing or unreadable card file leaves the
            // project's existing card.
            if (File.Exists(Konfiguracja.PlikWizytowka))
            {
                //W tym fragmencie udajemy jakbyśmy nie mieli zdefiniowanej wizytówki i próbujemy sobie ją załadować żeby zapisać wartości ze strony
                try
                {
                    TextReader readerOdczyt = new StreamReader(Konfiguracja.PlikWizytowka);
                    XmlSerializer serializerOdczyt = new XmlSerializer(typeof(Wizytowka));
                    certyfikat.wizytowka = (Wizytowka)serializerOdczyt.Deserialize(readerOdczyt);
                    readerOdczyt.Close();
                }
                catch
                { }
            }
            // The certifier fields are copied from the card after the reload, so the two always
            // match in the saved file.
            certyfikat.certyfikatorImieNazwisko = certyfikat.wizytowka.Certyfikator;
            certyfikat.certyfikatorUprawnienia = certyfikat.wizytowka.UprawnieniaCertyfikatora;

            // Paths to building elements are written into the floor-plan data before
            // serialization; OtworzProjekt rebuilds the references from these paths after loading.
            RzutyHelper rzuty = new RzutyHelper(certyfikat);
            rzuty.ZapiszSciezkiDoElementowBudynku();


            WyczyscWynikiOptymalizacji(certyfikat.budynek);

            // The whole project is serialized to memory first and then compressed and encrypted to
            // the target path, the reverse of what OtworzProjekt reads.
            serializer.Serialize(fileStream, certyfikat);

            Szyfrant.SkompresujI_ZaszyfrujPlik(fileStream, sciezka);
            fileStream.Close();
        }

        /// <summary>
        /// Saves the controller's current project. The autosave flag hides the demo message and
        /// skips recent-files updates; the mode picks which stored results are cleared.
        /// </summary>
        internal void ZapiszProjekt(String sciezka, bool autozapis, TrybyZapisuProjektu trybZapisu)
        {
            XmlSerializer serializer = WeryfikatorModelu.UtworzSerializatorProjektu();


            MemoryStream fileStream = new MemoryStream();
            WersjaProgramu rodzajProgramu = Program.CzyDemo(true);
            if (rodzajProgramu == WersjaProgramu.Demo)
            {
                certyfikat.utworzonyWdemo = true;
                // The demo warning is shown only for saves the user started, not for autosaves.
                if (!autozapis)
                {
                    Loger.LogujEkran("Z plików zapisanych w wersji demo nie można uzyskać ani szczegółowego podglądu wyników ani wydruków, nawet po odczytaniu ich w pełnej wersji programu (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).", IstotnosciLogow.WaznaInformacja);
                }
            }
            if (rodzajProgramu == WersjaProgramu.Demo || rodzajProgramu == WersjaProgramu.PelnaBezChlodzenia)
            {
                certyfikat.utworzonyBezLicencjiNaChlodzenie = true;
            }

            if (File.Exists(Konfiguracja.PlikWizytowka))
            {
                //W tym fragmencie udajemy jakbyśmy nie mieli zdefiniowanej wizytówki i próbujemy sobie ją załadować żeby zapisać wartości ze strony
                try
                {
                    TextReader readerOdczyt = new StreamReader(Konfiguracja.PlikWizytowka);
                    XmlSerializer serializerOdczyt = new XmlSerializer(typeof(Wizytowka));
                    certyfikat.wizytowka = (Wizytowka)serializerOdczyt.Deserialize(readerOdczyt);
                    readerOdczyt.Close();
                }
                catch
                { }
            }
            certyfikat.certyfikatorImieNazwisko = certyfikat.wizytowka.Certyfikator;
            certyfikat.certyfikatorUprawnienia = certyfikat.wizytowka.UprawnieniaCertyfikatora;

            RzutyHelper rzuty = new RzutyHelper(certyfikat);
            rzuty.ZapiszSciezkiDoElementowBudynku();


            // BezBilansuIoptymalizacji clears every result, BezOptymalizacji only optimization
            // results, and any other mode keeps all results in the file.
            if (trybZapisu == TrybyZapisuProjektu.BezBilansuIoptymalizacji)
            {
                WyczyscWynikiWszystkie(certyfikat.budynek);
            }
            else if (trybZapisu == TrybyZapisuProjektu.BezOptymalizacji)
            {
                WyczyscWynikiOptymalizacji(certyfikat.budynek);
            }

            serializer.Serialize(fileStream, certyfikat);

            Szyfrant.SkompresujI_ZaszyfrujPlik(fileStream, sciezka);
            fileStream.Close();
            // The recent-files list and menu change only for a user save in the full-clear mode,
            // so autosaves and saves that keep results do not appear there.
            if (!autozapis && trybZapisu == TrybyZapisuProjektu.BezBilansuIoptymalizacji)
            {
                Program.AktualizujPlikiOstatnichProjektow(sciezka);
                formularz.AktualizujOstatniePlikiW_Menu();
            }
        }

        /// <summary>
        /// Sets every optimization result object to null, from the variant summary down to each
        /// improvement and heat source, so they are not serialized. Without optimization data it
        /// does nothing.
        /// </summary>
        private static void WyczyscWynikiOptymalizacji(Budynek budynek)
        {
            if (budynek.Opty != null)
            {
                budynek.Opty.wyniki = null;
                foreach (UsprawnienieCO usprawnienie in budynek.Opty.UsprawnieniaCO)
                {
                    usprawnienie.wyniki = null;
                    usprawnienie.wynikiPrzerwyIsprawnosc = null;
                    usprawnienie.wynikiOplatyJednostkowe = null;
                }
                foreach (UsprawnienieCWU usprawnienie in budynek.Opty.UsprawnieniaCWU)
                {
                    usprawnienie.wyniki = null;
                    usprawnienie.wynikiPrzerwyIsprawnosc = null;
                    usprawnienie.wynikiOplatyJednostkowe = null;
                }
                foreach (PGPopt przegroda in budynek.Opty.PrzegrodyNiezgrupowane)
                {
                    przegroda.wyniki = null;
                }
                foreach (PGPopt przegroda in budynek.Opty.GrupyPrzegrod)
                {
                    przegroda.wyniki = null;
                }
                foreach (OGOopt otwOpt in budynek.Opty.OtworyNiezgrupowane)
                {
                    otwOpt.wyniki = null;
                    foreach (UsprawnienieOGO usprawnienie in otwOpt.Usprawnienia)
                    {
                        usprawnienie.wyniki = null;
                    }
                }
                foreach (OGOopt otwOpt in budynek.Opty.GrupyOtworow)
                {
                    otwOpt.wyniki = null;
                    foreach (UsprawnienieOGO usprawnienie in otwOpt.Usprawnienia)
                    {
                        usprawnienie.wyniki = null;
                    }
                }
                foreach (ZrodlaCiepla zrodlo in budynek.Opty.ZrodlaCieplaNaCOiWent)
                {
                    zrodlo.wynikiMocIenergia = null;
                    zrodlo.wynikiOplatyJednostkowe = null;
                }
                foreach (ZrodlaCiepla zrodlo in budynek.Opty.ZrodlaCieplaNaCWU)
                {
                    zrodlo.wynikiMocIenergia = null;
                    zrodlo.wynikiOplatyJednostkowe = null;
                }
                foreach (UsprawnienieWentMech usprawnienie in budynek.Opty.UsprawnieniaWentMech)
                {
                    usprawnienie.wyniki = null;
                }
                budynek.Opty.wynikiWarianty = null;
            }
        }

        /// <summary>
        /// Clears building, unit and optimization results. The three optimization-wide fields at
        /// the end are cleared only here, not in WyczyscWynikiOptymalizacji, so a save that keeps
        /// balance results keeps them too.
        /// </summary>
        internal static void WyczyscWynikiWszystkie(Budynek budynek)
        {
            budynek.wynikiCertyfikat = null;
            budynek.wynikiTymczasowePorcjaEK = null;
            budynek.wynikiEKzgrupowana = null;

            foreach (Lokal lokal in budynek.Lokale)
            {
                WyczyscWyniki(lokal);
            }

            budynek.wynikiMoc = null;

            // Called before the optimization null check because it does its own check.
            WyczyscWynikiOptymalizacji(budynek);
            if (budynek.Opty != null)
            {
                budynek.Opty.wynikiPrzerwyIsprawnosc = null;
                budynek.Opty.wynikiOplatyJednostkoweCOiWent = null;
                budynek.Opty.wynikiOplatyJednostkoweCWU = null;
            }

        }

        /// <summary>
        /// Clears results at every level of a unit: bridges and openings of each wall, the
        /// adjacent-zone openings, the room heat and cooling sources, then the unit's own sources,
        /// auxiliary devices and summary results.
        /// </summary>
        private static void WyczyscWyniki(Lokal lokal)
        {
            foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
            {
                foreach (Przegroda przegroda in pomieszczenie.Przegrody)
                {
                    foreach (MostekLiniowy mostekPrzegrody in przegroda.MostkiLiniowe)
                    {
                        mostekPrzegrody.wyniki = null;
                    }
                    foreach (Otwor otwor in przegroda.Otwory)
                    {
                        foreach (MostekLiniowy mostek in otwor.MostkiLiniowe)
                        {
                            mostek.wyniki = null;
                        }
                        otwor.wyniki = null;
                    }
                    foreach (Otwor otwor in przegroda.ZyskiZprzyleglejStrefy.Otwory)
                    {
                        otwor.wyniki = null;
                    }
                    przegroda.wyniki = null;
                }
                foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaWent)
                {
                    zrodlo.wyniki = null;
                    zrodlo.wyniki_bp = null;
                }
                foreach (ZrodloCieplaNaCOlubWent zrodlo in pomieszczenie.ZrodlaCieplaNaCO)
                {
                    zrodlo.wyniki = null;
                    zrodlo.wyniki_bp = null;
                }
                foreach (ZrodloChlodu zrodlo in pomieszczenie.ZrodlaChlodu)
                {
                    zrodlo.wyniki = null;
                }

                pomieszczenie.wynikiCieplo = null;
                pomieszczenie.wynikiWentylacja = null;
                pomieszczenie.wynikiMocCO = null;
                pomieszczenie.wynikiNieogrz = null;
            }
            foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaWent)
            {
                zrodlo.wyniki = null;
                zrodlo.wyniki_bp = null;
            }
            foreach (ZrodloCieplaNaCOlubWent zrodlo in lokal.ZrodlaCieplaNaCO)
            {
                zrodlo.wyniki = null;
                zrodlo.wyniki_bp = null;
            }
            foreach (ZrodloCieplaNaCWU zrodlo in lokal.ZrodlaCieplaNaCWU)
            {
                zrodlo.wyniki = null;
            }
            foreach (UrzadzeniePomocnicze urzadzenie in lokal.UrzadzeniaPomocnicze)
            {
                urzadzenie.wyniki = null;
            }
            lokal.wynikiWentylacja = null;
            lokal.wynikiCieplo = null;
            lokal.wynikiCertyfikat = null;
            lokal.wynikiTymczasowePorcjaEK = null;
            lokal.wynikiEKzgrupowana = null;
            lokal.wynikiQHskladowe = null;
            lokal.wynikiQHskladowe_CHLOD = null;

            // The unit's thermal zones are cleared together with its results, so they are rebuilt
            // when the calculation runs again.
            lokal.strefyTermiczne = null;
            lokal.wynikiMoc = null;
        }

        #region WystawiajKontrolki

        /// <summary>
        /// Removes exactly the handlers added in ZasubskrybujSieNaKontrolki. Removing through a new
        /// delegate works because delegates with the same target and method compare equal. Nothing
        /// is done when no form was subscribed.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (this.formularz != null)
            {
                // Keep this list in step with the subscription list; a handler missing here keeps
                // the controller reachable from the form and keeps it reacting to clicks.
                this.formularz.MI_Nowy.Click -= new EventHandler(MI_Nowy_Click);
                this.formularz.TSB_Nowy.Click -= new EventHandler(MI_Nowy_Click);
                this.formularz.MI_Otworz.Click -= new EventHandler(MI_Otworz_Click);
                this.formularz.TSB_Otworz.Click -= new EventHandler(MI_Otworz_Click);
                formularz.MI_OstatniPlik1.Click -= new EventHandler(MI_OstatniPlik1_Click);
                formularz.MI_OstatniPlik2.Click -= new EventHandler(MI_OstatniPlik2_Click);
                formularz.MI_OstatniPlik3.Click -= new EventHandler(MI_OstatniPlik3_Click);
                formularz.MI_OstatniPlik4.Click -= new EventHandler(MI_OstatniPlik4_Click);
                formularz.MI_PlikiAutozapisu.Click -= new EventHandler(MI_PlikiAutozapisu_Click);
                this.formularz.MI_Zapisz.Click -= new EventHandler(MI_Zapisz_Click);
                this.formularz.TSB_Zapisz.Click -= new EventHandler(MI_Zapisz_Click);
                this.formularz.MI_ZapiszJako.Click -= new EventHandler(MI_ZapiszJako_Click);
                this.formularz.MI_ZapiszSzybko.Click -= new EventHandler(MI_ZapiszSzybko_Click);
                this.formularz.MI_Zakoncz.Click -= new EventHandler(MI_Zakoncz_Click);
                this.formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);

                this.formularz.MI_Wizytowka.Click -= new EventHandler(MI_Wizytowka_Click);
                this.formularz.TSB_Wizytowka.Click -= new EventHandler(MI_Wizytowka_Click);

                this.formularz.MI_PortalStudent.Click -= new EventHandler(MI_PortalStudent_Click);
                this.formularz.MI_PomocStudent.Click -= new EventHandler(MI_PomocStudent_Click);
                this.formularz.MI_PomocStudent2.Click -= new EventHandler(MI_PomocStudent_Click);

                this.formularz.MI_Horyzont.Click -= new EventHandler(MI_Horyzont_Click);
                this.formularz.MI_SelvaNor.Click -= new EventHandler(MI_SelvaNor_Click);
                this.formularz.MI_PrivorioDomy.Click -= new EventHandler(MI_PrivorioDomy_Click);
                this.formularz.MI_ZmienUsytuowanie.Click -= new EventHandler(MI_ZmienUsytuowanie_Click);
                this.formularz.MI_OdbijLustrzanie.Click -= new EventHandler(MI_OdbijLustrzanie_Click);

                this.formularz.MI_KalkWspUprzegrody.Click -= new EventHandler(MI_KalkWspUprzegrody_Click);
                this.formularz.MI_KalkWspUstolarki.Click -= new EventHandler(MI_KalkWspUstolarki_Click);
                this.formularz.MI_KalkPowierzchni.Click -= new EventHandler(MI_KalkPowierzchni_Click);
                this.formularz.MI_KalkKubatury.Click -= new EventHandler(MI_KalkKubatury_Click);
                this.formularz.MI_KalkKrotnosci_n50.Click -= new EventHandler(MI_KalkKrotnosci_n50_Click);
                this.formularz.MI_KalkKosztowCieplowni.Click -= new EventHandler(MI_KalkKosztowCieplowni_Click);

                this.formularz.MI_PomocF1.Click -= new EventHandler(MI_PomocF1_Click);
                this.formularz.MI_FAQ.Click -= new EventHandler(MI_FAQ_Click);
                this.formularz.MI_PomocPDF.Click -= new EventHandler(MI_PomocPDF_Click);
                this.formularz.MI_CoNowego2.Click -= new EventHandler(MI_CoNowego2_Click);
                this.formularz.MI_CoNowego22.Click -= new EventHandler(MI_CoNowego22_Click);
                this.formularz.MI_CoNowego229.Click -= new EventHandler(MI_CoNowego229_Click);
                this.formularz.MI_CoNowego31.Click -= new EventHandler(MI_CoNowego31_Click);
                this.formularz.MI_CoNowego35.Click -= new EventHandler(MI_CoNowego35_Click);
                this.formularz.MI_CoNowego42.Click -= new EventHandler(MI_CoNowego42_Click);
                this.formularz.MI_CoNowego54.Click -= new EventHandler(MI_CoNowego54_Click);
                this.formularz.MI_CoNowego55.Click -= new EventHandler(MI_CoNowego55_Click);
                this.formularz.MI_Obrysowywanie.Click -= new EventHandler(MI_Obrysowywanie_Click);
                this.formularz.MI_Optymalizacja.Click -= new EventHandler(MI_Optymalizacja_Click);
                this.formularz.MI_NFOS.Click -= new EventHandler(MI_NFOS_Click);
                this.formularz.MI_Tabele.Click -= new EventHandler(MI_Tabele_Click);
                this.formularz.MI_TabeleKomentarz.Click -= new EventHandler(MI_TabeleKomentarz_Click);

                this.formularz.MI_Oprogramie.Click -= new EventHandler(MI_Oprogramie_Click);
                this.formularz.MI_HistoriaWersji.Click -= new EventHandler(MI_HistoriaWersji_Click);
                this.formularz.MI_Uslugi.Click -= new EventHandler(MI_Uslugi_Click);
                this.formularz.MI_Oprogramowanie.Click -= new EventHandler(MI_Oprogramowanie_Click);
                this.formularz.MI_Termowizja.Click -= new EventHandler(MI_Termowizja_Click);
                this.formularz.MI_Produkty.Click -= new EventHandler(MI_Produkty_Click);
                this.formularz.MI_Rejestracja.Click -= new EventHandler(MI_Rejestracja_Click);

                this.formularz.TSB_RzutyBudynku.Click -= new EventHandler(TSB_RzutyBudynku_Click);
            }
        }
        #endregion

    }
}
