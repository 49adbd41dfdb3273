/*
 * Startup and shared state for a Windows Forms program that edits a model object and the forms and
 * controllers bound to it. Main checks the screen size and number format, loads configuration,
 * waits for a splash thread, then builds the main form, three controllers, a program DataSet from
 * encrypted XML files and four user DataSets from plain XML. Before the message loop it checks a
 * machine-bound license file, starts a ten-minute autosave timer and reports the demo state; after
 * the main form closes it writes the user data back. NowyProjekt and OtworzProjekt swap the model
 * object using a fixed order: unsubscribe everything, reset the form, assign the model,
 * resubscribe the form and controllers, then refresh every value. The remaining static methods are
 * lookups between display strings and enum values, plus the license-key and disk-serial checks.
 */
using System;
using ALLARA.Widok;
using ALLARA.Kontroler;
using System.Data;
using System.IO;
using ALLARA.Model;
using System.Windows.Forms;
using System.Net;
using System.Threading;
using System.Deployment.Application;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Text;

namespace ALLARA
{
    /// <summary>
    /// Every member is static, so the state below exists once per process. Main assigns it before
    /// Application.Run, and other code reads it through the internal fields and public properties.
    /// </summary>
    static class Program
    {
        // OBIEKT CERTYFIKATU
        internal static CertyfikatEnergetyczny certyfikat;

        // FORMULARZE
        static FormularzGlowny formularzGlowny;

        // KONTROLERY
        internal static KontrolerMenu k_Menu;
        /// <summary>
        /// The controllers are created once in Main and never replaced. NowyProjekt and
        /// OtworzProjekt only detach them from the form and attach them again to the new model.
        /// </summary>
        internal static Certyfikator k_Certyfikator;
        internal static K_CertyfikatEnergetyczny k_CertyfikatEnergetyczny;

        /// <summary>
        /// Holds four recent project paths, newest first, with "" marking an empty slot.
        /// AktualizujPlikiOstatnichProjektow can replace the whole array with a new instance, so
        /// any copy of the reference held elsewhere can go stale.
        /// </summary>
        public static string[] tabOstatnichProjektow = new string[4] { "", "", "", "" };

        // BAZA PLIKÓW LOKALNYCH DLA PROGRAMU
        static DataSet bazaDanych;

        // BAZY DANYCH UŻYTKOWNIKA
        static DataSet bazaDanychUzytkownika_Materialy;
        /// <summary>
        /// SpopulujBazyDanych creates each user DataSet and its typed schema before reading XML.
        /// They stay non-null with empty tables even when their XML cannot be read.
        /// </summary>
        static DataSet bazaDanychUzytkownika_MostkiLiniowe;
        static DataSet bazaDanychUzytkownika_DaneSrodowiskowe;
        static DataSet bazaDanychUzytkownika_OpisyZmiany;

        // ŚCIEŻKA ZADANA PRZY STARCIE PROGRAMU - PODWÓJNY KLIK NA PLIK PROJEKTU Z SYSTEMU WINDOWS
        private static string sciezkaDoPlikuProjektu = string.Empty;

        // ODCZYT NUMERU SERYJNEGO WOLUMINU DYSKU TWARDEGO
        [DllImport("kernel32.dll", EntryPoint = "GetVolumeInformation")]
        static extern Int64 GetVolumeInformation(
            string PathName,
            StringBuilder VolumeNameBuffer,
            UInt32 VolumeNameSize,
            ref UInt32 VolumeSerialNumber,
            ref UInt32 MaximumComponentLength,
            ref UInt32 FileSystemFlags,
            StringBuilder FileSystemNameBuffer,
            UInt32 FileSystemNameSize);

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
        {
            // Under a ClickOnce network deployment, a file opened from Explorer arrives in
            // ActivationData and not in Main's arguments. Otherwise the startup project path stays
            // empty.
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                string[] args = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData;
                // ActivationData is null when the program starts without a file. Only the first
                // element is examined.
                if (args != null)
                {
                    // Only a path ending in one of the three project extensions is accepted. Any
                    // other argument is ignored and the program starts with no project.
                    if (args[0].EndsWith(Stale.RozszerzeniePliku) || args[0].EndsWith(Stale.RozszerzeniePlikuDoREMA) || args[0].EndsWith(Stale.RozszerzeniePlikuZopty))
                    {
                        sciezkaDoPlikuProjektu = args[0];
                        if (sciezkaDoPlikuProjektu.StartsWith("file:///"))
                            sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("file:///", "");
                        // Only these escapes are reversed: space, square brackets and the Polish
                        // letters in their UTF-8 percent form. Any other percent escape stays in
                        // the path as literal text, so "C:/Moje%20Projekty" becomes "C:/Moje
                        // Projekty" but other escaped characters would not match a real file.
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%20", " ");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%5B", "[");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%5D", "]");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C4%99", "ę");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C4%98", "Ę");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C3%B3", "ó");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C3%93", "Ó");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C4%85", "ą");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C4%84", "Ą");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%9B", "ś");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%9A", "Ś");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%82", "ł");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%81", "Ł");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%BC", "ż");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%BB", "Ż");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%BA", "ź");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%B9", "Ź");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C4%87", "ć");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C4%86", "Ć");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%84", "ń");
                        sciezkaDoPlikuProjektu = sciezkaDoPlikuProjektu.Replace("%C5%83", "Ń");
                    }
                }
            }

            // Opens the current user's Internet Settings key for writing and sets the
            // BypassSSLNoCacheCheck value to the integer 1. Any exception, such as denied write
            // access, is swallowed and startup goes on.
            RegistryKey rk;
            try
            {
                rk = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings", true);
                if (rk != null)
                    rk.SetValue("BypassSSLNoCacheCheck", 1);
            }
            catch { }  // nie do końca wiem dlaczego tego nie działa na Windows Vista ale pewnie kwestia polityki bezpieczeństwa

            Starter starter;
            
            // If the primary monitor is smaller than the minimum in either dimension, the user
            // sees a message and Environment.Exit(0) stops the process before any form or data is
            // created.
            if (SystemInformation.PrimaryMonitorSize.Width < Stale.MinSzerokoscEkranu || SystemInformation.PrimaryMonitorSize.Height < Stale.MinWysokoscEkranu)
            {
                MessageBox.Show(string.Format("Minimalna rozdzielczość ekranu dla programu {0} wynosi {1}x{2}.\nKliknij OK, zmień rozdzielczość i uruchom ponownie program.", Stale.NazwaProgramu, Stale.MinSzerokoscEkranu, Stale.MinWysokoscEkranu), Stale.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }
            // This check only warns; startup continues after OK. The rest of the program relies on
            // a comma decimal: WspNakladu returns values like "1,1", and downloaded climate values
            // get '.' replaced by ',' before Convert.ToSingle parses them with the current
            // culture.
            if (System.Windows.Forms.Application.CurrentCulture.NumberFormat.NumberDecimalSeparator != ",")
            {
                MessageBox.Show(string.Format("{0} wymaga przecinka jako symbolu dziesiętnego dla liczb.\nZamknij program, zmień symbol dziesiętny w Opcjach regionalnych i językowych (Panel sterowania) i ponownie uruchom program.", Stale.NazwaProgramu), Stale.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // odczytanie konfiguracji z pliku
            Konfiguracja.ReinicjalizujKonfiguracje();

            // ogólne ustawienia dla aplikacji
            System.Windows.Forms.Application.EnableVisualStyles();
            // WinForms throws if SetCompatibleTextRenderingDefault is called after the first
            // window exists. This call and EnableVisualStyles must stay ahead of the splash thread
            // started below.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // Main blocks on Join until starter.Start returns. Nothing from the starter object is
            // used afterwards.
            starter = new Starter();
            Thread starter_thread = new Thread(new ThreadStart(starter.Start));
            starter_thread.Start();
            // Formularze powstają dopiero po zamknięciu formularza powitalnego: GDI+ pod Mono nie znosi tworzenia
            // czcionek i okien równocześnie w dwóch wątkach.
            starter_thread.Join();

            // startowanie zasadniczych elementów programu
            formularzGlowny = new FormularzGlowny();

            // Each controller is only constructed here. Its handlers are attached to the form and
            // model later, in ZasubskrybujKontroleraNaWidok, when a project is created or opened.
            k_Menu = new KontrolerMenu();  // kontroler formularza bazowego
            k_Certyfikator = new Certyfikator();  // kontroler formularza transferującego
            k_CertyfikatEnergetyczny = new K_CertyfikatEnergetyczny();  // kontroler modułu pośredniczącego

            // zasadnicze load danych
            SpopulujBazyDanych();

            // sprawdzenie pliku licencji dla bieżącego komputera
            if (File.Exists(Konfiguracja.PlikLicencja))
            {
                // The reader stays null if decryption throws. The catch block below relies on this
                // to tell a damaged file from a mismatch.
                StreamReader odczytywanyPlik = null;
                String s;
                try
                {
                    // The decrypted text must hold four lines in the order
                    // PrzedstawWarunkiKorzystania writes them: program name, machine name, user
                    // name, disk serial. Any mismatch throws a plain Exception to jump to the
                    // catch.
                    odczytywanyPlik = Szyfrant.OdszyfrujPlikTekstowy(Konfiguracja.PlikLicencja);
                    s = odczytywanyPlik.ReadLine();
                    if (s != Stale.NazwaProgramuStara)
                        throw new Exception();
                    s = odczytywanyPlik.ReadLine();
                    if (s != Environment.MachineName)
                        throw new Exception();
                    s = odczytywanyPlik.ReadLine();
                    if (s != Environment.UserName)
                        throw new Exception();
                    s = odczytywanyPlik.ReadLine();
                    // The drive is the first character of the data path, so "C:\..." gives "C".
                    // The serial is compared as an unsigned decimal string.
                    if (s != OdczytajSerialDysku(Konfiguracja.SciezkaDanych.Substring(0, 1)).ToString())
                        throw new Exception();
                    odczytywanyPlik.Close();
                }
                catch
                {
                    // After a mismatch, Close succeeds and the user is shown the terms, which
                    // rewrites the license file for this machine and user. If decryption failed,
                    // the reader is null, Close throws NullReferenceException, and the program
                    // shows the damaged-file message and exits.
                    try { odczytywanyPlik.Close(); }
                    catch
                    {
                        MessageBox.Show("Uszkodzony plik licencji!");
                        Environment.Exit(0);
                    }
                    // plik licencji nie pasuje do stanu bieżącego komputera
                    PrzedstawWarunkiKorzystania();
                }
            }
            else
            {
                // tworzenie pliku na nowej maszynie
                PrzedstawWarunkiKorzystania();
            }

            // This System.Windows.Forms.Timer raises Tick on the UI thread through the message
            // loop, so the first autosave happens ten minutes (600000 ms) after Application.Run
            // starts. Saves never overlap UI work.
            System.Windows.Forms.Timer timerAutozapisu = new System.Windows.Forms.Timer();
            timerAutozapisu.Tick += new EventHandler(timerAutozapisu_Tick);
            timerAutozapisu.Interval = 600000;
            timerAutozapisu.Enabled = true;

            // CzyDemo is called with true, so its own "function unavailable" popup is suppressed
            // and only the purchase instructions are logged to screen.
            if (CzyDemo(true) == WersjaProgramu.Demo)
            {
                Loger.LogujEkran("Szanowny Użytkowniku programu CERTO,\nuprzejmie informujemy, iż w celu otrzymania zakupionego klucza licencyjnego, na adres soft@vendor.example należy wysłać:\n- numer rejestracyjny (menu Pomoc | Rejestracja)\n- dowód wpłaty lub numer faktury VAT\n- dane osoby/firmy, na którą została zakupiona licencja", IstotnosciLogow.WaznaInformacja);
            }

            // Historia wersji
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                // IsFirstRun is true on the first launch after a ClickOnce install or update. The
                // version-history dialog is modal, so the main form appears only after it is
                // closed.
                if (ApplicationDeployment.CurrentDeployment != null)
                {
                    if (ApplicationDeployment.CurrentDeployment.IsFirstRun)
                    {
                        FormularzHistoriaWersji f = new FormularzHistoriaWersji();
                        f.ShowDialog();
                    }
                }
            }

            // Run blocks until the main form closes; only then are the user datasets and recent
            // list written. Paths that call Environment.Exit skip this save.
            Application.Run(formularzGlowny);
            ZapiszBazyDanychUzytkownika();
        }

        /// <summary>
        /// Offers to rebuild the user climate tables from a remote text source, one download per
        /// station in the table below. Each station adds one row to the station table (monthly
        /// outdoor and sky temperatures plus an annual mean) and 12 × 33 rows to the radiation
        /// table (horizontal plus eight orientations at four tilts). Work is synchronous on the
        /// calling thread, and any exception stops the whole import.
        /// </summary>
        private static void AktualizujDaneSrodowiskowe()
        {
            // Column 0 holds the station name written into both tables; column 1 holds its
            // download address. The loop runs over GetLength(0), so a new station needs both a new
            // row and a larger first dimension.
            string[,] wmo = new string[61,2];
            wmo[0, 0] = "Białystok";
            wmo[0, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122950isostat.txt";
            wmo[1, 0] = "Bielsko Biała";
            wmo[1, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo126000isostat.txt";
            wmo[2, 0] = "Bydgoszcz";
            wmo[2, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122400isostat.txt";
            wmo[3, 0] = "Chojnice";
            wmo[3, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122350isostat.txt";
            wmo[4, 0] = "Częstochowa";
            wmo[4, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125500isostat.txt";
            wmo[5, 0] = "Elbląg";
            wmo[5, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121600isostat.txt";
            wmo[6, 0] = "Gdańsk Port Północny";
            wmo[6, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121400isostat.txt";
            wmo[7, 0] = "Gorzów Wlkp.";
            wmo[7, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo123000isostat.txt";
            wmo[8, 0] = "Hel";
            wmo[8, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121350isostat.txt";
            wmo[9, 0] = "Jelenia Góra";
            wmo[9, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125000isostat.txt";
            wmo[10, 0] = "Kalisz";
            wmo[10, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124350isostat.txt";
            wmo[11, 0] = "Kasprowy Wierch";
            wmo[11, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo126500isostat.txt";
            wmo[12, 0] = "Katowice";
            wmo[12, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125600isostat.txt";
            wmo[13, 0] = "Kętrzyn";
            wmo[13, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121850isostat.txt";
            wmo[14, 0] = "Kielce Suków";
            wmo[14, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125700isostat.txt";
            wmo[15, 0] = "Kłodzko";
            wmo[15, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125200isostat.txt";
            wmo[16, 0] = "Koło";
            wmo[16, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo123450isostat.txt";
            wmo[17, 0] = "Kołobrzeg";
            wmo[17, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121000isostat.txt";
            wmo[18, 0] = "Koszalin";
            wmo[18, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121050isostat.txt";
            wmo[19, 0] = "Kraków Balice";
            wmo[19, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125660isostat.txt";
            wmo[20, 0] = "Krosno";
            wmo[20, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo126700isostat.txt";
            wmo[21, 0] = "Legnica";
            wmo[21, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124150isostat.txt";
            wmo[22, 0] = "Lesko";
            wmo[22, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo126900isostat.txt";
            wmo[23, 0] = "Leszno Strzyrzowice";
            wmo[23, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124180isostat.txt";
            wmo[24, 0] = "Lębork";
            wmo[24, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121250isostat.txt";
            wmo[25, 0] = "Lublin Radawiec";
            wmo[25, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124950isostat.txt";
            wmo[26, 0] = "Łeba";
            wmo[26, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121200isostat.txt";
            wmo[27, 0] = "Łódź Lublinek";
            wmo[27, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124650isostat.txt";
            wmo[28, 0] = "Mikołajki";
            wmo[28, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122800isostat.txt";
            wmo[29, 0] = "Mława";
            wmo[29, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122700isostat.txt";
            wmo[30, 0] = "Nowy Sącz";
            wmo[30, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo126600isostat.txt";
            wmo[31, 0] = "Olsztyn";
            wmo[31, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122720isostat.txt";
            wmo[32, 0] = "Opole";
            wmo[32, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125300isostat.txt";
            wmo[33, 0] = "Ostrołęka";
            wmo[33, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122850isostat.txt";
            wmo[34, 0] = "Piła";
            wmo[34, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122300isostat.txt";
            wmo[35, 0] = "Płock Trzepowo";
            wmo[35, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo123600isostat.txt";
            wmo[36, 0] = "Poznań";
            wmo[36, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo123300isostat.txt";
            wmo[37, 0] = "Przemyśl";
            wmo[37, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo126950isostat.txt";
            wmo[38, 0] = "Racibórz Studzienna";
            wmo[38, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125400isostat.txt";
            wmo[39, 0] = "Resko";
            wmo[39, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122100isostat.txt";
            wmo[40, 0] = "Rzeszów Jasionka";
            wmo[40, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125800isostat.txt";
            wmo[41, 0] = "Sandomierz";
            wmo[41, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125850isostat.txt";
            wmo[42, 0] = "Siedlce";
            wmo[42, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo123850isostat.txt";
            wmo[43, 0] = "Słubice";
            wmo[43, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo123100isostat.txt";
            wmo[44, 0] = "Sulejów";
            wmo[44, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124690isostat.txt";
            wmo[45, 0] = "Suwałki";
            wmo[45, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121950isostat.txt";
            wmo[46, 0] = "Szczecin Dąbie";
            wmo[46, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122050isostat.txt";
            wmo[47, 0] = "Szczecinek";
            wmo[47, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122150isostat.txt";
            wmo[48, 0] = "Śnieżka";
            wmo[48, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125100isostat.txt";
            wmo[49, 0] = "Świnoujście";
            wmo[49, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122000isostat.txt";
            wmo[50, 0] = "Tarnów";
            wmo[50, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125750isostat.txt";
            wmo[51, 0] = "Terespol";
            wmo[51, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo123990isostat.txt";
            wmo[52, 0] = "Toruń";
            wmo[52, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo122500isostat.txt";
            wmo[53, 0] = "Ustka";
            wmo[53, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo121150isostat.txt";
            wmo[54, 0] = "Warszawa Okęcie";
            wmo[54, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo123750isostat.txt";
            wmo[55, 0] = "Wieluń";
            wmo[55, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124550isostat.txt";
            wmo[56, 0] = "Włodawa";
            wmo[56, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124970isostat.txt";
            wmo[57, 0] = "Wrocław";
            wmo[57, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124240isostat.txt";
            wmo[58, 0] = "Zakopane";
            wmo[58, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo126250isostat.txt";
            wmo[59, 0] = "Zamość";
            wmo[59, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo125950isostat.txt";
            wmo[60, 0] = "Zielona Góra";
            wmo[60, 1] = "http://www.mi.gov.pl/files/0/1787735/wmo124000isostat.txt";

            // Both tables come from the schema built in SpopulujBazyDanych, so the names must
            // match Konfiguracja's table constants.
            DataTable tmetLocal = bazaDanychUzytkownika_DaneSrodowiskowe.Tables[Konfiguracja.TabelaLokalnaStacjeMeteorologiczne];
            DataTable trelLocal = bazaDanychUzytkownika_DaneSrodowiskowe.Tables[Konfiguracja.TabelaLokalnaPromieniowanieSloneczne];
            // Import is offered when both tables are empty, or when the first station row has no
            // month-1 sky temperature: a DBNull value gives "" from ToString. When both tables are
            // empty, || short-circuits and Rows[0] is not read.
            if ((tmetLocal.Rows.Count == 0 && trelLocal.Rows.Count == 0) || tmetLocal.Rows[0][Konfiguracja.PoleSredniaTempNiebosklonu_TabelaLokalnaStacjeMeteorologiczne + "1"].ToString() == string.Empty)
            {
                String dodatek = string.Empty;
                // The extra sentence is added only when some climate data already exists but lacks
                // sky temperatures.
                if (tmetLocal.Rows.Count != 0 || trelLocal.Rows.Count != 0)
                    dodatek = "\nOperacja ta jest konieczna do wykonywania świadectw dla lokali i budynków chłodzonych.";
                if (MessageBox.Show(string.Format("Czy chcesz aby {0} spróbował teraz ściągnąć aktualne dane klimatyczne z serwisu internetowego Ministerstwa Infrastruktury? Potrwa to - w zależności od parametrów łącza internetowego - do kilku sekund do kilku minut.{1}", Stale.NazwaProgramu, dodatek), Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // DataSet.Clear empties both tables, so an accepted import replaces all
                    // climate data instead of appending. The station relation is kept.
                    bazaDanychUzytkownika_DaneSrodowiskowe.Clear();
                    try
                    {
                        WebClient webC = new WebClient();
                        String nazwa = string.Empty, adres = string.Empty;
                        StreamReader plik = null;
                        String s1 = string.Empty, s2 = string.Empty;
                        float f;
                        DataRow rowMet, rowTre;
                        Int32 a;
                        for (a = 0; a < wmo.GetLength(0); a++)
                        {
                            nazwa = wmo[a, 0];
                            adres = wmo[a, 1];
                            // Every station is downloaded to the same local file, overwriting the
                            // previous one, and read back before the next download.
                            webC.DownloadFile(adres, Konfiguracja.PlikDaneStacji);
                            plik = new StreamReader(Konfiguracja.PlikDaneStacji);
                            // The first two lines, a title and column headers, are read and
                            // discarded.
                            s1 = plik.ReadLine();  // nazwa
                            s1 = plik.ReadLine();  // nagłówki

                            rowMet = tmetLocal.NewRow();
                            rowMet[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaStacjeMeteorologiczne] = nazwa;
                            // Twelve lines follow, one per month (b = 1..12). Each line fills two
                            // columns of the station row and adds 33 radiation rows.
                            for (int b = 1; b <= 12; b++)
                            {
                                s1 = plik.ReadLine();
                                // Fields are fixed-width: characters 3–9 hold the outdoor
                                // temperature. The value is trimmed and '.' becomes ',' for the
                                // comma culture, so "  -2.5 " becomes "-2,5", which parses to
                                // -2.5f. A shorter line throws ArgumentOutOfRangeException and
                                // ends the import.
                                s2 = s1.Substring(3, 7);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                // Column names are the prefix plus the month number, so March
                                // writes prefix + "3". This matches the twelve columns created in
                                // SpopulujBazyDanych.
                                rowMet[Konfiguracja.PoleSredniaTempPowZewn_TabelaLokalnaStacjeMeteorologiczne + b.ToString()] = f;

                                s2 = s1.Substring(24, 7);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowMet[Konfiguracja.PoleSredniaTempNiebosklonu_TabelaLokalnaStacjeMeteorologiczne + b.ToString()] = f;

                                // Characters 31–39 hold horizontal radiation, stored with
                                // orientation "POZIOM" and tilt 0.
                                s2 = s1.Substring(31, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "POZIOM";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 0;
                                // AcceptChanges marks each new row as unchanged at once. The
                                // station relation was created without constraints, so these child
                                // rows can exist before their station row is added.
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                // From character 67 on, 32 fields of nine characters each follow:
                                // N, N-E, E, S-E, S, S-W, W, N-W, repeated for tilts 30, 45, 60
                                // and 90. Field k starts at 67 + 9k, so k = 8 is at 139 (N at 45)
                                // and k = 31 is at 346 (N-W at 90). A line needs at least 355
                                // characters.
                                s2 = s1.Substring(67, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 30;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(76, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N-E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 30;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(85, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 30;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(94, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S-E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 30;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(103, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 30;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(112, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S-W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 30;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(121, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 30;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(130, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N-W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 30;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                // The second group of eight fields (offsets 139–202) repeats the
                                // orientations for tilt 45.
                                s2 = s1.Substring(139, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 45;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(148, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N-E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 45;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(157, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 45;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(166, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S-E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 45;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(175, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 45;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(184, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S-W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 45;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(193, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 45;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(202, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N-W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 45;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                // The third group (offsets 211–274) is for tilt 60.
                                s2 = s1.Substring(211, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 60;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(220, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N-E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 60;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(229, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 60;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(238, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S-E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 60;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(247, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 60;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(256, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S-W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 60;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(265, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 60;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(274, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N-W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 60;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                // The last group (offsets 283–346) is for tilt 90, i.e. vertical
                                // surfaces.
                                s2 = s1.Substring(283, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 90;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(292, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N-E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 90;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(301, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 90;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(310, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S-E";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 90;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(319, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 90;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(328, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "S-W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 90;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(337, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 90;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();

                                s2 = s1.Substring(346, 9);
                                s2 = s2.Trim();
                                s2 = s2.Replace('.', ',');
                                f = Convert.ToSingle(s2);
                                rowTre = trelLocal.NewRow();
                                rowTre[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne] = nazwa;
                                rowTre[Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne] = b;
                                rowTre[Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne] = "N-W";
                                rowTre[Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne] = f;
                                rowTre[Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne] = 90;
                                trelLocal.Rows.Add(rowTre);
                                trelLocal.AcceptChanges();
                            }
                            // After the twelve month lines come a separator line and an annual
                            // line. The annual mean temperature sits at characters 46–52.
                            s1 = plik.ReadLine();   // -------------------
                            s1 = plik.ReadLine();   // średnia roczna
                            s2 = s1.Substring(46, 7);
                            s2 = s2.Trim();
                            s2 = s2.Replace('.', ',');
                            f = Convert.ToSingle(s2);
                            rowMet[Konfiguracja.PoleSredniaRocznaTempTermSuch_TabelaLokalnaStacjeMeteorologiczne] = f;

                            // The station row is added only after all twelve months have parsed.
                            // If parsing fails partway through a station, its radiation rows
                            // already added stay without a matching station row.
                            tmetLocal.Rows.Add(rowMet);
                            tmetLocal.AcceptChanges();

                            plik.Close();
                        }
                        // The success message appears only after all 61 stations have loaded.
                        MessageBox.Show("Próba pobrania danych klimatycznych z serwisu Ministerstwa Infrastruktury zakończyła się powodzeniem.", Stale.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch
                    {
                        // Any exception from any station, whether in the download, a missing line,
                        // a short line or a bad number, lands here. Rows added before the failure
                        // remain in the tables.
                        MessageBox.Show("Próba pobrania danych klimatycznych z serwisu Ministerstwa Infrastruktury zakończyła się niepowodzeniem.\n\nUpewnij się, czy Twoje połączenie sieciowe działa poprawnie i uruchom ponownie program lub ściągnij plik:\nhttp://www.vendor.example/soft/certo-h/dane_srodowiskowe_wlasne.xml\ni umieść go w katalogu:\nWindows XP - C:\\Documents and Settings\\{nazwa_konta}\\Ustawienia lokalne\\Dane aplikacji\\CERTO H\\dane_uzytkownika\\\nWindows Vista - C:\\Users\\{nazwa_konta}\\AppData\\Local\\CERTO H\\dane_uzytkownika\\\n\nPoszczególne katalogi mogą mieć polskie lub angielskie nazwy, ewentualnie mogą też być katalogami ukrytymi.\nUWAGA: w trakcie wgrywania pliku CERTO musi być WYŁĄCZONY.\n", Stale.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Autosaves the current project every timer tick and then trims the autosave folder. Every
        /// exception is swallowed, so a failed autosave is silent and the timer keeps running.
        /// </summary>
        private static void timerAutozapisu_Tick(Object sender, EventArgs e)
        {
            try
            {
                // The folder is created on demand, so deleting it while the program runs does no
                // harm.
                if (!Directory.Exists(Konfiguracja.SciezkaAutozapisu))
                    Directory.CreateDirectory(Konfiguracja.SciezkaAutozapisu);

                string nazwaPliku = string.Empty;
                // Builds the name as program name + " AUTO", then " [project]" when a project path
                // is known, then the current date and time, then the project extension. For "dom"
                // plus extension, the result is "<name> AUTO [dom] <date time>" plus the
                // extension.
                nazwaPliku = Stale.NazwaProgramu + " AUTO";
                if (k_Menu.sciezkaPlikuProjektu != string.Empty)
                    nazwaPliku = nazwaPliku + " [" + Path.GetFileNameWithoutExtension(k_Menu.sciezkaPlikuProjektu) + "]";
                // DateTime.ToString follows the current culture. ':' and '/' are replaced with '-'
                // because they are not allowed in file names; other separators the culture uses
                // stay as they are.
                nazwaPliku = nazwaPliku + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-");
                nazwaPliku = nazwaPliku + Stale.RozszerzeniePliku;
                // The folder and the name are joined by plain concatenation, so SciezkaAutozapisu
                // must end with a path separator.
                nazwaPliku = Konfiguracja.SciezkaAutozapisu + nazwaPliku;
                // Saves in full mode (TrybyZapisuProjektu.Pelny) through the menu controller, the
                // same object that holds the current project path.
                k_Menu.ZapiszProjekt(nazwaPliku, true, TrybyZapisuProjektu.Pelny);

                // Counts every file with the project extension in the folder, not just files named
                // by this method.
                string[] pliki = Directory.GetFiles(Konfiguracja.SciezkaAutozapisu, "*" + Stale.RozszerzeniePliku, SearchOption.TopDirectoryOnly);

                // jeżeli jest za dużo to kasujemy najstarszy
                if (pliki.Length > Stale.MaksPlikowAutozapisu)
                {
                    // Scans for the file with the earliest creation time. Only one file is deleted
                    // per tick: with a limit of 20 and 22 files, the folder needs two ticks to get
                    // back to 20.
                    string najstarszyPlik = pliki[0];
                    foreach (string plikTxt in pliki)
                    {
                        if (File.GetCreationTime(plikTxt) < File.GetCreationTime(najstarszyPlik))
                            najstarszyPlik = plikTxt;
                    }
                    // A failed delete, such as a locked file, is ignored. The next tick tries
                    // again.
                    try
                    {
                        File.Delete(najstarszyPlik);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the license terms as a modal dialog, then writes the machine-bound license file
        /// that Main checks at the next start. The dialog's result is not checked before the file
        /// is written.
        /// </summary>
        private static void PrzedstawWarunkiKorzystania()
        {
            FormularzLicencja wykonczonyFormularz = new FormularzLicencja();
            wykonczonyFormularz.ShowDialog();

            // prosty plik tekstowy z nazwą programu, komputera, użytkownika i numerem seryjnym dysku
            StringWriter plik = new StringWriter();
            // The line order must match the reads in Main: program name, machine name, user name,
            // then the disk serial of the data-path drive.
            plik.WriteLine(Stale.NazwaProgramuStara);
            plik.WriteLine(Environment.MachineName);
            plik.WriteLine(Environment.UserName);
            try
            {
                plik.WriteLine(OdczytajSerialDysku(Konfiguracja.SciezkaDanych.Substring(0, 1)).ToString());
            }
            catch (TypeLoadException)
            {
                // Bez numeru seryjnego dysku (brak biblioteki systemu) plik licencji nie powstaje, więc warunki
                // licencji pokazują się przy każdym starcie.
                return;
            }

            string doparsowania = plik.ToString();
            try
            {
                // Szyfrant encrypts the collected text into the license file. If that fails, the
                // program shows a message and exits, because without the file the terms would come
                // back at every start.
                Szyfrant.ZaszyfrujPlikTekstowy(plik, Konfiguracja.PlikLicencja);
            }
            catch 
            {
                MessageBox.Show("Wystąpił problem w trakcie tworzenia pliku licencji!");
                Environment.Exit(0); 
            }
        }

        /// <summary>
        /// Builds all DataSets, in two stages. The program DataSet comes from ten encrypted XML
        /// files and is required: any failure ends the process. Each of the four user DataSets gets
        /// a typed schema first and then reads its XML, and read failures there are ignored.
        /// </summary>
        private static void SpopulujBazyDanych()
        {
            // Each call creates a new DataSet, and all ten files below are merged into this one
            // instance through OdszyfrujPlikI_OdczytajDane.
            bazaDanych = new DataSet();

            try
            {
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikMaterialy);
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikPrzegrodyTypowe);
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikMostkiLiniowe);
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikPomieszczeniaTypowe);
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikKotly);
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikStacjeMeteoAudyt);
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikRodzajePaliw);
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikGrupyTaryfoweEE);
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikGrupyTaryfoweGaz);
                OdszyfrujPlikI_OdczytajDane(Konfiguracja.PlikStolarkaTypowa);
            }
            catch (Exception e)
            {
                // Shows two messages: a generic one about missing files, then the exception text
                // and its base exception. Environment.Exit(0) follows, so Main never reaches the
                // form setup.
                MessageBox.Show("Niekompletna lista plików koniecznych do poprawnego działania programu!", Stale.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                MessageBox.Show(e.Message + "\n" + e.GetBaseException(), Stale.NazwaProgramu);
                Environment.Exit(0);
            }

            // teraz zrobimy to samo dla plików użytkownika
            bazaDanychUzytkownika_Materialy = new DataSet(Konfiguracja.NazwaBazyDanychUzytkownikaMaterialy);
            // Named DataSets set the root element name used by WriteXml and expected by ReadXml.
            bazaDanychUzytkownika_MostkiLiniowe = new DataSet(Konfiguracja.NazwaBazyDanychUzytkownikaMostkiLiniowe);
            bazaDanychUzytkownika_DaneSrodowiskowe = new DataSet(Konfiguracja.NazwaBazyDanychUzytkownikaDaneSrodowiskowe);
            bazaDanychUzytkownika_OpisyZmiany = new DataSet(Konfiguracja.NazwaBazyDanychUzytkownikaOpisyZmiany);

            try
            {
                // The table and its typed columns are defined before ReadXml so loaded values get
                // these types and null rules. If the XML is missing, as on a first run, the catch
                // leaves an empty table with this schema. Only the thickness column (Grubosc)
                // accepts null.
                DataTable tl_Materialy = new DataTable(Konfiguracja.TabelaLokalnaMaterialy);
                DataColumn col_Materialy;
                col_Materialy = new DataColumn(Konfiguracja.PoleNazwaMaterialu_TabelaLokalnaMaterialy, Type.GetType("System.String"));
                col_Materialy.AllowDBNull = false;
                tl_Materialy.Columns.Add(col_Materialy);
                col_Materialy = new DataColumn(Konfiguracja.PoleLambdaSrednioWilgotne_TabelaLokalnaMaterialy, Type.GetType("System.Single"));
                col_Materialy.AllowDBNull = false;
                tl_Materialy.Columns.Add(col_Materialy);
                col_Materialy = new DataColumn(Konfiguracja.PoleLambdaWilgotne_TabelaLokalnaMaterialy, Type.GetType("System.Single"));
                col_Materialy.AllowDBNull = false;
                tl_Materialy.Columns.Add(col_Materialy);
                col_Materialy = new DataColumn(Konfiguracja.PoleGestoscObjetosciowa_TabelaLokalnaMaterialy, Type.GetType("System.Single"));
                col_Materialy.AllowDBNull = false;
                tl_Materialy.Columns.Add(col_Materialy);
                col_Materialy = new DataColumn(Konfiguracja.PoleCieploWlasciwe_TabelaLokalnaMaterialy, Type.GetType("System.Single"));
                col_Materialy.AllowDBNull = false;
                tl_Materialy.Columns.Add(col_Materialy);
                col_Materialy = new DataColumn(Konfiguracja.PoleGrubosc_TabelaLokalnaMaterialy, Type.GetType("System.Single"));
                tl_Materialy.Columns.Add(col_Materialy);
                col_Materialy = new DataColumn(Konfiguracja.PoleIzolacyjny_TabelaLokalnaMaterialy, Type.GetType("System.Boolean"));
                col_Materialy.AllowDBNull = false;
                tl_Materialy.Columns.Add(col_Materialy);
                bazaDanychUzytkownika_Materialy.Tables.Add(tl_Materialy);

                bazaDanychUzytkownika_Materialy.ReadXml(Konfiguracja.PlikMaterialyUzytkownika);
            }
            catch { }

            try
            {
                // Same pattern for linear bridges: name, group and psi value are required, while
                // type and source (PsiWg) may be null.
                DataTable tl_MostkiLiniowe = new DataTable(Konfiguracja.TabelaLokalnaMostkiLiniowe);
                DataColumn col_MostkiLiniowe;
                col_MostkiLiniowe = new DataColumn(Konfiguracja.PoleNazwaGrupy_TabelaLokalnaMostkiLiniowe, Type.GetType("System.String"));
                col_MostkiLiniowe.AllowDBNull = false;
                tl_MostkiLiniowe.Columns.Add(col_MostkiLiniowe);
                col_MostkiLiniowe = new DataColumn(Konfiguracja.PoleNazwaMostka_TabelaLokalnaMostkiLiniowe, Type.GetType("System.String"));
                col_MostkiLiniowe.AllowDBNull = false;
                tl_MostkiLiniowe.Columns.Add(col_MostkiLiniowe);
                col_MostkiLiniowe = new DataColumn(Konfiguracja.PoleTyp_TabelaLokalnaMostkiLiniowe, Type.GetType("System.String"));
                tl_MostkiLiniowe.Columns.Add(col_MostkiLiniowe);
                col_MostkiLiniowe = new DataColumn(Konfiguracja.PoleWspPsi_TabelaLokalnaMostkiLiniowe, Type.GetType("System.Single"));
                col_MostkiLiniowe.AllowDBNull = false;
                tl_MostkiLiniowe.Columns.Add(col_MostkiLiniowe);
                col_MostkiLiniowe = new DataColumn(Konfiguracja.PolePsiWg_TabelaLokalnaMostkiLiniowe, Type.GetType("System.String"));
                tl_MostkiLiniowe.Columns.Add(col_MostkiLiniowe);
                bazaDanychUzytkownika_MostkiLiniowe.Tables.Add(tl_MostkiLiniowe);

                bazaDanychUzytkownika_MostkiLiniowe.ReadXml(Konfiguracja.PlikMostkiLinioweUzytkownika);
            }
            catch { }

            try
            {
                DataTable tl_Stacje_temper = new DataTable(Konfiguracja.TabelaLokalnaStacjeMeteorologiczne);
                DataColumn col_StacjeTemper;
                col_StacjeTemper = new DataColumn(Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaStacjeMeteorologiczne, Type.GetType("System.String"));
                col_StacjeTemper.AllowDBNull = false;
                tl_Stacje_temper.Columns.Add(col_StacjeTemper);
                col_StacjeTemper = new DataColumn(Konfiguracja.PoleSredniaRocznaTempTermSuch_TabelaLokalnaStacjeMeteorologiczne, Type.GetType("System.Single"));
                col_StacjeTemper.AllowDBNull = false;
                tl_Stacje_temper.Columns.Add(col_StacjeTemper);
                // Twelve required outdoor-temperature columns, named prefix + "1" to prefix +
                // "12". AktualizujDaneSrodowiskowe writes them using the same naming.
                for (int i = 1; i <= 12; i++)
                {
                    col_StacjeTemper = new DataColumn(Konfiguracja.PoleSredniaTempPowZewn_TabelaLokalnaStacjeMeteorologiczne + i.ToString(), Type.GetType("System.Single"));
                    col_StacjeTemper.AllowDBNull = false;
                    tl_Stacje_temper.Columns.Add(col_StacjeTemper);
                }
                // The twelve sky-temperature columns allow null. An empty month-1 value is how
                // AktualizujDaneSrodowiskowe detects data that has no sky temperatures.
                for (int i = 1; i <= 12; i++)
                {
                    col_StacjeTemper = new DataColumn(Konfiguracja.PoleSredniaTempNiebosklonu_TabelaLokalnaStacjeMeteorologiczne + i.ToString(), Type.GetType("System.Single"));
                    col_StacjeTemper.AllowDBNull = true;
                    tl_Stacje_temper.Columns.Add(col_StacjeTemper);
                }
                bazaDanychUzytkownika_DaneSrodowiskowe.Tables.Add(tl_Stacje_temper);

                DataTable tl_Promieniowanie = new DataTable(Konfiguracja.TabelaLokalnaPromieniowanieSloneczne);
                DataColumn col_Promieniowanie;
                col_Promieniowanie = new DataColumn(Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne, Type.GetType("System.String"));
                col_Promieniowanie.AllowDBNull = false;
                tl_Promieniowanie.Columns.Add(col_Promieniowanie);
                // The month is stored as Single even though AktualizujDaneSrodowiskowe assigns an
                // integer month. The DataColumn converts it.
                col_Promieniowanie = new DataColumn(Konfiguracja.PoleMiesiac_TabelaLokalnaPromieniowanieSloneczne, Type.GetType("System.Single"));
                col_Promieniowanie.AllowDBNull = false;
                tl_Promieniowanie.Columns.Add(col_Promieniowanie);
                col_Promieniowanie = new DataColumn(Konfiguracja.PoleOrientacja_TabelaLokalnaPromieniowanieSloneczne, Type.GetType("System.String"));
                col_Promieniowanie.AllowDBNull = false;
                tl_Promieniowanie.Columns.Add(col_Promieniowanie);
                col_Promieniowanie = new DataColumn(Konfiguracja.PolePromieniowanie_TabelaLokalnaPromieniowanieSloneczne, Type.GetType("System.Single"));
                col_Promieniowanie.AllowDBNull = false;
                tl_Promieniowanie.Columns.Add(col_Promieniowanie);
                col_Promieniowanie = new DataColumn(Konfiguracja.PoleNachylenie_TabelaLokalnaPromieniowanieSloneczne, Type.GetType("System.Single"));
                col_Promieniowanie.AllowDBNull = true;
                tl_Promieniowanie.Columns.Add(col_Promieniowanie);
                bazaDanychUzytkownika_DaneSrodowiskowe.Tables.Add(tl_Promieniowanie);

                // The relation links station names from parent to child with createConstraints set
                // to false. No unique or foreign-key constraint is created, so rows may be added
                // in any order and station names may repeat.
                bazaDanychUzytkownika_DaneSrodowiskowe.Relations.Add("FK_T_PromieniowanieSloneczne_T_StacjeMeteorologiczne", bazaDanychUzytkownika_DaneSrodowiskowe.Tables[Konfiguracja.TabelaLokalnaStacjeMeteorologiczne].Columns[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaStacjeMeteorologiczne], bazaDanychUzytkownika_DaneSrodowiskowe.Tables[Konfiguracja.TabelaLokalnaPromieniowanieSloneczne].Columns[Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaPromieniowanieSloneczne], false);
                // The XML is read only after both tables and the relation exist, so it fills the
                // prepared schema.
                bazaDanychUzytkownika_DaneSrodowiskowe.ReadXml(Konfiguracja.PlikDaneSrodowiskoweUzytkownika);
            }
            catch { }

            try
            {
                // The change-description table has three required string columns: category, id and
                // text.
                DataTable tl_OpisyZmiany = new DataTable(Konfiguracja.TabelaLokalnaOpisyZmiany);
                DataColumn col_OpisyZmiany;
                col_OpisyZmiany = new DataColumn(Konfiguracja.PoleKategoria_TabelaLokalnaOpisyZmiany, Type.GetType("System.String"));
                col_OpisyZmiany.AllowDBNull = false;
                tl_OpisyZmiany.Columns.Add(col_OpisyZmiany);
                col_OpisyZmiany = new DataColumn(Konfiguracja.PoleId_TabelaLokalnaOpisyZmiany, Type.GetType("System.String"));
                col_OpisyZmiany.AllowDBNull = false;
                tl_OpisyZmiany.Columns.Add(col_OpisyZmiany);
                col_OpisyZmiany = new DataColumn(Konfiguracja.PoleTresc_TabelaLokalnaOpisyZmiany, Type.GetType("System.String"));
                col_OpisyZmiany.AllowDBNull = false;
                tl_OpisyZmiany.Columns.Add(col_OpisyZmiany);
                bazaDanychUzytkownika_OpisyZmiany.Tables.Add(tl_OpisyZmiany);

                bazaDanychUzytkownika_OpisyZmiany.ReadXml(Konfiguracja.PlikOpisyZmianyUzytkownika);
            }
            catch { }
        }

        /// <summary>
        /// Overwrites the recent-projects file with one path per line, in array order (newest
        /// first). Blank slots are skipped, so the file has between zero and four lines.
        /// </summary>
        internal static void ZapiszOstatnieProjekty()
        {
            using (StreamWriter plik = new StreamWriter(Konfiguracja.PlikOstatnieProjekty))
            {
                for (int i = 0; i < tabOstatnichProjektow.Length; i++)
                {
                 if(tabOstatnichProjektow[i].Trim()!="")
                    plik.WriteLine(tabOstatnichProjektow[i]);
                }
            }
        }

        /// <summary>
        /// Called once, after the main form closes. The recent list is written first and outside
        /// any try, so an exception there propagates before any dataset is saved.
        /// </summary>
        private static void ZapiszBazyDanychUzytkownika()
        {
            ZapiszOstatnieProjekty();

            // The materials, linear-bridge and change-description sets are each written in their
            // own try, so one failed write does not stop the others.
            try { bazaDanychUzytkownika_Materialy.WriteXml(Konfiguracja.PlikMaterialyUzytkownika); }
            catch { }

            try { bazaDanychUzytkownika_MostkiLiniowe.WriteXml(Konfiguracja.PlikMostkiLinioweUzytkownika); }
            catch { }

            try { bazaDanychUzytkownika_OpisyZmiany.WriteXml(Konfiguracja.PlikOpisyZmianyUzytkownika); }
            catch { }
        }

        /// <summary>
        /// Each property returns the shared instance itself, so callers change program-wide data in
        /// place. The values are null until SpopulujBazyDanych has run.
        /// </summary>
        public static DataSet BazaDanych
        {
            get { return bazaDanych; }
        }

        public static DataSet BazaDanychUzytkownika_Materialy
        {
            get { return bazaDanychUzytkownika_Materialy; }
        }

        public static DataSet BazaDanychUzytkownika_MostkiLiniowe
        {
            get { return bazaDanychUzytkownika_MostkiLiniowe; }
        }

        public static DataSet BazaDanychUzytkownika_DaneSrodowiskowe
        {
            get { return bazaDanychUzytkownika_DaneSrodowiskowe; }
        }

        public static DataSet BazaDanychUzytkownika_OpisyZmiany
        {
            get { return bazaDanychUzytkownika_OpisyZmiany; }
        }

        /// <summary>
        /// Decrypts one file into a reader and merges its XML into bazaDanych, adding tables or
        /// rows. bazaDanych must already exist, which SpopulujBazyDanych guarantees for its own
        /// calls.
        /// </summary>
        internal static void OdszyfrujPlikI_OdczytajDane(string plik)
        {
            StreamReader czyt = Szyfrant.OdszyfrujPlikTekstowy(plik);
            bazaDanych.ReadXml(czyt);
            czyt.Close();
        }

        /// <summary>
        /// Replaces the current model with a new empty one and rewires the form and the three
        /// controllers to it. If a project path came from the launch, it then opens that file
        /// through the menu controller.
        /// </summary>
        public static void NowyProjekt()
        {
            // Handlers are detached while the old model and the old bindings still exist.
            // Otherwise the old model would keep driving the controls after the swap.
            OdsubskrybujWszystko();

            // czyszczenie starych danych z kontrolek
            formularzGlowny.ReinicjalizujKomponenty();
            formularzGlowny.ReinicjalizujGlobale();

            string wersjaProgramu = "7.0.0.2";
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                wersjaProgramu = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            certyfikat = new CertyfikatEnergetyczny(wersjaProgramu, "1.0");

            formularzGlowny.ZasubskrybujSieNaWlasciwosci(certyfikat);
            formularzGlowny.PowiazKontrolkiZ_Danymi();

            // Setting the index to -1 clears the station combo box after binding, so no station is
            // chosen for the new project.
            formularzGlowny.CB_StacjaMeteorologiczna.SelectedIndex = -1;

            // Controllers are attached only after the form has bound to the model, and both must
            // be subscribed before OdswiezCalyModel. Otherwise the refreshed values would not
            // reach them.
            ZasubskrybujKontroleraNaWidok();
            OdswiezCalyModel();

            // The recent list is loaded here and not in OtworzProjekt. The menu is refreshed right
            // after from the same array.
            formularzGlowny.OdczytajPlikiOstatnichProjektow();
            formularzGlowny.AktualizujOstatniePlikiW_Menu();

            // jeżeli jakiś projekt jest ładowany przy starcie
            // programu dokonujemy tego
            if (sciezkaDoPlikuProjektu != string.Empty)
            {
                // The launch path is used once and then cleared, so a later new-project command
                // does not reopen it.
                k_Menu.OtworzProjekt(sciezkaDoPlikuProjektu);
                sciezkaDoPlikuProjektu = string.Empty;
            }
        }

        /// <summary>
        /// All three controllers get the same form and the current model. Each must have been
        /// detached through OdsubskrybujWszystko before it is attached again.
        /// </summary>
        private static void ZasubskrybujKontroleraNaWidok()
        {
            k_Menu.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzGlowny, certyfikat);
            k_Certyfikator.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzGlowny, certyfikat);
            k_CertyfikatEnergetyczny.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(formularzGlowny, certyfikat);
        }

        /// <summary>
        /// Runs the same rewiring sequence as NowyProjekt, but with a model built by the caller. It
        /// does not reread the recent-files list and does not check the launch path.
        /// </summary>
        internal static void OtworzProjekt(CertyfikatEnergetyczny odczytanyCertyfikat)
        {
            OdsubskrybujWszystko();

            formularzGlowny.ReinicjalizujKomponenty();
            formularzGlowny.ReinicjalizujGlobale();

            // The previous model is dropped only after every handler has been detached from it.
            certyfikat = odczytanyCertyfikat;
            formularzGlowny.ZasubskrybujSieNaWlasciwosci(certyfikat);
            formularzGlowny.PowiazKontrolkiZ_Danymi();
            formularzGlowny.CB_StacjaMeteorologiczna.SelectedIndex = -1;
            
            ZasubskrybujKontroleraNaWidok();

            // wyszystko przekłada się na ustawienie wartości właściwości w modelu i pośrednio w widoku
            OdswiezCalyModel();

            // nie ma sensu aby pliki ostatnich projektów oraz ikonki 
            // były odczytywane i zmieniane związku z otwieraniem pliku
            formularzGlowny.AktualizujOstatniePlikiW_Menu();
        }

        /// <summary>
        /// Asks the model to re-raise all its values, which reach the form and controllers through
        /// their subscriptions.
        /// </summary>
        private static void OdswiezCalyModel()
        {
            certyfikat.OdswiezWszystkieDane();
        }

        /// <summary>
        /// Mirrors the subscription order in reverse roles: the form leaves the model's properties,
        /// then each controller leaves the form's controls.
        /// </summary>
        private static void OdsubskrybujWszystko() 
        {
            formularzGlowny.OdsubskrybujSieOdWlasciwosci();
            k_Menu.OdsubskrybujSieOdKontrolek();
            k_Certyfikator.OdsubskrybujSieOdKontrolek();
            k_CertyfikatEnergetyczny.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// Maps the license-key file to a program edition. If the key's first line matches the
        /// first formula the result is PelnaZchlodzeniem; if it matches the second,
        /// PelnaBezChlodzenia. A missing file, unreadable value or any other mismatch gives Demo,
        /// with a popup unless milcz is true.
        /// </summary>
        internal static WersjaProgramu CzyDemo(bool milcz)
        {
            if (File.Exists(Konfiguracja.PlikKluczLicencyjny))
            {
                // The finally block closes the reader on every path, including the early returns
                // inside try.
                StreamReader plik = new StreamReader(Konfiguracja.PlikKluczLicencyjny);
                try
                {
                    string dynamiczny = plik.ReadLine();
                    // The first line must be a decimal UInt64. A null line or non-numeric text
                    // throws and is treated as Demo.
                    UInt64 b = Convert.ToUInt64(dynamiczny);

                    // The key is tied to the volume serial of the data-path drive, read the same
                    // way as for the license file.
                    UInt32 serialNr = OdczytajSerialDysku(Konfiguracja.SciezkaDanych.Substring(0, 1));

                    // ulong.MaxValue / serialNr is integer division with serialNr widened to
                    // ulong. The rest is double arithmetic, and Convert.ToUInt64 rounds to the
                    // nearest integer, so the stored key must equal that rounded value exactly. A
                    // serial of 0 throws DivideByZeroException, which leads to Demo.
                    if (b == Convert.ToUInt64((ulong.MaxValue / serialNr + 0.33 * serialNr) * 10d))
                        return WersjaProgramu.PelnaZchlodzeniem;
                    else if (b == Convert.ToUInt64((ulong.MaxValue / serialNr + 0.25 * serialNr) * 11d))
                        return WersjaProgramu.PelnaBezChlodzenia;
                    else
                        throw new Exception();
                }
                catch
                {
                    // milcz only silences the message; the return value is the same.
                    if (!milcz)
                        Loger.LogujEkran("Funkcja niedostępna w trybie demonstracyjnym.\nW celu jej odblokowania zarejestruj program wybierając z menu Pomoc opcję Rejestracja.", IstotnosciLogow.WaznaInformacja);
                    return WersjaProgramu.Demo;
                }
                finally { plik.Close(); }
            }
            else
            {
                if (!milcz)
                    Loger.LogujEkran("Funkcja niedostępna w trybie demonstracyjnym.\nW celu jej odblokowania zarejestruj program wybierając z menu Pomoc opcję Rejestracja.", IstotnosciLogow.WaznaInformacja);
                return WersjaProgramu.Demo;
            }
        }

        /*
         * Tymczasowa obsługa licencji!
         */
        internal static bool JuzWkrotce()
        {
            // Returns false only for a key matching the first formula, the one CzyDemo reports as
            // PelnaZchlodzeniem. A key matching the second formula, a missing file or any error
            // returns true and always shows the "coming soon" message.
            if (File.Exists(Konfiguracja.PlikKluczLicencyjny))
            {
                StreamReader plik = new StreamReader(Konfiguracja.PlikKluczLicencyjny);
                try
                {
                    string dynamiczny = plik.ReadLine();
                    UInt64 b = Convert.ToUInt64(dynamiczny);

                    UInt32 serialNr = OdczytajSerialDysku(Konfiguracja.SciezkaDanych.Substring(0, 1));

                    if (b == Convert.ToUInt64((ulong.MaxValue / serialNr + 0.33 * serialNr) * 10d))
                        return false;
                    else
                        throw new Exception();
                }
                catch
                {
                    Loger.LogujEkran("Funkcja ta zostanie odblokowana w wersji demo w ramach następnej autoaktualizacji programu.", IstotnosciLogow.WaznaInformacja);
                    return true;
                }
                finally { plik.Close(); }
            }
            else
            {
                Loger.LogujEkran("Funkcja ta zostanie odblokowana w wersji demo w ramach następnej autoaktualizacji programu.", IstotnosciLogow.WaznaInformacja);
                return true;
            }
        }

        /// <summary>
        /// Returns the volume serial number of the given drive letter through GetVolumeInformation.
        /// serialNr receives the maximum component length and is not used.
        /// </summary>
        internal static uint OdczytajSerialDysku(string literaDysku)
        {
            UInt32 serialNum = 0;
            UInt32 serialNr = 0;
            StringBuilder volNameBuf = new StringBuilder(256);
            UInt32 sysFlags = 0;
            StringBuilder fsNameBuf = new StringBuilder(256);
            // Turns a letter into a root path, so "C" becomes "C:\".
            literaDysku += ":\\";
            // The API's return value is ignored. If the call fails, serialNum keeps its initial 0,
            // and CzyDemo and JuzWkrotce then fail with a division by zero.
            GetVolumeInformation(literaDysku, volNameBuf, (UInt32)volNameBuf.Capacity,
                    ref serialNum, ref serialNr, ref sysFlags, fsNameBuf, (UInt32)fsNameBuf.Capacity);
            return serialNum;
        }

        /// <summary>
        /// Moves a path to the front of the four-slot recent list, either by inserting it or by
        /// promoting an existing entry. The list keeps its length of four and holds each path at
        /// most once.
        /// </summary>
        internal static void AktualizujPlikiOstatnichProjektow(string sciezka)
        {
            bool czyJestWP = false;

            string[] tabHelpOstatnichProjektow = new string[4] { "", "", "", "" };
            foreach(string projekt in tabOstatnichProjektow)
            {
                // The comparison is exact and case-sensitive. "C:\a" and "c:\a" count as two
                // different projects.
                if (projekt == sciezka)
                {
                    czyJestWP = true;
                    break;
                }
            }

            // nie ma - przesuwamy o 1 i dopisujemy w pierwszym
            if (!czyJestWP)
            {
                // A new path shifts every entry one slot right and drops the last: [A, B, C, D]
                // plus E gives [E, A, B, C].
                for (int i = tabOstatnichProjektow.Length - 2; i >= 0; i--)
                    tabOstatnichProjektow[i + 1] = tabOstatnichProjektow[i];
                tabOstatnichProjektow[0] = sciezka;
            }
            // przytomniej gdy jest i go przesuwamy na początek
            else
            {
                // An existing path goes first, followed by the other entries in their old order:
                // opening C in [A, B, C, D] gives [C, A, B, D].
                tabHelpOstatnichProjektow[0] = sciezka;
                int b = 1;
                for (int i = 0; i < tabOstatnichProjektow.Length; i++)
                {
                    if (tabOstatnichProjektow[i] != sciezka)
                    {
                        tabHelpOstatnichProjektow[b] = tabOstatnichProjektow[i];
                        b++;
                    }
                }
                // The array is replaced by a clone of the helper, not changed in place.
                tabOstatnichProjektow = (string[])tabHelpOstatnichProjektow.Clone();
            }
        }

        /// <summary>
        /// Określa wskaźnik nakładu nieodnawialnej energii pierwotnej dla nośnika energii
        /// </summary>
        internal static String WspNakladu(String nosnikEnergii)
        {
            // Matches the carrier name exactly and returns the factor as a comma-decimal string,
            // such as "1,1", for the comma culture. An unknown name returns an empty string.
            if (nosnikEnergii == "olej opałowy")
                return "1,1";
            else if (nosnikEnergii == "gaz ziemny")
                return "1,1";
            else if (nosnikEnergii == "gaz płynny")
                return "1,1";
            else if (nosnikEnergii == "węgiel kamienny")
                return "1,1";
            else if (nosnikEnergii == "węgiel brunatny")
                return "1,1";
            else if (nosnikEnergii == "biomasa")
                return "0,2";
            else if (nosnikEnergii == "kolektor słoneczny termiczny")
                return "0";
            else if (nosnikEnergii == "kogeneracja - węgiel kamienny")
                return "0,8";
            else if (nosnikEnergii == "kogeneracja - gaz ziemny")
                return "0,8";
            else if (nosnikEnergii == "kogeneracja - energia odnawialna")
                return "0,15";
            else if (nosnikEnergii == "system ciepłowniczy lokalny - ciepłownia węglowa")
                return "1,3";
            else if (nosnikEnergii == "system ciepłowniczy lokalny - ciepłownia gazowa")
                return "1,2";
            else if (nosnikEnergii == "system ciepłowniczy lokalny - ciepłownia olejowa")
                return "1,2";
            else if (nosnikEnergii == "system ciepłowniczy lokalny - ciepłownia na biomasę")
                return "0,2";
            else if (nosnikEnergii == "energia elektryczna - produkcja mieszana")
                return "3,0";
            else if (nosnikEnergii == "energia elektryczna - system PV")
                return "0,7";
            else
                return string.Empty;
        }

        /// <summary>
        /// Gives the display text for a partition type. StropNadPomieszczeniemNieogrzewanym maps to
        /// the top-to-bottom heat-flow text. These strings must stay equal to those in
        /// RodzajPrzegrodyNapisNaLiteral, or saved names will not map back to the enum.
        /// Nieokreslony and unlisted values give "".
        /// </summary>
        internal static String RodzajPrzegrodyLiteralNaNapis(RodzajePrzegrod rodzajPrzegrody)
        {
            if (rodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna)
            {
                return "ściana zewnętrzna";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.ScianaWewnetrzna)
            {
                return "ściana wewnętrzna";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
            {
                return "ściana w gruncie";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
            {
                return "podłoga na gruncie";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.PodlogaWyniesiona)
            {
                return "podłoga wyniesiona";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.Dach)
            {
                return "dach";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.Stropodach)
            {
                return "stropodach";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory)
            {
                return "strop przy przepływie ciepła z dołu do góry";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.StropNadPrzejazdem)
            {
                return "strop nad przejazdem";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym)
            {
                return "strop przy przepływie ciepła z góry do dołu";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reverse of RodzajPrzegrodyLiteralNaNapis using exact, case-sensitive matches. Any other
        /// text, including "", gives Nieokreslony.
        /// </summary>
        internal static RodzajePrzegrod RodzajPrzegrodyNapisNaLiteral(String rodzajPrzegrody)
        {
            if (rodzajPrzegrody == "ściana zewnętrzna")
            {
                return RodzajePrzegrod.ScianaZewnetrzna;
            }
            else if (rodzajPrzegrody == "ściana wewnętrzna")
            {
                return RodzajePrzegrod.ScianaWewnetrzna;
            }
            else if (rodzajPrzegrody == "ściana w gruncie")
            {
                return RodzajePrzegrod.ScianaWgruncie;
            }
            else if (rodzajPrzegrody == "podłoga na gruncie")
            {
                return RodzajePrzegrod.PodlogaNaGruncie;
            }
            else if (rodzajPrzegrody == "podłoga wyniesiona")
            {
                return RodzajePrzegrod.PodlogaWyniesiona;
            }
            else if (rodzajPrzegrody == "dach")
            {
                return RodzajePrzegrod.Dach;
            }
            else if (rodzajPrzegrody == "stropodach")
            {
                return RodzajePrzegrod.Stropodach;
            }
            else if (rodzajPrzegrody == "strop przy przepływie ciepła z dołu do góry")
            {
                return RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory;
            }
            else if (rodzajPrzegrody == "strop nad przejazdem")
            {
                return RodzajePrzegrod.StropNadPrzejazdem;
            }
            else if (rodzajPrzegrody == "strop przy przepływie ciepła z góry do dołu")
            {
                return RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym;
            }
            else
            {
                return RodzajePrzegrod.Nieokreslony;
            }
        }

        /// <summary>
        /// Gives a short uppercase identifier per partition type, with the same mapping as the
        /// display texts. Nieokreslony and unlisted values give "".
        /// </summary>
        internal static String RodzajPrzegrodyLiteralNaPrzedrostek(RodzajePrzegrod rodzajPrzegrody)
        {
            if (rodzajPrzegrody == RodzajePrzegrod.ScianaZewnetrzna)
            {
                return "SC_ZEWN";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.ScianaWewnetrzna)
            {
                return "SC_WEWN";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.ScianaWgruncie)
            {
                return "SC_W_GRUNCIE";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.PodlogaNaGruncie)
            {
                return "PODLOGA_NA_GRUNCIE";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.PodlogaWyniesiona)
            {
                return "PODLOGA_WYNIESIONA";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.Dach)
            {
                return "DACH";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.Stropodach)
            {
                return "STROPODACH";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.StropPrzyPrzeplywieCieplaZdoluDoGory)
            {
                return "STROP_CIEPLO_Z_DOLU_DO_GORY";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.StropNadPrzejazdem)
            {
                return "STROP_NAD_PRZEJAZDEM";
            }
            else if (rodzajPrzegrody == RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym)
            {
                return "STROP_NAD_POM_NIEOGRZ";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Each text starts with " - " so callers can append it to a label. Inna and any unlisted
        /// value give "", leaving the label unchanged.
        /// </summary>
        internal static String TrybyTempWewnLiteralNaNapis(TrybyTempWewn trybTempWewn)
        {
            String napisTrybTemp = string.Empty;
            switch (trybTempWewn)
            {
                case TrybyTempWewn.Pomieszczenia: napisTrybTemp = " - pomieszczenia"; break;
                case TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku: napisTrybTemp = " - średnioważona po kubaturze części budynku"; break;
                case TrybyTempWewn.SredniowazonaPoKubaturzePomieszczen: napisTrybTemp = " - średnioważona po kubaturze pomieszczeń"; break;
                case TrybyTempWewn.StrefyObliczeniowej: napisTrybTemp = " - strefy obliczeniowej"; break;
                case TrybyTempWewn.Inna: napisTrybTemp = string.Empty; break;
            }
            return napisTrybTemp;
        }

        /// <summary>
        /// Returns the year of the building-regulations enum as text. Nieokreslone or any other
        /// value gives "".
        /// </summary>
        internal static string WarunkiTechniczneEnumNaNapis(WarunkiTechniczne wt)
        {
            switch(wt)
            {
                case WarunkiTechniczne.WT2008: return "2008";
                case WarunkiTechniczne.WT2014: return "2014";
                case WarunkiTechniczne.WT2017: return "2017";
                case WarunkiTechniczne.WT2021: return "2021";
            }
            return string.Empty;
        }

        /// <summary>
        /// Reverse of WarunkiTechniczneEnumNaNapis. Any string other than the four years gives
        /// Nieokreslone.
        /// </summary>
        internal static WarunkiTechniczne WarunkiTechniczneNapisNaEnum(string wt)
        {
            switch (wt)
            {
                case "2008": return WarunkiTechniczne.WT2008;
                case "2014": return WarunkiTechniczne.WT2014;
                case "2017": return WarunkiTechniczne.WT2017;
                case "2021": return WarunkiTechniczne.WT2021;
            }
            return WarunkiTechniczne.Nieokreslone;
        }

        /// <summary>
        /// Exact, case-sensitive match against the display texts produced by
        /// PrzeznaczenieBudynku2014enumNaNapis. "NIEOGRZEWANY" is uppercase in both methods.
        /// Unknown text gives Nieokreslone.
        /// </summary>
        internal static PrzeznaczenieBudynku2014 PrzeznaczenieBudynku2014napisNaenum(String przeznaczenie)
        {
            switch (przeznaczenie)
            {
                case "biurowy": return PrzeznaczenieBudynku2014.Biurowy;
                case "gastronomii": return PrzeznaczenieBudynku2014.Gastronomii;
                case "mieszkalny jednorodzinny": return PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny;
                case "mieszkalno-usługowy jednorodzinny": return PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny;
                case "mieszkalny wielorodzinny": return PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny;
                case "mieszkalno-usługowy wielorodzinny": return PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny;
                case "opieki zdrowotnej": return PrzeznaczenieBudynku2014.OpiekiZdrowotnej;
                case "użyteczności publicznej": return PrzeznaczenieBudynku2014.UzytecznosciPublicznej;
                case "oświatowy, szkolnictwa wyższego, nauki": return PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNauki;
                case "oświatowy, szkolnictwa wyższego, nauki - szkolno-oświatowy": return PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNaukiSzkolnoOswiatowy;
                case "oświatowy, szkolnictwa wyższego, nauki - przedszkolny": return PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNaukiPrzedszkolny;
                case "sportu": return PrzeznaczenieBudynku2014.Sportu;
                case "handlu i usług": return PrzeznaczenieBudynku2014.HandluIuslug;
                case "handlu i usług - dom kultury": return PrzeznaczenieBudynku2014.HandluIuslugDomKultury;
                case "handlu i usług - kino": return PrzeznaczenieBudynku2014.HandluIuslugKino;
                case "handlu i usług - sklep": return PrzeznaczenieBudynku2014.HandluIuslugSklep;
                case "zbiorowego zamieszkania": return PrzeznaczenieBudynku2014.ZbiorowegoZamieszkania;
                case "zbiorowego zamieszkania - dom pomocy społecznej": return PrzeznaczenieBudynku2014.ZbiorowegoZamieszkaniaDomPomocySpolecznej;
                case "zbiorowego zamieszkania - hotel": return PrzeznaczenieBudynku2014.ZbiorowegoZamieszkaniaHotel;
                case "gospodarczy": return PrzeznaczenieBudynku2014.Gospodarczy;
                case "magazynowy": return PrzeznaczenieBudynku2014.Magazynowy;
                case "produkcyjny": return PrzeznaczenieBudynku2014.Produkcyjny;
                case "NIEOGRZEWANY": return PrzeznaczenieBudynku2014.Nieogrzewany;
                default: return PrzeznaczenieBudynku2014.Nieokreslone;
            }
        }

        /// <summary>
        /// Reverse of PrzeznaczenieBudynku2014napisNaenum. Every string must match it character for
        /// character. Nieokreslone gives "".
        /// </summary>
        internal static string PrzeznaczenieBudynku2014enumNaNapis(PrzeznaczenieBudynku2014 przeznaczenie)
        {
            switch (przeznaczenie)
            {
                case PrzeznaczenieBudynku2014.Biurowy: return "biurowy";
                case PrzeznaczenieBudynku2014.Gastronomii: return "gastronomii";
                case PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny: return "mieszkalny jednorodzinny";
                case PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny: return "mieszkalno-usługowy jednorodzinny";
                case PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny: return "mieszkalny wielorodzinny";
                case PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny: return "mieszkalno-usługowy wielorodzinny";
                case PrzeznaczenieBudynku2014.OpiekiZdrowotnej: return "opieki zdrowotnej";
                case PrzeznaczenieBudynku2014.UzytecznosciPublicznej: return "użyteczności publicznej";
                case PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNauki: return "oświatowy, szkolnictwa wyższego, nauki";
                case PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNaukiSzkolnoOswiatowy: return "oświatowy, szkolnictwa wyższego, nauki - szkolno-oświatowy";
                case PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNaukiPrzedszkolny: return "oświatowy, szkolnictwa wyższego, nauki - przedszkolny";
                case PrzeznaczenieBudynku2014.Sportu: return "sportu";
                case PrzeznaczenieBudynku2014.HandluIuslug: return "handlu i usług";
                case PrzeznaczenieBudynku2014.HandluIuslugDomKultury: return "handlu i usług - dom kultury";
                case PrzeznaczenieBudynku2014.HandluIuslugKino: return "handlu i usług - kino";
                case PrzeznaczenieBudynku2014.HandluIuslugSklep: return "handlu i usług - sklep";
                case PrzeznaczenieBudynku2014.ZbiorowegoZamieszkania: return "zbiorowego zamieszkania";
                case PrzeznaczenieBudynku2014.ZbiorowegoZamieszkaniaDomPomocySpolecznej: return "zbiorowego zamieszkania - dom pomocy społecznej";
                case PrzeznaczenieBudynku2014.ZbiorowegoZamieszkaniaHotel: return "zbiorowego zamieszkania - hotel";
                case PrzeznaczenieBudynku2014.Gospodarczy: return "gospodarczy";
                case PrzeznaczenieBudynku2014.Magazynowy: return "magazynowy";
                case PrzeznaczenieBudynku2014.Produkcyjny: return "produkcyjny";
                case PrzeznaczenieBudynku2014.Nieogrzewany: return "NIEOGRZEWANY";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Groups the 23 detailed building uses into six categories. Both single-family types map
        /// to one, both multi-family types to another, education, office, food, sport and retail to
        /// "other public use", and the three warehouse or production types to one. Nieogrzewany and
        /// Nieokreslone fall to the default Nieokreslone.
        /// </summary>
        internal static PrzeznaczenieBudynkuWT2014doEP PrzeznaczenieBudynku2014doEP(PrzeznaczenieBudynku2014 przeznaczenieLokalu)
        {
            switch (przeznaczenieLokalu)
            {
                case PrzeznaczenieBudynku2014.MieszkalnyJednorodzinny:
                case PrzeznaczenieBudynku2014.MieszkalnoUslugowyJednorodzinny: return PrzeznaczenieBudynkuWT2014doEP.MieszkalnyJednorodzinny;
                case PrzeznaczenieBudynku2014.MieszkalnyWielorodzinny:
                case PrzeznaczenieBudynku2014.MieszkalnoUslugowyWielorodzinny: return PrzeznaczenieBudynkuWT2014doEP.MieszkalnyWielorodzinny;
                case PrzeznaczenieBudynku2014.OpiekiZdrowotnej: return PrzeznaczenieBudynkuWT2014doEP.UzytecznosciPublicznejOpiekiZdrowotnej;
                // takie wziąłem bo są różnie klasyfikowane w przewodniku
                case PrzeznaczenieBudynku2014.UzytecznosciPublicznej:
                case PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNauki:
                case PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNaukiSzkolnoOswiatowy:
                case PrzeznaczenieBudynku2014.OswiatowySzkolnictwaWyzszegoNaukiPrzedszkolny:
                case PrzeznaczenieBudynku2014.Biurowy:
                case PrzeznaczenieBudynku2014.Gastronomii:
                case PrzeznaczenieBudynku2014.Sportu:
                case PrzeznaczenieBudynku2014.HandluIuslug:
                case PrzeznaczenieBudynku2014.HandluIuslugDomKultury:
                case PrzeznaczenieBudynku2014.HandluIuslugKino:
                case PrzeznaczenieBudynku2014.HandluIuslugSklep: return PrzeznaczenieBudynkuWT2014doEP.UzytecznosciPublicznejPozostale;
                case PrzeznaczenieBudynku2014.ZbiorowegoZamieszkania:
                case PrzeznaczenieBudynku2014.ZbiorowegoZamieszkaniaDomPomocySpolecznej:
                case PrzeznaczenieBudynku2014.ZbiorowegoZamieszkaniaHotel: return PrzeznaczenieBudynkuWT2014doEP.ZamieszkaniaZbiorowego;
                case PrzeznaczenieBudynku2014.Gospodarczy:
                case PrzeznaczenieBudynku2014.Magazynowy:
                case PrzeznaczenieBudynku2014.Produkcyjny: return PrzeznaczenieBudynkuWT2014doEP.GospodarczyMagazynowyProdukcyjny;
                default: return PrzeznaczenieBudynkuWT2014doEP.Nieokreslone;
            }
        }
    }
}
