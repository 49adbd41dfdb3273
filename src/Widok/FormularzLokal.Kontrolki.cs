/*
 * Declares the field set of a Windows Forms dialog that implements KlasaWidoku, together with its
 * Dispose override. Most fields are controls grouped under tab pages: numeric text boxes with unit
 * labels and helper buttons, list views with add/copy-selected/remove button panels, description
 * text boxes with copy buttons, radio-button choices and check boxes. Internal controls can be
 * read and set by any code in the same assembly, while private ones are reachable only inside this
 * partial class. The two fields in the last region are the only ones whose types are not Windows
 * Forms types.
 */
using System.Windows.Forms;
using ALLARA.Kontroler;

namespace ALLARA.Widok
{
    public partial class FormularzLokal : Form, KlasaWidoku
    {
        private HelpProvider HP;
        private StatusStrip SS_PasekStatusu;
        private ToolStripStatusLabel TSSL;
        /// <summary>
        /// The OK and Cancel buttons below are internal, not private, so code outside the class but
        /// in this assembly can act on them directly.
        /// </summary>
        private Panel P_OKanuluj;
        private ToolTip TT;
        internal Button B_OK;
        internal Button B_Anuluj;
        private TabPage TP_Uwagi;
        private TabPage TP_Oswietlenie;
        private TabPage TP_Urzadzenia;
        private TabPage TP_Wentylacja;
        private TabPage TP_Woda;
        private GroupBox GB_ZrodlaCieplaCWU;
        /// <summary>
        /// Each heat-source list on this form has a matching panel holding its add, copy-selected
        /// and remove buttons, as the CO, ventilation and auxiliary-device lists repeat with
        /// P_PrzyciskiCO, P_PrzyciskiWent and P_PrzyciskiUrzadzeniaPomocnicze.
        /// </summary>
        private Panel P_PrzyciskiCWU;
        internal Button B_UsunZrodloCWU;
        internal Button B_KopiujZaznaczoneZrodloCWU;
        internal Button B_DodajZrodloCWU;
        /// <summary>
        /// Column headers only define columns; ListView matches ListViewItem subitems to them by
        /// index, so code filling this list must supply subitems in the same order as the column
        /// headers it holds.
        /// </summary>
        internal ListView LV_ZrodlaCieplaCWU;
        /// <summary>
        /// The seven CWU columns differ from the CO and ventilation sets, which end with a
        /// regulation column instead of a water-temperature column, so rows cannot be moved between
        /// these lists without remapping.
        /// </summary>
        private ColumnHeader CH_NosnikEnergiiCWU;
        private ColumnHeader CH_WspW_CWU;
        private ColumnHeader CH_UdzialCWU;
        private ColumnHeader CH_SprWywtCWU;
        private ColumnHeader CH_SprAkumCWU;
        private ColumnHeader CH_SprTransCWU;
        private ColumnHeader CH_TempWodyCWU;
        private TabPage TP_Ogrzewanie;
        private GroupBox GB_ZrodlaCieplaCO;
        private Panel P_PrzyciskiCO;
        internal Button B_UsunZrodloCO;
        internal Button B_KopiujZaznaczoneZrodloCO;
        internal Button B_DodajZrodloCO;
        /// <summary>
        /// Same add, copy-selected, remove and column pattern as the CWU list, with its own
        /// independent selection and items.
        /// </summary>
        internal ListView LV_ZrodlaCieplaCO;
        private ColumnHeader CH_NosnikEnergiiCO;
        private ColumnHeader CH_WspW_CO;
        private ColumnHeader CH_UdzialCO;
        private ColumnHeader CH_SprWytwCO;
        private ColumnHeader CH_SprAkumCO;
        private ColumnHeader CH_SprTransCO;
        private ColumnHeader CH_SprRegIwykCO;
        internal Button B_KopiujOpisCO;
        /// <summary>
        /// Holds free text; unlike the numeric fields it needs no parsing before use.
        /// </summary>
        internal TextBox TB_InstalacjaCO;
        private TabPage TP_DaneOgolne;
        private GroupBox GB_DaneFormalnoTechniczne;
        internal Button B_TemperaturaWewnetrzna;
        private Label L_TemperaturaWewnetrzna_J;
        /// <summary>
        /// NumericUpDown exposes a decimal Value, and setting it outside the control's Minimum and
        /// Maximum throws ArgumentOutOfRangeException, so loaded data must be range-checked before
        /// assignment.
        /// </summary>
        internal NumericUpDown NUD_TemperaturaWewnetrzna;
        private Label L_TemperaturaWewnetrzna;
        internal ComboBox CB_Usytuowanie;
        private Label L_Usytuowanie;
        internal TextBox TB_Wlasciciel;
        private Label L_Wlasciciel;
        internal TextBox TB_NazwaLokalu;
        private Label L_NazwaLokalu;
        private GroupBox GB_ZdjecieLokalu;
        internal Button B_UsunZdjecie;
        internal Button B_WczytajZdjecie;
        /// <summary>
        /// PictureBox does not dispose an image it stops showing, so replacing or clearing the
        /// photo leaves releasing the old Image to the caller.
        /// </summary>
        internal PictureBox PB_ZdjecieLokalu;
        private GroupBox GB_Certyfikat;
        internal ComboBox CB_CelWykonania;
        private Label L_CelWykonania;
        /// <summary>
        /// Assigning a Value outside MinDate and MaxDate throws ArgumentOutOfRangeException.
        /// </summary>
        internal DateTimePicker DTP_DataWystawienia;
        private Label L_DataWystawienia;
        private TabControl TC;
        private GroupBox GB_ZrodloCieplaCO;
        private GroupBox GB_ParametryCWU;
        private Label L_ZuzycieCWU_J;
        private Label L_ZuzycieCWU;
        internal Button B_ZuzycieCWU;
        private Label L_LiczbaJO;
        private Label L_CzasUzytkowania;
        private Label L_CzasUzytkowania_J;
        private GroupBox GB_OpisCWU;
        internal Button B_KopiujOpisCWU;
        internal TextBox TB_OpisCWU;
        internal Button B_CzasUzytkowania;
        private GroupBox GB_ZrodloCieplaWent;
        internal Button B_KopiujOpisWent;
        internal TextBox TB_ZrodloCieplaWent;
        private GroupBox GB_ZrodlaCieplaWent;
        private Panel P_PrzyciskiWent;
        internal Button B_UsunZrodloWent;
        internal Button B_KopiujZaznaczoneZrodloWent;
        internal Button B_DodajZrodloWent;
        internal ListView LV_ZrodlaCieplaWent;
        private ColumnHeader CH_NosnikEnergiiWENT;
        private ColumnHeader CH_WspW_WENT;
        private ColumnHeader CH_UdzialWENT;
        private ColumnHeader CH_SprWytwWENT;
        private ColumnHeader CH_SprAkumWENT;
        private ColumnHeader CH_SprTransWENT;
        private ColumnHeader CH_SprRegIwykWENT;
        /// <summary>
        /// The auxiliary-device list uses the same button panel pattern but adds power, time,
        /// system and name columns in place of the heat-source efficiency columns.
        /// </summary>
        private Panel P_PrzyciskiUrzadzeniaPomocnicze;
        internal Button B_UsunUrzadzenie;
        internal Button B_KopiujZaznaczoneUrzadzenie;
        internal Button B_DodajUrzadzenie;
        internal ListView LV_UrzadzeniaPomocnicze;
        private ColumnHeader CH_NosnikEnergiiUP;
        private ColumnHeader CH_WspW_UP;
        private ColumnHeader CH_MocUP;
        private ColumnHeader CH_CzasUP;
        private ColumnHeader CH_SystemUP;
        private ColumnHeader CH_NazwaUP;
        private GroupBox GB_OpisOswietlenia;
        internal Button B_KopiujOpisOswietlenia;
        internal TextBox TB_OpisOswietlenia;
        private GroupBox GB_ParametryOswietlenia;
        private Label L_CzasUzytkowaniaWdzien_J;
        private Label L_CzasUzytkowaniaWdzien;
        private Label L_MocOpraw_J;
        private Label L_MocOpraw;
        internal Button B_CzasUzytkowaniaWdzien;
        internal Button B_WspUwzgNieobecnosc;
        private Label L_WspUwzgNieobecnosc;
        internal Button B_WspUtrzymaniaPoziomu;
        private Label L_WspUtrzymaniaPoziomu;
        internal Button B_CzasUzytkowaniaWnocy;
        private Label L_CzasUzytkowaniaWnocy_J;
        private Label L_CzasUzytkowaniaWnocy;
        internal Button B_WspUwzgSwiatloDzienne;
        private Label L_WspUwzgSwiatloDzienne;
        internal TextBox TB_ZmianyInne;
        private Label L_ZmianyInne;
        internal TextBox TB_ZmianyCWU;
        private Label L_ZmianyCWU;
        internal TextBox TB_ZmianyEksploatacja;
        private Label L_ZmianyEksploatacja;
        internal Button B_KopiujZmianyInne;
        internal Button B_KopiujZmianyCWU;
        internal Button B_KopiujZmianyEksploatacja;
        /// <summary>
        /// These numeric quantities are kept in TextBoxes rather than NumericUpDowns, so their Text
        /// is a string with no built-in range or format check and must be parsed and validated by
        /// whoever reads it.
        /// </summary>
        internal TextBox TB_ZuzycieCWU;
        internal TextBox TB_LiczbaJO;
        internal TextBox TB_CzasUzytkowania;
        internal TextBox TB_CzasUzytkowaniaWdzien;
        internal TextBox TB_MocOpraw;
        /// <summary>
        /// The three lighting coefficients use NumericUpDowns, unlike the neighbouring lighting
        /// times and power kept in TextBoxes, so they carry decimal values with enforced limits.
        /// </summary>
        internal NumericUpDown NUD_WspUwzgNieobecnosc;
        internal NumericUpDown NUD_WspUtrzymaniaPoziomu;
        internal TextBox TB_CzasUzytkowaniaWnocy;
        internal NumericUpDown NUD_WspUwzgSwiatloDzienne;
        /// <summary>
        /// ShowDialog returns a DialogResult, and FileName is only meaningful after the user
        /// confirms with OK.
        /// </summary>
        internal OpenFileDialog OFD_ZdjecieLokalu;
        internal Button B_KopiujWszystkieZrodlaWent;
        internal TextBox TB_UdzialPowUzNaJO;
        private Label L_UdzialPowUzNaJO;
        /// <summary>
        /// A CheckBox placed next to the JO share and count fields; its Checked state is a plain
        /// bool with no link to those boxes unless code creates one.
        /// </summary>
        internal CheckBox CHB_PoliczJOzUdzialu;
        internal Button B_UdzialPowUzNaJO;
        internal Button B_LiczbaJO;
        private Label L_UdzialPowUzNaJO_J;
        private GroupBox GB_KubaturaOgrzewana;
        internal Button B_Kubatura_KALK;
        private Label L_Kubatura_J;
        internal TextBox TB_Kubatura;
        private Label L_Kubatura;
        private Label L_Wysokosc_J;
        private Label L_Wysokosc;
        internal TextBox TB_Wysokosc;
        internal Button B_KopiujZrodloCO;
        internal Button B_KopiujZrodloWent;
        internal Button B_KopiujZrodloCWU;
        internal Button B_KopiujUrzadzenie;
        internal Button B_MocOpraw;
        internal TextBox TB_NumerCertyfikatu;
        private Label L_NumerCertyfikatu;
        private GroupBox GB_PodzialNaStrefy;
        /// <summary>
        /// RadioButtons exclude each other only within the same parent container, so the three
        /// zone-division options stay exclusive only while they share a container.
        /// </summary>
        internal RadioButton RB_Podzial_Lokal;
        internal RadioButton RB_Podzial_Pomieszczenie;
        internal RadioButton RB_Podzial_Automatyczny;
        private TabPage TP_Zyski;
        private GroupBox GB_MocWewnetrznychZyskow;
        internal Button B_MocIndywidualna;
        private Label L_MocIndywidualna_J;
        internal RadioButton RB_MocObliczeniowa;
        internal TextBox TB_MocIndywidualna;
        internal RadioButton RB_MocIndywidualna;
        internal RadioButton RB_MocWspolna;
        private GroupBox GB_StrumienieCieplne;
        private Label L_StrumienOdGotowaniaNaMieszkanie_J;
        private Label L_StrumienOdOswietleniaNaMieszkanie_J;
        private Label L_StrumienOdUrzadzenElektrNaMieszkanie_J;
        private Label L_StrumienOdCWUnaMieszkanie_J;
        private Label L_StrumienOdCWUnaMieszkanca_J;
        private Label L_StrumienOdMieszkanca_J;
        internal TextBox TB_StrumienOdUrzadzenElektrNaMieszkanie;
        private Label L_StrumienOdUrzadzenElektrNaMieszkanie;
        internal TextBox TB_StrumienOdOswietleniaNaMieszkanie;
        private Label L_StrumienOdOswietleniaNaMieszkanie;
        internal TextBox TB_StrumienOdGotowaniaNaMieszkanie;
        private Label L_StrumienOdGotowaniaNaMieszkanie;
        internal TextBox TB_StrumienOdCWUnaMieszkanie;
        private Label L_StrumienOdCWUnaMieszkanie;
        internal TextBox TB_StrumienOdCWUnaMieszkanca;
        private Label L_StrumienOdCWUnaMieszkanca;
        internal TextBox TB_StrumienOdMieszkanca;
        private Label L_StrumienOdMieszkanca;
        internal Button B_StrumienOdOswietleniaNaMieszkanie;
        internal Button B_MocOprawRef;
        private Label L_MocOprawRef_J;
        internal TextBox TB_MocOprawRef;
        private Label L_MocOprawRef;
        /// <summary>
        /// Paired with the reference-power text box and button above it; the Checked state alone
        /// does not enable or disable them.
        /// </summary>
        internal CheckBox CHB_MocOprawRef;
        private Label L_TemperaturaWewnetrznaChlodzenie;
        internal TextBox TB_TemperaturaWewnetrznaChlodzenie;
        private Label L_TemperaturaWewnetrznaChlodzenie_J;
        private GroupBox GB_InstalacjaChlodzenia;
        internal Button B_KopiujOpisChlodzenie;
        internal TextBox TB_InstalacjaChlodzenia;
        /// <summary>
        /// Each description and change text area has its own pair of buttons, one per topic, so
        /// adding a new text area needs its own pair as well.
        /// </summary>
        internal Button B_OpisyBD_Chlodzenie;
        internal Button B_ZapamietajOpis_Chlodzenie;
        internal Button B_OpisyBD_CO;
        internal Button B_ZapamietajOpis_CO;
        internal Button B_OpisyBD_Wentylacja;
        internal Button B_ZapamietajOpis_Wentylacja;
        internal Button B_OpisyBD_Oswietlenie;
        internal Button B_ZapamietajOpis_Oswietlenie;
        internal Button B_OpisyBD_CWU;
        internal Button B_ZapamietajOpis_CWU;
        internal Button B_ZmianyBD_Inne;
        internal Button B_ZapamietajZmiane_Inne;
        internal Button B_ZmianyBD_CWU;
        internal Button B_ZapamietajZmianeCWU;
        internal Button B_ZmianyBD_Eksploatacja;
        internal Button B_ZapamietajZmiane_Eksploatacja;
        private Label L_WspEpsilon;
        /// <summary>
        /// Another coefficient held as a decimal-valued NumericUpDown with its own helper button,
        /// following the lighting coefficients.
        /// </summary>
        internal NumericUpDown NUD_WspEpsilon;
        internal Button B_WspEpsilon;
        private GroupBox GB_Ogrzewanie;
        internal CheckBox CHB_OgrzewanieInneNizDlaBudynku;
        internal ComboBox CB_Ogrzewanie;
        private Label L_CzasNagrzewania_J;
        internal TextBox TB_CzasNagrzewania;
        private Label L_CzasNagrzewania;
        internal CheckBox CHB_WentylacjaWg12831;
        internal CheckBox CHB_PodstawowaCzescBudynku;
        private Label L_Przeznaczenie;
        internal ComboBox CB_Przeznaczenie;
        internal CheckBox CHB_PrzeznaczenieLokaluZgodneZbudynkiem;
        /// <summary>
        /// The last control field; below it are the Dispose override and the two fields that are
        /// not controls.
        /// </summary>
        private Label L_PrzeznaczenieBudynku;
        #region " Kod generowany przez Projektanta Formularzy "
        /// <summary>
        /// Wyczyszczenie wszystkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">Prawda, gdy zarządzane zasoby powinny zostać usunięte; Fałsz w przeciwnym przypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true; on the finalizer path
            // (false) other managed objects may already be finalized and must not be touched. The
            // null check covers a form whose components container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases so the Form always releases its own window handle and child
            // controls, after the components container has been handled.
            base.Dispose(disposing);
        }
        #endregion
        #region Moje
        /// <summary>
        /// Kept apart from the designer-style control fields in its own region; nothing in this
        /// file assigns it.
        /// </summary>
        private ALLARA.Model.Lokal lokal;
        /// <summary>
        /// Declared with an underscore prefix, unlike the lokal field above it; nothing in this
        /// file reads or assigns it.
        /// </summary>
        private PrzeznaczenieBudynku2014 _przeznaczenieBudynku;
        #endregion
    }
}
