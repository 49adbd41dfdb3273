/*
 * Holds the main window's control fields and keeps two user preferences in a plain text settings
 * file of two lines: the printout format and the background-save mode. The shared state is the
 * Checked flags of the format and mode menu items. OdczytajUstawienia turns each stored line into
 * a checked item, and ZapiszUstawienia turns the checked items back into lines in the same order,
 * so the two methods must agree on line order and on the enum names they compare.
 * ReinicjalizujKomponenty clears the form, rebuilds the controls and only then reads the settings,
 * so the restored checks land on the menu items that exist after the rebuild.
 * PowiazKontrolkiZ_Danymi binds the weather-station combo box to a table of the user's
 * environmental database.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class FormularzGlowny : Form, KlasaWidoku
    {
        private ALLARA.Model.CertyfikatEnergetyczny certyfikat;
        /// <summary>
        /// Fields marked internal can be reached by any class of the same assembly; the private
        /// ones, mostly labels, separators, panels and parent menu items, can be used only inside
        /// this form's own class.
        /// </summary>
        private StatusStrip SS_PasekStatusu;
        internal OpenFileDialog OFD_Projekt;
        internal SaveFileDialog SFD_Projekt;
        private ToolTip TT;
        private ToolStripStatusLabel TSSL;
        private HelpProvider HP;
        internal ToolStripProgressBar TSPB_Obliczenia;
        private Panel P_MenuGlowne;
        private ToolStrip TS_PasekSkrotow;
        internal ToolStripButton TSB_Nowy;
        internal ToolStripButton TSB_Otworz;
        internal ToolStripButton TSB_Zapisz;
        private ToolStripSeparator toolStripSeparator5;
        private MenuStrip MS_MenuGlowne;
        private ToolStripMenuItem MI_Plik;
        internal ToolStripMenuItem MI_Nowy;
        private ToolStripSeparator toolStripSeparator1;
        internal ToolStripMenuItem MI_Otworz;
        private ToolStripMenuItem MI_OstatniePliki;
        /// <summary>
        /// The recent-file entries are four separate fields, MI_OstatniPlik1 to MI_OstatniPlik4, so
        /// the number of slots is fixed by these declarations rather than by a list.
        /// </summary>
        internal ToolStripMenuItem MI_OstatniPlik1;
        internal ToolStripMenuItem MI_OstatniPlik2;
        internal ToolStripMenuItem MI_OstatniPlik3;
        internal ToolStripMenuItem MI_OstatniPlik4;
        private ToolStripSeparator toolStripSeparator2;
        internal ToolStripMenuItem MI_Zapisz;
        internal ToolStripMenuItem MI_ZapiszJako;
        internal ToolStripMenuItem MI_ZapiszSzybko;
        private ToolStripSeparator toolStripSeparator4;
        internal ToolStripMenuItem MI_Zakoncz;
        private ToolStripMenuItem MI_Pomoc;
        internal ToolStripMenuItem MI_PomocF1;
        internal ToolStripMenuItem MI_Oprogramie;
        private ToolStripSeparator toolStripSeparator7;
        private PictureBox PB_Logo;
        private ImageList IL_ListaKomunikacyjna;
        private ToolStripSeparator toolStripSeparator8;
        internal ToolStripMenuItem MI_PlikiAutozapisu;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem MI_Ustawienia;
        internal ToolStripMenuItem MI_Wizytowka;
        private ToolStripMenuItem MI_Onas;
        internal ToolStripMenuItem MI_Uslugi;
        internal ToolStripMenuItem MI_Oprogramowanie;
        internal ToolStripMenuItem MI_Termowizja;
        internal ToolStripMenuItem MI_Produkty;
        internal ToolStripMenuItem MI_Rejestracja;
        internal ToolStripButton TSB_Wizytowka;
        private TabControl TC_Glowny;
        private TabPage TP_Budynek;
        private GroupBox GB_Certyfikat;
        private Label L_CelWykonania;
        internal DateTimePicker DTP_DataWystawienia;
        private Label L_DataWystawienia;
        internal ComboBox CB_CelWykonania;
        private GroupBox GB_Adres;
        private Label L_Numer;
        private Label L_Ulica;
        private Label L_KodPocztowy;
        internal TextBox TB_Numer;
        internal TextBox TB_Ulica;
        internal TextBox TB_KodPocztowy;
        internal Button B_ZnajdzKodPocztowy;
        private Label L_Miejscowosc;
        private GroupBox GB_Srodowisko;
        private Label L_StrefaKlimatyczna;
        internal Button B_StrefyKlimatyczne;
        private Label L_StacjaMeteorologiczna;
        private Label L_TemperaturaEksploatacyjna;
        internal NumericUpDown NUD_TemperaturaEksploatacyjna;
        private Label L_TemperaturaEksploatacyjna_J;
        private GroupBox GB_ZdjecieBudynku;
        internal Button B_UsunZdjecie;
        internal Button B_WczytajZdjecie;
        internal PictureBox PB_ZdjecieBudynku;
        private GroupBox GB_DaneFormalnoTechniczne;
        private Label L_NazwaBudynku;
        private Label L_Przeznaczenie;
        private Label L_Wlasciciel;
        private Label L_Rodzaj;
        private Label L_Konstrukcja;
        private Label L_LiczbaKondygnacji;
        private Label L_RokZakonczeniaBudowy;
        private Label L_RokOddaniaDoUzytkowania;
        private Label L_RokModernizacjiInstalacji;
        private Label L_RokBudowyInstalacji;
        private GroupBox GB_Wentylacja;
        private Label L_KrotnoscWymianyPowietrza;
        private Label L_KrotnoscWymianyPowietrza_J;
        internal Button B_KrotnoscWymianyPowietrza;
        private Label L_KlasaOsloniecia;
        private GroupBox GB_ZyskiCiepla;
        private Label L_WspolczynnikZacienienia;
        private Label L_MocWewnetrznychZyskow;
        private Label L_MocWewnetrznychZyskow_J;
        internal Button B_MocWewnetrznychZyskow;
        private GroupBox GB_Geometria;
        private Label L_PowierzchniaRzutuParteru;
        private Label L_PowierzchniaRzutuParteru_J;
        internal Button B_PowierzchniaRzutuParteru_KALK;
        private Label L_ObwodBudynku_J;
        private Label L_ObwodBudynku;
        private GroupBox GB_WartosciObliczenioweGeometrii;
        private Label L_OgrzewanaPowierzchniaUzytkowa;
        private Label L_KubaturaBudynku_J;
        private Label L_KubaturaBudynku;
        private Label L_OgrzewanaPowierzchniaUzytkowa_J;
        internal Button B_WspolczynnikZacienienia;
        private TabPage TP_Opisy;
        private TabPage TP_Zmiany;
        private TabPage TP_Lokale;
        private Label L_OslonaBudynku;
        private Label L_InstalacjaOswietlenia;
        private Label L_InstalacjaCWU;
        private Label L_InstalacjaWentylacji;
        private Label L_InstalacjaCO;
        internal TextBox TB_OslonaBudynku;
        internal TextBox TB_InstalacjaOswietlenia;
        internal TextBox TB_InstalacjaCWU;
        internal TextBox TB_InstalacjaWentylacji;
        internal TextBox TB_InstalacjaCO;
        internal TextBox TB_ZmianyInne;
        private Label L_ZmianyInne;
        internal TextBox TB_ZmianyCWU;
        private Label L_ZmianyCWU;
        internal TextBox TB_ZmianyEksploatacja;
        private Label L_ZmianyEksploatacja;
        internal TextBox TB_ZmianyOswietlenie;
        private Label L_ZmianyOswietlenie;
        internal TextBox TB_ZmianyTechnikaInstalacyjna;
        private Label L_ZmianyTechnikaInstalacyjna;
        internal TextBox TB_ZmianyOslona;
        private Label L_ZmianyOslona;
        private GroupBox GB_Lokale;
        private ToolStripMenuItem MI_Raport;
        internal ToolStripMenuItem MI_CertyfikatBudynku;
        internal ToolStripButton TSB_CertyfikatBudynku;
        internal ToolStripButton TSB_WynikiObliczenBudynku;
        internal ListView LV_Lokale;
        private ColumnHeader CH_NazwaLokalu;
        private ColumnHeader CH_TypLokalu;
        private ColumnHeader CH_PowierzchniaLokalu;
        private ColumnHeader CH_KubaturaLokalu;
        private ColumnHeader CH_TempWewnetrznaLokalu;
        private Panel P_PrzyciskiLokal_GD;
        internal Button B_Lokal_W_Dol;
        internal Button B_Lokal_W_Gore;
        private Panel P_PrzyciskiLokale;
        internal Button B_KopiujZaznaczonyLokal;
        internal Button B_DodajLokal;
        internal Button B_UsunLokal;
        private Panel P_PrzyciskiLokaleCertyfikaty;
        internal Button B_WynikiObliczenLokalu;
        internal Button B_CertyfikatLokalu;
        private GroupBox GB_Pomieszczenia;
        private Panel B_PrzyciskiPomieszczenia;
        internal Button B_UsunPomieszczenie;
        internal Button B_KopiujZaznaczonePomieszczenie;
        internal Button B_DodajPomieszczenie;
        private Panel P_PrzyciskiPomieszczenie_GD;
        internal Button B_Pomieszczenie_W_Dol;
        internal Button B_Pomieszczenie_W_Gore;
        internal ListView LV_Pomieszczenia;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        internal TextBox TB_Miejscowosc;
        internal ComboBox CB_StrefaKlimatyczna;
        internal ComboBox CB_StacjaMeteorologiczna;
        internal ComboBox CB_Przeznaczenie;
        internal TextBox TB_Wlasciciel;
        internal TextBox TB_NazwaBudynku;
        internal ComboBox CB_Rodzaj;
        internal ComboBox CB_Konstrukcja;
        internal NumericUpDown NUD_LiczbaKondygnacji;
        internal TextBox TB_RokZakonczeniaBudowy;
        internal TextBox TB_RokModernizacjiInstalacji;
        internal TextBox TB_RokBudowyInstalacji;
        internal TextBox TB_RokOddaniaDoUzytkowania;
        internal TextBox TB_KrotnoscWymianyPowietrza;
        internal NumericUpDown NUD_WspolczynnikZacienienia;
        internal TextBox TB_MocWewnetrznychZyskow;
        internal TextBox TB_PowierzchniaRzutuParteru;
        internal TextBox TB_ObwodBudynku;
        internal CheckBox CHB_WartosciObliczenioweGeometrii;
        internal TextBox TB_KubaturaBudynku;
        internal TextBox TB_OgrzewanaPowierzchniaUzytkowa;
        internal OpenFileDialog OFD_ZdjecieBudynku;
        internal Button B_KopiujPomieszczenie;
        internal ToolStripMenuItem MI_WynikiObliczenBudynku;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem MI_FormatWydrukow;
        /// <summary>
        /// These five items stand for the FormatyWydrukow values PDF, DOC, RTF, XLS and HTML; their
        /// Checked flags are what the settings file stores and restores, and the settings code
        /// tests them in exactly this order.
        /// </summary>
        internal ToolStripMenuItem MI_PDF;
        internal ToolStripMenuItem MI_DOC;
        internal ToolStripMenuItem MI_RTF;
        internal ToolStripMenuItem MI_XLS;
        internal ToolStripMenuItem MI_HTML;
        internal ToolStripMenuItem MI_ObliczeniaBudynku;
        internal Button B_ObliczeniaLokalu;
        internal ToolStripButton TSB_ObliczeniaBudynku;
        internal Button B_KubaturaBudynku_KALK;
        internal Button B_OgrzewanaPowierzchniaUzytkowa_KALK;
        internal ToolStripMenuItem MI_CharakterystykaEnergetyczna;
        internal ToolStripButton TSB_CharakterystykaEnergetyczna;
        private ToolStripSeparator toolStripSeparator6;
        internal TextBox TB_NumerCertyfikatu;
        private Label L_NumerCertyfikatu;
        private ToolStripMenuItem MI_Projekty;
        private ToolStripSeparator toolStripMenuItem1;
        internal ToolStripMenuItem MI_PrivorioDomy;
        internal ToolStripMenuItem MI_ZmienUsytuowanie;
        internal Button B_SzerokoscGeograficzna;
        internal ComboBox CB_SzerokoscGeograficzna;
        private Label L_SzerokoscGeograficzna;
        private Label L_SzerokoscGeograficzna_J;
        internal TextBox TB_TemperaturaEksploatacyjnaChlodzenie;
        internal TextBox TB_InstalacjaChlodzenia;
        private Label L_InstalacjaChlodzenia;
        internal ToolStripMenuItem MI_HistoriaWersji;
        private ToolStripMenuItem MI_CieplejPl;
        internal ToolStripMenuItem MI_FAQ;
        internal ToolStripMenuItem MI_CoNowego2;
        internal ToolStripMenuItem MI_Tabele;
        internal ToolStripMenuItem MI_TabeleKomentarz;
        internal ToolStripMenuItem MI_CoNowego22;
        internal ToolStripMenuItem MI_SelvaNor;
        internal Button B_KrotnoscWymianyPowietrza_KALK;
        internal ComboBox CB_RodzajGruntu;
        private Label L_RodzajGruntu;
        private GroupBox GB_PreferencjeObliczeniowe;
        internal CheckBox CHB_KorygujOsezonChlodniczy;
        internal CheckBox CHB_KorygujOsezonOgrzewczy;
        internal ToolStripMenuItem MI_OdbijLustrzanie;
        internal Button B_ZapamietajOpis_OslonaBudynku;
        internal Button B_OpisyBD_OslonaBudynku;
        internal Button B_OpisyBD_InstalacjaCO;
        internal Button B_ZapamietajOpis_InstalacjaCO;
        internal Button B_OpisyBD_InstalacjaChlodzenia;
        internal Button B_ZapamietajOpis_InstalacjaChlodzenia;
        internal Button B_OpisyBD_InstalacjaWentylacji;
        internal Button B_ZapamietajOpis_InstalacjaWentylacji;
        internal Button B_OpisyBD_Oswietlenie;
        internal Button B_ZapamietajOpis_Oswietlenie;
        internal Button B_OpisyBD_InstalacjaCWU;
        internal Button B_ZapamietajOpis_InstalacjaCWU;
        internal Button B_ZmianyBD_Oslona;
        internal Button B_ZapamietajZmiane_Oslona;
        internal Button B_ZmianyBD_Technika;
        internal Button B_ZapamietajZmiane_Technika;
        internal Button B_ZmianyBD_Oswietlenie;
        internal Button B_ZapamietajZmiane_Oswietlenie;
        internal Button B_ZmianyBD_Eksploatacja;
        internal Button B_ZapamietajZmiane_Eksploatacja;
        internal Button B_ZmianyBD_Inne;
        internal Button B_ZapamietajZmiane_Inne;
        internal Button B_ZmianyBD_CWU;
        internal Button B_ZapamietajZmiane_CWU;
        internal ToolStripMenuItem MI_CoNowego229;
        internal ToolStripMenuItem MI_Horyzont;
        internal ToolStripMenuItem MI_CoNowego31;
        private ToolStripSeparator toolStripSeparator10;
        internal ToolStripMenuItem MI_EksportujWykres;
        internal CheckBox CHB_UwzgledniajPrzerwyWogrzewaniu;
        internal Button B_KlasaOsloniecia;
        internal ComboBox CB_KlasaOsloniecia;
        private Label L_IloscNieoslonietychFasad;
        internal ComboBox CB_IloscNieoslonietychFasad;
        private Label L_Ogrzewanie;
        internal ComboBox CB_Ogrzewanie;
        private ToolStripMenuItem MI_Student;
        internal ToolStripMenuItem MI_WydrukStudent;
        internal ToolStripMenuItem MI_PortalStudent;
        internal ToolStripButton TSB_WydrukStudent;
        internal Button B_WydrukStudentLokalu;
        private ToolStripSeparator toolStripSeparator11;
        internal ToolStripButton TSB_RzutyBudynku;
        internal ToolStripMenuItem MI_CoNowego35;
        internal Button B_PowierzchniaUzytkowa_KALK;
        private Label L_PowierzchniaUzytkowa_J;
        internal TextBox TB_PowierzchniaUzytkowa;
        private Label L_PowierzchniaUzytkowa;
        internal ToolStripMenuItem MI_PomocPDF;
        internal ToolStripMenuItem MI_Obrysowywanie;
        internal ToolStripMenuItem MI_PomocStudent;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        internal ToolStripMenuItem MI_PomocStudent2;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem MI_ZapisPodkladow;
        /// <summary>
        /// These three items stand for the TrybyZapisuPodkladow values Brak, CERTOP and CERTOH;
        /// like the format items, their Checked flags are written to the settings file as the
        /// second line and restored from it.
        /// </summary>
        internal ToolStripMenuItem MI_ZapisPodkladowBrak;
        internal ToolStripMenuItem MI_ZapisPodkladowCERTOP;
        internal ToolStripMenuItem MI_ZapisPodkladowCERTOH;
        internal ToolStripMenuItem MI_CoNowego42;
        internal ComboBox CB_StacjaMeteorologicznaOptymalizacja;
        private Label L_StacjaMeteorologicznaOptymalizacja;
        internal CheckBox CHB_LiczPojCieplDoPierwszejIzolacji;
        internal ToolStripMenuItem MI_Optymalizacja;
        internal ToolStripMenuItem MI_CoNowego54;
        internal ToolStripMenuItem MI_CoNowego55;
        private ToolStripMenuItem MI_Kalkulatory;
        internal ToolStripMenuItem MI_KalkWspUprzegrody;
        internal ToolStripMenuItem MI_KalkWspUstolarki;
        private ToolStripSeparator toolStripSeparator15;
        internal ToolStripMenuItem MI_KalkPowierzchni;
        internal ToolStripMenuItem MI_KalkKubatury;
        private ToolStripSeparator toolStripSeparator16;
        internal ToolStripMenuItem MI_KalkKrotnosci_n50;
        internal ToolStripMenuItem MI_KalkKosztowCieplowni;
        internal ToolStripMenuItem MI_KonstrukcjaPrzegrod;
        internal Button B_KonstrukcjaPrzegrodLokalu;
        internal ComboBox CB_KlasaNfos;
        private Label L_KlasaNfos;
        internal Label L_n50maxNFOS;
        internal Label L_WewnetrzneZyskiNFOS;
        internal ToolStripMenuItem MI_NFOS;
        internal ToolStripMenuItem MI_MostkiCieplne;
        internal Button B_MostkiCieplneLokalu;
        internal ComboBox CB_WT;
        private Label L_WT;

        /// <summary>
        /// Read-write access within the assembly to the field below; getter and setter add no
        /// checks or side effects, so the value is simply the last one assigned.
        /// </summary>
        internal bool ZawieszonePrzetwarzanieZdarzen
        {
            get { return zawieszonePrzetwarzanieZdarzen; }
            set { zawieszonePrzetwarzanieZdarzen = value; }
        }
        /// <summary>
        /// Starts false, so the flag is off for a new form until some caller sets the property.
        /// </summary>
        private bool zawieszonePrzetwarzanieZdarzen = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls and sets the window title but reads no settings; restoring the saved
        /// format and mode happens through ReinicjalizujKomponenty, which calls OdczytajUstawienia.
        /// </summary>
        public FormularzGlowny()
        {
            InitializeComponent();
            // Assigned after InitializeComponent so this title replaces any text that call gave
            // the form.
            this.Text = Stale.NazwaProgramu;
        }

        #region inicjalizacja i zapisywanie ustawień

        /// <summary>
        /// reinicjalizuje komponenty i odnowu odczytuje ustawienia
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
            // Emptying Controls first keeps the second InitializeComponent call from adding a new
            // set of controls beside the old ones. The window title is not set again here, unlike
            // in the constructor.
            this.Controls.Clear();
            InitializeComponent();
            // Settings are applied after the rebuild, so the Checked flags are set on the menu
            // items that InitializeComponent has just left in the fields.
            OdczytajUstawienia();
        }

        /// <summary>
        /// odczytuje ustawienia z pliku
        /// </summary>
        private void OdczytajUstawienia()
        {
            // Without the file nothing changes, so every format and mode item keeps the Checked
            // state it was built with.
            if (File.Exists(Konfiguracja.PlikUstawienia))
            {
                string formatWydruku;
                string trybPodkladow;
                // The reader is closed before any menu item is touched; only the first two lines
                // are read and any further lines are ignored.
                using (StreamReader tsr = new StreamReader(Konfiguracja.PlikUstawienia))
                {
                    // ReadLine gives null once the file ends, so a file with one line yields a
                    // null trybPodkladow and an empty file yields two nulls; the checks below skip
                    // both.
                    formatWydruku = tsr.ReadLine();
                    trybPodkladow = tsr.ReadLine();
                }

                // Values are compared with ==, which is ordinal and case-sensitive: a line reading
                // "pdf" matches none of the names, and such an unknown line, like an empty or null
                // one, leaves the format items untouched.
                if (formatWydruku != null && formatWydruku != String.Empty)
                {
                    if (formatWydruku == FormatyWydrukow.PDF.ToString())
                    {
                        // Only the matching item is set to checked; the other format items are not
                        // cleared here, so an item that was already checked stays checked as well.
                        MI_PDF.Checked = true;
                    }
                    else if (formatWydruku == FormatyWydrukow.DOC.ToString())
                    {
                        MI_DOC.Checked = true;
                    }
                    else if (formatWydruku == FormatyWydrukow.RTF.ToString())
                    {
                        MI_RTF.Checked = true;
                    }
                    else if (formatWydruku == FormatyWydrukow.XLS.ToString())
                    {
                        MI_XLS.Checked = true;
                    }
                    else if (formatWydruku == FormatyWydrukow.HTML.ToString())
                    {
                        MI_HTML.Checked = true;
                    }
                }

                // The mode line follows the same rule: it must equal the name Brak, CERTOP or
                // CERTOH exactly, otherwise no mode item changes.
                if (trybPodkladow != null && trybPodkladow != String.Empty)
                {
                    if (trybPodkladow == TrybyZapisuPodkladow.Brak.ToString())
                    {
                        MI_ZapisPodkladowBrak.Checked = true;
                    }
                    else if (trybPodkladow == TrybyZapisuPodkladow.CERTOP.ToString())
                    {
                        MI_ZapisPodkladowCERTOP.Checked = true;
                    }
                    else if (trybPodkladow == TrybyZapisuPodkladow.CERTOH.ToString())
                    {
                        MI_ZapisPodkladowCERTOH.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// zapisuje ustawienia do pliku
        /// </summary>
        private void ZapiszUstawienia()
        {
            // Fallbacks used when no item of a group is checked: PDF for the format and Brak for
            // the mode, so the file always receives two non-empty lines.
            string formatWydruku = FormatyWydrukow.PDF.ToString();
            string trybPodkladow = TrybyZapisuPodkladow.Brak.ToString();

            // Opening the writer with just a path replaces the file's previous contents, so the
            // old two lines are gone as soon as the writer opens, before the new values are
            // chosen.
            using (StreamWriter tsw = new StreamWriter(Konfiguracja.PlikUstawienia))
            {
                // The first checked item in the order PDF, DOC, RTF, XLS, HTML wins; if DOC and
                // HTML were both checked, DOC would be written and HTML lost on the next read.
                if (MI_PDF.Checked)
                {
                    formatWydruku = FormatyWydrukow.PDF.ToString();
                }
                else if (MI_DOC.Checked)
                {
                    formatWydruku = FormatyWydrukow.DOC.ToString();
                }
                else if (MI_RTF.Checked)
                {
                    formatWydruku = FormatyWydrukow.RTF.ToString();
                }
                else if (MI_XLS.Checked)
                {
                    formatWydruku = FormatyWydrukow.XLS.ToString();
                }
                else if (MI_HTML.Checked)
                {
                    formatWydruku = FormatyWydrukow.HTML.ToString();
                }

                // The mode uses the same first-wins order: Brak, then CERTOP, then CERTOH; with
                // CERTOP and CERTOH both checked, CERTOP is stored.
                if (MI_ZapisPodkladowBrak.Checked)
                {
                    trybPodkladow = TrybyZapisuPodkladow.Brak.ToString();
                }
                else if (MI_ZapisPodkladowCERTOP.Checked)
                {
                    trybPodkladow = TrybyZapisuPodkladow.CERTOP.ToString();
                }
                else if (MI_ZapisPodkladowCERTOH.Checked)
                {
                    trybPodkladow = TrybyZapisuPodkladow.CERTOH.ToString();
                }

                // The format line must come first and the mode line second, since
                // OdczytajUstawienia reads them back in that order; both are enum names, so a
                // saved file matches exactly on the next read.
                tsw.WriteLine(formatWydruku);
                tsw.WriteLine(trybPodkladow);
            }
        }

        internal void ReinicjalizujGlobale()
        {
        }
        #endregion

        #region Kontrolki i dane

        /// <summary>
        /// powiazuje kontrolki z danymi
        /// </summary>
        public void PowiazKontrolkiZ_Danymi()
        {
            // The stations' table itself is the source (Mono's combo box does not follow a dotted
            // "table.field" path into a DataSet), and the field names what is shown.
            this.CB_StacjaMeteorologiczna.DataSource = Program.BazaDanychUzytkownika_DaneSrodowiskowe.Tables[Konfiguracja.TabelaLokalnaStacjeMeteorologiczne];
            this.CB_StacjaMeteorologiczna.DisplayMember = Konfiguracja.PoleStacjaMeteorologiczna_TabelaLokalnaStacjeMeteorologiczne;
        }

        #endregion
    }
}
