/*
 * Controller logic behind the main form's building and unit reports: it wires menu items, toolbar
 * buttons and unit buttons to click handlers, and those handlers check the program version,
 * licence and selection before starting a report. A building report checks the model, creates
 * fresh result objects, runs preliminary zone calculations, calculates every heated unit and then
 * the building, and only then dispatches on the requested report kind. All handlers work on the
 * shared certyfikat field. The educational export also reads drukarzObliczen, which its click
 * handlers create before the export runs. The numerKrokuP fields hold nested progress counters
 * that KolejnyKrok advances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    partial class Certyfikator : KlasaKontrolnaFormularzGlowny
    {
        const int minCzasKrokuObliczeniowego = 300; //okres, co jaki ma być odświeżany postęp w trakcie obliczeń [milisekundy]
        const int okresWaznosciCertyfikatu = 10; //lata od wygenerowania certyfikatu do jego utraty ważności (używane przez wydruki)
        string krok; //nazwa aktualnie przetwarzanego kroku obliczeń
        /// <summary>
        /// Together with numerKrokuP2 to numerKrokuP7 these form a seven-level counter; KolejnyKrok
        /// keeps every level below the one advanced at 1.
        /// </summary>
        int numerKrokuP1; // numerKrokuP1 - numer aktualnie przetwarzanego POD-pomieszczenia lub POD-budynek (bądź dowolnego podrzędnego wyniku dla obszaru) - PRZYPADEK GDY ISTOTNOSC REKURENCJI W OBIEKCIE MA POZIOM 1
        int numerKrokuP2; // numerKrokuP2 - numer aktualnie przetwarzanego POD-pomieszczenia lub POD-budynek w ramach do aktualnie przetwarzanego elementu poziom 2 - PRZYPADEK GDY ISTOTNOSC REKURENCJI W OBIEKCIE MA POZIOM 2
        int numerKrokuP3; // ...jak wyżej
        int numerKrokuP4;
        int numerKrokuP5;
        int numerKrokuP6;
        int numerKrokuP7;
        /// <summary>
        /// Created by the educational-export click handlers just before the report runs;
        /// EksportujWydruki hands it to EksporterWydrukow, so it must be set before that export
        /// path is reached.
        /// </summary>
        Wydruki.GeneratorWydrukow.DrukarzObliczen drukarzObliczen;

        decimal stalaStefanaBoltzmanna; //stała Stefana-Boltzmanna
        decimal[,] kAlfa;

        CertyfikatEnergetyczny certyfikat;
        /// <summary>
        /// Plain accessors let other controllers read or replace the certificate that every handler
        /// here works on.
        /// </summary>
        internal CertyfikatEnergetyczny CertyfikatGet() { return certyfikat; }
        internal void CertyfikatSet(CertyfikatEnergetyczny nowyCertyfikat) { certyfikat = nowyCertyfikat; }

        /// <summary>
        /// Advances the counter at level poziom and resets every deeper level to 1. For example,
        /// poziom 2 with P2 = 3 and P3 = 5 gives P2 = 4 and P3 to P7 = 1, and P1 is left alone. A
        /// poziom outside 1 to 7 changes nothing.
        /// </summary>
        private void KolejnyKrok(int numerKroku, int poziom)
        {
            //zwiększa numer kroku na danym poziomie i zeruje kroki poziomów podrzędnych
            if (poziom == 1)
            {
                numerKrokuP1++;
                numerKrokuP2 = 1;
                numerKrokuP3 = 1;
                numerKrokuP4 = 1;
                numerKrokuP5 = 1;
                numerKrokuP6 = 1;
                numerKrokuP7 = 1;
            }
            else if (poziom == 2)
            {
                numerKrokuP2++;
                numerKrokuP3 = 1;
                numerKrokuP4 = 1;
                numerKrokuP5 = 1;
                numerKrokuP6 = 1;
                numerKrokuP7 = 1;
            }
            else if (poziom == 3)
            {
                numerKrokuP3++;
                numerKrokuP4 = 1;
                numerKrokuP5 = 1;
                numerKrokuP6 = 1;
                numerKrokuP7 = 1;
            }
            else if (poziom == 4)
            {
                numerKrokuP4++;
                numerKrokuP5 = 1;
                numerKrokuP6 = 1;
                numerKrokuP7 = 1;
            }
            else if (poziom == 5)
            {
                numerKrokuP5++;
                numerKrokuP6 = 1;
                numerKrokuP7 = 1;
            }
            else if (poziom == 6)
            {
                numerKrokuP6++;
                numerKrokuP7 = 1;
            }
            else if (poziom == 7)
            {
                numerKrokuP7++;
            }
        }

        /// <summary>
        /// The cast requires the view to be a FormularzGlowny, or it throws InvalidCastException.
        /// Menu items and toolbar buttons with the same function share one handler, while the B_
        /// buttons start the per-unit versions.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            this.formularz = (FormularzGlowny)form;
            formularz.MI_CertyfikatBudynku.Click += new EventHandler(CertyfikatBudynku_Click);
            formularz.TSB_CertyfikatBudynku.Click += new EventHandler(CertyfikatBudynku_Click);
            formularz.MI_WynikiObliczenBudynku.Click += new EventHandler(WynikiObliczenBudynku_Click);
            formularz.TSB_WynikiObliczenBudynku.Click += new EventHandler(WynikiObliczenBudynku_Click);
            formularz.B_CertyfikatLokalu.Click += new EventHandler(B_CertyfikatLokalu_Click);
            formularz.B_WynikiObliczenLokalu.Click += new EventHandler(B_WynikiObliczenLokalu_Click);
            formularz.MI_ObliczeniaBudynku.Click += new EventHandler(ObliczeniaBudynku_Click);
            formularz.TSB_ObliczeniaBudynku.Click += new EventHandler(ObliczeniaBudynku_Click);
            formularz.B_ObliczeniaLokalu.Click += new EventHandler(B_ObliczeniaLokalu_Click);
            formularz.MI_CharakterystykaEnergetyczna.Click += new EventHandler(CharakterystykaEnergetyczna_Click);
            formularz.TSB_CharakterystykaEnergetyczna.Click += new EventHandler(CharakterystykaEnergetyczna_Click);
            formularz.MI_KonstrukcjaPrzegrod.Click += new EventHandler(MI_KonstrukcjaPrzegrod_Click);
            formularz.B_KonstrukcjaPrzegrodLokalu.Click += new EventHandler(B_KonstrukcjaPrzegrodLokalu_Click);
            formularz.MI_MostkiCieplne.Click += new EventHandler(MI_MostkiCieplne_Click);
            formularz.B_MostkiCieplneLokalu.Click += new EventHandler(B_MostkiCieplneLokalu_Click);
            formularz.MI_EksportujWykres.Click += new EventHandler(MI_EksportujWykres_Click);
            formularz.MI_WydrukStudent.Click += new EventHandler(EksportujDaneDoWydrukuDlaBudynku_Click);
            formularz.TSB_WydrukStudent.Click += new EventHandler(EksportujDaneDoWydrukuDlaBudynku_Click);
            formularz.B_WydrukStudentLokalu.Click += new EventHandler(EksportujDaneDoWydrukuDlaLokalu_Click);            
        }

        /// <summary>
        /// The checks run in order and the first match wins, so a report is printed only when none
        /// of the version, licence or demo-file conditions apply.
        /// </summary>
        void CertyfikatBudynku_Click(object sender, EventArgs e)
        {
            WersjaProgramu wersjaProgramu = Program.CzyDemo(false);

            // In the demo version none of the later branches run, so the click produces no report
            // and no message.
            if (wersjaProgramu == WersjaProgramu.Demo)
            {
            }
            else if (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && wersjaProgramu == WersjaProgramu.PelnaBezChlodzenia)
            {
                Loger.LogujEkran("Brak licencji na moduł chłodzenia", IstotnosciLogow.Blad);
            }
            else if (certyfikat.utworzonyWdemo)
            {
                Loger.LogujEkran("Z plików zapisanych w wersji demo nie można uzyskać ani szczegółowego podglądu wyników ani wydruków, nawet po odczytaniu ich w pełnej wersji programu (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).", IstotnosciLogow.WaznaInformacja);
            }
            else if (JakiTrybObliczen(certyfikat.budynek) == TrybObliczen.Chlodzenie && certyfikat.utworzonyBezLicencjiNaChlodzenie)
            {
                Loger.LogujEkran("Z plików zapisanych w wersji bez licencji na chłodzenie nie można uzyskać ani szczegółowego podglądu wyników ani wydruków dla budynków chłodzonych, nawet po odczytaniu ich w wersji programu ze stosowną licencją (nie dotyczy wydruków edukacyjnych w portalu CERTO STUDENT).", IstotnosciLogow.WaznaInformacja);
            }
            else
            {    
                DrukujRaportDlaBudynku(RodzajRaportu.Certyfikat);
            }
        }

        void EksportujDaneDoWydrukuDlaBudynku_Click(object sender, EventArgs e)
        {
            // The printer is built with the building's certificate issue date.
            drukarzObliczen = new DrukarzObliczen(string.Empty, certyfikat, certyfikat.DataWystawienia, string.Empty);//puste nazwaLokalu - oznacza to budynek 
            DrukujRaportDlaBudynku(RodzajRaportu.DaneDoWydruku);
        }

        void EksportujDaneDoWydrukuDlaLokalu_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected. The selected index is used directly as a position
            // in certyfikat.budynek.Lokale, so the list view rows must be in the same order as
            // that list.
            if (formularz.LV_Lokale.SelectedIndices.Count == 1)
            {
                int indeks = formularz.LV_Lokale.SelectedIndices[0];
                Lokal lokal = certyfikat.budynek.Lokale[indeks];
                if (lokal.CzyLokalOgrzewany)
                {
                    // For a unit the printer gets the unit's own issue date and name instead of
                    // the building's.
                    drukarzObliczen = new DrukarzObliczen(string.Empty, certyfikat, lokal.DataWystawieniaCertyfikatu, lokal.NazwaLokalu);
                    DrukujRaportDlaLokalu(lokal, RodzajRaportu.DaneDoWydruku);
                }
                else
                {
                    Loger.LogujEkran("Lokale nieogrzewane nie podlegają certyfikacji energetycznej", IstotnosciLogow.Blad);
                }
            }
            else
            {
                Loger.LogujEkran("Najpierw wybierz lokal, dla którego chcesz wyeksportować dane do wydruku edukacyjnego", IstotnosciLogow.Blad);
            }
        }

        void EksportujWydruki(CertyfikatEnergetyczny certyfikat, Lokal lokal)
        {
            // Export stops with a single error message if the configured print definition file is
            // absent.
            bool istniejeDefinicjaWydruku = File.Exists(Konfiguracja.PlikDefinicjaWydruku);

            if (!istniejeDefinicjaWydruku)
            {
                Loger.LogujEkran("Brak wszystkich komponentów potrzebnych do przygotowania danych do wydruku", IstotnosciLogow.Blad);
            }
            else
            {
                // The output directory is created on first use, so an empty configuration on a
                // fresh machine still works.
                if (!Directory.Exists(Konfiguracja.SciezkaWydrukow))
                {
                    Directory.CreateDirectory(Konfiguracja.SciezkaWydrukow);
                }

                string nazwaPlikuDoWydruku = string.Empty;
                nazwaPlikuDoWydruku = Stale.NazwaProgramu;
                // The project file name, without its extension, is added in brackets only when a
                // project path is set; an unsaved project gives just the program name.
                if (Program.k_Menu.sciezkaPlikuProjektu != string.Empty)
                {
                    nazwaPlikuDoWydruku += " [" + Path.GetFileNameWithoutExtension(Program.k_Menu.sciezkaPlikuProjektu) + "]";
                }
                // DateTime.Now.ToString() follows the current culture. Colons are replaced because
                // Windows file names cannot contain them; slashes are replaced as path separators.
                nazwaPlikuDoWydruku += " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-");
                // Example result: program name, " [projekt]", a date with dashes, then "
                // DANE_DO_WYDRUKU" and the extension, for instance "X [projekt] 01-02-2024
                // 10-15-30 DANE_DO_WYDRUKU.ext".
                nazwaPlikuDoWydruku += " DANE_DO_WYDRUKU" + Stale.RozszerzeniePlikuStudent;
                // The directory and file name are joined with no separator added, so
                // SciezkaWydrukow must already end with one.
                string sciezkaPlikuDoWydruku = Konfiguracja.SciezkaWydrukow + nazwaPlikuDoWydruku;

                EksporterWydrukow eksporterWydrukow = new EksporterWydrukow(certyfikat, lokal, drukarzObliczen, sciezkaPlikuDoWydruku);
                
                int kodZajetosci;
                try
                {
                    kodZajetosci = eksporterWydrukow.EksportujWydruki();
                    // A return code of 0 means success. Any other code is turned into an exception
                    // so that the outer catch shows the single failure message.
                    if (kodZajetosci == 0)
                    {
                        Loger.Loguj(string.Format("Katalog wydruków: {0}", Konfiguracja.SciezkaWydrukow), IstotnosciLogow.Informacja);
                        Loger.Loguj(string.Format("Plik z danymi do wydruku: {0}", nazwaPlikuDoWydruku), IstotnosciLogow.Informacja);

                        // Failing to open the portal window is swallowed here, so it does not
                        // count as a failed export once the file has been written.
                        try{
                            Loger.Loguj("Próba otwarcia strony portalu CERTO STUDENT - proszę czekać...", IstotnosciLogow.Informacja);
                            FormularzCERTOstudent formularzCERTOstudent = new FormularzCERTOstudent(Stale.LinkDoPortaluStudent);
                            formularzCERTOstudent.Show();
                        }
                        catch
                        { }
                    }
                    else { throw new Exception(); }
                }
                catch
                {
                    // This catch is reached both by exceptions from the exporter and by non-zero
                    // return codes.
                    Loger.LogujEkran("Eksport danych do wydruku zakończył się niepowodzeniem - prosimy o przesłanie pliku .certoh na adres wsparcie@producent.example w celu zdiagnozowania przyczyny", IstotnosciLogow.Blad);
                }
            }
        }

        internal void DrukujRaportDlaBudynku(RodzajRaportu rodzajRaportu)
        {
            // The model is checked in the detailed mode. The message list passed in is a new one
            // and is not kept afterwards, so only the true or false result affects what happens
            // next.
            if (WeryfikatorModelu.SprawdzCertyfikatBudynek(certyfikat, TrybyWeryfikatoraModelu.Dokladny, new List<string>()))
            {
                // Result objects are recreated on each run so values from an earlier report are
                // not reused.
                UtworzNoweObiektyWynikow(certyfikat.budynek);

                // A false result means the global zone layout could not be built. The method then
                // logs an error and returns before any calculation or printing.
                bool czyUtworzonoUkladStrefGlobalnych = ObliczeniaWstepne(certyfikat.budynek);
                //komunikat gdy w strefie zostały wykryte pomieszczenia o różnych przerwach w regul.temepratury
                if (czyUtworzonoUkladStrefGlobalnych == false)
                {
                    string wiadomosc = string.Format("{0} W jednej strefie nie może być pomieszczeń o różnych przerwach w regulacji temperatury", "[Menedżer stref]");
                    Loger.Loguj(wiadomosc, IstotnosciLogow.Blad);
                    return;
                }

                //obliczenia lokali ogrzewanych
                foreach (Lokal lokal in certyfikat.budynek.Lokale)
                {
                    // Only heated units are calculated, in line with the rule elsewhere that
                    // unheated units are not certified.
                    if (lokal.CzyLokalOgrzewany)
                    {
                        ObliczLokal(lokal, certyfikat.budynek, certyfikat.srodowisko);
                    }
                }

                // The building is calculated only after every heated unit has been done.
                ObliczBudynek(certyfikat.budynek, certyfikat);

                switch (rodzajRaportu)
                {
                    // Certificate and calculation reports share the optional per-unit follow-up
                    // prints below.
                    case RodzajRaportu.Certyfikat:
                    case RodzajRaportu.Obliczenia:

                        bool czyDrukowacDlaPoszczegolnychLokali = false;
                        // The question appears only when there are at least two heated units, and
                        // No is the default button; with one or no heated unit only the building
                        // report is produced.
                        if (IloscLokaliOgrzewanych(certyfikat.budynek) > 1)
                        {
                            DialogResult dialogResult = MessageBox.Show("Czy wygenerować dodatkowe wydruki dla poszczególnych lokali?",
                                                                        Stale.NazwaProgramu,
                                                                        MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Question,
                                                                        MessageBoxDefaultButton.Button2);
                            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                czyDrukowacDlaPoszczegolnychLokali = true;
                            }
                        }

                        if (rodzajRaportu == RodzajRaportu.Certyfikat)
                        {
                            // A null unit argument means the report is for the whole building.
                            DrukujCertyfikat(certyfikat, null);
                        }
                        else if (rodzajRaportu == RodzajRaportu.Obliczenia)
                        {
                            DrukujObliczenia(certyfikat, null);
                        }

                        if (czyDrukowacDlaPoszczegolnychLokali)
                        {
                            // Per-unit prints follow the building print. A false return from a
                            // unit print stops the loop, so the remaining units are skipped.
                            foreach (Lokal lokal in certyfikat.budynek.Lokale)
                            {
                                if (lokal.CzyLokalOgrzewany)
                                {
                                    if (rodzajRaportu == RodzajRaportu.Obliczenia)
                                    {
                                        if (!DrukujObliczeniaLokalu(lokal)) break;
                                    }
                                    else if (rodzajRaportu == RodzajRaportu.Certyfikat)
                                    {
                                        if (!DrukujRaportDlaLokalu(lokal, rodzajRaportu)) break;
                                    }                                    
                                }
                            }
                        }
                        break;
                    // The other report kinds produce only a building-level output and never ask
                    // about individual units.
                    case RodzajRaportu.Projekt:
                        DrukujProjekt(certyfikat);
                        break;
                    case RodzajRaportu.Wykres:
                        EksportujWykres(certyfikat, null);
                        break;
                    case RodzajRaportu.DaneDoWydruku:
                        EksportujWydruki(certyfikat, null);
                        break;
                    case RodzajRaportu.ZestawieniePrzegrod:
                        DrukujZestawieniePrzegrod(null);
                        break;
                    case RodzajRaportu.MostkiCieplne:
                        DrukujZestawienieMostkow(null);
                        break;
                }
            }
        }
       
        static Predicate<Pomieszczenie> zj;
        static Predicate<Pomieszczenie> zk;
        static Predicate<Pomieszczenie> zl;
        static Predicate<Pomieszczenie> zm;
        static Predicate<Pomieszczenie> zn;
        static Predicate<Pomieszczenie> zo;
    }
}
