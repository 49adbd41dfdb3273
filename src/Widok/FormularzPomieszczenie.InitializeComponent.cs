/*
 * Builds the room or zone dialog: a seven-page tab control above an OK/Cancel panel and a status
 * strip. The pages cover general data and dimensions, partitions with their openings and linear
 * bridges, internal gains and lighting, and ventilation and heat recovery. They also cover heating
 * and cooling sources, network sections and storage elements, and monthly heating and cooling
 * breaks. InitializeComponent creates and places the controls, fills fixed list entries and
 * attaches a few events. Controls are internal fields, so other classes in the assembly can reach
 * them; column headers are private.
 */
using ALLARA.Model;

namespace ALLARA.Widok
{
    partial class FormularzPomieszczenie
    {
        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Creates every control first, then suspends layout on each container while it sets
        /// properties and nesting. At the end it resumes layout, children before parents, with
        /// ResumeLayout(false) followed by PerformLayout, so layout runs once rather than after
        /// each added control. Exactly five events are attached here: Enter and Leave of
        /// TB_Powierzchnia, and SelectedIndexChanged of the partition, opening and gain-category
        /// lists. The form is a fixed-size 900×837 dialog, centred on its parent, with no minimise
        /// or maximise box and no taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HP = new System.Windows.Forms.HelpProvider();
            this.TT = new System.Windows.Forms.ToolTip(this.components);
            this.TC = new System.Windows.Forms.TabControl();
            this.TP_DaneOgolne = new System.Windows.Forms.TabPage();
            this.GB_DaneFormalnoTechniczne = new System.Windows.Forms.GroupBox();
            this.L_NazwaPomieszczenia = new System.Windows.Forms.Label();
            this.TB_NazwaPomieszczenia = new System.Windows.Forms.TextBox();
            this.L_Przeznaczenie = new System.Windows.Forms.Label();
            this.CB_Przeznaczenie = new System.Windows.Forms.ComboBox();
            this.L_Wentylacja = new System.Windows.Forms.Label();
            this.CB_Wentylacja = new System.Windows.Forms.ComboBox();
            this.L_TemperaturaWewnetrzna = new System.Windows.Forms.Label();
            this.NUD_TemperaturaWewnetrzna = new System.Windows.Forms.NumericUpDown();
            this.L_TemperaturaWewnetrzna_J = new System.Windows.Forms.Label();
            this.B_TemperaturaWewnetrzna = new System.Windows.Forms.Button();
            this.L_TemperaturaWewnetrznaChlodzenie = new System.Windows.Forms.Label();
            this.TB_TemperaturaWewnetrznaChlodzenie = new System.Windows.Forms.TextBox();
            this.L_TemperaturaWewnetrznaChlodzenie_J = new System.Windows.Forms.Label();
            this.L_IloscOdslonietychOtworow = new System.Windows.Forms.Label();
            this.CB_IloscOdslonietychOtworow = new System.Windows.Forms.ComboBox();
            this.L_CzasNagrzewania = new System.Windows.Forms.Label();
            this.CB_CzasNagrzewania = new System.Windows.Forms.ComboBox();
            this.L_CzasNagrzewania_J = new System.Windows.Forms.Label();
            this.GB_Wymiary = new System.Windows.Forms.GroupBox();
            this.L_WymiarA = new System.Windows.Forms.Label();
            this.TB_WymiarA = new System.Windows.Forms.TextBox();
            this.L_WymiarA_J = new System.Windows.Forms.Label();
            this.L_WymiarB = new System.Windows.Forms.Label();
            this.TB_WymiarB = new System.Windows.Forms.TextBox();
            this.L_WymiarB_J = new System.Windows.Forms.Label();
            this.L_Powierzchnia = new System.Windows.Forms.Label();
            this.TB_Powierzchnia = new System.Windows.Forms.TextBox();
            this.L_Powierzchnia_J = new System.Windows.Forms.Label();
            this.B_Powierzchnia_KALK = new System.Windows.Forms.Button();
            this.L_TTpowierzchniaNFOS = new System.Windows.Forms.Label();
            this.L_Wysokosc = new System.Windows.Forms.Label();
            this.TB_Wysokosc = new System.Windows.Forms.TextBox();
            this.L_Wysokosc_J = new System.Windows.Forms.Label();
            this.L_Kubatura = new System.Windows.Forms.Label();
            this.TB_Kubatura = new System.Windows.Forms.TextBox();
            this.L_Kubatura_J = new System.Windows.Forms.Label();
            this.B_Kubatura_KALK = new System.Windows.Forms.Button();
            this.GB_WentylacjaNieogrz = new System.Windows.Forms.GroupBox();
            this.RB_StrumienVue = new System.Windows.Forms.RadioButton();
            this.TB_StrumienVue = new System.Windows.Forms.TextBox();
            this.L_StrumienVue_J = new System.Windows.Forms.Label();
            this.RB_Krotnosc_nue = new System.Windows.Forms.RadioButton();
            this.CB_Krotnosc_nue = new System.Windows.Forms.ComboBox();
            this.L_Krotnosc_nue_J = new System.Windows.Forms.Label();
            this.B_Krotnosc_nue = new System.Windows.Forms.Button();
            this.L_StrumienViu = new System.Windows.Forms.Label();
            this.TB_StrumienViu = new System.Windows.Forms.TextBox();
            this.L_StrumienViu_J = new System.Windows.Forms.Label();
            this.GB_PomieszczeniaTypowe = new System.Windows.Forms.GroupBox();
            this.LV_PomieszczeniaTypowe = new System.Windows.Forms.ListView();
            this.CH_PomieszczeniaTypowe_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_PomieszczeniaTypowe_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_PomieszczeniaTypowe_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_PomieszczeniaTypowe_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_PomieszczeniaTypowe_4 = new System.Windows.Forms.ColumnHeader();
            this.CH_PomieszczeniaTypowe_5 = new System.Windows.Forms.ColumnHeader();
            this.CH_PomieszczeniaTypowe_6 = new System.Windows.Forms.ColumnHeader();
            this.CH_PomieszczeniaTypowe_7 = new System.Windows.Forms.ColumnHeader();
            this.TP_Przegrody = new System.Windows.Forms.TabPage();
            this.GB_Przegrody = new System.Windows.Forms.GroupBox();
            this.LV_Przegrody = new System.Windows.Forms.ListView();
            this.CH_Przegrody_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_Przegrody_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_Przegrody_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_Przegrody_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_Przegrody_4 = new System.Windows.Forms.ColumnHeader();
            this.B_Przegroda_W_Gore = new System.Windows.Forms.Button();
            this.B_Przegroda_W_Dol = new System.Windows.Forms.Button();
            this.B_DodajPrzegrode = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczonaPrzegrode = new System.Windows.Forms.Button();
            this.B_KopiujPrzegrode = new System.Windows.Forms.Button();
            this.B_UsunPrzegrode = new System.Windows.Forms.Button();
            this.GB_Otwory = new System.Windows.Forms.GroupBox();
            this.LV_OtworyPrzegrody = new System.Windows.Forms.ListView();
            this.CH_OtworyPrzegrody_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_OtworyPrzegrody_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_OtworyPrzegrody_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_OtworyPrzegrody_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_OtworyPrzegrody_4 = new System.Windows.Forms.ColumnHeader();
            this.CH_OtworyPrzegrody_5 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajOtwor = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczonyOtwor = new System.Windows.Forms.Button();
            this.B_KopiujOtwor = new System.Windows.Forms.Button();
            this.B_UsunOtwor = new System.Windows.Forms.Button();
            this.GB_MostkiPrzegrody = new System.Windows.Forms.GroupBox();
            this.LV_MostkiLiniowePrzegrody = new System.Windows.Forms.ListView();
            this.CH_MostkiLiniowePrzegrody_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLiniowePrzegrody_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLiniowePrzegrody_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLiniowePrzegrody_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLiniowePrzegrody_4 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajMLP = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczonyMLP = new System.Windows.Forms.Button();
            this.B_KopiujMLP = new System.Windows.Forms.Button();
            this.B_UsunMLP = new System.Windows.Forms.Button();
            this.GB_MostkiOtworu = new System.Windows.Forms.GroupBox();
            this.LV_MostkiLinioweOtworu = new System.Windows.Forms.ListView();
            this.CH_MostkiLinioweOtworu_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLinioweOtworu_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLinioweOtworu_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLinioweOtworu_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_MostkiLinioweOtworu_4 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajMLO = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczonyMLO = new System.Windows.Forms.Button();
            this.B_UsunMLO = new System.Windows.Forms.Button();
            this.TP_Zyski = new System.Windows.Forms.TabPage();
            this.GB_MocWewnetrznychZyskow = new System.Windows.Forms.GroupBox();
            this.RB_MocWspolna = new System.Windows.Forms.RadioButton();
            this.RB_MocIndywidualna = new System.Windows.Forms.RadioButton();
            this.TB_MocIndywidualna = new System.Windows.Forms.TextBox();
            this.L_MocIndywidualna_J = new System.Windows.Forms.Label();
            this.B_MocIndywidualna = new System.Windows.Forms.Button();
            this.RB_MocObliczeniowa = new System.Windows.Forms.RadioButton();
            this.GB_ZyskiMieszkalny = new System.Windows.Forms.GroupBox();
            this.CHB_ZyskiMieszkancy = new System.Windows.Forms.CheckBox();
            this.CHB_ZyskiCWU = new System.Windows.Forms.CheckBox();
            this.CHB_ZyskiGotowanie = new System.Windows.Forms.CheckBox();
            this.CHB_ZyskiOswietlenie = new System.Windows.Forms.CheckBox();
            this.CHB_ZyskiUrzadzeniaElektr = new System.Windows.Forms.CheckBox();
            this.GB_KategorieZyskow = new System.Windows.Forms.GroupBox();
            this.LV_KategorieZyskow = new System.Windows.Forms.ListView();
            this.CH_KategorieZyskow_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_KategorieZyskow_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_KategorieZyskow_2 = new System.Windows.Forms.ColumnHeader();
            this.GB_ZrodlaZyskow = new System.Windows.Forms.GroupBox();
            this.LV_ZrodlaZyskow = new System.Windows.Forms.ListView();
            this.CH_ZrodlaZyskow_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaZyskow_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaZyskow_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaZyskow_3 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajZrodloZyskow = new System.Windows.Forms.Button();
            this.B_UsunZrodloZyskow = new System.Windows.Forms.Button();
            this.GB_ParametryOswietleniaZzyskow = new System.Windows.Forms.GroupBox();
            this.CHB_ParametryOswietleniaZzyskow = new System.Windows.Forms.CheckBox();
            this.CHB_OswietlenieWbudowaneWspolne = new System.Windows.Forms.CheckBox();
            this.GB_ParametryOswietlenia = new System.Windows.Forms.GroupBox();
            this.L_MocOpraw = new System.Windows.Forms.Label();
            this.TB_MocOpraw = new System.Windows.Forms.TextBox();
            this.L_MocOpraw_J = new System.Windows.Forms.Label();
            this.B_MocOpraw = new System.Windows.Forms.Button();
            this.L_CzasUzytkowaniaWdzien = new System.Windows.Forms.Label();
            this.TB_CzasUzytkowaniaWdzien = new System.Windows.Forms.TextBox();
            this.L_CzasUzytkowaniaWdzien_J = new System.Windows.Forms.Label();
            this.B_CzasUzytkowaniaWdzien = new System.Windows.Forms.Button();
            this.L_CzasUzytkowaniaWnocy = new System.Windows.Forms.Label();
            this.TB_CzasUzytkowaniaWnocy = new System.Windows.Forms.TextBox();
            this.L_CzasUzytkowaniaWnocy_J = new System.Windows.Forms.Label();
            this.B_CzasUzytkowaniaWnocy = new System.Windows.Forms.Button();
            this.L_WspUtrzymaniaPoziomu = new System.Windows.Forms.Label();
            this.NUD_WspUtrzymaniaPoziomu = new System.Windows.Forms.NumericUpDown();
            this.B_WspUtrzymaniaPoziomu = new System.Windows.Forms.Button();
            this.L_WspUwzgNieobecnosc = new System.Windows.Forms.Label();
            this.NUD_WspUwzgNieobecnosc = new System.Windows.Forms.NumericUpDown();
            this.B_WspUwzgNieobecnosc = new System.Windows.Forms.Button();
            this.L_WspUwzgSwiatloDzienne = new System.Windows.Forms.Label();
            this.NUD_WspUwzgSwiatloDzienne = new System.Windows.Forms.NumericUpDown();
            this.B_WspUwzgSwiatloDzienne = new System.Windows.Forms.Button();
            this.TP_Wentylacja = new System.Windows.Forms.TabPage();
            this.GB_KrotnoscWymian = new System.Windows.Forms.GroupBox();
            this.L_KrotnoscWymian = new System.Windows.Forms.Label();
            this.TB_KrotnoscWymian = new System.Windows.Forms.TextBox();
            this.L_KrotnoscWymian_J = new System.Windows.Forms.Label();
            this.L_KrotnoscWymianDoMocy = new System.Windows.Forms.Label();
            this.TB_KrotnoscWymianDoMocy = new System.Windows.Forms.TextBox();
            this.B_KrotnoscWymianDoMocy = new System.Windows.Forms.Button();
            this.L_StrumienPowNawiewanego = new System.Windows.Forms.Label();
            this.TB_StrumienPowNawiewanego = new System.Windows.Forms.TextBox();
            this.L_StrumienPowNawiewanego_J = new System.Windows.Forms.Label();
            this.B_StrumienPowNawiewanego_Procent = new System.Windows.Forms.Button();
            this.L_StrumienPowWywiewanego = new System.Windows.Forms.Label();
            this.TB_StrumienPowWywiewanego = new System.Windows.Forms.TextBox();
            this.L_StrumienPowWywiewanego_J = new System.Windows.Forms.Label();
            this.B_StrumienPowWywiewanego_Procent = new System.Windows.Forms.Button();
            this.L_StrumienPowPrzezKanaly = new System.Windows.Forms.Label();
            this.TB_StrumienPowPrzezKanaly = new System.Windows.Forms.TextBox();
            this.L_StrumienPowPrzezKanaly_J = new System.Windows.Forms.Label();
            this.B_StrumienPowPrzezKanaly_Procent = new System.Windows.Forms.Button();
            this.L_UdzialCzasuWlaczeniaWent = new System.Windows.Forms.Label();
            this.TB_UdzialCzasuWlaczeniaWent = new System.Windows.Forms.TextBox();
            this.L_UdzialCzasuWlaczeniaWent_J = new System.Windows.Forms.Label();
            this.CHB_UrzadzeniaDoOdzyskuCiepla = new System.Windows.Forms.CheckBox();
            this.CHB_LiczZwymianyNaOsobe = new System.Windows.Forms.CheckBox();
            this.GB_UrzadzeniaDoOdzyskuCiepla = new System.Windows.Forms.GroupBox();
            this.L_SkutecznoscWymiennika = new System.Windows.Forms.Label();
            this.NUD_SkutecznoscWymiennika = new System.Windows.Forms.NumericUpDown();
            this.L_SkutecznoscWymiennika_J = new System.Windows.Forms.Label();
            this.B_SkutecznoscWymiennikaSrednioroczna = new System.Windows.Forms.Button();
            this.L_SkutecznoscGruntowegoWymiennika = new System.Windows.Forms.Label();
            this.NUD_SkutecznoscGruntowegoWymiennika = new System.Windows.Forms.NumericUpDown();
            this.L_SkutecznoscGruntowegoWymiennika_J = new System.Windows.Forms.Label();
            this.P_TemperaturowaSprawnoscOdzysku = new System.Windows.Forms.Panel();
            this.L_TemperaturowaSprawnoscOdzysku = new System.Windows.Forms.Label();
            this.NUD_TemperaturowaSprawnoscOdzysku = new System.Windows.Forms.NumericUpDown();
            this.B_SkutecznoscWymiennikaTemperaturowa = new System.Windows.Forms.Button();
            this.L_MinTempSprOdzyskuNFOS = new System.Windows.Forms.Label();
            this.GB_LiczZwymianyNaOsobe = new System.Windows.Forms.GroupBox();
            this.L_LiczbaOsob = new System.Windows.Forms.Label();
            this.NUD_LiczbaOsob = new System.Windows.Forms.NumericUpDown();
            this.L_WymianaNaOsobe = new System.Windows.Forms.Label();
            this.TB_WymianaNaOsobe = new System.Windows.Forms.TextBox();
            this.L_WymianaNaOsobe_J = new System.Windows.Forms.Label();
            this.CHB_PomieszczenieBrudne = new System.Windows.Forms.CheckBox();
            this.GB_WentylacjaBrudnego = new System.Windows.Forms.GroupBox();
            this.L_RodzajBrudnego = new System.Windows.Forms.Label();
            this.CB_RodzajBrudnego = new System.Windows.Forms.ComboBox();
            this.L_WymaganaWymiana = new System.Windows.Forms.Label();
            this.TB_WymaganaWymiana = new System.Windows.Forms.TextBox();
            this.L_WymaganaWymiana_J = new System.Windows.Forms.Label();
            this.CHB_IndywidualneZrodlaCieplaNaWent = new System.Windows.Forms.CheckBox();
            this.GB_ZrodlaCieplaWent = new System.Windows.Forms.GroupBox();
            this.LV_ZrodlaCieplaWent = new System.Windows.Forms.ListView();
            this.CH_ZrodlaCieplaWent_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaWent_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaWent_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaWent_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaWent_4 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaWent_5 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaWent_6 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaWent_7 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajZrodloWent = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczoneZrodloWent = new System.Windows.Forms.Button();
            this.B_KopiujZrodloWent = new System.Windows.Forms.Button();
            this.B_KopiujWszystkieZrodlaWent_Went = new System.Windows.Forms.Button();
            this.B_KopiujWszystkieZrodlaCO_Went = new System.Windows.Forms.Button();
            this.B_UsunZrodloWent = new System.Windows.Forms.Button();
            this.TP_COiChlodzenie = new System.Windows.Forms.TabPage();
            this.CHB_OgrzewanieInneNizDlaLokalu = new System.Windows.Forms.CheckBox();
            this.CB_Ogrzewanie = new System.Windows.Forms.ComboBox();
            this.CHB_IndywidualneZrodlaCieplaNaCO = new System.Windows.Forms.CheckBox();
            this.GB_ZrodlaCieplaCO = new System.Windows.Forms.GroupBox();
            this.LV_ZrodlaCieplaCO = new System.Windows.Forms.ListView();
            this.CH_ZrodlaCieplaCO_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaCO_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaCO_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaCO_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaCO_4 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaCO_5 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaCO_6 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaCieplaCO_7 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajZrodloCO = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczoneZrodloCO = new System.Windows.Forms.Button();
            this.B_KopiujZrodloCO = new System.Windows.Forms.Button();
            this.B_KopiujWszystkieZrodlaCO_CO = new System.Windows.Forms.Button();
            this.B_KopiujWszystkieZrodlaWent_CO = new System.Windows.Forms.Button();
            this.B_UsunZrodloCO = new System.Windows.Forms.Button();
            this.GB_ZrodlaChlodu = new System.Windows.Forms.GroupBox();
            this.LV_ZrodlaChlodu = new System.Windows.Forms.ListView();
            this.CH_ZrodlaChlodu_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaChlodu_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaChlodu_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaChlodu_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaChlodu_4 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaChlodu_5 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaChlodu_6 = new System.Windows.Forms.ColumnHeader();
            this.CH_ZrodlaChlodu_7 = new System.Windows.Forms.ColumnHeader();
            this.B_DodajZrodloChlodzenie = new System.Windows.Forms.Button();
            this.B_KopiujZaznaczoneZrodloChlodzenie = new System.Windows.Forms.Button();
            this.B_KopiujZrodloChlodzenie = new System.Windows.Forms.Button();
            this.B_UsunZrodloChlodzenie = new System.Windows.Forms.Button();
            this.TP_CWU = new System.Windows.Forms.TabPage();
            this.GB_OdcinkiSieci = new System.Windows.Forms.GroupBox();
            this.LV_OdcinkiSieci = new System.Windows.Forms.ListView();
            this.CH_OdcinkiSieci_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_OdcinkiSieci_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_OdcinkiSieci_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_OdcinkiSieci_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_OdcinkiSieci_4 = new System.Windows.Forms.ColumnHeader();
            this.B_Odcinek_W_Gore = new System.Windows.Forms.Button();
            this.B_Odcinek_W_Dol = new System.Windows.Forms.Button();
            this.B_DodajOdcinek = new System.Windows.Forms.Button();
            this.B_UsunOdcinek = new System.Windows.Forms.Button();
            this.GB_ElementyPojemnosciowe = new System.Windows.Forms.GroupBox();
            this.LV_ElementyPojemnosciowe = new System.Windows.Forms.ListView();
            this.CH_ElementyPojemnosciowe_0 = new System.Windows.Forms.ColumnHeader();
            this.CH_ElementyPojemnosciowe_1 = new System.Windows.Forms.ColumnHeader();
            this.CH_ElementyPojemnosciowe_2 = new System.Windows.Forms.ColumnHeader();
            this.CH_ElementyPojemnosciowe_3 = new System.Windows.Forms.ColumnHeader();
            this.CH_ElementyPojemnosciowe_4 = new System.Windows.Forms.ColumnHeader();
            this.B_Element_W_Gore = new System.Windows.Forms.Button();
            this.B_Element_W_Dol = new System.Windows.Forms.Button();
            this.B_DodajElement = new System.Windows.Forms.Button();
            this.B_UsunElement = new System.Windows.Forms.Button();
            this.TP_Przerwy = new System.Windows.Forms.TabPage();
            this.GB_Przerwy = new System.Windows.Forms.GroupBox();
            this.L_Miesiac_1 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_1 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_1 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_1 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_1 = new System.Windows.Forms.Label();
            this.L_Miesiac_2 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_2 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_2 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_2 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_2 = new System.Windows.Forms.Label();
            this.L_Miesiac_3 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_3 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_3 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_3 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_3 = new System.Windows.Forms.Label();
            this.L_Miesiac_4 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_4 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_4 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_4 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_4 = new System.Windows.Forms.Label();
            this.L_Miesiac_5 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_5 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_5 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_5 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_5 = new System.Windows.Forms.Label();
            this.L_Miesiac_6 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_6 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_6 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_6 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_6 = new System.Windows.Forms.Label();
            this.L_Miesiac_7 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_7 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_7 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_7 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_7 = new System.Windows.Forms.Label();
            this.L_Miesiac_8 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_8 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_8 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_8 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_8 = new System.Windows.Forms.Label();
            this.L_Miesiac_9 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_9 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_9 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_9 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_9 = new System.Windows.Forms.Label();
            this.L_Miesiac_10 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_10 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_10 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_10 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_10 = new System.Windows.Forms.Label();
            this.L_Miesiac_11 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_11 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_11 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_11 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_11 = new System.Windows.Forms.Label();
            this.L_Miesiac_12 = new System.Windows.Forms.Label();
            this.B_PrzerwyWogrzewaniu_12 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_12 = new System.Windows.Forms.Label();
            this.B_PrzerwyWchlodzeniu_12 = new System.Windows.Forms.Button();
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_12 = new System.Windows.Forms.Label();
            this.B_KopiujPrzerwy = new System.Windows.Forms.Button();
            this.P_OKanuluj = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SS_PasekStatusu = new System.Windows.Forms.StatusStrip();
            this.TSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.TC.SuspendLayout();
            this.TP_DaneOgolne.SuspendLayout();
            this.GB_DaneFormalnoTechniczne.SuspendLayout();
            this.GB_Wymiary.SuspendLayout();
            this.GB_WentylacjaNieogrz.SuspendLayout();
            this.GB_PomieszczeniaTypowe.SuspendLayout();
            this.TP_Przegrody.SuspendLayout();
            this.GB_Przegrody.SuspendLayout();
            this.GB_Otwory.SuspendLayout();
            this.GB_MostkiPrzegrody.SuspendLayout();
            this.GB_MostkiOtworu.SuspendLayout();
            this.TP_Zyski.SuspendLayout();
            this.GB_MocWewnetrznychZyskow.SuspendLayout();
            this.GB_ZyskiMieszkalny.SuspendLayout();
            this.GB_KategorieZyskow.SuspendLayout();
            this.GB_ZrodlaZyskow.SuspendLayout();
            this.GB_ParametryOswietleniaZzyskow.SuspendLayout();
            this.GB_ParametryOswietlenia.SuspendLayout();
            this.TP_Wentylacja.SuspendLayout();
            this.GB_KrotnoscWymian.SuspendLayout();
            this.GB_UrzadzeniaDoOdzyskuCiepla.SuspendLayout();
            this.P_TemperaturowaSprawnoscOdzysku.SuspendLayout();
            this.GB_LiczZwymianyNaOsobe.SuspendLayout();
            this.GB_WentylacjaBrudnego.SuspendLayout();
            this.GB_ZrodlaCieplaWent.SuspendLayout();
            this.TP_COiChlodzenie.SuspendLayout();
            this.GB_ZrodlaCieplaCO.SuspendLayout();
            this.GB_ZrodlaChlodu.SuspendLayout();
            this.TP_CWU.SuspendLayout();
            this.GB_OdcinkiSieci.SuspendLayout();
            this.GB_ElementyPojemnosciowe.SuspendLayout();
            this.TP_Przerwy.SuspendLayout();
            this.GB_Przerwy.SuspendLayout();
            this.P_OKanuluj.SuspendLayout();
            this.SS_PasekStatusu.SuspendLayout();
            this.SuspendLayout();
            // 
            // HP
            // 
            // 
            // TT
            // 
            // 
            // TC
            // 
            this.TC.Controls.Add(this.TP_DaneOgolne);
            this.TC.Controls.Add(this.TP_Przegrody);
            this.TC.Controls.Add(this.TP_Zyski);
            this.TC.Controls.Add(this.TP_Wentylacja);
            this.TC.Controls.Add(this.TP_COiChlodzenie);
            this.TC.Controls.Add(this.TP_CWU);
            this.TC.Controls.Add(this.TP_Przerwy);
            this.TC.Location = new System.Drawing.Point(6, 6);
            this.TC.Name = "TC";
            this.TC.Size = new System.Drawing.Size(876, 734);
            this.TC.TabIndex = 0;
            // 
            // TP_DaneOgolne
            // 
            this.TP_DaneOgolne.Controls.Add(this.GB_DaneFormalnoTechniczne);
            this.TP_DaneOgolne.Controls.Add(this.GB_Wymiary);
            this.TP_DaneOgolne.Controls.Add(this.GB_WentylacjaNieogrz);
            this.TP_DaneOgolne.Controls.Add(this.GB_PomieszczeniaTypowe);
            this.TP_DaneOgolne.Name = "TP_DaneOgolne";
            this.TP_DaneOgolne.Padding = new System.Windows.Forms.Padding(3);
            this.TP_DaneOgolne.Size = new System.Drawing.Size(862, 708);
            this.TP_DaneOgolne.TabIndex = 1;
            this.TP_DaneOgolne.Text = "Dane ogólne";
            this.TP_DaneOgolne.UseVisualStyleBackColor = true;
            // 
            // GB_DaneFormalnoTechniczne
            // 
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_NazwaPomieszczenia);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_NazwaPomieszczenia);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Przeznaczenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_Przeznaczenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_Wentylacja);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_Wentylacja);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_TemperaturaWewnetrzna);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.NUD_TemperaturaWewnetrzna);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_TemperaturaWewnetrzna_J);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.B_TemperaturaWewnetrzna);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_TemperaturaWewnetrznaChlodzenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.TB_TemperaturaWewnetrznaChlodzenie);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_TemperaturaWewnetrznaChlodzenie_J);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_IloscOdslonietychOtworow);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_IloscOdslonietychOtworow);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_CzasNagrzewania);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.CB_CzasNagrzewania);
            this.GB_DaneFormalnoTechniczne.Controls.Add(this.L_CzasNagrzewania_J);
            this.GB_DaneFormalnoTechniczne.Location = new System.Drawing.Point(6, 6);
            this.GB_DaneFormalnoTechniczne.Name = "GB_DaneFormalnoTechniczne";
            this.GB_DaneFormalnoTechniczne.Size = new System.Drawing.Size(850, 220);
            this.GB_DaneFormalnoTechniczne.TabIndex = 2;
            this.GB_DaneFormalnoTechniczne.Text = "Dane pomieszczenia";
            // 
            // L_NazwaPomieszczenia
            // 
            this.L_NazwaPomieszczenia.Location = new System.Drawing.Point(6, 22);
            this.L_NazwaPomieszczenia.Name = "L_NazwaPomieszczenia";
            this.L_NazwaPomieszczenia.Size = new System.Drawing.Size(183, 13);
            this.L_NazwaPomieszczenia.TabIndex = 3;
            this.L_NazwaPomieszczenia.Text = "Nazwa pomieszczenia / strefy:";
            this.L_NazwaPomieszczenia.AutoSize = true;
            // 
            // TB_NazwaPomieszczenia
            // 
            this.TB_NazwaPomieszczenia.Location = new System.Drawing.Point(216, 19);
            this.TB_NazwaPomieszczenia.Name = "TB_NazwaPomieszczenia";
            this.TB_NazwaPomieszczenia.Size = new System.Drawing.Size(300, 20);
            this.TB_NazwaPomieszczenia.TabIndex = 4;
            // 
            // L_Przeznaczenie
            // 
            this.L_Przeznaczenie.Location = new System.Drawing.Point(6, 48);
            this.L_Przeznaczenie.Name = "L_Przeznaczenie";
            this.L_Przeznaczenie.Size = new System.Drawing.Size(90, 13);
            this.L_Przeznaczenie.TabIndex = 5;
            this.L_Przeznaczenie.Text = "Przeznaczenie:";
            this.L_Przeznaczenie.AutoSize = true;
            // 
            // CB_Przeznaczenie
            // 
            this.CB_Przeznaczenie.Location = new System.Drawing.Point(216, 45);
            this.CB_Przeznaczenie.Name = "CB_Przeznaczenie";
            this.CB_Przeznaczenie.Size = new System.Drawing.Size(300, 21);
            this.CB_Przeznaczenie.TabIndex = 6;
            this.CB_Przeznaczenie.FormattingEnabled = true;
            // 
            // L_Wentylacja
            // 
            this.L_Wentylacja.Location = new System.Drawing.Point(6, 75);
            this.L_Wentylacja.Name = "L_Wentylacja";
            this.L_Wentylacja.Size = new System.Drawing.Size(115, 13);
            this.L_Wentylacja.TabIndex = 7;
            this.L_Wentylacja.Text = "Rodzaj wentylacji:";
            this.L_Wentylacja.AutoSize = true;
            // 
            // CB_Wentylacja
            // 
            this.CB_Wentylacja.Location = new System.Drawing.Point(216, 72);
            this.CB_Wentylacja.Name = "CB_Wentylacja";
            this.CB_Wentylacja.Size = new System.Drawing.Size(320, 21);
            this.CB_Wentylacja.TabIndex = 8;
            this.CB_Wentylacja.Items.AddRange(new object[] {"naturalna", "mechaniczna wywiewna", "mechaniczna nawiewna", "mechaniczna nawiewno-wywiewna", "mechaniczna nawiewno-wywiewna działająca okresowo"});
            this.CB_Wentylacja.FormattingEnabled = true;
            this.CB_Wentylacja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // L_TemperaturaWewnetrzna
            // 
            this.L_TemperaturaWewnetrzna.Location = new System.Drawing.Point(6, 102);
            this.L_TemperaturaWewnetrzna.Name = "L_TemperaturaWewnetrzna";
            this.L_TemperaturaWewnetrzna.Size = new System.Drawing.Size(227, 13);
            this.L_TemperaturaWewnetrzna.TabIndex = 9;
            this.L_TemperaturaWewnetrzna.Text = "Temperatura wewnętrzna (ogrzewanie):";
            this.L_TemperaturaWewnetrzna.AutoSize = true;
            // 
            // NUD_TemperaturaWewnetrzna
            // 
            this.NUD_TemperaturaWewnetrzna.Location = new System.Drawing.Point(239, 99);
            this.NUD_TemperaturaWewnetrzna.Name = "NUD_TemperaturaWewnetrzna";
            this.NUD_TemperaturaWewnetrzna.Size = new System.Drawing.Size(70, 20);
            this.NUD_TemperaturaWewnetrzna.TabIndex = 10;
            this.NUD_TemperaturaWewnetrzna.DecimalPlaces = 1;
            this.NUD_TemperaturaWewnetrzna.Increment = new decimal(new int[] {5, 0, 0, 65536});
            this.NUD_TemperaturaWewnetrzna.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.NUD_TemperaturaWewnetrzna.Minimum = new decimal(new int[] {50, 0, 0, -2147483648});
            // 
            // L_TemperaturaWewnetrzna_J
            // 
            this.L_TemperaturaWewnetrzna_J.Location = new System.Drawing.Point(315, 102);
            this.L_TemperaturaWewnetrzna_J.Name = "L_TemperaturaWewnetrzna_J";
            this.L_TemperaturaWewnetrzna_J.Size = new System.Drawing.Size(16, 13);
            this.L_TemperaturaWewnetrzna_J.TabIndex = 11;
            this.L_TemperaturaWewnetrzna_J.Text = "°C";
            this.L_TemperaturaWewnetrzna_J.AutoSize = true;
            // 
            // B_TemperaturaWewnetrzna
            // 
            this.B_TemperaturaWewnetrzna.Location = new System.Drawing.Point(337, 99);
            this.B_TemperaturaWewnetrzna.Name = "B_TemperaturaWewnetrzna";
            this.B_TemperaturaWewnetrzna.Size = new System.Drawing.Size(23, 23);
            this.B_TemperaturaWewnetrzna.TabIndex = 12;
            this.B_TemperaturaWewnetrzna.Text = "?";
            this.B_TemperaturaWewnetrzna.UseVisualStyleBackColor = true;
            // 
            // L_TemperaturaWewnetrznaChlodzenie
            // 
            this.L_TemperaturaWewnetrznaChlodzenie.Location = new System.Drawing.Point(6, 131);
            this.L_TemperaturaWewnetrznaChlodzenie.Name = "L_TemperaturaWewnetrznaChlodzenie";
            this.L_TemperaturaWewnetrznaChlodzenie.Size = new System.Drawing.Size(227, 13);
            this.L_TemperaturaWewnetrznaChlodzenie.TabIndex = 13;
            this.L_TemperaturaWewnetrznaChlodzenie.Text = "Temperatura wewnętrzna (chłodzenie):";
            this.L_TemperaturaWewnetrznaChlodzenie.AutoSize = true;
            // 
            // TB_TemperaturaWewnetrznaChlodzenie
            // 
            this.TB_TemperaturaWewnetrznaChlodzenie.Location = new System.Drawing.Point(239, 128);
            this.TB_TemperaturaWewnetrznaChlodzenie.Name = "TB_TemperaturaWewnetrznaChlodzenie";
            this.TB_TemperaturaWewnetrznaChlodzenie.Size = new System.Drawing.Size(100, 20);
            this.TB_TemperaturaWewnetrznaChlodzenie.TabIndex = 14;
            // 
            // L_TemperaturaWewnetrznaChlodzenie_J
            // 
            this.L_TemperaturaWewnetrznaChlodzenie_J.Location = new System.Drawing.Point(345, 131);
            this.L_TemperaturaWewnetrznaChlodzenie_J.Name = "L_TemperaturaWewnetrznaChlodzenie_J";
            this.L_TemperaturaWewnetrznaChlodzenie_J.Size = new System.Drawing.Size(16, 13);
            this.L_TemperaturaWewnetrznaChlodzenie_J.TabIndex = 15;
            this.L_TemperaturaWewnetrznaChlodzenie_J.Text = "°C";
            this.L_TemperaturaWewnetrznaChlodzenie_J.AutoSize = true;
            // 
            // L_IloscOdslonietychOtworow
            // 
            this.L_IloscOdslonietychOtworow.Location = new System.Drawing.Point(6, 157);
            this.L_IloscOdslonietychOtworow.Name = "L_IloscOdslonietychOtworow";
            this.L_IloscOdslonietychOtworow.Size = new System.Drawing.Size(233, 13);
            this.L_IloscOdslonietychOtworow.TabIndex = 16;
            this.L_IloscOdslonietychOtworow.Text = "Liczba odsłoniętych ścian z otworami:";
            this.L_IloscOdslonietychOtworow.AutoSize = true;
            // 
            // CB_IloscOdslonietychOtworow
            // 
            this.CB_IloscOdslonietychOtworow.Location = new System.Drawing.Point(245, 154);
            this.CB_IloscOdslonietychOtworow.Name = "CB_IloscOdslonietychOtworow";
            this.CB_IloscOdslonietychOtworow.Size = new System.Drawing.Size(180, 21);
            this.CB_IloscOdslonietychOtworow.TabIndex = 17;
            this.CB_IloscOdslonietychOtworow.Items.AddRange(new object[] {"0", "1", ">1"});
            this.CB_IloscOdslonietychOtworow.FormattingEnabled = true;
            this.CB_IloscOdslonietychOtworow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // L_CzasNagrzewania
            // 
            this.L_CzasNagrzewania.Location = new System.Drawing.Point(6, 184);
            this.L_CzasNagrzewania.Name = "L_CzasNagrzewania";
            this.L_CzasNagrzewania.Size = new System.Drawing.Size(183, 13);
            this.L_CzasNagrzewania.TabIndex = 18;
            this.L_CzasNagrzewania.Text = "Czas nagrzewania po przerwie:";
            this.L_CzasNagrzewania.AutoSize = true;
            // 
            // CB_CzasNagrzewania
            // 
            this.CB_CzasNagrzewania.Location = new System.Drawing.Point(216, 181);
            this.CB_CzasNagrzewania.Name = "CB_CzasNagrzewania";
            this.CB_CzasNagrzewania.Size = new System.Drawing.Size(180, 21);
            this.CB_CzasNagrzewania.TabIndex = 19;
            this.CB_CzasNagrzewania.Items.AddRange(new object[] {"1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            this.CB_CzasNagrzewania.FormattingEnabled = true;
            // 
            // L_CzasNagrzewania_J
            // 
            this.L_CzasNagrzewania_J.Location = new System.Drawing.Point(402, 184);
            this.L_CzasNagrzewania_J.Name = "L_CzasNagrzewania_J";
            this.L_CzasNagrzewania_J.Size = new System.Drawing.Size(10, 13);
            this.L_CzasNagrzewania_J.TabIndex = 20;
            this.L_CzasNagrzewania_J.Text = "h";
            this.L_CzasNagrzewania_J.AutoSize = true;
            // 
            // GB_Wymiary
            // 
            this.GB_Wymiary.Controls.Add(this.L_WymiarA);
            this.GB_Wymiary.Controls.Add(this.TB_WymiarA);
            this.GB_Wymiary.Controls.Add(this.L_WymiarA_J);
            this.GB_Wymiary.Controls.Add(this.L_WymiarB);
            this.GB_Wymiary.Controls.Add(this.TB_WymiarB);
            this.GB_Wymiary.Controls.Add(this.L_WymiarB_J);
            this.GB_Wymiary.Controls.Add(this.L_Powierzchnia);
            this.GB_Wymiary.Controls.Add(this.TB_Powierzchnia);
            this.GB_Wymiary.Controls.Add(this.L_Powierzchnia_J);
            this.GB_Wymiary.Controls.Add(this.B_Powierzchnia_KALK);
            this.GB_Wymiary.Controls.Add(this.L_TTpowierzchniaNFOS);
            this.GB_Wymiary.Controls.Add(this.L_Wysokosc);
            this.GB_Wymiary.Controls.Add(this.TB_Wysokosc);
            this.GB_Wymiary.Controls.Add(this.L_Wysokosc_J);
            this.GB_Wymiary.Controls.Add(this.L_Kubatura);
            this.GB_Wymiary.Controls.Add(this.TB_Kubatura);
            this.GB_Wymiary.Controls.Add(this.L_Kubatura_J);
            this.GB_Wymiary.Controls.Add(this.B_Kubatura_KALK);
            this.GB_Wymiary.Location = new System.Drawing.Point(6, 232);
            this.GB_Wymiary.Name = "GB_Wymiary";
            this.GB_Wymiary.Size = new System.Drawing.Size(420, 186);
            this.GB_Wymiary.TabIndex = 21;
            this.GB_Wymiary.Text = "Wymiary";
            // 
            // L_WymiarA
            // 
            this.L_WymiarA.Location = new System.Drawing.Point(6, 22);
            this.L_WymiarA.Name = "L_WymiarA";
            this.L_WymiarA.Size = new System.Drawing.Size(59, 13);
            this.L_WymiarA.TabIndex = 22;
            this.L_WymiarA.Text = "Wymiar a:";
            this.L_WymiarA.AutoSize = true;
            // 
            // TB_WymiarA
            // 
            this.TB_WymiarA.Location = new System.Drawing.Point(116, 19);
            this.TB_WymiarA.Name = "TB_WymiarA";
            this.TB_WymiarA.Size = new System.Drawing.Size(100, 20);
            this.TB_WymiarA.TabIndex = 23;
            // 
            // L_WymiarA_J
            // 
            this.L_WymiarA_J.Location = new System.Drawing.Point(222, 22);
            this.L_WymiarA_J.Name = "L_WymiarA_J";
            this.L_WymiarA_J.Size = new System.Drawing.Size(10, 13);
            this.L_WymiarA_J.TabIndex = 24;
            this.L_WymiarA_J.Text = "m";
            this.L_WymiarA_J.AutoSize = true;
            // 
            // L_WymiarB
            // 
            this.L_WymiarB.Location = new System.Drawing.Point(6, 48);
            this.L_WymiarB.Name = "L_WymiarB";
            this.L_WymiarB.Size = new System.Drawing.Size(59, 13);
            this.L_WymiarB.TabIndex = 25;
            this.L_WymiarB.Text = "Wymiar b:";
            this.L_WymiarB.AutoSize = true;
            // 
            // TB_WymiarB
            // 
            this.TB_WymiarB.Location = new System.Drawing.Point(116, 45);
            this.TB_WymiarB.Name = "TB_WymiarB";
            this.TB_WymiarB.Size = new System.Drawing.Size(100, 20);
            this.TB_WymiarB.TabIndex = 26;
            // 
            // L_WymiarB_J
            // 
            this.L_WymiarB_J.Location = new System.Drawing.Point(222, 48);
            this.L_WymiarB_J.Name = "L_WymiarB_J";
            this.L_WymiarB_J.Size = new System.Drawing.Size(10, 13);
            this.L_WymiarB_J.TabIndex = 27;
            this.L_WymiarB_J.Text = "m";
            this.L_WymiarB_J.AutoSize = true;
            // 
            // L_Powierzchnia
            // 
            this.L_Powierzchnia.Location = new System.Drawing.Point(6, 74);
            this.L_Powierzchnia.Name = "L_Powierzchnia";
            this.L_Powierzchnia.Size = new System.Drawing.Size(84, 13);
            this.L_Powierzchnia.TabIndex = 28;
            this.L_Powierzchnia.Text = "Powierzchnia:";
            this.L_Powierzchnia.AutoSize = true;
            // 
            // TB_Powierzchnia
            // 
            this.TB_Powierzchnia.Location = new System.Drawing.Point(116, 71);
            this.TB_Powierzchnia.Name = "TB_Powierzchnia";
            this.TB_Powierzchnia.Size = new System.Drawing.Size(100, 20);
            this.TB_Powierzchnia.TabIndex = 29;
            this.TB_Powierzchnia.Enter += new System.EventHandler(this.KontrolkaTTnfos_Enter);
            this.TB_Powierzchnia.Leave += new System.EventHandler(this.KontrolkaTTnfos_Leave);
            this.TT.SetToolTip(this.TB_Powierzchnia, "Powierzchnia ogrzewana pomieszczenia");
            // 
            // L_Powierzchnia_J
            // 
            this.L_Powierzchnia_J.Location = new System.Drawing.Point(222, 74);
            this.L_Powierzchnia_J.Name = "L_Powierzchnia_J";
            this.L_Powierzchnia_J.Size = new System.Drawing.Size(16, 13);
            this.L_Powierzchnia_J.TabIndex = 30;
            this.L_Powierzchnia_J.Text = "m²";
            this.L_Powierzchnia_J.AutoSize = true;
            // 
            // B_Powierzchnia_KALK
            // 
            this.B_Powierzchnia_KALK.Location = new System.Drawing.Point(244, 71);
            this.B_Powierzchnia_KALK.Name = "B_Powierzchnia_KALK";
            this.B_Powierzchnia_KALK.Size = new System.Drawing.Size(23, 23);
            this.B_Powierzchnia_KALK.TabIndex = 31;
            this.B_Powierzchnia_KALK.Text = "...";
            this.B_Powierzchnia_KALK.UseVisualStyleBackColor = true;
            // 
            // L_TTpowierzchniaNFOS
            // 
            this.L_TTpowierzchniaNFOS.Location = new System.Drawing.Point(6, 103);
            this.L_TTpowierzchniaNFOS.Name = "L_TTpowierzchniaNFOS";
            this.L_TTpowierzchniaNFOS.Size = new System.Drawing.Size(183, 13);
            this.L_TTpowierzchniaNFOS.TabIndex = 32;
            this.L_TTpowierzchniaNFOS.Text = "powierzchnia wg zasad NFOŚiGW";
            this.L_TTpowierzchniaNFOS.AutoSize = true;
            this.L_TTpowierzchniaNFOS.Visible = false;
            // 
            // L_Wysokosc
            // 
            this.L_Wysokosc.Location = new System.Drawing.Point(6, 122);
            this.L_Wysokosc.Name = "L_Wysokosc";
            this.L_Wysokosc.Size = new System.Drawing.Size(59, 13);
            this.L_Wysokosc.TabIndex = 33;
            this.L_Wysokosc.Text = "Wysokość:";
            this.L_Wysokosc.AutoSize = true;
            // 
            // TB_Wysokosc
            // 
            this.TB_Wysokosc.Location = new System.Drawing.Point(116, 119);
            this.TB_Wysokosc.Name = "TB_Wysokosc";
            this.TB_Wysokosc.Size = new System.Drawing.Size(100, 20);
            this.TB_Wysokosc.TabIndex = 34;
            // 
            // L_Wysokosc_J
            // 
            this.L_Wysokosc_J.Location = new System.Drawing.Point(222, 122);
            this.L_Wysokosc_J.Name = "L_Wysokosc_J";
            this.L_Wysokosc_J.Size = new System.Drawing.Size(10, 13);
            this.L_Wysokosc_J.TabIndex = 35;
            this.L_Wysokosc_J.Text = "m";
            this.L_Wysokosc_J.AutoSize = true;
            // 
            // L_Kubatura
            // 
            this.L_Kubatura.Location = new System.Drawing.Point(6, 148);
            this.L_Kubatura.Name = "L_Kubatura";
            this.L_Kubatura.Size = new System.Drawing.Size(59, 13);
            this.L_Kubatura.TabIndex = 36;
            this.L_Kubatura.Text = "Kubatura:";
            this.L_Kubatura.AutoSize = true;
            // 
            // TB_Kubatura
            // 
            this.TB_Kubatura.Location = new System.Drawing.Point(116, 145);
            this.TB_Kubatura.Name = "TB_Kubatura";
            this.TB_Kubatura.Size = new System.Drawing.Size(100, 20);
            this.TB_Kubatura.TabIndex = 37;
            // 
            // L_Kubatura_J
            // 
            this.L_Kubatura_J.Location = new System.Drawing.Point(222, 148);
            this.L_Kubatura_J.Name = "L_Kubatura_J";
            this.L_Kubatura_J.Size = new System.Drawing.Size(16, 13);
            this.L_Kubatura_J.TabIndex = 38;
            this.L_Kubatura_J.Text = "m³";
            this.L_Kubatura_J.AutoSize = true;
            // 
            // B_Kubatura_KALK
            // 
            this.B_Kubatura_KALK.Location = new System.Drawing.Point(244, 145);
            this.B_Kubatura_KALK.Name = "B_Kubatura_KALK";
            this.B_Kubatura_KALK.Size = new System.Drawing.Size(23, 23);
            this.B_Kubatura_KALK.TabIndex = 39;
            this.B_Kubatura_KALK.Text = "...";
            this.B_Kubatura_KALK.UseVisualStyleBackColor = true;
            // 
            // GB_WentylacjaNieogrz
            // 
            this.GB_WentylacjaNieogrz.Controls.Add(this.RB_StrumienVue);
            this.GB_WentylacjaNieogrz.Controls.Add(this.TB_StrumienVue);
            this.GB_WentylacjaNieogrz.Controls.Add(this.L_StrumienVue_J);
            this.GB_WentylacjaNieogrz.Controls.Add(this.RB_Krotnosc_nue);
            this.GB_WentylacjaNieogrz.Controls.Add(this.CB_Krotnosc_nue);
            this.GB_WentylacjaNieogrz.Controls.Add(this.L_Krotnosc_nue_J);
            this.GB_WentylacjaNieogrz.Controls.Add(this.B_Krotnosc_nue);
            this.GB_WentylacjaNieogrz.Controls.Add(this.L_StrumienViu);
            this.GB_WentylacjaNieogrz.Controls.Add(this.TB_StrumienViu);
            this.GB_WentylacjaNieogrz.Controls.Add(this.L_StrumienViu_J);
            this.GB_WentylacjaNieogrz.Location = new System.Drawing.Point(432, 232);
            this.GB_WentylacjaNieogrz.Name = "GB_WentylacjaNieogrz";
            this.GB_WentylacjaNieogrz.Size = new System.Drawing.Size(420, 139);
            this.GB_WentylacjaNieogrz.TabIndex = 40;
            this.GB_WentylacjaNieogrz.Text = "Wentylacja przestrzeni nieogrzewanej";
            // 
            // RB_StrumienVue
            // 
            this.RB_StrumienVue.Location = new System.Drawing.Point(6, 19);
            this.RB_StrumienVue.Name = "RB_StrumienVue";
            this.RB_StrumienVue.Size = new System.Drawing.Size(166, 17);
            this.RB_StrumienVue.TabIndex = 41;
            this.RB_StrumienVue.Text = "strumień powietrza Vue:";
            this.RB_StrumienVue.AutoSize = true;
            this.RB_StrumienVue.UseVisualStyleBackColor = true;
            // 
            // TB_StrumienVue
            // 
            this.TB_StrumienVue.Location = new System.Drawing.Point(178, 19);
            this.TB_StrumienVue.Name = "TB_StrumienVue";
            this.TB_StrumienVue.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienVue.TabIndex = 42;
            // 
            // L_StrumienVue_J
            // 
            this.L_StrumienVue_J.Location = new System.Drawing.Point(284, 22);
            this.L_StrumienVue_J.Name = "L_StrumienVue_J";
            this.L_StrumienVue_J.Size = new System.Drawing.Size(28, 13);
            this.L_StrumienVue_J.TabIndex = 43;
            this.L_StrumienVue_J.Text = "m³/h";
            this.L_StrumienVue_J.AutoSize = true;
            // 
            // RB_Krotnosc_nue
            // 
            this.RB_Krotnosc_nue.Location = new System.Drawing.Point(6, 45);
            this.RB_Krotnosc_nue.Name = "RB_Krotnosc_nue";
            this.RB_Krotnosc_nue.Size = new System.Drawing.Size(197, 17);
            this.RB_Krotnosc_nue.TabIndex = 44;
            this.RB_Krotnosc_nue.Text = "umowna krotność wymiany nue:";
            this.RB_Krotnosc_nue.AutoSize = true;
            this.RB_Krotnosc_nue.UseVisualStyleBackColor = true;
            // 
            // CB_Krotnosc_nue
            // 
            this.CB_Krotnosc_nue.Location = new System.Drawing.Point(209, 45);
            this.CB_Krotnosc_nue.Name = "CB_Krotnosc_nue";
            this.CB_Krotnosc_nue.Size = new System.Drawing.Size(180, 21);
            this.CB_Krotnosc_nue.TabIndex = 45;
            this.CB_Krotnosc_nue.FormattingEnabled = true;
            // 
            // L_Krotnosc_nue_J
            // 
            this.L_Krotnosc_nue_J.Location = new System.Drawing.Point(6, 75);
            this.L_Krotnosc_nue_J.Name = "L_Krotnosc_nue_J";
            this.L_Krotnosc_nue_J.Size = new System.Drawing.Size(22, 13);
            this.L_Krotnosc_nue_J.TabIndex = 46;
            this.L_Krotnosc_nue_J.Text = "1/h";
            this.L_Krotnosc_nue_J.AutoSize = true;
            // 
            // B_Krotnosc_nue
            // 
            this.B_Krotnosc_nue.Location = new System.Drawing.Point(34, 72);
            this.B_Krotnosc_nue.Name = "B_Krotnosc_nue";
            this.B_Krotnosc_nue.Size = new System.Drawing.Size(23, 23);
            this.B_Krotnosc_nue.TabIndex = 47;
            this.B_Krotnosc_nue.Text = "?";
            this.B_Krotnosc_nue.UseVisualStyleBackColor = true;
            // 
            // L_StrumienViu
            // 
            this.L_StrumienViu.Location = new System.Drawing.Point(6, 104);
            this.L_StrumienViu.Name = "L_StrumienViu";
            this.L_StrumienViu.Size = new System.Drawing.Size(146, 13);
            this.L_StrumienViu.TabIndex = 48;
            this.L_StrumienViu.Text = "Strumień powietrza Viu:";
            this.L_StrumienViu.AutoSize = true;
            // 
            // TB_StrumienViu
            // 
            this.TB_StrumienViu.Location = new System.Drawing.Point(158, 101);
            this.TB_StrumienViu.Name = "TB_StrumienViu";
            this.TB_StrumienViu.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienViu.TabIndex = 49;
            // 
            // L_StrumienViu_J
            // 
            this.L_StrumienViu_J.Location = new System.Drawing.Point(264, 104);
            this.L_StrumienViu_J.Name = "L_StrumienViu_J";
            this.L_StrumienViu_J.Size = new System.Drawing.Size(28, 13);
            this.L_StrumienViu_J.TabIndex = 50;
            this.L_StrumienViu_J.Text = "m³/h";
            this.L_StrumienViu_J.AutoSize = true;
            // 
            // GB_PomieszczeniaTypowe
            // 
            this.GB_PomieszczeniaTypowe.Controls.Add(this.LV_PomieszczeniaTypowe);
            this.GB_PomieszczeniaTypowe.Location = new System.Drawing.Point(6, 424);
            this.GB_PomieszczeniaTypowe.Name = "GB_PomieszczeniaTypowe";
            this.GB_PomieszczeniaTypowe.Size = new System.Drawing.Size(850, 163);
            this.GB_PomieszczeniaTypowe.TabIndex = 51;
            this.GB_PomieszczeniaTypowe.Text = "Pomieszczenia typowe";
            // 
            // LV_PomieszczeniaTypowe
            // 
            this.LV_PomieszczeniaTypowe.Location = new System.Drawing.Point(6, 19);
            this.LV_PomieszczeniaTypowe.Name = "LV_PomieszczeniaTypowe";
            this.LV_PomieszczeniaTypowe.Size = new System.Drawing.Size(640, 120);
            this.LV_PomieszczeniaTypowe.TabIndex = 52;
            this.LV_PomieszczeniaTypowe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_PomieszczeniaTypowe_0, this.CH_PomieszczeniaTypowe_1, this.CH_PomieszczeniaTypowe_2, this.CH_PomieszczeniaTypowe_3, this.CH_PomieszczeniaTypowe_4, this.CH_PomieszczeniaTypowe_5, this.CH_PomieszczeniaTypowe_6, this.CH_PomieszczeniaTypowe_7});
            this.LV_PomieszczeniaTypowe.FullRowSelect = true;
            this.LV_PomieszczeniaTypowe.GridLines = true;
            this.LV_PomieszczeniaTypowe.HideSelection = false;
            this.LV_PomieszczeniaTypowe.MultiSelect = false;
            this.LV_PomieszczeniaTypowe.UseCompatibleStateImageBehavior = false;
            this.LV_PomieszczeniaTypowe.View = System.Windows.Forms.View.Details;
            // 
            // CH_PomieszczeniaTypowe_0
            // 
            this.CH_PomieszczeniaTypowe_0.Text = "Nazwa";
            this.CH_PomieszczeniaTypowe_0.Width = 200;
            // 
            // CH_PomieszczeniaTypowe_1
            // 
            this.CH_PomieszczeniaTypowe_1.Text = "Krotność";
            this.CH_PomieszczeniaTypowe_1.Width = 60;
            // 
            // CH_PomieszczeniaTypowe_2
            // 
            this.CH_PomieszczeniaTypowe_2.Text = "Na osobę";
            this.CH_PomieszczeniaTypowe_2.Width = 60;
            // 
            // CH_PomieszczeniaTypowe_3
            // 
            this.CH_PomieszczeniaTypowe_3.Text = "Brudne";
            this.CH_PomieszczeniaTypowe_3.Width = 60;
            // 
            // CH_PomieszczeniaTypowe_4
            // 
            this.CH_PomieszczeniaTypowe_4.Text = "Przeznaczenie";
            this.CH_PomieszczeniaTypowe_4.Width = 90;
            // 
            // CH_PomieszczeniaTypowe_5
            // 
            this.CH_PomieszczeniaTypowe_5.Text = "Krotność 12831";
            this.CH_PomieszczeniaTypowe_5.Width = 80;
            // 
            // CH_PomieszczeniaTypowe_6
            // 
            this.CH_PomieszczeniaTypowe_6.Text = "Liczba osób";
            this.CH_PomieszczeniaTypowe_6.Width = 70;
            // 
            // CH_PomieszczeniaTypowe_7
            // 
            this.CH_PomieszczeniaTypowe_7.Text = "Typ brudnego";
            this.CH_PomieszczeniaTypowe_7.Width = 80;
            // 
            // TP_Przegrody
            // 
            this.TP_Przegrody.Controls.Add(this.GB_Przegrody);
            this.TP_Przegrody.Controls.Add(this.GB_Otwory);
            this.TP_Przegrody.Controls.Add(this.GB_MostkiPrzegrody);
            this.TP_Przegrody.Controls.Add(this.GB_MostkiOtworu);
            this.TP_Przegrody.Name = "TP_Przegrody";
            this.TP_Przegrody.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Przegrody.Size = new System.Drawing.Size(862, 708);
            this.TP_Przegrody.TabIndex = 53;
            this.TP_Przegrody.Text = "Przegrody";
            this.TP_Przegrody.UseVisualStyleBackColor = true;
            // 
            // GB_Przegrody
            // 
            this.GB_Przegrody.Controls.Add(this.LV_Przegrody);
            this.GB_Przegrody.Controls.Add(this.B_Przegroda_W_Gore);
            this.GB_Przegrody.Controls.Add(this.B_Przegroda_W_Dol);
            this.GB_Przegrody.Controls.Add(this.B_DodajPrzegrode);
            this.GB_Przegrody.Controls.Add(this.B_KopiujZaznaczonaPrzegrode);
            this.GB_Przegrody.Controls.Add(this.B_KopiujPrzegrode);
            this.GB_Przegrody.Controls.Add(this.B_UsunPrzegrode);
            this.GB_Przegrody.Location = new System.Drawing.Point(6, 6);
            this.GB_Przegrody.Name = "GB_Przegrody";
            this.GB_Przegrody.Size = new System.Drawing.Size(850, 196);
            this.GB_Przegrody.TabIndex = 54;
            this.GB_Przegrody.Text = "Przegrody";
            // 
            // LV_Przegrody
            // 
            this.LV_Przegrody.Location = new System.Drawing.Point(6, 19);
            this.LV_Przegrody.Name = "LV_Przegrody";
            this.LV_Przegrody.Size = new System.Drawing.Size(760, 130);
            this.LV_Przegrody.TabIndex = 55;
            this.LV_Przegrody.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_Przegrody_0, this.CH_Przegrody_1, this.CH_Przegrody_2, this.CH_Przegrody_3, this.CH_Przegrody_4});
            this.LV_Przegrody.FullRowSelect = true;
            this.LV_Przegrody.GridLines = true;
            this.LV_Przegrody.HideSelection = false;
            this.LV_Przegrody.MultiSelect = false;
            this.LV_Przegrody.UseCompatibleStateImageBehavior = false;
            this.LV_Przegrody.View = System.Windows.Forms.View.Details;
            this.LV_Przegrody.SelectedIndexChanged += new System.EventHandler(this.LV_Przegrody_SelectedIndexChanged);
            // 
            // CH_Przegrody_0
            // 
            this.CH_Przegrody_0.Text = "Nazwa";
            this.CH_Przegrody_0.Width = 200;
            // 
            // CH_Przegrody_1
            // 
            this.CH_Przegrody_1.Text = "Rodzaj";
            this.CH_Przegrody_1.Width = 150;
            // 
            // CH_Przegrody_2
            // 
            this.CH_Przegrody_2.Text = "Powierzchnia [m²]";
            this.CH_Przegrody_2.Width = 100;
            // 
            // CH_Przegrody_3
            // 
            this.CH_Przegrody_3.Text = "U [W/(m²K)]";
            this.CH_Przegrody_3.Width = 90;
            // 
            // CH_Przegrody_4
            // 
            this.CH_Przegrody_4.Text = "Orientacja";
            this.CH_Przegrody_4.Width = 80;
            // 
            // B_Przegroda_W_Gore
            // 
            this.B_Przegroda_W_Gore.Location = new System.Drawing.Point(6, 155);
            this.B_Przegroda_W_Gore.Name = "B_Przegroda_W_Gore";
            this.B_Przegroda_W_Gore.Size = new System.Drawing.Size(30, 23);
            this.B_Przegroda_W_Gore.TabIndex = 56;
            this.B_Przegroda_W_Gore.Text = "▲";
            this.B_Przegroda_W_Gore.UseVisualStyleBackColor = true;
            // 
            // B_Przegroda_W_Dol
            // 
            this.B_Przegroda_W_Dol.Location = new System.Drawing.Point(42, 155);
            this.B_Przegroda_W_Dol.Name = "B_Przegroda_W_Dol";
            this.B_Przegroda_W_Dol.Size = new System.Drawing.Size(30, 23);
            this.B_Przegroda_W_Dol.TabIndex = 57;
            this.B_Przegroda_W_Dol.Text = "▼";
            this.B_Przegroda_W_Dol.UseVisualStyleBackColor = true;
            // 
            // B_DodajPrzegrode
            // 
            this.B_DodajPrzegrode.Location = new System.Drawing.Point(78, 155);
            this.B_DodajPrzegrode.Name = "B_DodajPrzegrode";
            this.B_DodajPrzegrode.Size = new System.Drawing.Size(75, 23);
            this.B_DodajPrzegrode.TabIndex = 58;
            this.B_DodajPrzegrode.Text = "Dodaj";
            this.B_DodajPrzegrode.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczonaPrzegrode
            // 
            this.B_KopiujZaznaczonaPrzegrode.Location = new System.Drawing.Point(159, 155);
            this.B_KopiujZaznaczonaPrzegrode.Name = "B_KopiujZaznaczonaPrzegrode";
            this.B_KopiujZaznaczonaPrzegrode.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczonaPrzegrode.TabIndex = 59;
            this.B_KopiujZaznaczonaPrzegrode.Text = "Kopiuj zaznaczoną";
            this.B_KopiujZaznaczonaPrzegrode.UseVisualStyleBackColor = true;
            // 
            // B_KopiujPrzegrode
            // 
            this.B_KopiujPrzegrode.Location = new System.Drawing.Point(291, 155);
            this.B_KopiujPrzegrode.Name = "B_KopiujPrzegrode";
            this.B_KopiujPrzegrode.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujPrzegrode.TabIndex = 60;
            this.B_KopiujPrzegrode.Text = "Kopiuj z...";
            this.B_KopiujPrzegrode.UseVisualStyleBackColor = true;
            // 
            // B_UsunPrzegrode
            // 
            this.B_UsunPrzegrode.Location = new System.Drawing.Point(384, 155);
            this.B_UsunPrzegrode.Name = "B_UsunPrzegrode";
            this.B_UsunPrzegrode.Size = new System.Drawing.Size(75, 23);
            this.B_UsunPrzegrode.TabIndex = 61;
            this.B_UsunPrzegrode.Text = "Usuń";
            this.B_UsunPrzegrode.UseVisualStyleBackColor = true;
            // 
            // GB_Otwory
            // 
            this.GB_Otwory.Controls.Add(this.LV_OtworyPrzegrody);
            this.GB_Otwory.Controls.Add(this.B_DodajOtwor);
            this.GB_Otwory.Controls.Add(this.B_KopiujZaznaczonyOtwor);
            this.GB_Otwory.Controls.Add(this.B_KopiujOtwor);
            this.GB_Otwory.Controls.Add(this.B_UsunOtwor);
            this.GB_Otwory.Location = new System.Drawing.Point(6, 208);
            this.GB_Otwory.Name = "GB_Otwory";
            this.GB_Otwory.Size = new System.Drawing.Size(850, 166);
            this.GB_Otwory.TabIndex = 62;
            this.GB_Otwory.Text = "Otwory w zaznaczonej przegrodzie";
            // 
            // LV_OtworyPrzegrody
            // 
            this.LV_OtworyPrzegrody.Location = new System.Drawing.Point(6, 19);
            this.LV_OtworyPrzegrody.Name = "LV_OtworyPrzegrody";
            this.LV_OtworyPrzegrody.Size = new System.Drawing.Size(640, 100);
            this.LV_OtworyPrzegrody.TabIndex = 63;
            this.LV_OtworyPrzegrody.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_OtworyPrzegrody_0, this.CH_OtworyPrzegrody_1, this.CH_OtworyPrzegrody_2, this.CH_OtworyPrzegrody_3, this.CH_OtworyPrzegrody_4, this.CH_OtworyPrzegrody_5});
            this.LV_OtworyPrzegrody.FullRowSelect = true;
            this.LV_OtworyPrzegrody.GridLines = true;
            this.LV_OtworyPrzegrody.HideSelection = false;
            this.LV_OtworyPrzegrody.MultiSelect = false;
            this.LV_OtworyPrzegrody.UseCompatibleStateImageBehavior = false;
            this.LV_OtworyPrzegrody.View = System.Windows.Forms.View.Details;
            this.LV_OtworyPrzegrody.SelectedIndexChanged += new System.EventHandler(this.LV_OtworyPrzegrody_SelectedIndexChanged);
            // 
            // CH_OtworyPrzegrody_0
            // 
            this.CH_OtworyPrzegrody_0.Text = "Nazwa";
            this.CH_OtworyPrzegrody_0.Width = 200;
            // 
            // CH_OtworyPrzegrody_1
            // 
            this.CH_OtworyPrzegrody_1.Text = "U [W/(m²K)]";
            this.CH_OtworyPrzegrody_1.Width = 80;
            // 
            // CH_OtworyPrzegrody_2
            // 
            this.CH_OtworyPrzegrody_2.Text = "g";
            this.CH_OtworyPrzegrody_2.Width = 60;
            // 
            // CH_OtworyPrzegrody_3
            // 
            this.CH_OtworyPrzegrody_3.Text = "Powierzchnia [m²]";
            this.CH_OtworyPrzegrody_3.Width = 100;
            // 
            // CH_OtworyPrzegrody_4
            // 
            this.CH_OtworyPrzegrody_4.Text = "Udział szkła";
            this.CH_OtworyPrzegrody_4.Width = 80;
            // 
            // CH_OtworyPrzegrody_5
            // 
            this.CH_OtworyPrzegrody_5.Text = "Ilość";
            this.CH_OtworyPrzegrody_5.Width = 60;
            // 
            // B_DodajOtwor
            // 
            this.B_DodajOtwor.Location = new System.Drawing.Point(6, 125);
            this.B_DodajOtwor.Name = "B_DodajOtwor";
            this.B_DodajOtwor.Size = new System.Drawing.Size(75, 23);
            this.B_DodajOtwor.TabIndex = 64;
            this.B_DodajOtwor.Text = "Dodaj";
            this.B_DodajOtwor.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczonyOtwor
            // 
            this.B_KopiujZaznaczonyOtwor.Location = new System.Drawing.Point(87, 125);
            this.B_KopiujZaznaczonyOtwor.Name = "B_KopiujZaznaczonyOtwor";
            this.B_KopiujZaznaczonyOtwor.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczonyOtwor.TabIndex = 65;
            this.B_KopiujZaznaczonyOtwor.Text = "Kopiuj zaznaczony";
            this.B_KopiujZaznaczonyOtwor.UseVisualStyleBackColor = true;
            // 
            // B_KopiujOtwor
            // 
            this.B_KopiujOtwor.Location = new System.Drawing.Point(219, 125);
            this.B_KopiujOtwor.Name = "B_KopiujOtwor";
            this.B_KopiujOtwor.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujOtwor.TabIndex = 66;
            this.B_KopiujOtwor.Text = "Kopiuj z...";
            this.B_KopiujOtwor.UseVisualStyleBackColor = true;
            // 
            // B_UsunOtwor
            // 
            this.B_UsunOtwor.Location = new System.Drawing.Point(312, 125);
            this.B_UsunOtwor.Name = "B_UsunOtwor";
            this.B_UsunOtwor.Size = new System.Drawing.Size(75, 23);
            this.B_UsunOtwor.TabIndex = 67;
            this.B_UsunOtwor.Text = "Usuń";
            this.B_UsunOtwor.UseVisualStyleBackColor = true;
            // 
            // GB_MostkiPrzegrody
            // 
            this.GB_MostkiPrzegrody.Controls.Add(this.LV_MostkiLiniowePrzegrody);
            this.GB_MostkiPrzegrody.Controls.Add(this.B_DodajMLP);
            this.GB_MostkiPrzegrody.Controls.Add(this.B_KopiujZaznaczonyMLP);
            this.GB_MostkiPrzegrody.Controls.Add(this.B_KopiujMLP);
            this.GB_MostkiPrzegrody.Controls.Add(this.B_UsunMLP);
            this.GB_MostkiPrzegrody.Location = new System.Drawing.Point(6, 380);
            this.GB_MostkiPrzegrody.Name = "GB_MostkiPrzegrody";
            this.GB_MostkiPrzegrody.Size = new System.Drawing.Size(420, 156);
            this.GB_MostkiPrzegrody.TabIndex = 68;
            this.GB_MostkiPrzegrody.Text = "Mostki liniowe zaznaczonej przegrody";
            // 
            // LV_MostkiLiniowePrzegrody
            // 
            this.LV_MostkiLiniowePrzegrody.Location = new System.Drawing.Point(6, 19);
            this.LV_MostkiLiniowePrzegrody.Name = "LV_MostkiLiniowePrzegrody";
            this.LV_MostkiLiniowePrzegrody.Size = new System.Drawing.Size(400, 90);
            this.LV_MostkiLiniowePrzegrody.TabIndex = 69;
            this.LV_MostkiLiniowePrzegrody.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_MostkiLiniowePrzegrody_0, this.CH_MostkiLiniowePrzegrody_1, this.CH_MostkiLiniowePrzegrody_2, this.CH_MostkiLiniowePrzegrody_3, this.CH_MostkiLiniowePrzegrody_4});
            this.LV_MostkiLiniowePrzegrody.FullRowSelect = true;
            this.LV_MostkiLiniowePrzegrody.GridLines = true;
            this.LV_MostkiLiniowePrzegrody.HideSelection = false;
            this.LV_MostkiLiniowePrzegrody.MultiSelect = false;
            this.LV_MostkiLiniowePrzegrody.UseCompatibleStateImageBehavior = false;
            this.LV_MostkiLiniowePrzegrody.View = System.Windows.Forms.View.Details;
            // 
            // CH_MostkiLiniowePrzegrody_0
            // 
            this.CH_MostkiLiniowePrzegrody_0.Text = "Nazwa";
            this.CH_MostkiLiniowePrzegrody_0.Width = 200;
            // 
            // CH_MostkiLiniowePrzegrody_1
            // 
            this.CH_MostkiLiniowePrzegrody_1.Text = "Typ";
            this.CH_MostkiLiniowePrzegrody_1.Width = 80;
            // 
            // CH_MostkiLiniowePrzegrody_2
            // 
            this.CH_MostkiLiniowePrzegrody_2.Text = "Ψ [W/(mK)]";
            this.CH_MostkiLiniowePrzegrody_2.Width = 80;
            // 
            // CH_MostkiLiniowePrzegrody_3
            // 
            this.CH_MostkiLiniowePrzegrody_3.Text = "Długość [m]";
            this.CH_MostkiLiniowePrzegrody_3.Width = 80;
            // 
            // CH_MostkiLiniowePrzegrody_4
            // 
            this.CH_MostkiLiniowePrzegrody_4.Text = "Udział";
            this.CH_MostkiLiniowePrzegrody_4.Width = 60;
            // 
            // B_DodajMLP
            // 
            this.B_DodajMLP.Location = new System.Drawing.Point(6, 115);
            this.B_DodajMLP.Name = "B_DodajMLP";
            this.B_DodajMLP.Size = new System.Drawing.Size(75, 23);
            this.B_DodajMLP.TabIndex = 70;
            this.B_DodajMLP.Text = "Dodaj";
            this.B_DodajMLP.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczonyMLP
            // 
            this.B_KopiujZaznaczonyMLP.Location = new System.Drawing.Point(87, 115);
            this.B_KopiujZaznaczonyMLP.Name = "B_KopiujZaznaczonyMLP";
            this.B_KopiujZaznaczonyMLP.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczonyMLP.TabIndex = 71;
            this.B_KopiujZaznaczonyMLP.Text = "Kopiuj zaznaczony";
            this.B_KopiujZaznaczonyMLP.UseVisualStyleBackColor = true;
            // 
            // B_KopiujMLP
            // 
            this.B_KopiujMLP.Location = new System.Drawing.Point(219, 115);
            this.B_KopiujMLP.Name = "B_KopiujMLP";
            this.B_KopiujMLP.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujMLP.TabIndex = 72;
            this.B_KopiujMLP.Text = "Kopiuj z...";
            this.B_KopiujMLP.UseVisualStyleBackColor = true;
            // 
            // B_UsunMLP
            // 
            this.B_UsunMLP.Location = new System.Drawing.Point(312, 115);
            this.B_UsunMLP.Name = "B_UsunMLP";
            this.B_UsunMLP.Size = new System.Drawing.Size(75, 23);
            this.B_UsunMLP.TabIndex = 73;
            this.B_UsunMLP.Text = "Usuń";
            this.B_UsunMLP.UseVisualStyleBackColor = true;
            // 
            // GB_MostkiOtworu
            // 
            this.GB_MostkiOtworu.Controls.Add(this.LV_MostkiLinioweOtworu);
            this.GB_MostkiOtworu.Controls.Add(this.B_DodajMLO);
            this.GB_MostkiOtworu.Controls.Add(this.B_KopiujZaznaczonyMLO);
            this.GB_MostkiOtworu.Controls.Add(this.B_UsunMLO);
            this.GB_MostkiOtworu.Location = new System.Drawing.Point(432, 380);
            this.GB_MostkiOtworu.Name = "GB_MostkiOtworu";
            this.GB_MostkiOtworu.Size = new System.Drawing.Size(420, 156);
            this.GB_MostkiOtworu.TabIndex = 74;
            this.GB_MostkiOtworu.Text = "Mostki liniowe zaznaczonego otworu";
            // 
            // LV_MostkiLinioweOtworu
            // 
            this.LV_MostkiLinioweOtworu.Location = new System.Drawing.Point(6, 19);
            this.LV_MostkiLinioweOtworu.Name = "LV_MostkiLinioweOtworu";
            this.LV_MostkiLinioweOtworu.Size = new System.Drawing.Size(400, 90);
            this.LV_MostkiLinioweOtworu.TabIndex = 75;
            this.LV_MostkiLinioweOtworu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_MostkiLinioweOtworu_0, this.CH_MostkiLinioweOtworu_1, this.CH_MostkiLinioweOtworu_2, this.CH_MostkiLinioweOtworu_3, this.CH_MostkiLinioweOtworu_4});
            this.LV_MostkiLinioweOtworu.FullRowSelect = true;
            this.LV_MostkiLinioweOtworu.GridLines = true;
            this.LV_MostkiLinioweOtworu.HideSelection = false;
            this.LV_MostkiLinioweOtworu.MultiSelect = false;
            this.LV_MostkiLinioweOtworu.UseCompatibleStateImageBehavior = false;
            this.LV_MostkiLinioweOtworu.View = System.Windows.Forms.View.Details;
            // 
            // CH_MostkiLinioweOtworu_0
            // 
            this.CH_MostkiLinioweOtworu_0.Text = "Nazwa";
            this.CH_MostkiLinioweOtworu_0.Width = 200;
            // 
            // CH_MostkiLinioweOtworu_1
            // 
            this.CH_MostkiLinioweOtworu_1.Text = "Typ";
            this.CH_MostkiLinioweOtworu_1.Width = 80;
            // 
            // CH_MostkiLinioweOtworu_2
            // 
            this.CH_MostkiLinioweOtworu_2.Text = "Ψ [W/(mK)]";
            this.CH_MostkiLinioweOtworu_2.Width = 80;
            // 
            // CH_MostkiLinioweOtworu_3
            // 
            this.CH_MostkiLinioweOtworu_3.Text = "Długość [m]";
            this.CH_MostkiLinioweOtworu_3.Width = 80;
            // 
            // CH_MostkiLinioweOtworu_4
            // 
            this.CH_MostkiLinioweOtworu_4.Text = "Udział";
            this.CH_MostkiLinioweOtworu_4.Width = 60;
            // 
            // B_DodajMLO
            // 
            this.B_DodajMLO.Location = new System.Drawing.Point(6, 115);
            this.B_DodajMLO.Name = "B_DodajMLO";
            this.B_DodajMLO.Size = new System.Drawing.Size(75, 23);
            this.B_DodajMLO.TabIndex = 76;
            this.B_DodajMLO.Text = "Dodaj";
            this.B_DodajMLO.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczonyMLO
            // 
            this.B_KopiujZaznaczonyMLO.Location = new System.Drawing.Point(87, 115);
            this.B_KopiujZaznaczonyMLO.Name = "B_KopiujZaznaczonyMLO";
            this.B_KopiujZaznaczonyMLO.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczonyMLO.TabIndex = 77;
            this.B_KopiujZaznaczonyMLO.Text = "Kopiuj zaznaczony";
            this.B_KopiujZaznaczonyMLO.UseVisualStyleBackColor = true;
            // 
            // B_UsunMLO
            // 
            this.B_UsunMLO.Location = new System.Drawing.Point(219, 115);
            this.B_UsunMLO.Name = "B_UsunMLO";
            this.B_UsunMLO.Size = new System.Drawing.Size(75, 23);
            this.B_UsunMLO.TabIndex = 78;
            this.B_UsunMLO.Text = "Usuń";
            this.B_UsunMLO.UseVisualStyleBackColor = true;
            // 
            // TP_Zyski
            // 
            this.TP_Zyski.Controls.Add(this.GB_MocWewnetrznychZyskow);
            this.TP_Zyski.Controls.Add(this.GB_ZyskiMieszkalny);
            this.TP_Zyski.Controls.Add(this.GB_KategorieZyskow);
            this.TP_Zyski.Controls.Add(this.GB_ZrodlaZyskow);
            this.TP_Zyski.Controls.Add(this.GB_ParametryOswietleniaZzyskow);
            this.TP_Zyski.Controls.Add(this.GB_ParametryOswietlenia);
            this.TP_Zyski.Name = "TP_Zyski";
            this.TP_Zyski.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Zyski.Size = new System.Drawing.Size(862, 708);
            this.TP_Zyski.TabIndex = 79;
            this.TP_Zyski.Text = "Zyski wewnętrzne";
            this.TP_Zyski.UseVisualStyleBackColor = true;
            // 
            // GB_MocWewnetrznychZyskow
            // 
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.RB_MocWspolna);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.RB_MocIndywidualna);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.TB_MocIndywidualna);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.L_MocIndywidualna_J);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.B_MocIndywidualna);
            this.GB_MocWewnetrznychZyskow.Controls.Add(this.RB_MocObliczeniowa);
            this.GB_MocWewnetrznychZyskow.Location = new System.Drawing.Point(6, 6);
            this.GB_MocWewnetrznychZyskow.Name = "GB_MocWewnetrznychZyskow";
            this.GB_MocWewnetrznychZyskow.Size = new System.Drawing.Size(420, 112);
            this.GB_MocWewnetrznychZyskow.TabIndex = 80;
            this.GB_MocWewnetrznychZyskow.Text = "Moc wewnętrznych zysków ciepła";
            // 
            // RB_MocWspolna
            // 
            this.RB_MocWspolna.Location = new System.Drawing.Point(6, 19);
            this.RB_MocWspolna.Name = "RB_MocWspolna";
            this.RB_MocWspolna.Size = new System.Drawing.Size(135, 17);
            this.RB_MocWspolna.TabIndex = 81;
            this.RB_MocWspolna.Text = "wspólna dla lokalu";
            this.RB_MocWspolna.AutoSize = true;
            this.RB_MocWspolna.UseVisualStyleBackColor = true;
            // 
            // RB_MocIndywidualna
            // 
            this.RB_MocIndywidualna.Location = new System.Drawing.Point(6, 42);
            this.RB_MocIndywidualna.Name = "RB_MocIndywidualna";
            this.RB_MocIndywidualna.Size = new System.Drawing.Size(210, 17);
            this.RB_MocIndywidualna.TabIndex = 82;
            this.RB_MocIndywidualna.Text = "indywidualna dla pomieszczenia";
            this.RB_MocIndywidualna.AutoSize = true;
            this.RB_MocIndywidualna.UseVisualStyleBackColor = true;
            // 
            // TB_MocIndywidualna
            // 
            this.TB_MocIndywidualna.Location = new System.Drawing.Point(222, 42);
            this.TB_MocIndywidualna.Name = "TB_MocIndywidualna";
            this.TB_MocIndywidualna.Size = new System.Drawing.Size(100, 20);
            this.TB_MocIndywidualna.TabIndex = 83;
            // 
            // L_MocIndywidualna_J
            // 
            this.L_MocIndywidualna_J.Location = new System.Drawing.Point(328, 45);
            this.L_MocIndywidualna_J.Name = "L_MocIndywidualna_J";
            this.L_MocIndywidualna_J.Size = new System.Drawing.Size(28, 13);
            this.L_MocIndywidualna_J.TabIndex = 84;
            this.L_MocIndywidualna_J.Text = "W/m²";
            this.L_MocIndywidualna_J.AutoSize = true;
            // 
            // B_MocIndywidualna
            // 
            this.B_MocIndywidualna.Location = new System.Drawing.Point(362, 42);
            this.B_MocIndywidualna.Name = "B_MocIndywidualna";
            this.B_MocIndywidualna.Size = new System.Drawing.Size(23, 23);
            this.B_MocIndywidualna.TabIndex = 85;
            this.B_MocIndywidualna.Text = "?";
            this.B_MocIndywidualna.UseVisualStyleBackColor = true;
            // 
            // RB_MocObliczeniowa
            // 
            this.RB_MocObliczeniowa.Location = new System.Drawing.Point(6, 71);
            this.RB_MocObliczeniowa.Name = "RB_MocObliczeniowa";
            this.RB_MocObliczeniowa.Size = new System.Drawing.Size(98, 17);
            this.RB_MocObliczeniowa.TabIndex = 86;
            this.RB_MocObliczeniowa.Text = "obliczeniowa";
            this.RB_MocObliczeniowa.AutoSize = true;
            this.RB_MocObliczeniowa.UseVisualStyleBackColor = true;
            // 
            // GB_ZyskiMieszkalny
            // 
            this.GB_ZyskiMieszkalny.Controls.Add(this.CHB_ZyskiMieszkancy);
            this.GB_ZyskiMieszkalny.Controls.Add(this.CHB_ZyskiCWU);
            this.GB_ZyskiMieszkalny.Controls.Add(this.CHB_ZyskiGotowanie);
            this.GB_ZyskiMieszkalny.Controls.Add(this.CHB_ZyskiOswietlenie);
            this.GB_ZyskiMieszkalny.Controls.Add(this.CHB_ZyskiUrzadzeniaElektr);
            this.GB_ZyskiMieszkalny.Location = new System.Drawing.Point(432, 6);
            this.GB_ZyskiMieszkalny.Name = "GB_ZyskiMieszkalny";
            this.GB_ZyskiMieszkalny.Size = new System.Drawing.Size(420, 146);
            this.GB_ZyskiMieszkalny.TabIndex = 87;
            this.GB_ZyskiMieszkalny.Text = "Uwzględniane zyski";
            // 
            // CHB_ZyskiMieszkancy
            // 
            this.CHB_ZyskiMieszkancy.Location = new System.Drawing.Point(6, 19);
            this.CHB_ZyskiMieszkancy.Name = "CHB_ZyskiMieszkancy";
            this.CHB_ZyskiMieszkancy.Size = new System.Drawing.Size(110, 17);
            this.CHB_ZyskiMieszkancy.TabIndex = 88;
            this.CHB_ZyskiMieszkancy.Text = "od mieszkańców";
            this.CHB_ZyskiMieszkancy.AutoSize = true;
            this.CHB_ZyskiMieszkancy.UseVisualStyleBackColor = true;
            // 
            // CHB_ZyskiCWU
            // 
            this.CHB_ZyskiCWU.Location = new System.Drawing.Point(6, 42);
            this.CHB_ZyskiCWU.Name = "CHB_ZyskiCWU";
            this.CHB_ZyskiCWU.Size = new System.Drawing.Size(79, 17);
            this.CHB_ZyskiCWU.TabIndex = 89;
            this.CHB_ZyskiCWU.Text = "od c.w.u.";
            this.CHB_ZyskiCWU.AutoSize = true;
            this.CHB_ZyskiCWU.UseVisualStyleBackColor = true;
            // 
            // CHB_ZyskiGotowanie
            // 
            this.CHB_ZyskiGotowanie.Location = new System.Drawing.Point(6, 65);
            this.CHB_ZyskiGotowanie.Name = "CHB_ZyskiGotowanie";
            this.CHB_ZyskiGotowanie.Size = new System.Drawing.Size(98, 17);
            this.CHB_ZyskiGotowanie.TabIndex = 90;
            this.CHB_ZyskiGotowanie.Text = "od gotowania";
            this.CHB_ZyskiGotowanie.AutoSize = true;
            this.CHB_ZyskiGotowanie.UseVisualStyleBackColor = true;
            // 
            // CHB_ZyskiOswietlenie
            // 
            this.CHB_ZyskiOswietlenie.Location = new System.Drawing.Point(6, 88);
            this.CHB_ZyskiOswietlenie.Name = "CHB_ZyskiOswietlenie";
            this.CHB_ZyskiOswietlenie.Size = new System.Drawing.Size(110, 17);
            this.CHB_ZyskiOswietlenie.TabIndex = 91;
            this.CHB_ZyskiOswietlenie.Text = "od oświetlenia";
            this.CHB_ZyskiOswietlenie.AutoSize = true;
            this.CHB_ZyskiOswietlenie.UseVisualStyleBackColor = true;
            // 
            // CHB_ZyskiUrzadzeniaElektr
            // 
            this.CHB_ZyskiUrzadzeniaElektr.Location = new System.Drawing.Point(6, 111);
            this.CHB_ZyskiUrzadzeniaElektr.Name = "CHB_ZyskiUrzadzeniaElektr";
            this.CHB_ZyskiUrzadzeniaElektr.Size = new System.Drawing.Size(179, 17);
            this.CHB_ZyskiUrzadzeniaElektr.TabIndex = 92;
            this.CHB_ZyskiUrzadzeniaElektr.Text = "od urządzeń elektrycznych";
            this.CHB_ZyskiUrzadzeniaElektr.AutoSize = true;
            this.CHB_ZyskiUrzadzeniaElektr.UseVisualStyleBackColor = true;
            // 
            // GB_KategorieZyskow
            // 
            this.GB_KategorieZyskow.Controls.Add(this.LV_KategorieZyskow);
            this.GB_KategorieZyskow.Location = new System.Drawing.Point(6, 158);
            this.GB_KategorieZyskow.Name = "GB_KategorieZyskow";
            this.GB_KategorieZyskow.Size = new System.Drawing.Size(420, 213);
            this.GB_KategorieZyskow.TabIndex = 93;
            this.GB_KategorieZyskow.Text = "Kategorie zysków";
            // 
            // LV_KategorieZyskow
            // 
            this.LV_KategorieZyskow.Location = new System.Drawing.Point(6, 19);
            this.LV_KategorieZyskow.Name = "LV_KategorieZyskow";
            this.LV_KategorieZyskow.Size = new System.Drawing.Size(400, 170);
            this.LV_KategorieZyskow.TabIndex = 94;
            this.LV_KategorieZyskow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_KategorieZyskow_0, this.CH_KategorieZyskow_1, this.CH_KategorieZyskow_2});
            this.LV_KategorieZyskow.FullRowSelect = true;
            this.LV_KategorieZyskow.GridLines = true;
            this.LV_KategorieZyskow.HideSelection = false;
            this.LV_KategorieZyskow.MultiSelect = false;
            this.LV_KategorieZyskow.UseCompatibleStateImageBehavior = false;
            this.LV_KategorieZyskow.View = System.Windows.Forms.View.Details;
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"ludzie", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"oświetlenie", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"urządzenia elektryczne", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"urządzenia z silnikami elektrycznymi", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"urządzenia technologiczne", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"ciecze", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"inne", "0.00", "0.00"}));
            this.LV_KategorieZyskow.Items.Add(new System.Windows.Forms.ListViewItem(new string[] {"razem", "0.00", "0.00"}));
            this.LV_KategorieZyskow.SelectedIndexChanged += new System.EventHandler(this.LV_KategorieZyskow_SelectedIndexChanged);
            // 
            // CH_KategorieZyskow_0
            // 
            this.CH_KategorieZyskow_0.Text = "Kategoria";
            this.CH_KategorieZyskow_0.Width = 200;
            // 
            // CH_KategorieZyskow_1
            // 
            this.CH_KategorieZyskow_1.Text = "Ciepło [kW]";
            this.CH_KategorieZyskow_1.Width = 90;
            // 
            // CH_KategorieZyskow_2
            // 
            this.CH_KategorieZyskow_2.Text = "Zyski [kWh/rok]";
            this.CH_KategorieZyskow_2.Width = 100;
            // 
            // GB_ZrodlaZyskow
            // 
            this.GB_ZrodlaZyskow.Controls.Add(this.LV_ZrodlaZyskow);
            this.GB_ZrodlaZyskow.Controls.Add(this.B_DodajZrodloZyskow);
            this.GB_ZrodlaZyskow.Controls.Add(this.B_UsunZrodloZyskow);
            this.GB_ZrodlaZyskow.Location = new System.Drawing.Point(432, 158);
            this.GB_ZrodlaZyskow.Name = "GB_ZrodlaZyskow";
            this.GB_ZrodlaZyskow.Size = new System.Drawing.Size(420, 206);
            this.GB_ZrodlaZyskow.TabIndex = 95;
            this.GB_ZrodlaZyskow.Text = "Źródła zysków w zaznaczonej kategorii";
            // 
            // LV_ZrodlaZyskow
            // 
            this.LV_ZrodlaZyskow.Location = new System.Drawing.Point(6, 19);
            this.LV_ZrodlaZyskow.Name = "LV_ZrodlaZyskow";
            this.LV_ZrodlaZyskow.Size = new System.Drawing.Size(400, 140);
            this.LV_ZrodlaZyskow.TabIndex = 96;
            this.LV_ZrodlaZyskow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_ZrodlaZyskow_0, this.CH_ZrodlaZyskow_1, this.CH_ZrodlaZyskow_2, this.CH_ZrodlaZyskow_3});
            this.LV_ZrodlaZyskow.FullRowSelect = true;
            this.LV_ZrodlaZyskow.GridLines = true;
            this.LV_ZrodlaZyskow.HideSelection = false;
            this.LV_ZrodlaZyskow.MultiSelect = false;
            this.LV_ZrodlaZyskow.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaZyskow.View = System.Windows.Forms.View.Details;
            // 
            // CH_ZrodlaZyskow_0
            // 
            this.CH_ZrodlaZyskow_0.Text = "Nazwa";
            this.CH_ZrodlaZyskow_0.Width = 250;
            // 
            // CH_ZrodlaZyskow_1
            // 
            this.CH_ZrodlaZyskow_1.Text = "Ciepło [kW]";
            this.CH_ZrodlaZyskow_1.Width = 100;
            // 
            // CH_ZrodlaZyskow_2
            // 
            this.CH_ZrodlaZyskow_2.Text = "Czas [h/rok]";
            this.CH_ZrodlaZyskow_2.Width = 100;
            // 
            // CH_ZrodlaZyskow_3
            // 
            this.CH_ZrodlaZyskow_3.Text = "Zyski [kWh/rok]";
            this.CH_ZrodlaZyskow_3.Width = 100;
            // 
            // B_DodajZrodloZyskow
            // 
            this.B_DodajZrodloZyskow.Location = new System.Drawing.Point(6, 165);
            this.B_DodajZrodloZyskow.Name = "B_DodajZrodloZyskow";
            this.B_DodajZrodloZyskow.Size = new System.Drawing.Size(75, 23);
            this.B_DodajZrodloZyskow.TabIndex = 97;
            this.B_DodajZrodloZyskow.Text = "Dodaj";
            this.B_DodajZrodloZyskow.UseVisualStyleBackColor = true;
            // 
            // B_UsunZrodloZyskow
            // 
            this.B_UsunZrodloZyskow.Location = new System.Drawing.Point(87, 165);
            this.B_UsunZrodloZyskow.Name = "B_UsunZrodloZyskow";
            this.B_UsunZrodloZyskow.Size = new System.Drawing.Size(75, 23);
            this.B_UsunZrodloZyskow.TabIndex = 98;
            this.B_UsunZrodloZyskow.Text = "Usuń";
            this.B_UsunZrodloZyskow.UseVisualStyleBackColor = true;
            // 
            // GB_ParametryOswietleniaZzyskow
            // 
            this.GB_ParametryOswietleniaZzyskow.Controls.Add(this.CHB_ParametryOswietleniaZzyskow);
            this.GB_ParametryOswietleniaZzyskow.Controls.Add(this.CHB_OswietlenieWbudowaneWspolne);
            this.GB_ParametryOswietleniaZzyskow.Location = new System.Drawing.Point(6, 377);
            this.GB_ParametryOswietleniaZzyskow.Name = "GB_ParametryOswietleniaZzyskow";
            this.GB_ParametryOswietleniaZzyskow.Size = new System.Drawing.Size(850, 83);
            this.GB_ParametryOswietleniaZzyskow.TabIndex = 99;
            this.GB_ParametryOswietleniaZzyskow.Text = "Oświetlenie";
            // 
            // CHB_ParametryOswietleniaZzyskow
            // 
            this.CHB_ParametryOswietleniaZzyskow.Location = new System.Drawing.Point(6, 19);
            this.CHB_ParametryOswietleniaZzyskow.Name = "CHB_ParametryOswietleniaZzyskow";
            this.CHB_ParametryOswietleniaZzyskow.Size = new System.Drawing.Size(272, 17);
            this.CHB_ParametryOswietleniaZzyskow.TabIndex = 100;
            this.CHB_ParametryOswietleniaZzyskow.Text = "parametry oświetlenia wspólne dla lokalu";
            this.CHB_ParametryOswietleniaZzyskow.AutoSize = true;
            this.CHB_ParametryOswietleniaZzyskow.UseVisualStyleBackColor = true;
            // 
            // CHB_OswietlenieWbudowaneWspolne
            // 
            this.CHB_OswietlenieWbudowaneWspolne.Location = new System.Drawing.Point(6, 42);
            this.CHB_OswietlenieWbudowaneWspolne.Name = "CHB_OswietlenieWbudowaneWspolne";
            this.CHB_OswietlenieWbudowaneWspolne.Size = new System.Drawing.Size(272, 17);
            this.CHB_OswietlenieWbudowaneWspolne.TabIndex = 101;
            this.CHB_OswietlenieWbudowaneWspolne.Text = "oświetlenie wbudowane wspólne dla lokalu";
            this.CHB_OswietlenieWbudowaneWspolne.AutoSize = true;
            this.CHB_OswietlenieWbudowaneWspolne.UseVisualStyleBackColor = true;
            // 
            // GB_ParametryOswietlenia
            // 
            this.GB_ParametryOswietlenia.Controls.Add(this.L_MocOpraw);
            this.GB_ParametryOswietlenia.Controls.Add(this.TB_MocOpraw);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_MocOpraw_J);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_MocOpraw);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_CzasUzytkowaniaWdzien);
            this.GB_ParametryOswietlenia.Controls.Add(this.TB_CzasUzytkowaniaWdzien);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_CzasUzytkowaniaWdzien_J);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_CzasUzytkowaniaWdzien);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_CzasUzytkowaniaWnocy);
            this.GB_ParametryOswietlenia.Controls.Add(this.TB_CzasUzytkowaniaWnocy);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_CzasUzytkowaniaWnocy_J);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_CzasUzytkowaniaWnocy);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_WspUtrzymaniaPoziomu);
            this.GB_ParametryOswietlenia.Controls.Add(this.NUD_WspUtrzymaniaPoziomu);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_WspUtrzymaniaPoziomu);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_WspUwzgNieobecnosc);
            this.GB_ParametryOswietlenia.Controls.Add(this.NUD_WspUwzgNieobecnosc);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_WspUwzgNieobecnosc);
            this.GB_ParametryOswietlenia.Controls.Add(this.L_WspUwzgSwiatloDzienne);
            this.GB_ParametryOswietlenia.Controls.Add(this.NUD_WspUwzgSwiatloDzienne);
            this.GB_ParametryOswietlenia.Controls.Add(this.B_WspUwzgSwiatloDzienne);
            this.GB_ParametryOswietlenia.Location = new System.Drawing.Point(6, 466);
            this.GB_ParametryOswietlenia.Name = "GB_ParametryOswietlenia";
            this.GB_ParametryOswietlenia.Size = new System.Drawing.Size(850, 205);
            this.GB_ParametryOswietlenia.TabIndex = 102;
            this.GB_ParametryOswietlenia.Text = "Parametry oświetlenia";
            // 
            // L_MocOpraw
            // 
            this.L_MocOpraw.Location = new System.Drawing.Point(6, 22);
            this.L_MocOpraw.Name = "L_MocOpraw";
            this.L_MocOpraw.Size = new System.Drawing.Size(183, 13);
            this.L_MocOpraw.TabIndex = 103;
            this.L_MocOpraw.Text = "Moc opraw oświetleniowych PN:";
            this.L_MocOpraw.AutoSize = true;
            // 
            // TB_MocOpraw
            // 
            this.TB_MocOpraw.Location = new System.Drawing.Point(216, 19);
            this.TB_MocOpraw.Name = "TB_MocOpraw";
            this.TB_MocOpraw.Size = new System.Drawing.Size(100, 20);
            this.TB_MocOpraw.TabIndex = 104;
            // 
            // L_MocOpraw_J
            // 
            this.L_MocOpraw_J.Location = new System.Drawing.Point(322, 22);
            this.L_MocOpraw_J.Name = "L_MocOpraw_J";
            this.L_MocOpraw_J.Size = new System.Drawing.Size(28, 13);
            this.L_MocOpraw_J.TabIndex = 105;
            this.L_MocOpraw_J.Text = "W/m²";
            this.L_MocOpraw_J.AutoSize = true;
            // 
            // B_MocOpraw
            // 
            this.B_MocOpraw.Location = new System.Drawing.Point(356, 19);
            this.B_MocOpraw.Name = "B_MocOpraw";
            this.B_MocOpraw.Size = new System.Drawing.Size(23, 23);
            this.B_MocOpraw.TabIndex = 106;
            this.B_MocOpraw.Text = "?";
            this.B_MocOpraw.UseVisualStyleBackColor = true;
            // 
            // L_CzasUzytkowaniaWdzien
            // 
            this.L_CzasUzytkowaniaWdzien.Location = new System.Drawing.Point(6, 51);
            this.L_CzasUzytkowaniaWdzien.Name = "L_CzasUzytkowaniaWdzien";
            this.L_CzasUzytkowaniaWdzien.Size = new System.Drawing.Size(177, 13);
            this.L_CzasUzytkowaniaWdzien.TabIndex = 107;
            this.L_CzasUzytkowaniaWdzien.Text = "Czas użytkowania w dzień tD:";
            this.L_CzasUzytkowaniaWdzien.AutoSize = true;
            // 
            // TB_CzasUzytkowaniaWdzien
            // 
            this.TB_CzasUzytkowaniaWdzien.Location = new System.Drawing.Point(216, 48);
            this.TB_CzasUzytkowaniaWdzien.Name = "TB_CzasUzytkowaniaWdzien";
            this.TB_CzasUzytkowaniaWdzien.Size = new System.Drawing.Size(100, 20);
            this.TB_CzasUzytkowaniaWdzien.TabIndex = 108;
            // 
            // L_CzasUzytkowaniaWdzien_J
            // 
            this.L_CzasUzytkowaniaWdzien_J.Location = new System.Drawing.Point(322, 51);
            this.L_CzasUzytkowaniaWdzien_J.Name = "L_CzasUzytkowaniaWdzien_J";
            this.L_CzasUzytkowaniaWdzien_J.Size = new System.Drawing.Size(35, 13);
            this.L_CzasUzytkowaniaWdzien_J.TabIndex = 109;
            this.L_CzasUzytkowaniaWdzien_J.Text = "h/rok";
            this.L_CzasUzytkowaniaWdzien_J.AutoSize = true;
            // 
            // B_CzasUzytkowaniaWdzien
            // 
            this.B_CzasUzytkowaniaWdzien.Location = new System.Drawing.Point(363, 48);
            this.B_CzasUzytkowaniaWdzien.Name = "B_CzasUzytkowaniaWdzien";
            this.B_CzasUzytkowaniaWdzien.Size = new System.Drawing.Size(23, 23);
            this.B_CzasUzytkowaniaWdzien.TabIndex = 110;
            this.B_CzasUzytkowaniaWdzien.Text = "?";
            this.B_CzasUzytkowaniaWdzien.UseVisualStyleBackColor = true;
            // 
            // L_CzasUzytkowaniaWnocy
            // 
            this.L_CzasUzytkowaniaWnocy.Location = new System.Drawing.Point(6, 80);
            this.L_CzasUzytkowaniaWnocy.Name = "L_CzasUzytkowaniaWnocy";
            this.L_CzasUzytkowaniaWnocy.Size = new System.Drawing.Size(171, 13);
            this.L_CzasUzytkowaniaWnocy.TabIndex = 111;
            this.L_CzasUzytkowaniaWnocy.Text = "Czas użytkowania w nocy tN:";
            this.L_CzasUzytkowaniaWnocy.AutoSize = true;
            // 
            // TB_CzasUzytkowaniaWnocy
            // 
            this.TB_CzasUzytkowaniaWnocy.Location = new System.Drawing.Point(216, 77);
            this.TB_CzasUzytkowaniaWnocy.Name = "TB_CzasUzytkowaniaWnocy";
            this.TB_CzasUzytkowaniaWnocy.Size = new System.Drawing.Size(100, 20);
            this.TB_CzasUzytkowaniaWnocy.TabIndex = 112;
            // 
            // L_CzasUzytkowaniaWnocy_J
            // 
            this.L_CzasUzytkowaniaWnocy_J.Location = new System.Drawing.Point(322, 80);
            this.L_CzasUzytkowaniaWnocy_J.Name = "L_CzasUzytkowaniaWnocy_J";
            this.L_CzasUzytkowaniaWnocy_J.Size = new System.Drawing.Size(35, 13);
            this.L_CzasUzytkowaniaWnocy_J.TabIndex = 113;
            this.L_CzasUzytkowaniaWnocy_J.Text = "h/rok";
            this.L_CzasUzytkowaniaWnocy_J.AutoSize = true;
            // 
            // B_CzasUzytkowaniaWnocy
            // 
            this.B_CzasUzytkowaniaWnocy.Location = new System.Drawing.Point(363, 77);
            this.B_CzasUzytkowaniaWnocy.Name = "B_CzasUzytkowaniaWnocy";
            this.B_CzasUzytkowaniaWnocy.Size = new System.Drawing.Size(23, 23);
            this.B_CzasUzytkowaniaWnocy.TabIndex = 114;
            this.B_CzasUzytkowaniaWnocy.Text = "?";
            this.B_CzasUzytkowaniaWnocy.UseVisualStyleBackColor = true;
            // 
            // L_WspUtrzymaniaPoziomu
            // 
            this.L_WspUtrzymaniaPoziomu.Location = new System.Drawing.Point(6, 109);
            this.L_WspUtrzymaniaPoziomu.Name = "L_WspUtrzymaniaPoziomu";
            this.L_WspUtrzymaniaPoziomu.Size = new System.Drawing.Size(103, 13);
            this.L_WspUtrzymaniaPoziomu.TabIndex = 115;
            this.L_WspUtrzymaniaPoziomu.Text = "Współczynnik MF:";
            this.L_WspUtrzymaniaPoziomu.AutoSize = true;
            // 
            // NUD_WspUtrzymaniaPoziomu
            // 
            this.NUD_WspUtrzymaniaPoziomu.Location = new System.Drawing.Point(216, 106);
            this.NUD_WspUtrzymaniaPoziomu.Name = "NUD_WspUtrzymaniaPoziomu";
            this.NUD_WspUtrzymaniaPoziomu.Size = new System.Drawing.Size(70, 20);
            this.NUD_WspUtrzymaniaPoziomu.TabIndex = 116;
            this.NUD_WspUtrzymaniaPoziomu.DecimalPlaces = 2;
            this.NUD_WspUtrzymaniaPoziomu.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_WspUtrzymaniaPoziomu.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_WspUtrzymaniaPoziomu.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_WspUtrzymaniaPoziomu
            // 
            this.B_WspUtrzymaniaPoziomu.Location = new System.Drawing.Point(292, 106);
            this.B_WspUtrzymaniaPoziomu.Name = "B_WspUtrzymaniaPoziomu";
            this.B_WspUtrzymaniaPoziomu.Size = new System.Drawing.Size(23, 23);
            this.B_WspUtrzymaniaPoziomu.TabIndex = 117;
            this.B_WspUtrzymaniaPoziomu.Text = "?";
            this.B_WspUtrzymaniaPoziomu.UseVisualStyleBackColor = true;
            // 
            // L_WspUwzgNieobecnosc
            // 
            this.L_WspUwzgNieobecnosc.Location = new System.Drawing.Point(6, 138);
            this.L_WspUwzgNieobecnosc.Name = "L_WspUwzgNieobecnosc";
            this.L_WspUwzgNieobecnosc.Size = new System.Drawing.Size(103, 13);
            this.L_WspUwzgNieobecnosc.TabIndex = 118;
            this.L_WspUwzgNieobecnosc.Text = "Współczynnik FO:";
            this.L_WspUwzgNieobecnosc.AutoSize = true;
            // 
            // NUD_WspUwzgNieobecnosc
            // 
            this.NUD_WspUwzgNieobecnosc.Location = new System.Drawing.Point(216, 135);
            this.NUD_WspUwzgNieobecnosc.Name = "NUD_WspUwzgNieobecnosc";
            this.NUD_WspUwzgNieobecnosc.Size = new System.Drawing.Size(70, 20);
            this.NUD_WspUwzgNieobecnosc.TabIndex = 119;
            this.NUD_WspUwzgNieobecnosc.DecimalPlaces = 2;
            this.NUD_WspUwzgNieobecnosc.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_WspUwzgNieobecnosc.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_WspUwzgNieobecnosc.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_WspUwzgNieobecnosc
            // 
            this.B_WspUwzgNieobecnosc.Location = new System.Drawing.Point(292, 135);
            this.B_WspUwzgNieobecnosc.Name = "B_WspUwzgNieobecnosc";
            this.B_WspUwzgNieobecnosc.Size = new System.Drawing.Size(23, 23);
            this.B_WspUwzgNieobecnosc.TabIndex = 120;
            this.B_WspUwzgNieobecnosc.Text = "?";
            this.B_WspUwzgNieobecnosc.UseVisualStyleBackColor = true;
            // 
            // L_WspUwzgSwiatloDzienne
            // 
            this.L_WspUwzgSwiatloDzienne.Location = new System.Drawing.Point(6, 167);
            this.L_WspUwzgSwiatloDzienne.Name = "L_WspUwzgSwiatloDzienne";
            this.L_WspUwzgSwiatloDzienne.Size = new System.Drawing.Size(103, 13);
            this.L_WspUwzgSwiatloDzienne.TabIndex = 121;
            this.L_WspUwzgSwiatloDzienne.Text = "Współczynnik FD:";
            this.L_WspUwzgSwiatloDzienne.AutoSize = true;
            // 
            // NUD_WspUwzgSwiatloDzienne
            // 
            this.NUD_WspUwzgSwiatloDzienne.Location = new System.Drawing.Point(216, 164);
            this.NUD_WspUwzgSwiatloDzienne.Name = "NUD_WspUwzgSwiatloDzienne";
            this.NUD_WspUwzgSwiatloDzienne.Size = new System.Drawing.Size(70, 20);
            this.NUD_WspUwzgSwiatloDzienne.TabIndex = 122;
            this.NUD_WspUwzgSwiatloDzienne.DecimalPlaces = 2;
            this.NUD_WspUwzgSwiatloDzienne.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.NUD_WspUwzgSwiatloDzienne.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.NUD_WspUwzgSwiatloDzienne.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_WspUwzgSwiatloDzienne
            // 
            this.B_WspUwzgSwiatloDzienne.Location = new System.Drawing.Point(292, 164);
            this.B_WspUwzgSwiatloDzienne.Name = "B_WspUwzgSwiatloDzienne";
            this.B_WspUwzgSwiatloDzienne.Size = new System.Drawing.Size(23, 23);
            this.B_WspUwzgSwiatloDzienne.TabIndex = 123;
            this.B_WspUwzgSwiatloDzienne.Text = "?";
            this.B_WspUwzgSwiatloDzienne.UseVisualStyleBackColor = true;
            // 
            // TP_Wentylacja
            // 
            this.TP_Wentylacja.Controls.Add(this.GB_KrotnoscWymian);
            this.TP_Wentylacja.Controls.Add(this.CHB_UrzadzeniaDoOdzyskuCiepla);
            this.TP_Wentylacja.Controls.Add(this.CHB_LiczZwymianyNaOsobe);
            this.TP_Wentylacja.Controls.Add(this.GB_UrzadzeniaDoOdzyskuCiepla);
            this.TP_Wentylacja.Controls.Add(this.GB_LiczZwymianyNaOsobe);
            this.TP_Wentylacja.Controls.Add(this.CHB_PomieszczenieBrudne);
            this.TP_Wentylacja.Controls.Add(this.GB_WentylacjaBrudnego);
            this.TP_Wentylacja.Controls.Add(this.CHB_IndywidualneZrodlaCieplaNaWent);
            this.TP_Wentylacja.Controls.Add(this.GB_ZrodlaCieplaWent);
            this.TP_Wentylacja.Name = "TP_Wentylacja";
            this.TP_Wentylacja.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Wentylacja.Size = new System.Drawing.Size(862, 708);
            this.TP_Wentylacja.TabIndex = 124;
            this.TP_Wentylacja.Text = "Wentylacja";
            this.TP_Wentylacja.UseVisualStyleBackColor = true;
            // 
            // GB_KrotnoscWymian
            // 
            this.GB_KrotnoscWymian.Controls.Add(this.L_KrotnoscWymian);
            this.GB_KrotnoscWymian.Controls.Add(this.TB_KrotnoscWymian);
            this.GB_KrotnoscWymian.Controls.Add(this.L_KrotnoscWymian_J);
            this.GB_KrotnoscWymian.Controls.Add(this.L_KrotnoscWymianDoMocy);
            this.GB_KrotnoscWymian.Controls.Add(this.TB_KrotnoscWymianDoMocy);
            this.GB_KrotnoscWymian.Controls.Add(this.B_KrotnoscWymianDoMocy);
            this.GB_KrotnoscWymian.Controls.Add(this.L_StrumienPowNawiewanego);
            this.GB_KrotnoscWymian.Controls.Add(this.TB_StrumienPowNawiewanego);
            this.GB_KrotnoscWymian.Controls.Add(this.L_StrumienPowNawiewanego_J);
            this.GB_KrotnoscWymian.Controls.Add(this.B_StrumienPowNawiewanego_Procent);
            this.GB_KrotnoscWymian.Controls.Add(this.L_StrumienPowWywiewanego);
            this.GB_KrotnoscWymian.Controls.Add(this.TB_StrumienPowWywiewanego);
            this.GB_KrotnoscWymian.Controls.Add(this.L_StrumienPowWywiewanego_J);
            this.GB_KrotnoscWymian.Controls.Add(this.B_StrumienPowWywiewanego_Procent);
            this.GB_KrotnoscWymian.Controls.Add(this.L_StrumienPowPrzezKanaly);
            this.GB_KrotnoscWymian.Controls.Add(this.TB_StrumienPowPrzezKanaly);
            this.GB_KrotnoscWymian.Controls.Add(this.L_StrumienPowPrzezKanaly_J);
            this.GB_KrotnoscWymian.Controls.Add(this.B_StrumienPowPrzezKanaly_Procent);
            this.GB_KrotnoscWymian.Controls.Add(this.L_UdzialCzasuWlaczeniaWent);
            this.GB_KrotnoscWymian.Controls.Add(this.TB_UdzialCzasuWlaczeniaWent);
            this.GB_KrotnoscWymian.Controls.Add(this.L_UdzialCzasuWlaczeniaWent_J);
            this.GB_KrotnoscWymian.Location = new System.Drawing.Point(6, 6);
            this.GB_KrotnoscWymian.Name = "GB_KrotnoscWymian";
            this.GB_KrotnoscWymian.Size = new System.Drawing.Size(850, 199);
            this.GB_KrotnoscWymian.TabIndex = 125;
            this.GB_KrotnoscWymian.Text = "Strumienie powietrza";
            // 
            // L_KrotnoscWymian
            // 
            this.L_KrotnoscWymian.Location = new System.Drawing.Point(6, 22);
            this.L_KrotnoscWymian.Name = "L_KrotnoscWymian";
            this.L_KrotnoscWymian.Size = new System.Drawing.Size(103, 13);
            this.L_KrotnoscWymian.TabIndex = 126;
            this.L_KrotnoscWymian.Text = "Krotność wymian:";
            this.L_KrotnoscWymian.AutoSize = true;
            // 
            // TB_KrotnoscWymian
            // 
            this.TB_KrotnoscWymian.Location = new System.Drawing.Point(216, 19);
            this.TB_KrotnoscWymian.Name = "TB_KrotnoscWymian";
            this.TB_KrotnoscWymian.Size = new System.Drawing.Size(100, 20);
            this.TB_KrotnoscWymian.TabIndex = 127;
            // 
            // L_KrotnoscWymian_J
            // 
            this.L_KrotnoscWymian_J.Location = new System.Drawing.Point(322, 22);
            this.L_KrotnoscWymian_J.Name = "L_KrotnoscWymian_J";
            this.L_KrotnoscWymian_J.Size = new System.Drawing.Size(22, 13);
            this.L_KrotnoscWymian_J.TabIndex = 128;
            this.L_KrotnoscWymian_J.Text = "1/h";
            this.L_KrotnoscWymian_J.AutoSize = true;
            // 
            // L_KrotnoscWymianDoMocy
            // 
            this.L_KrotnoscWymianDoMocy.Location = new System.Drawing.Point(6, 48);
            this.L_KrotnoscWymianDoMocy.Name = "L_KrotnoscWymianDoMocy";
            this.L_KrotnoscWymianDoMocy.Size = new System.Drawing.Size(208, 13);
            this.L_KrotnoscWymianDoMocy.TabIndex = 129;
            this.L_KrotnoscWymianDoMocy.Text = "Krotność wymian do obliczeń mocy:";
            this.L_KrotnoscWymianDoMocy.AutoSize = true;
            // 
            // TB_KrotnoscWymianDoMocy
            // 
            this.TB_KrotnoscWymianDoMocy.Location = new System.Drawing.Point(220, 45);
            this.TB_KrotnoscWymianDoMocy.Name = "TB_KrotnoscWymianDoMocy";
            this.TB_KrotnoscWymianDoMocy.Size = new System.Drawing.Size(100, 20);
            this.TB_KrotnoscWymianDoMocy.TabIndex = 130;
            // 
            // B_KrotnoscWymianDoMocy
            // 
            this.B_KrotnoscWymianDoMocy.Location = new System.Drawing.Point(326, 45);
            this.B_KrotnoscWymianDoMocy.Name = "B_KrotnoscWymianDoMocy";
            this.B_KrotnoscWymianDoMocy.Size = new System.Drawing.Size(23, 23);
            this.B_KrotnoscWymianDoMocy.TabIndex = 131;
            this.B_KrotnoscWymianDoMocy.Text = "?";
            this.B_KrotnoscWymianDoMocy.UseVisualStyleBackColor = true;
            // 
            // L_StrumienPowNawiewanego
            // 
            this.L_StrumienPowNawiewanego.Location = new System.Drawing.Point(6, 77);
            this.L_StrumienPowNawiewanego.Name = "L_StrumienPowNawiewanego";
            this.L_StrumienPowNawiewanego.Size = new System.Drawing.Size(196, 13);
            this.L_StrumienPowNawiewanego.TabIndex = 132;
            this.L_StrumienPowNawiewanego.Text = "Strumień powietrza nawiewanego:";
            this.L_StrumienPowNawiewanego.AutoSize = true;
            // 
            // TB_StrumienPowNawiewanego
            // 
            this.TB_StrumienPowNawiewanego.Location = new System.Drawing.Point(216, 74);
            this.TB_StrumienPowNawiewanego.Name = "TB_StrumienPowNawiewanego";
            this.TB_StrumienPowNawiewanego.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienPowNawiewanego.TabIndex = 133;
            // 
            // L_StrumienPowNawiewanego_J
            // 
            this.L_StrumienPowNawiewanego_J.Location = new System.Drawing.Point(322, 77);
            this.L_StrumienPowNawiewanego_J.Name = "L_StrumienPowNawiewanego_J";
            this.L_StrumienPowNawiewanego_J.Size = new System.Drawing.Size(28, 13);
            this.L_StrumienPowNawiewanego_J.TabIndex = 134;
            this.L_StrumienPowNawiewanego_J.Text = "m³/h";
            this.L_StrumienPowNawiewanego_J.AutoSize = true;
            // 
            // B_StrumienPowNawiewanego_Procent
            // 
            this.B_StrumienPowNawiewanego_Procent.Location = new System.Drawing.Point(356, 74);
            this.B_StrumienPowNawiewanego_Procent.Name = "B_StrumienPowNawiewanego_Procent";
            this.B_StrumienPowNawiewanego_Procent.Size = new System.Drawing.Size(75, 23);
            this.B_StrumienPowNawiewanego_Procent.TabIndex = 135;
            this.B_StrumienPowNawiewanego_Procent.Text = "%";
            this.B_StrumienPowNawiewanego_Procent.UseVisualStyleBackColor = true;
            // 
            // L_StrumienPowWywiewanego
            // 
            this.L_StrumienPowWywiewanego.Location = new System.Drawing.Point(6, 106);
            this.L_StrumienPowWywiewanego.Name = "L_StrumienPowWywiewanego";
            this.L_StrumienPowWywiewanego.Size = new System.Drawing.Size(196, 13);
            this.L_StrumienPowWywiewanego.TabIndex = 136;
            this.L_StrumienPowWywiewanego.Text = "Strumień powietrza wywiewanego:";
            this.L_StrumienPowWywiewanego.AutoSize = true;
            // 
            // TB_StrumienPowWywiewanego
            // 
            this.TB_StrumienPowWywiewanego.Location = new System.Drawing.Point(216, 103);
            this.TB_StrumienPowWywiewanego.Name = "TB_StrumienPowWywiewanego";
            this.TB_StrumienPowWywiewanego.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienPowWywiewanego.TabIndex = 137;
            // 
            // L_StrumienPowWywiewanego_J
            // 
            this.L_StrumienPowWywiewanego_J.Location = new System.Drawing.Point(322, 106);
            this.L_StrumienPowWywiewanego_J.Name = "L_StrumienPowWywiewanego_J";
            this.L_StrumienPowWywiewanego_J.Size = new System.Drawing.Size(28, 13);
            this.L_StrumienPowWywiewanego_J.TabIndex = 138;
            this.L_StrumienPowWywiewanego_J.Text = "m³/h";
            this.L_StrumienPowWywiewanego_J.AutoSize = true;
            // 
            // B_StrumienPowWywiewanego_Procent
            // 
            this.B_StrumienPowWywiewanego_Procent.Location = new System.Drawing.Point(356, 103);
            this.B_StrumienPowWywiewanego_Procent.Name = "B_StrumienPowWywiewanego_Procent";
            this.B_StrumienPowWywiewanego_Procent.Size = new System.Drawing.Size(75, 23);
            this.B_StrumienPowWywiewanego_Procent.TabIndex = 139;
            this.B_StrumienPowWywiewanego_Procent.Text = "%";
            this.B_StrumienPowWywiewanego_Procent.UseVisualStyleBackColor = true;
            // 
            // L_StrumienPowPrzezKanaly
            // 
            this.L_StrumienPowPrzezKanaly.Location = new System.Drawing.Point(6, 135);
            this.L_StrumienPowPrzezKanaly.Name = "L_StrumienPowPrzezKanaly";
            this.L_StrumienPowPrzezKanaly.Size = new System.Drawing.Size(202, 13);
            this.L_StrumienPowPrzezKanaly.TabIndex = 140;
            this.L_StrumienPowPrzezKanaly.Text = "Strumień powietrza przez kanały:";
            this.L_StrumienPowPrzezKanaly.AutoSize = true;
            // 
            // TB_StrumienPowPrzezKanaly
            // 
            this.TB_StrumienPowPrzezKanaly.Location = new System.Drawing.Point(214, 132);
            this.TB_StrumienPowPrzezKanaly.Name = "TB_StrumienPowPrzezKanaly";
            this.TB_StrumienPowPrzezKanaly.Size = new System.Drawing.Size(100, 20);
            this.TB_StrumienPowPrzezKanaly.TabIndex = 141;
            // 
            // L_StrumienPowPrzezKanaly_J
            // 
            this.L_StrumienPowPrzezKanaly_J.Location = new System.Drawing.Point(320, 135);
            this.L_StrumienPowPrzezKanaly_J.Name = "L_StrumienPowPrzezKanaly_J";
            this.L_StrumienPowPrzezKanaly_J.Size = new System.Drawing.Size(28, 13);
            this.L_StrumienPowPrzezKanaly_J.TabIndex = 142;
            this.L_StrumienPowPrzezKanaly_J.Text = "m³/h";
            this.L_StrumienPowPrzezKanaly_J.AutoSize = true;
            // 
            // B_StrumienPowPrzezKanaly_Procent
            // 
            this.B_StrumienPowPrzezKanaly_Procent.Location = new System.Drawing.Point(354, 132);
            this.B_StrumienPowPrzezKanaly_Procent.Name = "B_StrumienPowPrzezKanaly_Procent";
            this.B_StrumienPowPrzezKanaly_Procent.Size = new System.Drawing.Size(75, 23);
            this.B_StrumienPowPrzezKanaly_Procent.TabIndex = 143;
            this.B_StrumienPowPrzezKanaly_Procent.Text = "%";
            this.B_StrumienPowPrzezKanaly_Procent.UseVisualStyleBackColor = true;
            // 
            // L_UdzialCzasuWlaczeniaWent
            // 
            this.L_UdzialCzasuWlaczeniaWent.Location = new System.Drawing.Point(6, 164);
            this.L_UdzialCzasuWlaczeniaWent.Name = "L_UdzialCzasuWlaczeniaWent";
            this.L_UdzialCzasuWlaczeniaWent.Size = new System.Drawing.Size(214, 13);
            this.L_UdzialCzasuWlaczeniaWent.TabIndex = 144;
            this.L_UdzialCzasuWlaczeniaWent.Text = "Udział czasu działania wentylacji:";
            this.L_UdzialCzasuWlaczeniaWent.AutoSize = true;
            // 
            // TB_UdzialCzasuWlaczeniaWent
            // 
            this.TB_UdzialCzasuWlaczeniaWent.Location = new System.Drawing.Point(226, 161);
            this.TB_UdzialCzasuWlaczeniaWent.Name = "TB_UdzialCzasuWlaczeniaWent";
            this.TB_UdzialCzasuWlaczeniaWent.Size = new System.Drawing.Size(100, 20);
            this.TB_UdzialCzasuWlaczeniaWent.TabIndex = 145;
            // 
            // L_UdzialCzasuWlaczeniaWent_J
            // 
            this.L_UdzialCzasuWlaczeniaWent_J.Location = new System.Drawing.Point(332, 164);
            this.L_UdzialCzasuWlaczeniaWent_J.Name = "L_UdzialCzasuWlaczeniaWent_J";
            this.L_UdzialCzasuWlaczeniaWent_J.Size = new System.Drawing.Size(10, 13);
            this.L_UdzialCzasuWlaczeniaWent_J.TabIndex = 146;
            this.L_UdzialCzasuWlaczeniaWent_J.Text = "%";
            this.L_UdzialCzasuWlaczeniaWent_J.AutoSize = true;
            // 
            // CHB_UrzadzeniaDoOdzyskuCiepla
            // 
            this.CHB_UrzadzeniaDoOdzyskuCiepla.Location = new System.Drawing.Point(6, 211);
            this.CHB_UrzadzeniaDoOdzyskuCiepla.Name = "CHB_UrzadzeniaDoOdzyskuCiepla";
            this.CHB_UrzadzeniaDoOdzyskuCiepla.Size = new System.Drawing.Size(197, 17);
            this.CHB_UrzadzeniaDoOdzyskuCiepla.TabIndex = 147;
            this.CHB_UrzadzeniaDoOdzyskuCiepla.Text = "urządzenia do odzysku ciepła";
            this.CHB_UrzadzeniaDoOdzyskuCiepla.AutoSize = true;
            this.CHB_UrzadzeniaDoOdzyskuCiepla.UseVisualStyleBackColor = true;
            // 
            // CHB_LiczZwymianyNaOsobe
            // 
            this.CHB_LiczZwymianyNaOsobe.Location = new System.Drawing.Point(209, 211);
            this.CHB_LiczZwymianyNaOsobe.Name = "CHB_LiczZwymianyNaOsobe";
            this.CHB_LiczZwymianyNaOsobe.Size = new System.Drawing.Size(166, 17);
            this.CHB_LiczZwymianyNaOsobe.TabIndex = 148;
            this.CHB_LiczZwymianyNaOsobe.Text = "licz z wymiany na osobę";
            this.CHB_LiczZwymianyNaOsobe.AutoSize = true;
            this.CHB_LiczZwymianyNaOsobe.UseVisualStyleBackColor = true;
            // 
            // GB_UrzadzeniaDoOdzyskuCiepla
            // 
            this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.L_SkutecznoscWymiennika);
            this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.NUD_SkutecznoscWymiennika);
            this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.L_SkutecznoscWymiennika_J);
            this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.B_SkutecznoscWymiennikaSrednioroczna);
            this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.L_SkutecznoscGruntowegoWymiennika);
            this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.NUD_SkutecznoscGruntowegoWymiennika);
            this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.L_SkutecznoscGruntowegoWymiennika_J);
            this.GB_UrzadzeniaDoOdzyskuCiepla.Controls.Add(this.P_TemperaturowaSprawnoscOdzysku);
            this.GB_UrzadzeniaDoOdzyskuCiepla.Location = new System.Drawing.Point(6, 234);
            this.GB_UrzadzeniaDoOdzyskuCiepla.Name = "GB_UrzadzeniaDoOdzyskuCiepla";
            this.GB_UrzadzeniaDoOdzyskuCiepla.Size = new System.Drawing.Size(420, 158);
            this.GB_UrzadzeniaDoOdzyskuCiepla.TabIndex = 149;
            this.GB_UrzadzeniaDoOdzyskuCiepla.Text = "Odzysk ciepła";
            // 
            // L_SkutecznoscWymiennika
            // 
            this.L_SkutecznoscWymiennika.Location = new System.Drawing.Point(6, 22);
            this.L_SkutecznoscWymiennika.Name = "L_SkutecznoscWymiennika";
            this.L_SkutecznoscWymiennika.Size = new System.Drawing.Size(146, 13);
            this.L_SkutecznoscWymiennika.TabIndex = 150;
            this.L_SkutecznoscWymiennika.Text = "Skuteczność wymiennika:";
            this.L_SkutecznoscWymiennika.AutoSize = true;
            // 
            // NUD_SkutecznoscWymiennika
            // 
            this.NUD_SkutecznoscWymiennika.Location = new System.Drawing.Point(176, 19);
            this.NUD_SkutecznoscWymiennika.Name = "NUD_SkutecznoscWymiennika";
            this.NUD_SkutecznoscWymiennika.Size = new System.Drawing.Size(70, 20);
            this.NUD_SkutecznoscWymiennika.TabIndex = 151;
            this.NUD_SkutecznoscWymiennika.Maximum = new decimal(new int[] {500, 0, 0, 0});
            this.NUD_SkutecznoscWymiennika.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_SkutecznoscWymiennika_J
            // 
            this.L_SkutecznoscWymiennika_J.Location = new System.Drawing.Point(252, 22);
            this.L_SkutecznoscWymiennika_J.Name = "L_SkutecznoscWymiennika_J";
            this.L_SkutecznoscWymiennika_J.Size = new System.Drawing.Size(10, 13);
            this.L_SkutecznoscWymiennika_J.TabIndex = 152;
            this.L_SkutecznoscWymiennika_J.Text = "%";
            this.L_SkutecznoscWymiennika_J.AutoSize = true;
            // 
            // B_SkutecznoscWymiennikaSrednioroczna
            // 
            this.B_SkutecznoscWymiennikaSrednioroczna.Location = new System.Drawing.Point(268, 19);
            this.B_SkutecznoscWymiennikaSrednioroczna.Name = "B_SkutecznoscWymiennikaSrednioroczna";
            this.B_SkutecznoscWymiennikaSrednioroczna.Size = new System.Drawing.Size(23, 23);
            this.B_SkutecznoscWymiennikaSrednioroczna.TabIndex = 153;
            this.B_SkutecznoscWymiennikaSrednioroczna.Text = "?";
            this.B_SkutecznoscWymiennikaSrednioroczna.UseVisualStyleBackColor = true;
            // 
            // L_SkutecznoscGruntowegoWymiennika
            // 
            this.L_SkutecznoscGruntowegoWymiennika.Location = new System.Drawing.Point(6, 51);
            this.L_SkutecznoscGruntowegoWymiennika.Name = "L_SkutecznoscGruntowegoWymiennika";
            this.L_SkutecznoscGruntowegoWymiennika.Size = new System.Drawing.Size(214, 13);
            this.L_SkutecznoscGruntowegoWymiennika.TabIndex = 154;
            this.L_SkutecznoscGruntowegoWymiennika.Text = "Skuteczność gruntowego wymiennika:";
            this.L_SkutecznoscGruntowegoWymiennika.AutoSize = true;
            // 
            // NUD_SkutecznoscGruntowegoWymiennika
            // 
            this.NUD_SkutecznoscGruntowegoWymiennika.Location = new System.Drawing.Point(226, 48);
            this.NUD_SkutecznoscGruntowegoWymiennika.Name = "NUD_SkutecznoscGruntowegoWymiennika";
            this.NUD_SkutecznoscGruntowegoWymiennika.Size = new System.Drawing.Size(70, 20);
            this.NUD_SkutecznoscGruntowegoWymiennika.TabIndex = 155;
            this.NUD_SkutecznoscGruntowegoWymiennika.Maximum = new decimal(new int[] {500, 0, 0, 0});
            this.NUD_SkutecznoscGruntowegoWymiennika.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // L_SkutecznoscGruntowegoWymiennika_J
            // 
            this.L_SkutecznoscGruntowegoWymiennika_J.Location = new System.Drawing.Point(302, 51);
            this.L_SkutecznoscGruntowegoWymiennika_J.Name = "L_SkutecznoscGruntowegoWymiennika_J";
            this.L_SkutecznoscGruntowegoWymiennika_J.Size = new System.Drawing.Size(10, 13);
            this.L_SkutecznoscGruntowegoWymiennika_J.TabIndex = 156;
            this.L_SkutecznoscGruntowegoWymiennika_J.Text = "%";
            this.L_SkutecznoscGruntowegoWymiennika_J.AutoSize = true;
            // 
            // P_TemperaturowaSprawnoscOdzysku
            // 
            this.P_TemperaturowaSprawnoscOdzysku.Controls.Add(this.L_TemperaturowaSprawnoscOdzysku);
            this.P_TemperaturowaSprawnoscOdzysku.Controls.Add(this.NUD_TemperaturowaSprawnoscOdzysku);
            this.P_TemperaturowaSprawnoscOdzysku.Controls.Add(this.B_SkutecznoscWymiennikaTemperaturowa);
            this.P_TemperaturowaSprawnoscOdzysku.Controls.Add(this.L_MinTempSprOdzyskuNFOS);
            this.P_TemperaturowaSprawnoscOdzysku.Location = new System.Drawing.Point(6, 74);
            this.P_TemperaturowaSprawnoscOdzysku.Name = "P_TemperaturowaSprawnoscOdzysku";
            this.P_TemperaturowaSprawnoscOdzysku.Size = new System.Drawing.Size(396, 60);
            this.P_TemperaturowaSprawnoscOdzysku.TabIndex = 157;
            // 
            // L_TemperaturowaSprawnoscOdzysku
            // 
            this.L_TemperaturowaSprawnoscOdzysku.Location = new System.Drawing.Point(3, 6);
            this.L_TemperaturowaSprawnoscOdzysku.Name = "L_TemperaturowaSprawnoscOdzysku";
            this.L_TemperaturowaSprawnoscOdzysku.Size = new System.Drawing.Size(202, 13);
            this.L_TemperaturowaSprawnoscOdzysku.TabIndex = 158;
            this.L_TemperaturowaSprawnoscOdzysku.Text = "Temperaturowa sprawność odzysku:";
            this.L_TemperaturowaSprawnoscOdzysku.AutoSize = true;
            // 
            // NUD_TemperaturowaSprawnoscOdzysku
            // 
            this.NUD_TemperaturowaSprawnoscOdzysku.Location = new System.Drawing.Point(211, 3);
            this.NUD_TemperaturowaSprawnoscOdzysku.Name = "NUD_TemperaturowaSprawnoscOdzysku";
            this.NUD_TemperaturowaSprawnoscOdzysku.Size = new System.Drawing.Size(70, 20);
            this.NUD_TemperaturowaSprawnoscOdzysku.TabIndex = 159;
            this.NUD_TemperaturowaSprawnoscOdzysku.DecimalPlaces = 1;
            this.NUD_TemperaturowaSprawnoscOdzysku.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.NUD_TemperaturowaSprawnoscOdzysku.Minimum = new decimal(new int[] {0, 0, 0, 0});
            // 
            // B_SkutecznoscWymiennikaTemperaturowa
            // 
            this.B_SkutecznoscWymiennikaTemperaturowa.Location = new System.Drawing.Point(287, 3);
            this.B_SkutecznoscWymiennikaTemperaturowa.Name = "B_SkutecznoscWymiennikaTemperaturowa";
            this.B_SkutecznoscWymiennikaTemperaturowa.Size = new System.Drawing.Size(23, 23);
            this.B_SkutecznoscWymiennikaTemperaturowa.TabIndex = 160;
            this.B_SkutecznoscWymiennikaTemperaturowa.Text = "?";
            this.B_SkutecznoscWymiennikaTemperaturowa.UseVisualStyleBackColor = true;
            // 
            // L_MinTempSprOdzyskuNFOS
            // 
            this.L_MinTempSprOdzyskuNFOS.Location = new System.Drawing.Point(3, 35);
            this.L_MinTempSprOdzyskuNFOS.Name = "L_MinTempSprOdzyskuNFOS";
            this.L_MinTempSprOdzyskuNFOS.Size = new System.Drawing.Size(200, 13);
            this.L_MinTempSprOdzyskuNFOS.TabIndex = 161;
            this.L_MinTempSprOdzyskuNFOS.Text = "";
            this.L_MinTempSprOdzyskuNFOS.AutoSize = true;
            // 
            // GB_LiczZwymianyNaOsobe
            // 
            this.GB_LiczZwymianyNaOsobe.Controls.Add(this.L_LiczbaOsob);
            this.GB_LiczZwymianyNaOsobe.Controls.Add(this.NUD_LiczbaOsob);
            this.GB_LiczZwymianyNaOsobe.Controls.Add(this.L_WymianaNaOsobe);
            this.GB_LiczZwymianyNaOsobe.Controls.Add(this.TB_WymianaNaOsobe);
            this.GB_LiczZwymianyNaOsobe.Controls.Add(this.L_WymianaNaOsobe_J);
            this.GB_LiczZwymianyNaOsobe.Location = new System.Drawing.Point(432, 234);
            this.GB_LiczZwymianyNaOsobe.Name = "GB_LiczZwymianyNaOsobe";
            this.GB_LiczZwymianyNaOsobe.Size = new System.Drawing.Size(420, 83);
            this.GB_LiczZwymianyNaOsobe.TabIndex = 162;
            this.GB_LiczZwymianyNaOsobe.Text = "Wymiana na osobę";
            // 
            // L_LiczbaOsob
            // 
            this.L_LiczbaOsob.Location = new System.Drawing.Point(6, 22);
            this.L_LiczbaOsob.Name = "L_LiczbaOsob";
            this.L_LiczbaOsob.Size = new System.Drawing.Size(78, 13);
            this.L_LiczbaOsob.TabIndex = 163;
            this.L_LiczbaOsob.Text = "Liczba osób:";
            this.L_LiczbaOsob.AutoSize = true;
            // 
            // NUD_LiczbaOsob
            // 
            this.NUD_LiczbaOsob.Location = new System.Drawing.Point(136, 19);
            this.NUD_LiczbaOsob.Name = "NUD_LiczbaOsob";
            this.NUD_LiczbaOsob.Size = new System.Drawing.Size(70, 20);
            this.NUD_LiczbaOsob.TabIndex = 164;
            this.NUD_LiczbaOsob.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.NUD_LiczbaOsob.Minimum = new decimal(new int[] {1, 0, 0, 0});
            // 
            // L_WymianaNaOsobe
            // 
            this.L_WymianaNaOsobe.Location = new System.Drawing.Point(6, 48);
            this.L_WymianaNaOsobe.Name = "L_WymianaNaOsobe";
            this.L_WymianaNaOsobe.Size = new System.Drawing.Size(109, 13);
            this.L_WymianaNaOsobe.TabIndex = 165;
            this.L_WymianaNaOsobe.Text = "Wymiana na osobę:";
            this.L_WymianaNaOsobe.AutoSize = true;
            // 
            // TB_WymianaNaOsobe
            // 
            this.TB_WymianaNaOsobe.Location = new System.Drawing.Point(136, 45);
            this.TB_WymianaNaOsobe.Name = "TB_WymianaNaOsobe";
            this.TB_WymianaNaOsobe.Size = new System.Drawing.Size(100, 20);
            this.TB_WymianaNaOsobe.TabIndex = 166;
            // 
            // L_WymianaNaOsobe_J
            // 
            this.L_WymianaNaOsobe_J.Location = new System.Drawing.Point(242, 48);
            this.L_WymianaNaOsobe_J.Name = "L_WymianaNaOsobe_J";
            this.L_WymianaNaOsobe_J.Size = new System.Drawing.Size(66, 13);
            this.L_WymianaNaOsobe_J.TabIndex = 167;
            this.L_WymianaNaOsobe_J.Text = "m³/(h·os.)";
            this.L_WymianaNaOsobe_J.AutoSize = true;
            // 
            // CHB_PomieszczenieBrudne
            // 
            this.CHB_PomieszczenieBrudne.Location = new System.Drawing.Point(6, 398);
            this.CHB_PomieszczenieBrudne.Name = "CHB_PomieszczenieBrudne";
            this.CHB_PomieszczenieBrudne.Size = new System.Drawing.Size(148, 17);
            this.CHB_PomieszczenieBrudne.TabIndex = 168;
            this.CHB_PomieszczenieBrudne.Text = "pomieszczenie brudne";
            this.CHB_PomieszczenieBrudne.AutoSize = true;
            this.CHB_PomieszczenieBrudne.UseVisualStyleBackColor = true;
            // 
            // GB_WentylacjaBrudnego
            // 
            this.GB_WentylacjaBrudnego.Controls.Add(this.L_RodzajBrudnego);
            this.GB_WentylacjaBrudnego.Controls.Add(this.CB_RodzajBrudnego);
            this.GB_WentylacjaBrudnego.Controls.Add(this.L_WymaganaWymiana);
            this.GB_WentylacjaBrudnego.Controls.Add(this.TB_WymaganaWymiana);
            this.GB_WentylacjaBrudnego.Controls.Add(this.L_WymaganaWymiana_J);
            this.GB_WentylacjaBrudnego.Location = new System.Drawing.Point(6, 421);
            this.GB_WentylacjaBrudnego.Name = "GB_WentylacjaBrudnego";
            this.GB_WentylacjaBrudnego.Size = new System.Drawing.Size(850, 84);
            this.GB_WentylacjaBrudnego.TabIndex = 169;
            this.GB_WentylacjaBrudnego.Text = "Wentylacja pomieszczenia brudnego";
            // 
            // L_RodzajBrudnego
            // 
            this.L_RodzajBrudnego.Location = new System.Drawing.Point(6, 22);
            this.L_RodzajBrudnego.Name = "L_RodzajBrudnego";
            this.L_RodzajBrudnego.Size = new System.Drawing.Size(134, 13);
            this.L_RodzajBrudnego.TabIndex = 170;
            this.L_RodzajBrudnego.Text = "Rodzaj pomieszczenia:";
            this.L_RodzajBrudnego.AutoSize = true;
            // 
            // CB_RodzajBrudnego
            // 
            this.CB_RodzajBrudnego.Location = new System.Drawing.Point(216, 19);
            this.CB_RodzajBrudnego.Name = "CB_RodzajBrudnego";
            this.CB_RodzajBrudnego.Size = new System.Drawing.Size(180, 21);
            this.CB_RodzajBrudnego.TabIndex = 171;
            this.CB_RodzajBrudnego.Items.AddRange(new object[] {"", "kuchnia", "WC", "łazienka", "inne"});
            this.CB_RodzajBrudnego.FormattingEnabled = true;
            this.CB_RodzajBrudnego.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // L_WymaganaWymiana
            // 
            this.L_WymaganaWymiana.Location = new System.Drawing.Point(6, 49);
            this.L_WymaganaWymiana.Name = "L_WymaganaWymiana";
            this.L_WymaganaWymiana.Size = new System.Drawing.Size(109, 13);
            this.L_WymaganaWymiana.TabIndex = 172;
            this.L_WymaganaWymiana.Text = "Wymagana wymiana:";
            this.L_WymaganaWymiana.AutoSize = true;
            // 
            // TB_WymaganaWymiana
            // 
            this.TB_WymaganaWymiana.Location = new System.Drawing.Point(216, 46);
            this.TB_WymaganaWymiana.Name = "TB_WymaganaWymiana";
            this.TB_WymaganaWymiana.Size = new System.Drawing.Size(100, 20);
            this.TB_WymaganaWymiana.TabIndex = 173;
            // 
            // L_WymaganaWymiana_J
            // 
            this.L_WymaganaWymiana_J.Location = new System.Drawing.Point(322, 49);
            this.L_WymaganaWymiana_J.Name = "L_WymaganaWymiana_J";
            this.L_WymaganaWymiana_J.Size = new System.Drawing.Size(28, 13);
            this.L_WymaganaWymiana_J.TabIndex = 174;
            this.L_WymaganaWymiana_J.Text = "m³/h";
            this.L_WymaganaWymiana_J.AutoSize = true;
            // 
            // CHB_IndywidualneZrodlaCieplaNaWent
            // 
            this.CHB_IndywidualneZrodlaCieplaNaWent.Location = new System.Drawing.Point(6, 511);
            this.CHB_IndywidualneZrodlaCieplaNaWent.Name = "CHB_IndywidualneZrodlaCieplaNaWent";
            this.CHB_IndywidualneZrodlaCieplaNaWent.Size = new System.Drawing.Size(272, 17);
            this.CHB_IndywidualneZrodlaCieplaNaWent.TabIndex = 175;
            this.CHB_IndywidualneZrodlaCieplaNaWent.Text = "indywidualne źródła ciepła na wentylację";
            this.CHB_IndywidualneZrodlaCieplaNaWent.AutoSize = true;
            this.CHB_IndywidualneZrodlaCieplaNaWent.UseVisualStyleBackColor = true;
            // 
            // GB_ZrodlaCieplaWent
            // 
            this.GB_ZrodlaCieplaWent.Controls.Add(this.LV_ZrodlaCieplaWent);
            this.GB_ZrodlaCieplaWent.Controls.Add(this.B_DodajZrodloWent);
            this.GB_ZrodlaCieplaWent.Controls.Add(this.B_KopiujZaznaczoneZrodloWent);
            this.GB_ZrodlaCieplaWent.Controls.Add(this.B_KopiujZrodloWent);
            this.GB_ZrodlaCieplaWent.Controls.Add(this.B_KopiujWszystkieZrodlaWent_Went);
            this.GB_ZrodlaCieplaWent.Controls.Add(this.B_KopiujWszystkieZrodlaCO_Went);
            this.GB_ZrodlaCieplaWent.Controls.Add(this.B_UsunZrodloWent);
            this.GB_ZrodlaCieplaWent.Location = new System.Drawing.Point(6, 534);
            this.GB_ZrodlaCieplaWent.Name = "GB_ZrodlaCieplaWent";
            this.GB_ZrodlaCieplaWent.Size = new System.Drawing.Size(850, 156);
            this.GB_ZrodlaCieplaWent.TabIndex = 176;
            this.GB_ZrodlaCieplaWent.Text = "Źródła ciepła na wentylację";
            // 
            // LV_ZrodlaCieplaWent
            // 
            this.LV_ZrodlaCieplaWent.Location = new System.Drawing.Point(6, 19);
            this.LV_ZrodlaCieplaWent.Name = "LV_ZrodlaCieplaWent";
            this.LV_ZrodlaCieplaWent.Size = new System.Drawing.Size(640, 90);
            this.LV_ZrodlaCieplaWent.TabIndex = 177;
            this.LV_ZrodlaCieplaWent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_ZrodlaCieplaWent_0, this.CH_ZrodlaCieplaWent_1, this.CH_ZrodlaCieplaWent_2, this.CH_ZrodlaCieplaWent_3, this.CH_ZrodlaCieplaWent_4, this.CH_ZrodlaCieplaWent_5, this.CH_ZrodlaCieplaWent_6, this.CH_ZrodlaCieplaWent_7});
            this.LV_ZrodlaCieplaWent.FullRowSelect = true;
            this.LV_ZrodlaCieplaWent.GridLines = true;
            this.LV_ZrodlaCieplaWent.HideSelection = false;
            this.LV_ZrodlaCieplaWent.MultiSelect = false;
            this.LV_ZrodlaCieplaWent.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaCieplaWent.View = System.Windows.Forms.View.Details;
            // 
            // CH_ZrodlaCieplaWent_0
            // 
            this.CH_ZrodlaCieplaWent_0.Text = "Nazwa";
            this.CH_ZrodlaCieplaWent_0.Width = 150;
            // 
            // CH_ZrodlaCieplaWent_1
            // 
            this.CH_ZrodlaCieplaWent_1.Text = "Nośnik energii";
            this.CH_ZrodlaCieplaWent_1.Width = 150;
            // 
            // CH_ZrodlaCieplaWent_2
            // 
            this.CH_ZrodlaCieplaWent_2.Text = "wi";
            this.CH_ZrodlaCieplaWent_2.Width = 50;
            // 
            // CH_ZrodlaCieplaWent_3
            // 
            this.CH_ZrodlaCieplaWent_3.Text = "Udział [%]";
            this.CH_ZrodlaCieplaWent_3.Width = 70;
            // 
            // CH_ZrodlaCieplaWent_4
            // 
            this.CH_ZrodlaCieplaWent_4.Text = "ηg";
            this.CH_ZrodlaCieplaWent_4.Width = 50;
            // 
            // CH_ZrodlaCieplaWent_5
            // 
            this.CH_ZrodlaCieplaWent_5.Text = "ηs";
            this.CH_ZrodlaCieplaWent_5.Width = 50;
            // 
            // CH_ZrodlaCieplaWent_6
            // 
            this.CH_ZrodlaCieplaWent_6.Text = "ηd";
            this.CH_ZrodlaCieplaWent_6.Width = 50;
            // 
            // CH_ZrodlaCieplaWent_7
            // 
            this.CH_ZrodlaCieplaWent_7.Text = "ηe";
            this.CH_ZrodlaCieplaWent_7.Width = 50;
            // 
            // B_DodajZrodloWent
            // 
            this.B_DodajZrodloWent.Location = new System.Drawing.Point(6, 115);
            this.B_DodajZrodloWent.Name = "B_DodajZrodloWent";
            this.B_DodajZrodloWent.Size = new System.Drawing.Size(75, 23);
            this.B_DodajZrodloWent.TabIndex = 178;
            this.B_DodajZrodloWent.Text = "Dodaj";
            this.B_DodajZrodloWent.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczoneZrodloWent
            // 
            this.B_KopiujZaznaczoneZrodloWent.Location = new System.Drawing.Point(87, 115);
            this.B_KopiujZaznaczoneZrodloWent.Name = "B_KopiujZaznaczoneZrodloWent";
            this.B_KopiujZaznaczoneZrodloWent.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczoneZrodloWent.TabIndex = 179;
            this.B_KopiujZaznaczoneZrodloWent.Text = "Kopiuj zaznaczone";
            this.B_KopiujZaznaczoneZrodloWent.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZrodloWent
            // 
            this.B_KopiujZrodloWent.Location = new System.Drawing.Point(219, 115);
            this.B_KopiujZrodloWent.Name = "B_KopiujZrodloWent";
            this.B_KopiujZrodloWent.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujZrodloWent.TabIndex = 180;
            this.B_KopiujZrodloWent.Text = "Kopiuj z...";
            this.B_KopiujZrodloWent.UseVisualStyleBackColor = true;
            // 
            // B_KopiujWszystkieZrodlaWent_Went
            // 
            this.B_KopiujWszystkieZrodlaWent_Went.Location = new System.Drawing.Point(312, 115);
            this.B_KopiujWszystkieZrodlaWent_Went.Name = "B_KopiujWszystkieZrodlaWent_Went";
            this.B_KopiujWszystkieZrodlaWent_Went.Size = new System.Drawing.Size(113, 23);
            this.B_KopiujWszystkieZrodlaWent_Went.TabIndex = 181;
            this.B_KopiujWszystkieZrodlaWent_Went.Text = "Kopiuj z lokalu";
            this.B_KopiujWszystkieZrodlaWent_Went.UseVisualStyleBackColor = true;
            // 
            // B_KopiujWszystkieZrodlaCO_Went
            // 
            this.B_KopiujWszystkieZrodlaCO_Went.Location = new System.Drawing.Point(431, 115);
            this.B_KopiujWszystkieZrodlaCO_Went.Name = "B_KopiujWszystkieZrodlaCO_Went";
            this.B_KopiujWszystkieZrodlaCO_Went.Size = new System.Drawing.Size(133, 23);
            this.B_KopiujWszystkieZrodlaCO_Went.TabIndex = 182;
            this.B_KopiujWszystkieZrodlaCO_Went.Text = "Kopiuj źródła c.o.";
            this.B_KopiujWszystkieZrodlaCO_Went.UseVisualStyleBackColor = true;
            // 
            // B_UsunZrodloWent
            // 
            this.B_UsunZrodloWent.Location = new System.Drawing.Point(570, 115);
            this.B_UsunZrodloWent.Name = "B_UsunZrodloWent";
            this.B_UsunZrodloWent.Size = new System.Drawing.Size(75, 23);
            this.B_UsunZrodloWent.TabIndex = 183;
            this.B_UsunZrodloWent.Text = "Usuń";
            this.B_UsunZrodloWent.UseVisualStyleBackColor = true;
            // 
            // TP_COiChlodzenie
            // 
            this.TP_COiChlodzenie.Controls.Add(this.CHB_OgrzewanieInneNizDlaLokalu);
            this.TP_COiChlodzenie.Controls.Add(this.CB_Ogrzewanie);
            this.TP_COiChlodzenie.Controls.Add(this.CHB_IndywidualneZrodlaCieplaNaCO);
            this.TP_COiChlodzenie.Controls.Add(this.GB_ZrodlaCieplaCO);
            this.TP_COiChlodzenie.Controls.Add(this.GB_ZrodlaChlodu);
            this.TP_COiChlodzenie.Name = "TP_COiChlodzenie";
            this.TP_COiChlodzenie.Padding = new System.Windows.Forms.Padding(3);
            this.TP_COiChlodzenie.Size = new System.Drawing.Size(862, 708);
            this.TP_COiChlodzenie.TabIndex = 184;
            this.TP_COiChlodzenie.Text = "Ogrzewanie i chłodzenie";
            this.TP_COiChlodzenie.UseVisualStyleBackColor = true;
            // 
            // CHB_OgrzewanieInneNizDlaLokalu
            // 
            this.CHB_OgrzewanieInneNizDlaLokalu.Location = new System.Drawing.Point(6, 6);
            this.CHB_OgrzewanieInneNizDlaLokalu.Name = "CHB_OgrzewanieInneNizDlaLokalu";
            this.CHB_OgrzewanieInneNizDlaLokalu.Size = new System.Drawing.Size(210, 17);
            this.CHB_OgrzewanieInneNizDlaLokalu.TabIndex = 185;
            this.CHB_OgrzewanieInneNizDlaLokalu.Text = "ogrzewanie inne niż dla lokalu";
            this.CHB_OgrzewanieInneNizDlaLokalu.AutoSize = true;
            this.CHB_OgrzewanieInneNizDlaLokalu.UseVisualStyleBackColor = true;
            // 
            // CB_Ogrzewanie
            // 
            this.CB_Ogrzewanie.Location = new System.Drawing.Point(222, 6);
            this.CB_Ogrzewanie.Name = "CB_Ogrzewanie";
            this.CB_Ogrzewanie.Size = new System.Drawing.Size(400, 21);
            this.CB_Ogrzewanie.TabIndex = 186;
            this.CB_Ogrzewanie.FormattingEnabled = true;
            // 
            // CHB_IndywidualneZrodlaCieplaNaCO
            // 
            this.CHB_IndywidualneZrodlaCieplaNaCO.Location = new System.Drawing.Point(6, 33);
            this.CHB_IndywidualneZrodlaCieplaNaCO.Name = "CHB_IndywidualneZrodlaCieplaNaCO";
            this.CHB_IndywidualneZrodlaCieplaNaCO.Size = new System.Drawing.Size(234, 17);
            this.CHB_IndywidualneZrodlaCieplaNaCO.TabIndex = 187;
            this.CHB_IndywidualneZrodlaCieplaNaCO.Text = "indywidualne źródła ciepła na c.o.";
            this.CHB_IndywidualneZrodlaCieplaNaCO.AutoSize = true;
            this.CHB_IndywidualneZrodlaCieplaNaCO.UseVisualStyleBackColor = true;
            // 
            // GB_ZrodlaCieplaCO
            // 
            this.GB_ZrodlaCieplaCO.Controls.Add(this.LV_ZrodlaCieplaCO);
            this.GB_ZrodlaCieplaCO.Controls.Add(this.B_DodajZrodloCO);
            this.GB_ZrodlaCieplaCO.Controls.Add(this.B_KopiujZaznaczoneZrodloCO);
            this.GB_ZrodlaCieplaCO.Controls.Add(this.B_KopiujZrodloCO);
            this.GB_ZrodlaCieplaCO.Controls.Add(this.B_KopiujWszystkieZrodlaCO_CO);
            this.GB_ZrodlaCieplaCO.Controls.Add(this.B_KopiujWszystkieZrodlaWent_CO);
            this.GB_ZrodlaCieplaCO.Controls.Add(this.B_UsunZrodloCO);
            this.GB_ZrodlaCieplaCO.Location = new System.Drawing.Point(6, 56);
            this.GB_ZrodlaCieplaCO.Name = "GB_ZrodlaCieplaCO";
            this.GB_ZrodlaCieplaCO.Size = new System.Drawing.Size(850, 156);
            this.GB_ZrodlaCieplaCO.TabIndex = 188;
            this.GB_ZrodlaCieplaCO.Text = "Źródła ciepła na c.o.";
            // 
            // LV_ZrodlaCieplaCO
            // 
            this.LV_ZrodlaCieplaCO.Location = new System.Drawing.Point(6, 19);
            this.LV_ZrodlaCieplaCO.Name = "LV_ZrodlaCieplaCO";
            this.LV_ZrodlaCieplaCO.Size = new System.Drawing.Size(640, 90);
            this.LV_ZrodlaCieplaCO.TabIndex = 189;
            this.LV_ZrodlaCieplaCO.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_ZrodlaCieplaCO_0, this.CH_ZrodlaCieplaCO_1, this.CH_ZrodlaCieplaCO_2, this.CH_ZrodlaCieplaCO_3, this.CH_ZrodlaCieplaCO_4, this.CH_ZrodlaCieplaCO_5, this.CH_ZrodlaCieplaCO_6, this.CH_ZrodlaCieplaCO_7});
            this.LV_ZrodlaCieplaCO.FullRowSelect = true;
            this.LV_ZrodlaCieplaCO.GridLines = true;
            this.LV_ZrodlaCieplaCO.HideSelection = false;
            this.LV_ZrodlaCieplaCO.MultiSelect = false;
            this.LV_ZrodlaCieplaCO.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaCieplaCO.View = System.Windows.Forms.View.Details;
            // 
            // CH_ZrodlaCieplaCO_0
            // 
            this.CH_ZrodlaCieplaCO_0.Text = "Nazwa";
            this.CH_ZrodlaCieplaCO_0.Width = 150;
            // 
            // CH_ZrodlaCieplaCO_1
            // 
            this.CH_ZrodlaCieplaCO_1.Text = "Nośnik energii";
            this.CH_ZrodlaCieplaCO_1.Width = 150;
            // 
            // CH_ZrodlaCieplaCO_2
            // 
            this.CH_ZrodlaCieplaCO_2.Text = "wi";
            this.CH_ZrodlaCieplaCO_2.Width = 50;
            // 
            // CH_ZrodlaCieplaCO_3
            // 
            this.CH_ZrodlaCieplaCO_3.Text = "Udział [%]";
            this.CH_ZrodlaCieplaCO_3.Width = 70;
            // 
            // CH_ZrodlaCieplaCO_4
            // 
            this.CH_ZrodlaCieplaCO_4.Text = "ηg";
            this.CH_ZrodlaCieplaCO_4.Width = 50;
            // 
            // CH_ZrodlaCieplaCO_5
            // 
            this.CH_ZrodlaCieplaCO_5.Text = "ηs";
            this.CH_ZrodlaCieplaCO_5.Width = 50;
            // 
            // CH_ZrodlaCieplaCO_6
            // 
            this.CH_ZrodlaCieplaCO_6.Text = "ηd";
            this.CH_ZrodlaCieplaCO_6.Width = 50;
            // 
            // CH_ZrodlaCieplaCO_7
            // 
            this.CH_ZrodlaCieplaCO_7.Text = "ηe";
            this.CH_ZrodlaCieplaCO_7.Width = 50;
            // 
            // B_DodajZrodloCO
            // 
            this.B_DodajZrodloCO.Location = new System.Drawing.Point(6, 115);
            this.B_DodajZrodloCO.Name = "B_DodajZrodloCO";
            this.B_DodajZrodloCO.Size = new System.Drawing.Size(75, 23);
            this.B_DodajZrodloCO.TabIndex = 190;
            this.B_DodajZrodloCO.Text = "Dodaj";
            this.B_DodajZrodloCO.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczoneZrodloCO
            // 
            this.B_KopiujZaznaczoneZrodloCO.Location = new System.Drawing.Point(87, 115);
            this.B_KopiujZaznaczoneZrodloCO.Name = "B_KopiujZaznaczoneZrodloCO";
            this.B_KopiujZaznaczoneZrodloCO.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczoneZrodloCO.TabIndex = 191;
            this.B_KopiujZaznaczoneZrodloCO.Text = "Kopiuj zaznaczone";
            this.B_KopiujZaznaczoneZrodloCO.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZrodloCO
            // 
            this.B_KopiujZrodloCO.Location = new System.Drawing.Point(219, 115);
            this.B_KopiujZrodloCO.Name = "B_KopiujZrodloCO";
            this.B_KopiujZrodloCO.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujZrodloCO.TabIndex = 192;
            this.B_KopiujZrodloCO.Text = "Kopiuj z...";
            this.B_KopiujZrodloCO.UseVisualStyleBackColor = true;
            // 
            // B_KopiujWszystkieZrodlaCO_CO
            // 
            this.B_KopiujWszystkieZrodlaCO_CO.Location = new System.Drawing.Point(312, 115);
            this.B_KopiujWszystkieZrodlaCO_CO.Name = "B_KopiujWszystkieZrodlaCO_CO";
            this.B_KopiujWszystkieZrodlaCO_CO.Size = new System.Drawing.Size(113, 23);
            this.B_KopiujWszystkieZrodlaCO_CO.TabIndex = 193;
            this.B_KopiujWszystkieZrodlaCO_CO.Text = "Kopiuj z lokalu";
            this.B_KopiujWszystkieZrodlaCO_CO.UseVisualStyleBackColor = true;
            // 
            // B_KopiujWszystkieZrodlaWent_CO
            // 
            this.B_KopiujWszystkieZrodlaWent_CO.Location = new System.Drawing.Point(431, 115);
            this.B_KopiujWszystkieZrodlaWent_CO.Name = "B_KopiujWszystkieZrodlaWent_CO";
            this.B_KopiujWszystkieZrodlaWent_CO.Size = new System.Drawing.Size(139, 23);
            this.B_KopiujWszystkieZrodlaWent_CO.TabIndex = 194;
            this.B_KopiujWszystkieZrodlaWent_CO.Text = "Kopiuj źródła went.";
            this.B_KopiujWszystkieZrodlaWent_CO.UseVisualStyleBackColor = true;
            // 
            // B_UsunZrodloCO
            // 
            this.B_UsunZrodloCO.Location = new System.Drawing.Point(576, 115);
            this.B_UsunZrodloCO.Name = "B_UsunZrodloCO";
            this.B_UsunZrodloCO.Size = new System.Drawing.Size(75, 23);
            this.B_UsunZrodloCO.TabIndex = 195;
            this.B_UsunZrodloCO.Text = "Usuń";
            this.B_UsunZrodloCO.UseVisualStyleBackColor = true;
            // 
            // GB_ZrodlaChlodu
            // 
            this.GB_ZrodlaChlodu.Controls.Add(this.LV_ZrodlaChlodu);
            this.GB_ZrodlaChlodu.Controls.Add(this.B_DodajZrodloChlodzenie);
            this.GB_ZrodlaChlodu.Controls.Add(this.B_KopiujZaznaczoneZrodloChlodzenie);
            this.GB_ZrodlaChlodu.Controls.Add(this.B_KopiujZrodloChlodzenie);
            this.GB_ZrodlaChlodu.Controls.Add(this.B_UsunZrodloChlodzenie);
            this.GB_ZrodlaChlodu.Location = new System.Drawing.Point(6, 218);
            this.GB_ZrodlaChlodu.Name = "GB_ZrodlaChlodu";
            this.GB_ZrodlaChlodu.Size = new System.Drawing.Size(850, 156);
            this.GB_ZrodlaChlodu.TabIndex = 196;
            this.GB_ZrodlaChlodu.Text = "Źródła chłodu";
            // 
            // LV_ZrodlaChlodu
            // 
            this.LV_ZrodlaChlodu.Location = new System.Drawing.Point(6, 19);
            this.LV_ZrodlaChlodu.Name = "LV_ZrodlaChlodu";
            this.LV_ZrodlaChlodu.Size = new System.Drawing.Size(640, 90);
            this.LV_ZrodlaChlodu.TabIndex = 197;
            this.LV_ZrodlaChlodu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_ZrodlaChlodu_0, this.CH_ZrodlaChlodu_1, this.CH_ZrodlaChlodu_2, this.CH_ZrodlaChlodu_3, this.CH_ZrodlaChlodu_4, this.CH_ZrodlaChlodu_5, this.CH_ZrodlaChlodu_6, this.CH_ZrodlaChlodu_7});
            this.LV_ZrodlaChlodu.FullRowSelect = true;
            this.LV_ZrodlaChlodu.GridLines = true;
            this.LV_ZrodlaChlodu.HideSelection = false;
            this.LV_ZrodlaChlodu.MultiSelect = false;
            this.LV_ZrodlaChlodu.UseCompatibleStateImageBehavior = false;
            this.LV_ZrodlaChlodu.View = System.Windows.Forms.View.Details;
            // 
            // CH_ZrodlaChlodu_0
            // 
            this.CH_ZrodlaChlodu_0.Text = "Nazwa";
            this.CH_ZrodlaChlodu_0.Width = 150;
            // 
            // CH_ZrodlaChlodu_1
            // 
            this.CH_ZrodlaChlodu_1.Text = "Nośnik energii";
            this.CH_ZrodlaChlodu_1.Width = 150;
            // 
            // CH_ZrodlaChlodu_2
            // 
            this.CH_ZrodlaChlodu_2.Text = "wi";
            this.CH_ZrodlaChlodu_2.Width = 50;
            // 
            // CH_ZrodlaChlodu_3
            // 
            this.CH_ZrodlaChlodu_3.Text = "Udział [%]";
            this.CH_ZrodlaChlodu_3.Width = 70;
            // 
            // CH_ZrodlaChlodu_4
            // 
            this.CH_ZrodlaChlodu_4.Text = "ηg";
            this.CH_ZrodlaChlodu_4.Width = 50;
            // 
            // CH_ZrodlaChlodu_5
            // 
            this.CH_ZrodlaChlodu_5.Text = "ηs";
            this.CH_ZrodlaChlodu_5.Width = 50;
            // 
            // CH_ZrodlaChlodu_6
            // 
            this.CH_ZrodlaChlodu_6.Text = "ηd";
            this.CH_ZrodlaChlodu_6.Width = 50;
            // 
            // CH_ZrodlaChlodu_7
            // 
            this.CH_ZrodlaChlodu_7.Text = "ηe";
            this.CH_ZrodlaChlodu_7.Width = 50;
            // 
            // B_DodajZrodloChlodzenie
            // 
            this.B_DodajZrodloChlodzenie.Location = new System.Drawing.Point(6, 115);
            this.B_DodajZrodloChlodzenie.Name = "B_DodajZrodloChlodzenie";
            this.B_DodajZrodloChlodzenie.Size = new System.Drawing.Size(75, 23);
            this.B_DodajZrodloChlodzenie.TabIndex = 198;
            this.B_DodajZrodloChlodzenie.Text = "Dodaj";
            this.B_DodajZrodloChlodzenie.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZaznaczoneZrodloChlodzenie
            // 
            this.B_KopiujZaznaczoneZrodloChlodzenie.Location = new System.Drawing.Point(87, 115);
            this.B_KopiujZaznaczoneZrodloChlodzenie.Name = "B_KopiujZaznaczoneZrodloChlodzenie";
            this.B_KopiujZaznaczoneZrodloChlodzenie.Size = new System.Drawing.Size(126, 23);
            this.B_KopiujZaznaczoneZrodloChlodzenie.TabIndex = 199;
            this.B_KopiujZaznaczoneZrodloChlodzenie.Text = "Kopiuj zaznaczone";
            this.B_KopiujZaznaczoneZrodloChlodzenie.UseVisualStyleBackColor = true;
            // 
            // B_KopiujZrodloChlodzenie
            // 
            this.B_KopiujZrodloChlodzenie.Location = new System.Drawing.Point(219, 115);
            this.B_KopiujZrodloChlodzenie.Name = "B_KopiujZrodloChlodzenie";
            this.B_KopiujZrodloChlodzenie.Size = new System.Drawing.Size(87, 23);
            this.B_KopiujZrodloChlodzenie.TabIndex = 200;
            this.B_KopiujZrodloChlodzenie.Text = "Kopiuj z...";
            this.B_KopiujZrodloChlodzenie.UseVisualStyleBackColor = true;
            // 
            // B_UsunZrodloChlodzenie
            // 
            this.B_UsunZrodloChlodzenie.Location = new System.Drawing.Point(312, 115);
            this.B_UsunZrodloChlodzenie.Name = "B_UsunZrodloChlodzenie";
            this.B_UsunZrodloChlodzenie.Size = new System.Drawing.Size(75, 23);
            this.B_UsunZrodloChlodzenie.TabIndex = 201;
            this.B_UsunZrodloChlodzenie.Text = "Usuń";
            this.B_UsunZrodloChlodzenie.UseVisualStyleBackColor = true;
            // 
            // TP_CWU
            // 
            this.TP_CWU.Controls.Add(this.GB_OdcinkiSieci);
            this.TP_CWU.Controls.Add(this.GB_ElementyPojemnosciowe);
            this.TP_CWU.Name = "TP_CWU";
            this.TP_CWU.Padding = new System.Windows.Forms.Padding(3);
            this.TP_CWU.Size = new System.Drawing.Size(862, 708);
            this.TP_CWU.TabIndex = 202;
            this.TP_CWU.Text = "Sieci i zasobniki";
            this.TP_CWU.UseVisualStyleBackColor = true;
            // 
            // GB_OdcinkiSieci
            // 
            this.GB_OdcinkiSieci.Controls.Add(this.LV_OdcinkiSieci);
            this.GB_OdcinkiSieci.Controls.Add(this.B_Odcinek_W_Gore);
            this.GB_OdcinkiSieci.Controls.Add(this.B_Odcinek_W_Dol);
            this.GB_OdcinkiSieci.Controls.Add(this.B_DodajOdcinek);
            this.GB_OdcinkiSieci.Controls.Add(this.B_UsunOdcinek);
            this.GB_OdcinkiSieci.Location = new System.Drawing.Point(6, 6);
            this.GB_OdcinkiSieci.Name = "GB_OdcinkiSieci";
            this.GB_OdcinkiSieci.Size = new System.Drawing.Size(850, 176);
            this.GB_OdcinkiSieci.TabIndex = 203;
            this.GB_OdcinkiSieci.Text = "Odcinki sieci";
            // 
            // LV_OdcinkiSieci
            // 
            this.LV_OdcinkiSieci.Location = new System.Drawing.Point(6, 19);
            this.LV_OdcinkiSieci.Name = "LV_OdcinkiSieci";
            this.LV_OdcinkiSieci.Size = new System.Drawing.Size(640, 110);
            this.LV_OdcinkiSieci.TabIndex = 204;
            this.LV_OdcinkiSieci.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_OdcinkiSieci_0, this.CH_OdcinkiSieci_1, this.CH_OdcinkiSieci_2, this.CH_OdcinkiSieci_3, this.CH_OdcinkiSieci_4});
            this.LV_OdcinkiSieci.FullRowSelect = true;
            this.LV_OdcinkiSieci.GridLines = true;
            this.LV_OdcinkiSieci.HideSelection = false;
            this.LV_OdcinkiSieci.MultiSelect = false;
            this.LV_OdcinkiSieci.UseCompatibleStateImageBehavior = false;
            this.LV_OdcinkiSieci.View = System.Windows.Forms.View.Details;
            // 
            // CH_OdcinkiSieci_0
            // 
            this.CH_OdcinkiSieci_0.Text = "Lp.";
            this.CH_OdcinkiSieci_0.Width = 40;
            // 
            // CH_OdcinkiSieci_1
            // 
            this.CH_OdcinkiSieci_1.Text = "Opis";
            this.CH_OdcinkiSieci_1.Width = 250;
            // 
            // CH_OdcinkiSieci_2
            // 
            this.CH_OdcinkiSieci_2.Text = "Długość [m]";
            this.CH_OdcinkiSieci_2.Width = 90;
            // 
            // CH_OdcinkiSieci_3
            // 
            this.CH_OdcinkiSieci_3.Text = "Straty";
            this.CH_OdcinkiSieci_3.Width = 90;
            // 
            // CH_OdcinkiSieci_4
            // 
            this.CH_OdcinkiSieci_4.Text = "Źródło ciepła";
            this.CH_OdcinkiSieci_4.Width = 150;
            // 
            // B_Odcinek_W_Gore
            // 
            this.B_Odcinek_W_Gore.Location = new System.Drawing.Point(6, 135);
            this.B_Odcinek_W_Gore.Name = "B_Odcinek_W_Gore";
            this.B_Odcinek_W_Gore.Size = new System.Drawing.Size(30, 23);
            this.B_Odcinek_W_Gore.TabIndex = 205;
            this.B_Odcinek_W_Gore.Text = "▲";
            this.B_Odcinek_W_Gore.UseVisualStyleBackColor = true;
            // 
            // B_Odcinek_W_Dol
            // 
            this.B_Odcinek_W_Dol.Location = new System.Drawing.Point(42, 135);
            this.B_Odcinek_W_Dol.Name = "B_Odcinek_W_Dol";
            this.B_Odcinek_W_Dol.Size = new System.Drawing.Size(30, 23);
            this.B_Odcinek_W_Dol.TabIndex = 206;
            this.B_Odcinek_W_Dol.Text = "▼";
            this.B_Odcinek_W_Dol.UseVisualStyleBackColor = true;
            // 
            // B_DodajOdcinek
            // 
            this.B_DodajOdcinek.Location = new System.Drawing.Point(78, 135);
            this.B_DodajOdcinek.Name = "B_DodajOdcinek";
            this.B_DodajOdcinek.Size = new System.Drawing.Size(75, 23);
            this.B_DodajOdcinek.TabIndex = 207;
            this.B_DodajOdcinek.Text = "Dodaj";
            this.B_DodajOdcinek.UseVisualStyleBackColor = true;
            // 
            // B_UsunOdcinek
            // 
            this.B_UsunOdcinek.Location = new System.Drawing.Point(159, 135);
            this.B_UsunOdcinek.Name = "B_UsunOdcinek";
            this.B_UsunOdcinek.Size = new System.Drawing.Size(75, 23);
            this.B_UsunOdcinek.TabIndex = 208;
            this.B_UsunOdcinek.Text = "Usuń";
            this.B_UsunOdcinek.UseVisualStyleBackColor = true;
            // 
            // GB_ElementyPojemnosciowe
            // 
            this.GB_ElementyPojemnosciowe.Controls.Add(this.LV_ElementyPojemnosciowe);
            this.GB_ElementyPojemnosciowe.Controls.Add(this.B_Element_W_Gore);
            this.GB_ElementyPojemnosciowe.Controls.Add(this.B_Element_W_Dol);
            this.GB_ElementyPojemnosciowe.Controls.Add(this.B_DodajElement);
            this.GB_ElementyPojemnosciowe.Controls.Add(this.B_UsunElement);
            this.GB_ElementyPojemnosciowe.Location = new System.Drawing.Point(6, 188);
            this.GB_ElementyPojemnosciowe.Name = "GB_ElementyPojemnosciowe";
            this.GB_ElementyPojemnosciowe.Size = new System.Drawing.Size(850, 176);
            this.GB_ElementyPojemnosciowe.TabIndex = 209;
            this.GB_ElementyPojemnosciowe.Text = "Elementy pojemnościowe";
            // 
            // LV_ElementyPojemnosciowe
            // 
            this.LV_ElementyPojemnosciowe.Location = new System.Drawing.Point(6, 19);
            this.LV_ElementyPojemnosciowe.Name = "LV_ElementyPojemnosciowe";
            this.LV_ElementyPojemnosciowe.Size = new System.Drawing.Size(640, 110);
            this.LV_ElementyPojemnosciowe.TabIndex = 210;
            this.LV_ElementyPojemnosciowe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.CH_ElementyPojemnosciowe_0, this.CH_ElementyPojemnosciowe_1, this.CH_ElementyPojemnosciowe_2, this.CH_ElementyPojemnosciowe_3, this.CH_ElementyPojemnosciowe_4});
            this.LV_ElementyPojemnosciowe.FullRowSelect = true;
            this.LV_ElementyPojemnosciowe.GridLines = true;
            this.LV_ElementyPojemnosciowe.HideSelection = false;
            this.LV_ElementyPojemnosciowe.MultiSelect = false;
            this.LV_ElementyPojemnosciowe.UseCompatibleStateImageBehavior = false;
            this.LV_ElementyPojemnosciowe.View = System.Windows.Forms.View.Details;
            // 
            // CH_ElementyPojemnosciowe_0
            // 
            this.CH_ElementyPojemnosciowe_0.Text = "Lp.";
            this.CH_ElementyPojemnosciowe_0.Width = 40;
            // 
            // CH_ElementyPojemnosciowe_1
            // 
            this.CH_ElementyPojemnosciowe_1.Text = "Opis";
            this.CH_ElementyPojemnosciowe_1.Width = 250;
            // 
            // CH_ElementyPojemnosciowe_2
            // 
            this.CH_ElementyPojemnosciowe_2.Text = "Pojemność [dm³]";
            this.CH_ElementyPojemnosciowe_2.Width = 90;
            // 
            // CH_ElementyPojemnosciowe_3
            // 
            this.CH_ElementyPojemnosciowe_3.Text = "Straty";
            this.CH_ElementyPojemnosciowe_3.Width = 90;
            // 
            // CH_ElementyPojemnosciowe_4
            // 
            this.CH_ElementyPojemnosciowe_4.Text = "Źródło ciepła";
            this.CH_ElementyPojemnosciowe_4.Width = 150;
            // 
            // B_Element_W_Gore
            // 
            this.B_Element_W_Gore.Location = new System.Drawing.Point(6, 135);
            this.B_Element_W_Gore.Name = "B_Element_W_Gore";
            this.B_Element_W_Gore.Size = new System.Drawing.Size(30, 23);
            this.B_Element_W_Gore.TabIndex = 211;
            this.B_Element_W_Gore.Text = "▲";
            this.B_Element_W_Gore.UseVisualStyleBackColor = true;
            // 
            // B_Element_W_Dol
            // 
            this.B_Element_W_Dol.Location = new System.Drawing.Point(42, 135);
            this.B_Element_W_Dol.Name = "B_Element_W_Dol";
            this.B_Element_W_Dol.Size = new System.Drawing.Size(30, 23);
            this.B_Element_W_Dol.TabIndex = 212;
            this.B_Element_W_Dol.Text = "▼";
            this.B_Element_W_Dol.UseVisualStyleBackColor = true;
            // 
            // B_DodajElement
            // 
            this.B_DodajElement.Location = new System.Drawing.Point(78, 135);
            this.B_DodajElement.Name = "B_DodajElement";
            this.B_DodajElement.Size = new System.Drawing.Size(75, 23);
            this.B_DodajElement.TabIndex = 213;
            this.B_DodajElement.Text = "Dodaj";
            this.B_DodajElement.UseVisualStyleBackColor = true;
            // 
            // B_UsunElement
            // 
            this.B_UsunElement.Location = new System.Drawing.Point(159, 135);
            this.B_UsunElement.Name = "B_UsunElement";
            this.B_UsunElement.Size = new System.Drawing.Size(75, 23);
            this.B_UsunElement.TabIndex = 214;
            this.B_UsunElement.Text = "Usuń";
            this.B_UsunElement.UseVisualStyleBackColor = true;
            // 
            // TP_Przerwy
            // 
            this.TP_Przerwy.Controls.Add(this.GB_Przerwy);
            this.TP_Przerwy.Name = "TP_Przerwy";
            this.TP_Przerwy.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Przerwy.Size = new System.Drawing.Size(862, 708);
            this.TP_Przerwy.TabIndex = 215;
            this.TP_Przerwy.Text = "Przerwy";
            this.TP_Przerwy.UseVisualStyleBackColor = true;
            // 
            // GB_Przerwy
            // 
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_1);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_1);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_1);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_1);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_1);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_2);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_2);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_2);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_2);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_2);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_3);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_3);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_3);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_3);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_3);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_4);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_4);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_4);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_4);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_4);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_5);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_5);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_5);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_5);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_5);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_6);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_6);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_6);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_6);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_6);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_7);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_7);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_7);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_7);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_7);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_8);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_8);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_8);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_8);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_8);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_9);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_9);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_9);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_9);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_9);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_10);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_10);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_10);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_10);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_10);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_11);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_11);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_11);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_11);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_11);
            this.GB_Przerwy.Controls.Add(this.L_Miesiac_12);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWogrzewaniu_12);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWogrzewaniu_12);
            this.GB_Przerwy.Controls.Add(this.B_PrzerwyWchlodzeniu_12);
            this.GB_Przerwy.Controls.Add(this.L_CzescMiesiacaZprzerwamiWchlodzeniu_12);
            this.GB_Przerwy.Controls.Add(this.B_KopiujPrzerwy);
            this.GB_Przerwy.Location = new System.Drawing.Point(6, 6);
            this.GB_Przerwy.Name = "GB_Przerwy";
            this.GB_Przerwy.Size = new System.Drawing.Size(850, 408);
            this.GB_Przerwy.TabIndex = 216;
            this.GB_Przerwy.Text = "Przerwy w ogrzewaniu i chłodzeniu (udział miesiąca z przerwami)";
            // 
            // L_Miesiac_1
            // 
            this.L_Miesiac_1.Location = new System.Drawing.Point(6, 22);
            this.L_Miesiac_1.Name = "L_Miesiac_1";
            this.L_Miesiac_1.Size = new System.Drawing.Size(53, 13);
            this.L_Miesiac_1.TabIndex = 217;
            this.L_Miesiac_1.Text = "styczeń:";
            this.L_Miesiac_1.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_1
            // 
            this.B_PrzerwyWogrzewaniu_1.Location = new System.Drawing.Point(106, 19);
            this.B_PrzerwyWogrzewaniu_1.Name = "B_PrzerwyWogrzewaniu_1";
            this.B_PrzerwyWogrzewaniu_1.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_1.TabIndex = 218;
            this.B_PrzerwyWogrzewaniu_1.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_1.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_1
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_1.Location = new System.Drawing.Point(262, 22);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_1.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_1";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_1.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_1.TabIndex = 219;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_1.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_1.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_1
            // 
            this.B_PrzerwyWchlodzeniu_1.Location = new System.Drawing.Point(308, 19);
            this.B_PrzerwyWchlodzeniu_1.Name = "B_PrzerwyWchlodzeniu_1";
            this.B_PrzerwyWchlodzeniu_1.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_1.TabIndex = 220;
            this.B_PrzerwyWchlodzeniu_1.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_1.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_1
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_1.Location = new System.Drawing.Point(464, 22);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_1.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_1";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_1.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_1.TabIndex = 221;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_1.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_1.AutoSize = true;
            // 
            // L_Miesiac_2
            // 
            this.L_Miesiac_2.Location = new System.Drawing.Point(6, 51);
            this.L_Miesiac_2.Name = "L_Miesiac_2";
            this.L_Miesiac_2.Size = new System.Drawing.Size(35, 13);
            this.L_Miesiac_2.TabIndex = 222;
            this.L_Miesiac_2.Text = "luty:";
            this.L_Miesiac_2.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_2
            // 
            this.B_PrzerwyWogrzewaniu_2.Location = new System.Drawing.Point(106, 48);
            this.B_PrzerwyWogrzewaniu_2.Name = "B_PrzerwyWogrzewaniu_2";
            this.B_PrzerwyWogrzewaniu_2.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_2.TabIndex = 223;
            this.B_PrzerwyWogrzewaniu_2.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_2.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_2
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_2.Location = new System.Drawing.Point(262, 51);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_2.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_2";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_2.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_2.TabIndex = 224;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_2.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_2.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_2
            // 
            this.B_PrzerwyWchlodzeniu_2.Location = new System.Drawing.Point(308, 48);
            this.B_PrzerwyWchlodzeniu_2.Name = "B_PrzerwyWchlodzeniu_2";
            this.B_PrzerwyWchlodzeniu_2.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_2.TabIndex = 225;
            this.B_PrzerwyWchlodzeniu_2.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_2.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_2
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_2.Location = new System.Drawing.Point(464, 51);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_2.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_2";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_2.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_2.TabIndex = 226;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_2.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_2.AutoSize = true;
            // 
            // L_Miesiac_3
            // 
            this.L_Miesiac_3.Location = new System.Drawing.Point(6, 80);
            this.L_Miesiac_3.Name = "L_Miesiac_3";
            this.L_Miesiac_3.Size = new System.Drawing.Size(47, 13);
            this.L_Miesiac_3.TabIndex = 227;
            this.L_Miesiac_3.Text = "marzec:";
            this.L_Miesiac_3.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_3
            // 
            this.B_PrzerwyWogrzewaniu_3.Location = new System.Drawing.Point(106, 77);
            this.B_PrzerwyWogrzewaniu_3.Name = "B_PrzerwyWogrzewaniu_3";
            this.B_PrzerwyWogrzewaniu_3.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_3.TabIndex = 228;
            this.B_PrzerwyWogrzewaniu_3.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_3.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_3
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_3.Location = new System.Drawing.Point(262, 80);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_3.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_3";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_3.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_3.TabIndex = 229;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_3.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_3.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_3
            // 
            this.B_PrzerwyWchlodzeniu_3.Location = new System.Drawing.Point(308, 77);
            this.B_PrzerwyWchlodzeniu_3.Name = "B_PrzerwyWchlodzeniu_3";
            this.B_PrzerwyWchlodzeniu_3.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_3.TabIndex = 230;
            this.B_PrzerwyWchlodzeniu_3.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_3.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_3
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_3.Location = new System.Drawing.Point(464, 80);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_3.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_3";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_3.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_3.TabIndex = 231;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_3.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_3.AutoSize = true;
            // 
            // L_Miesiac_4
            // 
            this.L_Miesiac_4.Location = new System.Drawing.Point(6, 109);
            this.L_Miesiac_4.Name = "L_Miesiac_4";
            this.L_Miesiac_4.Size = new System.Drawing.Size(59, 13);
            this.L_Miesiac_4.TabIndex = 232;
            this.L_Miesiac_4.Text = "kwiecień:";
            this.L_Miesiac_4.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_4
            // 
            this.B_PrzerwyWogrzewaniu_4.Location = new System.Drawing.Point(106, 106);
            this.B_PrzerwyWogrzewaniu_4.Name = "B_PrzerwyWogrzewaniu_4";
            this.B_PrzerwyWogrzewaniu_4.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_4.TabIndex = 233;
            this.B_PrzerwyWogrzewaniu_4.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_4.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_4
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_4.Location = new System.Drawing.Point(262, 109);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_4.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_4";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_4.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_4.TabIndex = 234;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_4.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_4.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_4
            // 
            this.B_PrzerwyWchlodzeniu_4.Location = new System.Drawing.Point(308, 106);
            this.B_PrzerwyWchlodzeniu_4.Name = "B_PrzerwyWchlodzeniu_4";
            this.B_PrzerwyWchlodzeniu_4.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_4.TabIndex = 235;
            this.B_PrzerwyWchlodzeniu_4.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_4.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_4
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_4.Location = new System.Drawing.Point(464, 109);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_4.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_4";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_4.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_4.TabIndex = 236;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_4.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_4.AutoSize = true;
            // 
            // L_Miesiac_5
            // 
            this.L_Miesiac_5.Location = new System.Drawing.Point(6, 138);
            this.L_Miesiac_5.Name = "L_Miesiac_5";
            this.L_Miesiac_5.Size = new System.Drawing.Size(28, 13);
            this.L_Miesiac_5.TabIndex = 237;
            this.L_Miesiac_5.Text = "maj:";
            this.L_Miesiac_5.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_5
            // 
            this.B_PrzerwyWogrzewaniu_5.Location = new System.Drawing.Point(106, 135);
            this.B_PrzerwyWogrzewaniu_5.Name = "B_PrzerwyWogrzewaniu_5";
            this.B_PrzerwyWogrzewaniu_5.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_5.TabIndex = 238;
            this.B_PrzerwyWogrzewaniu_5.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_5.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_5
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_5.Location = new System.Drawing.Point(262, 138);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_5.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_5";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_5.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_5.TabIndex = 239;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_5.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_5.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_5
            // 
            this.B_PrzerwyWchlodzeniu_5.Location = new System.Drawing.Point(308, 135);
            this.B_PrzerwyWchlodzeniu_5.Name = "B_PrzerwyWchlodzeniu_5";
            this.B_PrzerwyWchlodzeniu_5.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_5.TabIndex = 240;
            this.B_PrzerwyWchlodzeniu_5.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_5.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_5
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_5.Location = new System.Drawing.Point(464, 138);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_5.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_5";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_5.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_5.TabIndex = 241;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_5.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_5.AutoSize = true;
            // 
            // L_Miesiac_6
            // 
            this.L_Miesiac_6.Location = new System.Drawing.Point(6, 167);
            this.L_Miesiac_6.Name = "L_Miesiac_6";
            this.L_Miesiac_6.Size = new System.Drawing.Size(59, 13);
            this.L_Miesiac_6.TabIndex = 242;
            this.L_Miesiac_6.Text = "czerwiec:";
            this.L_Miesiac_6.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_6
            // 
            this.B_PrzerwyWogrzewaniu_6.Location = new System.Drawing.Point(106, 164);
            this.B_PrzerwyWogrzewaniu_6.Name = "B_PrzerwyWogrzewaniu_6";
            this.B_PrzerwyWogrzewaniu_6.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_6.TabIndex = 243;
            this.B_PrzerwyWogrzewaniu_6.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_6.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_6
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_6.Location = new System.Drawing.Point(262, 167);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_6.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_6";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_6.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_6.TabIndex = 244;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_6.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_6.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_6
            // 
            this.B_PrzerwyWchlodzeniu_6.Location = new System.Drawing.Point(308, 164);
            this.B_PrzerwyWchlodzeniu_6.Name = "B_PrzerwyWchlodzeniu_6";
            this.B_PrzerwyWchlodzeniu_6.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_6.TabIndex = 245;
            this.B_PrzerwyWchlodzeniu_6.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_6.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_6
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_6.Location = new System.Drawing.Point(464, 167);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_6.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_6";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_6.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_6.TabIndex = 246;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_6.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_6.AutoSize = true;
            // 
            // L_Miesiac_7
            // 
            this.L_Miesiac_7.Location = new System.Drawing.Point(6, 196);
            this.L_Miesiac_7.Name = "L_Miesiac_7";
            this.L_Miesiac_7.Size = new System.Drawing.Size(47, 13);
            this.L_Miesiac_7.TabIndex = 247;
            this.L_Miesiac_7.Text = "lipiec:";
            this.L_Miesiac_7.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_7
            // 
            this.B_PrzerwyWogrzewaniu_7.Location = new System.Drawing.Point(106, 193);
            this.B_PrzerwyWogrzewaniu_7.Name = "B_PrzerwyWogrzewaniu_7";
            this.B_PrzerwyWogrzewaniu_7.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_7.TabIndex = 248;
            this.B_PrzerwyWogrzewaniu_7.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_7.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_7
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_7.Location = new System.Drawing.Point(262, 196);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_7.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_7";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_7.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_7.TabIndex = 249;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_7.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_7.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_7
            // 
            this.B_PrzerwyWchlodzeniu_7.Location = new System.Drawing.Point(308, 193);
            this.B_PrzerwyWchlodzeniu_7.Name = "B_PrzerwyWchlodzeniu_7";
            this.B_PrzerwyWchlodzeniu_7.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_7.TabIndex = 250;
            this.B_PrzerwyWchlodzeniu_7.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_7.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_7
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_7.Location = new System.Drawing.Point(464, 196);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_7.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_7";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_7.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_7.TabIndex = 251;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_7.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_7.AutoSize = true;
            // 
            // L_Miesiac_8
            // 
            this.L_Miesiac_8.Location = new System.Drawing.Point(6, 225);
            this.L_Miesiac_8.Name = "L_Miesiac_8";
            this.L_Miesiac_8.Size = new System.Drawing.Size(59, 13);
            this.L_Miesiac_8.TabIndex = 252;
            this.L_Miesiac_8.Text = "sierpień:";
            this.L_Miesiac_8.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_8
            // 
            this.B_PrzerwyWogrzewaniu_8.Location = new System.Drawing.Point(106, 222);
            this.B_PrzerwyWogrzewaniu_8.Name = "B_PrzerwyWogrzewaniu_8";
            this.B_PrzerwyWogrzewaniu_8.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_8.TabIndex = 253;
            this.B_PrzerwyWogrzewaniu_8.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_8.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_8
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_8.Location = new System.Drawing.Point(262, 225);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_8.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_8";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_8.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_8.TabIndex = 254;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_8.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_8.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_8
            // 
            this.B_PrzerwyWchlodzeniu_8.Location = new System.Drawing.Point(308, 222);
            this.B_PrzerwyWchlodzeniu_8.Name = "B_PrzerwyWchlodzeniu_8";
            this.B_PrzerwyWchlodzeniu_8.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_8.TabIndex = 255;
            this.B_PrzerwyWchlodzeniu_8.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_8.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_8
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_8.Location = new System.Drawing.Point(464, 225);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_8.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_8";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_8.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_8.TabIndex = 256;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_8.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_8.AutoSize = true;
            // 
            // L_Miesiac_9
            // 
            this.L_Miesiac_9.Location = new System.Drawing.Point(6, 254);
            this.L_Miesiac_9.Name = "L_Miesiac_9";
            this.L_Miesiac_9.Size = new System.Drawing.Size(59, 13);
            this.L_Miesiac_9.TabIndex = 257;
            this.L_Miesiac_9.Text = "wrzesień:";
            this.L_Miesiac_9.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_9
            // 
            this.B_PrzerwyWogrzewaniu_9.Location = new System.Drawing.Point(106, 251);
            this.B_PrzerwyWogrzewaniu_9.Name = "B_PrzerwyWogrzewaniu_9";
            this.B_PrzerwyWogrzewaniu_9.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_9.TabIndex = 258;
            this.B_PrzerwyWogrzewaniu_9.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_9.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_9
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_9.Location = new System.Drawing.Point(262, 254);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_9.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_9";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_9.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_9.TabIndex = 259;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_9.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_9.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_9
            // 
            this.B_PrzerwyWchlodzeniu_9.Location = new System.Drawing.Point(308, 251);
            this.B_PrzerwyWchlodzeniu_9.Name = "B_PrzerwyWchlodzeniu_9";
            this.B_PrzerwyWchlodzeniu_9.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_9.TabIndex = 260;
            this.B_PrzerwyWchlodzeniu_9.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_9.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_9
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_9.Location = new System.Drawing.Point(464, 254);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_9.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_9";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_9.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_9.TabIndex = 261;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_9.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_9.AutoSize = true;
            // 
            // L_Miesiac_10
            // 
            this.L_Miesiac_10.Location = new System.Drawing.Point(6, 283);
            this.L_Miesiac_10.Name = "L_Miesiac_10";
            this.L_Miesiac_10.Size = new System.Drawing.Size(78, 13);
            this.L_Miesiac_10.TabIndex = 262;
            this.L_Miesiac_10.Text = "październik:";
            this.L_Miesiac_10.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_10
            // 
            this.B_PrzerwyWogrzewaniu_10.Location = new System.Drawing.Point(106, 280);
            this.B_PrzerwyWogrzewaniu_10.Name = "B_PrzerwyWogrzewaniu_10";
            this.B_PrzerwyWogrzewaniu_10.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_10.TabIndex = 263;
            this.B_PrzerwyWogrzewaniu_10.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_10.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_10
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_10.Location = new System.Drawing.Point(262, 283);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_10.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_10";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_10.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_10.TabIndex = 264;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_10.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_10.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_10
            // 
            this.B_PrzerwyWchlodzeniu_10.Location = new System.Drawing.Point(308, 280);
            this.B_PrzerwyWchlodzeniu_10.Name = "B_PrzerwyWchlodzeniu_10";
            this.B_PrzerwyWchlodzeniu_10.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_10.TabIndex = 265;
            this.B_PrzerwyWchlodzeniu_10.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_10.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_10
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_10.Location = new System.Drawing.Point(464, 283);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_10.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_10";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_10.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_10.TabIndex = 266;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_10.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_10.AutoSize = true;
            // 
            // L_Miesiac_11
            // 
            this.L_Miesiac_11.Location = new System.Drawing.Point(6, 312);
            this.L_Miesiac_11.Name = "L_Miesiac_11";
            this.L_Miesiac_11.Size = new System.Drawing.Size(59, 13);
            this.L_Miesiac_11.TabIndex = 267;
            this.L_Miesiac_11.Text = "listopad:";
            this.L_Miesiac_11.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_11
            // 
            this.B_PrzerwyWogrzewaniu_11.Location = new System.Drawing.Point(106, 309);
            this.B_PrzerwyWogrzewaniu_11.Name = "B_PrzerwyWogrzewaniu_11";
            this.B_PrzerwyWogrzewaniu_11.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_11.TabIndex = 268;
            this.B_PrzerwyWogrzewaniu_11.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_11.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_11
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_11.Location = new System.Drawing.Point(262, 312);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_11.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_11";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_11.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_11.TabIndex = 269;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_11.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_11.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_11
            // 
            this.B_PrzerwyWchlodzeniu_11.Location = new System.Drawing.Point(308, 309);
            this.B_PrzerwyWchlodzeniu_11.Name = "B_PrzerwyWchlodzeniu_11";
            this.B_PrzerwyWchlodzeniu_11.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_11.TabIndex = 270;
            this.B_PrzerwyWchlodzeniu_11.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_11.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_11
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_11.Location = new System.Drawing.Point(464, 312);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_11.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_11";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_11.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_11.TabIndex = 271;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_11.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_11.AutoSize = true;
            // 
            // L_Miesiac_12
            // 
            this.L_Miesiac_12.Location = new System.Drawing.Point(6, 341);
            this.L_Miesiac_12.Name = "L_Miesiac_12";
            this.L_Miesiac_12.Size = new System.Drawing.Size(59, 13);
            this.L_Miesiac_12.TabIndex = 272;
            this.L_Miesiac_12.Text = "grudzień:";
            this.L_Miesiac_12.AutoSize = true;
            // 
            // B_PrzerwyWogrzewaniu_12
            // 
            this.B_PrzerwyWogrzewaniu_12.Location = new System.Drawing.Point(106, 338);
            this.B_PrzerwyWogrzewaniu_12.Name = "B_PrzerwyWogrzewaniu_12";
            this.B_PrzerwyWogrzewaniu_12.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWogrzewaniu_12.TabIndex = 273;
            this.B_PrzerwyWogrzewaniu_12.Text = "Przerwy w ogrzewaniu...";
            this.B_PrzerwyWogrzewaniu_12.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWogrzewaniu_12
            // 
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_12.Location = new System.Drawing.Point(262, 341);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_12.Name = "L_CzescMiesiacaZprzerwamiWogrzewaniu_12";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_12.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_12.TabIndex = 274;
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_12.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWogrzewaniu_12.AutoSize = true;
            // 
            // B_PrzerwyWchlodzeniu_12
            // 
            this.B_PrzerwyWchlodzeniu_12.Location = new System.Drawing.Point(308, 338);
            this.B_PrzerwyWchlodzeniu_12.Name = "B_PrzerwyWchlodzeniu_12";
            this.B_PrzerwyWchlodzeniu_12.Size = new System.Drawing.Size(150, 23);
            this.B_PrzerwyWchlodzeniu_12.TabIndex = 275;
            this.B_PrzerwyWchlodzeniu_12.Text = "Przerwy w chłodzeniu...";
            this.B_PrzerwyWchlodzeniu_12.UseVisualStyleBackColor = true;
            // 
            // L_CzescMiesiacaZprzerwamiWchlodzeniu_12
            // 
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_12.Location = new System.Drawing.Point(464, 341);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_12.Name = "L_CzescMiesiacaZprzerwamiWchlodzeniu_12";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_12.Size = new System.Drawing.Size(40, 13);
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_12.TabIndex = 276;
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_12.Text = "0.00";
            this.L_CzescMiesiacaZprzerwamiWchlodzeniu_12.AutoSize = true;
            // 
            // B_KopiujPrzerwy
            // 
            this.B_KopiujPrzerwy.Location = new System.Drawing.Point(6, 367);
            this.B_KopiujPrzerwy.Name = "B_KopiujPrzerwy";
            this.B_KopiujPrzerwy.Size = new System.Drawing.Size(150, 23);
            this.B_KopiujPrzerwy.TabIndex = 277;
            this.B_KopiujPrzerwy.Text = "Kopiuj przerwy z...";
            this.B_KopiujPrzerwy.UseVisualStyleBackColor = true;
            // 
            // P_OKanuluj
            // 
            this.P_OKanuluj.Controls.Add(this.B_OK);
            this.P_OKanuluj.Controls.Add(this.B_Anuluj);
            this.P_OKanuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OKanuluj.Location = new System.Drawing.Point(0, 0);
            this.P_OKanuluj.Name = "P_OKanuluj";
            this.P_OKanuluj.Size = new System.Drawing.Size(900, 37);
            this.P_OKanuluj.TabIndex = 278;
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(372, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 279;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Location = new System.Drawing.Point(453, 6);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 280;
            this.B_Anuluj.Text = "Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // SS_PasekStatusu
            // 
            this.SS_PasekStatusu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.TSSL});
            this.SS_PasekStatusu.Name = "SS_PasekStatusu";
            this.SS_PasekStatusu.Size = new System.Drawing.Size(900, 22);
            // 
            // TSSL
            // 
            this.TSSL.Name = "TSSL";
            this.TSSL.Spring = true;
            this.TSSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormularzPomieszczenie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 837);
            this.Controls.Add(this.SS_PasekStatusu);
            this.Controls.Add(this.P_OKanuluj);
            this.Controls.Add(this.TC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularzPomieszczenie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pomieszczenie";
            this.AcceptButton = this.B_OK;
            this.CancelButton = this.B_Anuluj;
            this.SS_PasekStatusu.ResumeLayout(false);
            this.SS_PasekStatusu.PerformLayout();
            this.P_OKanuluj.ResumeLayout(false);
            this.P_OKanuluj.PerformLayout();
            this.GB_Przerwy.ResumeLayout(false);
            this.GB_Przerwy.PerformLayout();
            this.TP_Przerwy.ResumeLayout(false);
            this.TP_Przerwy.PerformLayout();
            this.GB_ElementyPojemnosciowe.ResumeLayout(false);
            this.GB_ElementyPojemnosciowe.PerformLayout();
            this.GB_OdcinkiSieci.ResumeLayout(false);
            this.GB_OdcinkiSieci.PerformLayout();
            this.TP_CWU.ResumeLayout(false);
            this.TP_CWU.PerformLayout();
            this.GB_ZrodlaChlodu.ResumeLayout(false);
            this.GB_ZrodlaChlodu.PerformLayout();
            this.GB_ZrodlaCieplaCO.ResumeLayout(false);
            this.GB_ZrodlaCieplaCO.PerformLayout();
            this.TP_COiChlodzenie.ResumeLayout(false);
            this.TP_COiChlodzenie.PerformLayout();
            this.GB_ZrodlaCieplaWent.ResumeLayout(false);
            this.GB_ZrodlaCieplaWent.PerformLayout();
            this.GB_WentylacjaBrudnego.ResumeLayout(false);
            this.GB_WentylacjaBrudnego.PerformLayout();
            this.GB_LiczZwymianyNaOsobe.ResumeLayout(false);
            this.GB_LiczZwymianyNaOsobe.PerformLayout();
            this.P_TemperaturowaSprawnoscOdzysku.ResumeLayout(false);
            this.P_TemperaturowaSprawnoscOdzysku.PerformLayout();
            this.GB_UrzadzeniaDoOdzyskuCiepla.ResumeLayout(false);
            this.GB_UrzadzeniaDoOdzyskuCiepla.PerformLayout();
            this.GB_KrotnoscWymian.ResumeLayout(false);
            this.GB_KrotnoscWymian.PerformLayout();
            this.TP_Wentylacja.ResumeLayout(false);
            this.TP_Wentylacja.PerformLayout();
            this.GB_ParametryOswietlenia.ResumeLayout(false);
            this.GB_ParametryOswietlenia.PerformLayout();
            this.GB_ParametryOswietleniaZzyskow.ResumeLayout(false);
            this.GB_ParametryOswietleniaZzyskow.PerformLayout();
            this.GB_ZrodlaZyskow.ResumeLayout(false);
            this.GB_ZrodlaZyskow.PerformLayout();
            this.GB_KategorieZyskow.ResumeLayout(false);
            this.GB_KategorieZyskow.PerformLayout();
            this.GB_ZyskiMieszkalny.ResumeLayout(false);
            this.GB_ZyskiMieszkalny.PerformLayout();
            this.GB_MocWewnetrznychZyskow.ResumeLayout(false);
            this.GB_MocWewnetrznychZyskow.PerformLayout();
            this.TP_Zyski.ResumeLayout(false);
            this.TP_Zyski.PerformLayout();
            this.GB_MostkiOtworu.ResumeLayout(false);
            this.GB_MostkiOtworu.PerformLayout();
            this.GB_MostkiPrzegrody.ResumeLayout(false);
            this.GB_MostkiPrzegrody.PerformLayout();
            this.GB_Otwory.ResumeLayout(false);
            this.GB_Otwory.PerformLayout();
            this.GB_Przegrody.ResumeLayout(false);
            this.GB_Przegrody.PerformLayout();
            this.TP_Przegrody.ResumeLayout(false);
            this.TP_Przegrody.PerformLayout();
            this.GB_PomieszczeniaTypowe.ResumeLayout(false);
            this.GB_PomieszczeniaTypowe.PerformLayout();
            this.GB_WentylacjaNieogrz.ResumeLayout(false);
            this.GB_WentylacjaNieogrz.PerformLayout();
            this.GB_Wymiary.ResumeLayout(false);
            this.GB_Wymiary.PerformLayout();
            this.GB_DaneFormalnoTechniczne.ResumeLayout(false);
            this.GB_DaneFormalnoTechniczne.PerformLayout();
            this.TP_DaneOgolne.ResumeLayout(false);
            this.TP_DaneOgolne.PerformLayout();
            this.TC.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.HelpProvider HP;
        /// <summary>
        /// Created in the components container, which therefore owns it. The only tooltip set in
        /// InitializeComponent is the heated-area text on TB_Powierzchnia.
        /// </summary>
        internal System.Windows.Forms.ToolTip TT;
        /// <summary>
        /// Pages are added in this order: general data, partitions, gains, ventilation,
        /// heating/cooling, networks, breaks. The tab strip shows them in the same order, each page
        /// 862×708 inside the 876×734 control.
        /// </summary>
        internal System.Windows.Forms.TabControl TC;
        internal System.Windows.Forms.TabPage TP_DaneOgolne;
        internal System.Windows.Forms.GroupBox GB_DaneFormalnoTechniczne;
        internal System.Windows.Forms.Label L_NazwaPomieszczenia;
        internal System.Windows.Forms.TextBox TB_NazwaPomieszczenia;
        internal System.Windows.Forms.Label L_Przeznaczenie;
        /// <summary>
        /// Has no fixed entries and keeps the default DropDown style, so the user can type free
        /// text.
        /// </summary>
        internal System.Windows.Forms.ComboBox CB_Przeznaczenie;
        internal System.Windows.Forms.Label L_Wentylacja;
        /// <summary>
        /// DropDownList with five fixed ventilation types. The user can only pick one of them and
        /// cannot type text.
        /// </summary>
        internal System.Windows.Forms.ComboBox CB_Wentylacja;
        internal System.Windows.Forms.Label L_TemperaturaWewnetrzna;
        /// <summary>
        /// Range is −50 to 100 °C, with one decimal and a step of 0.5. In the decimal bit arrays,
        /// scale 1 turns increment 5 into 0.5, and the sign bit turns minimum 50 into −50. Setting
        /// Value outside the range throws.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown NUD_TemperaturaWewnetrzna;
        internal System.Windows.Forms.Label L_TemperaturaWewnetrzna_J;
        internal System.Windows.Forms.Button B_TemperaturaWewnetrzna;
        internal System.Windows.Forms.Label L_TemperaturaWewnetrznaChlodzenie;
        /// <summary>
        /// The cooling temperature is a plain text box, unlike the heating one, so it has no range
        /// or step.
        /// </summary>
        internal System.Windows.Forms.TextBox TB_TemperaturaWewnetrznaChlodzenie;
        internal System.Windows.Forms.Label L_TemperaturaWewnetrznaChlodzenie_J;
        internal System.Windows.Forms.Label L_IloscOdslonietychOtworow;
        /// <summary>
        /// DropDownList of three text entries, the last being "&gt;1". The choice is text, not a
        /// number.
        /// </summary>
        internal System.Windows.Forms.ComboBox CB_IloscOdslonietychOtworow;
        internal System.Windows.Forms.Label L_CzasNagrzewania;
        /// <summary>
        /// Offers the hours 1 to 12 but keeps the editable style, so other values can be typed.
        /// </summary>
        internal System.Windows.Forms.ComboBox CB_CzasNagrzewania;
        internal System.Windows.Forms.Label L_CzasNagrzewania_J;
        internal System.Windows.Forms.GroupBox GB_Wymiary;
        internal System.Windows.Forms.Label L_WymiarA;
        internal System.Windows.Forms.TextBox TB_WymiarA;
        internal System.Windows.Forms.Label L_WymiarA_J;
        internal System.Windows.Forms.Label L_WymiarB;
        internal System.Windows.Forms.TextBox TB_WymiarB;
        internal System.Windows.Forms.Label L_WymiarB_J;
        internal System.Windows.Forms.Label L_Powierzchnia;
        /// <summary>
        /// The only control here with Enter and Leave handlers (KontrolkaTTnfos_Enter/Leave) and a
        /// tooltip.
        /// </summary>
        internal System.Windows.Forms.TextBox TB_Powierzchnia;
        internal System.Windows.Forms.Label L_Powierzchnia_J;
        internal System.Windows.Forms.Button B_Powierzchnia_KALK;
        /// <summary>
        /// Starts hidden (Visible = false), placed just below the area box.
        /// </summary>
        internal System.Windows.Forms.Label L_TTpowierzchniaNFOS;
        internal System.Windows.Forms.Label L_Wysokosc;
        internal System.Windows.Forms.TextBox TB_Wysokosc;
        internal System.Windows.Forms.Label L_Wysokosc_J;
        internal System.Windows.Forms.Label L_Kubatura;
        internal System.Windows.Forms.TextBox TB_Kubatura;
        internal System.Windows.Forms.Label L_Kubatura_J;
        internal System.Windows.Forms.Button B_Kubatura_KALK;
        internal System.Windows.Forms.GroupBox GB_WentylacjaNieogrz;
        /// <summary>
        /// Shares GB_WentylacjaNieogrz with RB_Krotnosc_nue. Because both are in one container,
        /// checking one radio button unchecks the other, so the unheated space uses either the flow
        /// Vue or the rate nue.
        /// </summary>
        internal System.Windows.Forms.RadioButton RB_StrumienVue;
        internal System.Windows.Forms.TextBox TB_StrumienVue;
        internal System.Windows.Forms.Label L_StrumienVue_J;
        internal System.Windows.Forms.RadioButton RB_Krotnosc_nue;
        /// <summary>
        /// Editable with no fixed entries. Its unit label "1/h" and the help button sit on the line
        /// below.
        /// </summary>
        internal System.Windows.Forms.ComboBox CB_Krotnosc_nue;
        internal System.Windows.Forms.Label L_Krotnosc_nue_J;
        internal System.Windows.Forms.Button B_Krotnosc_nue;
        internal System.Windows.Forms.Label L_StrumienViu;
        internal System.Windows.Forms.TextBox TB_StrumienViu;
        internal System.Windows.Forms.Label L_StrumienViu_J;
        internal System.Windows.Forms.GroupBox GB_PomieszczeniaTypowe;
        /// <summary>
        /// Like every list on this form, it uses Details view, whole-row selection, one selected
        /// row at a time and grid lines. HideSelection is false, so the selected row stays
        /// highlighted when focus moves elsewhere. This list has eight columns.
        /// </summary>
        internal System.Windows.Forms.ListView LV_PomieszczeniaTypowe;
        /// <summary>
        /// Column headers are private; other classes reach the lists only through the internal
        /// ListView fields.
        /// </summary>
        private System.Windows.Forms.ColumnHeader CH_PomieszczeniaTypowe_0;
        private System.Windows.Forms.ColumnHeader CH_PomieszczeniaTypowe_1;
        private System.Windows.Forms.ColumnHeader CH_PomieszczeniaTypowe_2;
        private System.Windows.Forms.ColumnHeader CH_PomieszczeniaTypowe_3;
        private System.Windows.Forms.ColumnHeader CH_PomieszczeniaTypowe_4;
        private System.Windows.Forms.ColumnHeader CH_PomieszczeniaTypowe_5;
        private System.Windows.Forms.ColumnHeader CH_PomieszczeniaTypowe_6;
        private System.Windows.Forms.ColumnHeader CH_PomieszczeniaTypowe_7;
        internal System.Windows.Forms.TabPage TP_Przegrody;
        internal System.Windows.Forms.GroupBox GB_Przegrody;
        /// <summary>
        /// SelectedIndexChanged is attached here. The openings group below works on the selected
        /// partition, as its caption says.
        /// </summary>
        internal System.Windows.Forms.ListView LV_Przegrody;
        private System.Windows.Forms.ColumnHeader CH_Przegrody_0;
        private System.Windows.Forms.ColumnHeader CH_Przegrody_1;
        private System.Windows.Forms.ColumnHeader CH_Przegrody_2;
        private System.Windows.Forms.ColumnHeader CH_Przegrody_3;
        private System.Windows.Forms.ColumnHeader CH_Przegrody_4;
        /// <summary>
        /// The ▲/▼ reorder buttons appear only on the partition, network-section and
        /// storage-element lists.
        /// </summary>
        internal System.Windows.Forms.Button B_Przegroda_W_Gore;
        internal System.Windows.Forms.Button B_Przegroda_W_Dol;
        internal System.Windows.Forms.Button B_DodajPrzegrode;
        internal System.Windows.Forms.Button B_KopiujZaznaczonaPrzegrode;
        internal System.Windows.Forms.Button B_KopiujPrzegrode;
        internal System.Windows.Forms.Button B_UsunPrzegrode;
        internal System.Windows.Forms.GroupBox GB_Otwory;
        /// <summary>
        /// Six columns: name, U, g, area, glass share and count. SelectedIndexChanged is attached
        /// here, and the opening-bridge group relates to the selected opening.
        /// </summary>
        internal System.Windows.Forms.ListView LV_OtworyPrzegrody;
        private System.Windows.Forms.ColumnHeader CH_OtworyPrzegrody_0;
        private System.Windows.Forms.ColumnHeader CH_OtworyPrzegrody_1;
        private System.Windows.Forms.ColumnHeader CH_OtworyPrzegrody_2;
        private System.Windows.Forms.ColumnHeader CH_OtworyPrzegrody_3;
        private System.Windows.Forms.ColumnHeader CH_OtworyPrzegrody_4;
        private System.Windows.Forms.ColumnHeader CH_OtworyPrzegrody_5;
        internal System.Windows.Forms.Button B_DodajOtwor;
        internal System.Windows.Forms.Button B_KopiujZaznaczonyOtwor;
        internal System.Windows.Forms.Button B_KopiujOtwor;
        internal System.Windows.Forms.Button B_UsunOtwor;
        internal System.Windows.Forms.GroupBox GB_MostkiPrzegrody;
        /// <summary>
        /// Uses the same five columns as LV_MostkiLinioweOtworu: name, type, Ψ, length and share.
        /// </summary>
        internal System.Windows.Forms.ListView LV_MostkiLiniowePrzegrody;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody_0;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody_1;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody_2;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody_3;
        private System.Windows.Forms.ColumnHeader CH_MostkiLiniowePrzegrody_4;
        internal System.Windows.Forms.Button B_DodajMLP;
        internal System.Windows.Forms.Button B_KopiujZaznaczonyMLP;
        internal System.Windows.Forms.Button B_KopiujMLP;
        internal System.Windows.Forms.Button B_UsunMLP;
        internal System.Windows.Forms.GroupBox GB_MostkiOtworu;
        internal System.Windows.Forms.ListView LV_MostkiLinioweOtworu;
        private System.Windows.Forms.ColumnHeader CH_MostkiLinioweOtworu_0;
        private System.Windows.Forms.ColumnHeader CH_MostkiLinioweOtworu_1;
        private System.Windows.Forms.ColumnHeader CH_MostkiLinioweOtworu_2;
        private System.Windows.Forms.ColumnHeader CH_MostkiLinioweOtworu_3;
        private System.Windows.Forms.ColumnHeader CH_MostkiLinioweOtworu_4;
        /// <summary>
        /// The opening-bridge group has only add, copy-selected and remove; it has no "Kopiuj z..."
        /// button, unlike the partition-bridge group.
        /// </summary>
        internal System.Windows.Forms.Button B_DodajMLO;
        internal System.Windows.Forms.Button B_KopiujZaznaczonyMLO;
        internal System.Windows.Forms.Button B_UsunMLO;
        internal System.Windows.Forms.TabPage TP_Zyski;
        internal System.Windows.Forms.GroupBox GB_MocWewnetrznychZyskow;
        /// <summary>
        /// One of three radio buttons in GB_MocWewnetrznychZyskow, so exactly one power mode can be
        /// checked. Only the individual mode has a value box, in W/m².
        /// </summary>
        internal System.Windows.Forms.RadioButton RB_MocWspolna;
        internal System.Windows.Forms.RadioButton RB_MocIndywidualna;
        internal System.Windows.Forms.TextBox TB_MocIndywidualna;
        internal System.Windows.Forms.Label L_MocIndywidualna_J;
        internal System.Windows.Forms.Button B_MocIndywidualna;
        internal System.Windows.Forms.RadioButton RB_MocObliczeniowa;
        internal System.Windows.Forms.GroupBox GB_ZyskiMieszkalny;
        /// <summary>
        /// The five gain checkboxes are independent, so any combination can be ticked.
        /// </summary>
        internal System.Windows.Forms.CheckBox CHB_ZyskiMieszkancy;
        internal System.Windows.Forms.CheckBox CHB_ZyskiCWU;
        internal System.Windows.Forms.CheckBox CHB_ZyskiGotowanie;
        internal System.Windows.Forms.CheckBox CHB_ZyskiOswietlenie;
        internal System.Windows.Forms.CheckBox CHB_ZyskiUrzadzeniaElektr;
        internal System.Windows.Forms.GroupBox GB_KategorieZyskow;
        /// <summary>
        /// Seeded with eight rows: seven categories and a final "razem" total. Each row shows
        /// "0.00" in the heat and annual-gain columns, and row positions follow this order.
        /// SelectedIndexChanged is attached here; the sources group beside it works on the selected
        /// category.
        /// </summary>
        internal System.Windows.Forms.ListView LV_KategorieZyskow;
        private System.Windows.Forms.ColumnHeader CH_KategorieZyskow_0;
        private System.Windows.Forms.ColumnHeader CH_KategorieZyskow_1;
        private System.Windows.Forms.ColumnHeader CH_KategorieZyskow_2;
        internal System.Windows.Forms.GroupBox GB_ZrodlaZyskow;
        /// <summary>
        /// Four columns: name, heat in kW, time in h/year and gains in kWh/year.
        /// </summary>
        internal System.Windows.Forms.ListView LV_ZrodlaZyskow;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaZyskow_0;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaZyskow_1;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaZyskow_2;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaZyskow_3;
        internal System.Windows.Forms.Button B_DodajZrodloZyskow;
        internal System.Windows.Forms.Button B_UsunZrodloZyskow;
        internal System.Windows.Forms.GroupBox GB_ParametryOswietleniaZzyskow;
        internal System.Windows.Forms.CheckBox CHB_ParametryOswietleniaZzyskow;
        internal System.Windows.Forms.CheckBox CHB_OswietlenieWbudowaneWspolne;
        internal System.Windows.Forms.GroupBox GB_ParametryOswietlenia;
        internal System.Windows.Forms.Label L_MocOpraw;
        internal System.Windows.Forms.TextBox TB_MocOpraw;
        internal System.Windows.Forms.Label L_MocOpraw_J;
        internal System.Windows.Forms.Button B_MocOpraw;
        internal System.Windows.Forms.Label L_CzasUzytkowaniaWdzien;
        internal System.Windows.Forms.TextBox TB_CzasUzytkowaniaWdzien;
        internal System.Windows.Forms.Label L_CzasUzytkowaniaWdzien_J;
        internal System.Windows.Forms.Button B_CzasUzytkowaniaWdzien;
        internal System.Windows.Forms.Label L_CzasUzytkowaniaWnocy;
        internal System.Windows.Forms.TextBox TB_CzasUzytkowaniaWnocy;
        internal System.Windows.Forms.Label L_CzasUzytkowaniaWnocy_J;
        internal System.Windows.Forms.Button B_CzasUzytkowaniaWnocy;
        internal System.Windows.Forms.Label L_WspUtrzymaniaPoziomu;
        /// <summary>
        /// The lighting factors MF, FO and FD all run from 0 to 1, with two decimals and a step of
        /// 0.01. In the bit array, scale 2 turns increment 1 into 0.01.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown NUD_WspUtrzymaniaPoziomu;
        internal System.Windows.Forms.Button B_WspUtrzymaniaPoziomu;
        internal System.Windows.Forms.Label L_WspUwzgNieobecnosc;
        internal System.Windows.Forms.NumericUpDown NUD_WspUwzgNieobecnosc;
        internal System.Windows.Forms.Button B_WspUwzgNieobecnosc;
        internal System.Windows.Forms.Label L_WspUwzgSwiatloDzienne;
        internal System.Windows.Forms.NumericUpDown NUD_WspUwzgSwiatloDzienne;
        internal System.Windows.Forms.Button B_WspUwzgSwiatloDzienne;
        internal System.Windows.Forms.TabPage TP_Wentylacja;
        internal System.Windows.Forms.GroupBox GB_KrotnoscWymian;
        internal System.Windows.Forms.Label L_KrotnoscWymian;
        internal System.Windows.Forms.TextBox TB_KrotnoscWymian;
        internal System.Windows.Forms.Label L_KrotnoscWymian_J;
        internal System.Windows.Forms.Label L_KrotnoscWymianDoMocy;
        internal System.Windows.Forms.TextBox TB_KrotnoscWymianDoMocy;
        internal System.Windows.Forms.Button B_KrotnoscWymianDoMocy;
        internal System.Windows.Forms.Label L_StrumienPowNawiewanego;
        internal System.Windows.Forms.TextBox TB_StrumienPowNawiewanego;
        internal System.Windows.Forms.Label L_StrumienPowNawiewanego_J;
        internal System.Windows.Forms.Button B_StrumienPowNawiewanego_Procent;
        internal System.Windows.Forms.Label L_StrumienPowWywiewanego;
        internal System.Windows.Forms.TextBox TB_StrumienPowWywiewanego;
        internal System.Windows.Forms.Label L_StrumienPowWywiewanego_J;
        internal System.Windows.Forms.Button B_StrumienPowWywiewanego_Procent;
        internal System.Windows.Forms.Label L_StrumienPowPrzezKanaly;
        internal System.Windows.Forms.TextBox TB_StrumienPowPrzezKanaly;
        internal System.Windows.Forms.Label L_StrumienPowPrzezKanaly_J;
        internal System.Windows.Forms.Button B_StrumienPowPrzezKanaly_Procent;
        internal System.Windows.Forms.Label L_UdzialCzasuWlaczeniaWent;
        internal System.Windows.Forms.TextBox TB_UdzialCzasuWlaczeniaWent;
        internal System.Windows.Forms.Label L_UdzialCzasuWlaczeniaWent_J;
        internal System.Windows.Forms.CheckBox CHB_UrzadzeniaDoOdzyskuCiepla;
        internal System.Windows.Forms.CheckBox CHB_LiczZwymianyNaOsobe;
        internal System.Windows.Forms.GroupBox GB_UrzadzeniaDoOdzyskuCiepla;
        internal System.Windows.Forms.Label L_SkutecznoscWymiennika;
        /// <summary>
        /// Whole percent from 0 to 500. Neither DecimalPlaces nor Increment is set, so the defaults
        /// apply: no decimals and a step of 1. The ground exchanger box is set the same way.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown NUD_SkutecznoscWymiennika;
        internal System.Windows.Forms.Label L_SkutecznoscWymiennika_J;
        internal System.Windows.Forms.Button B_SkutecznoscWymiennikaSrednioroczna;
        internal System.Windows.Forms.Label L_SkutecznoscGruntowegoWymiennika;
        internal System.Windows.Forms.NumericUpDown NUD_SkutecznoscGruntowegoWymiennika;
        internal System.Windows.Forms.Label L_SkutecznoscGruntowegoWymiennika_J;
        /// <summary>
        /// Holds the temperature-efficiency label, box, help button and L_MinTempSprOdzyskuNFOS.
        /// Hiding or disabling the panel affects all four together.
        /// </summary>
        internal System.Windows.Forms.Panel P_TemperaturowaSprawnoscOdzysku;
        internal System.Windows.Forms.Label L_TemperaturowaSprawnoscOdzysku;
        /// <summary>
        /// Range 0 to 100 with one decimal. No Increment is set, so the arrows step by 1.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown NUD_TemperaturowaSprawnoscOdzysku;
        internal System.Windows.Forms.Button B_SkutecznoscWymiennikaTemperaturowa;
        /// <summary>
        /// Starts with empty text, so it shows nothing until text is assigned.
        /// </summary>
        internal System.Windows.Forms.Label L_MinTempSprOdzyskuNFOS;
        internal System.Windows.Forms.GroupBox GB_LiczZwymianyNaOsobe;
        internal System.Windows.Forms.Label L_LiczbaOsob;
        /// <summary>
        /// Whole numbers from 1 to 10000, so zero persons cannot be entered.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown NUD_LiczbaOsob;
        internal System.Windows.Forms.Label L_WymianaNaOsobe;
        internal System.Windows.Forms.TextBox TB_WymianaNaOsobe;
        internal System.Windows.Forms.Label L_WymianaNaOsobe_J;
        internal System.Windows.Forms.CheckBox CHB_PomieszczenieBrudne;
        internal System.Windows.Forms.GroupBox GB_WentylacjaBrudnego;
        internal System.Windows.Forms.Label L_RodzajBrudnego;
        internal System.Windows.Forms.ComboBox CB_RodzajBrudnego;
        internal System.Windows.Forms.Label L_WymaganaWymiana;
        internal System.Windows.Forms.TextBox TB_WymaganaWymiana;
        internal System.Windows.Forms.Label L_WymaganaWymiana_J;
        internal System.Windows.Forms.CheckBox CHB_IndywidualneZrodlaCieplaNaWent;
        internal System.Windows.Forms.GroupBox GB_ZrodlaCieplaWent;
        /// <summary>
        /// The ventilation, heating and cooling source lists share one eight-column layout: name,
        /// energy carrier, wi, share in %, and the efficiencies ηg, ηs, ηd and ηe.
        /// </summary>
        internal System.Windows.Forms.ListView LV_ZrodlaCieplaWent;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaWent_0;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaWent_1;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaWent_2;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaWent_3;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaWent_4;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaWent_5;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaWent_6;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaWent_7;
        internal System.Windows.Forms.Button B_DodajZrodloWent;
        internal System.Windows.Forms.Button B_KopiujZaznaczoneZrodloWent;
        internal System.Windows.Forms.Button B_KopiujZrodloWent;
        /// <summary>
        /// The suffix gives the group: _Went buttons sit under ventilation sources and _CO buttons
        /// under heating sources. Each group also has a button labelled for the other group's
        /// sources.
        /// </summary>
        internal System.Windows.Forms.Button B_KopiujWszystkieZrodlaWent_Went;
        internal System.Windows.Forms.Button B_KopiujWszystkieZrodlaCO_Went;
        internal System.Windows.Forms.Button B_UsunZrodloWent;
        internal System.Windows.Forms.TabPage TP_COiChlodzenie;
        internal System.Windows.Forms.CheckBox CHB_OgrzewanieInneNizDlaLokalu;
        /// <summary>
        /// Editable with no fixed entries, placed next to CHB_OgrzewanieInneNizDlaLokalu.
        /// </summary>
        internal System.Windows.Forms.ComboBox CB_Ogrzewanie;
        internal System.Windows.Forms.CheckBox CHB_IndywidualneZrodlaCieplaNaCO;
        internal System.Windows.Forms.GroupBox GB_ZrodlaCieplaCO;
        internal System.Windows.Forms.ListView LV_ZrodlaCieplaCO;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaCO_0;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaCO_1;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaCO_2;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaCO_3;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaCO_4;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaCO_5;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaCO_6;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaCieplaCO_7;
        internal System.Windows.Forms.Button B_DodajZrodloCO;
        internal System.Windows.Forms.Button B_KopiujZaznaczoneZrodloCO;
        internal System.Windows.Forms.Button B_KopiujZrodloCO;
        internal System.Windows.Forms.Button B_KopiujWszystkieZrodlaCO_CO;
        internal System.Windows.Forms.Button B_KopiujWszystkieZrodlaWent_CO;
        internal System.Windows.Forms.Button B_UsunZrodloCO;
        internal System.Windows.Forms.GroupBox GB_ZrodlaChlodu;
        internal System.Windows.Forms.ListView LV_ZrodlaChlodu;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaChlodu_0;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaChlodu_1;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaChlodu_2;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaChlodu_3;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaChlodu_4;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaChlodu_5;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaChlodu_6;
        private System.Windows.Forms.ColumnHeader CH_ZrodlaChlodu_7;
        internal System.Windows.Forms.Button B_DodajZrodloChlodzenie;
        internal System.Windows.Forms.Button B_KopiujZaznaczoneZrodloChlodzenie;
        internal System.Windows.Forms.Button B_KopiujZrodloChlodzenie;
        internal System.Windows.Forms.Button B_UsunZrodloChlodzenie;
        internal System.Windows.Forms.TabPage TP_CWU;
        internal System.Windows.Forms.GroupBox GB_OdcinkiSieci;
        /// <summary>
        /// Five columns, starting with an ordinal "Lp.". The ▲/▼ buttons sit below it.
        /// </summary>
        internal System.Windows.Forms.ListView LV_OdcinkiSieci;
        private System.Windows.Forms.ColumnHeader CH_OdcinkiSieci_0;
        private System.Windows.Forms.ColumnHeader CH_OdcinkiSieci_1;
        private System.Windows.Forms.ColumnHeader CH_OdcinkiSieci_2;
        private System.Windows.Forms.ColumnHeader CH_OdcinkiSieci_3;
        private System.Windows.Forms.ColumnHeader CH_OdcinkiSieci_4;
        internal System.Windows.Forms.Button B_Odcinek_W_Gore;
        internal System.Windows.Forms.Button B_Odcinek_W_Dol;
        internal System.Windows.Forms.Button B_DodajOdcinek;
        internal System.Windows.Forms.Button B_UsunOdcinek;
        internal System.Windows.Forms.GroupBox GB_ElementyPojemnosciowe;
        internal System.Windows.Forms.ListView LV_ElementyPojemnosciowe;
        private System.Windows.Forms.ColumnHeader CH_ElementyPojemnosciowe_0;
        private System.Windows.Forms.ColumnHeader CH_ElementyPojemnosciowe_1;
        private System.Windows.Forms.ColumnHeader CH_ElementyPojemnosciowe_2;
        private System.Windows.Forms.ColumnHeader CH_ElementyPojemnosciowe_3;
        private System.Windows.Forms.ColumnHeader CH_ElementyPojemnosciowe_4;
        internal System.Windows.Forms.Button B_Element_W_Gore;
        internal System.Windows.Forms.Button B_Element_W_Dol;
        internal System.Windows.Forms.Button B_DodajElement;
        internal System.Windows.Forms.Button B_UsunElement;
        internal System.Windows.Forms.TabPage TP_Przerwy;
        internal System.Windows.Forms.GroupBox GB_Przerwy;
        internal System.Windows.Forms.Label L_Miesiac_1;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_1;
        /// <summary>
        /// Twelve month rows share this layout: a heating-break button, a share label starting at
        /// "0.00", a cooling-break button and a second share label.
        /// </summary>
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_1;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_1;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_1;
        internal System.Windows.Forms.Label L_Miesiac_2;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_2;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_2;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_2;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_2;
        internal System.Windows.Forms.Label L_Miesiac_3;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_3;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_3;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_3;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_3;
        internal System.Windows.Forms.Label L_Miesiac_4;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_4;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_4;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_4;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_4;
        internal System.Windows.Forms.Label L_Miesiac_5;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_5;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_5;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_5;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_5;
        internal System.Windows.Forms.Label L_Miesiac_6;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_6;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_6;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_6;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_6;
        internal System.Windows.Forms.Label L_Miesiac_7;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_7;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_7;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_7;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_7;
        internal System.Windows.Forms.Label L_Miesiac_8;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_8;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_8;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_8;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_8;
        internal System.Windows.Forms.Label L_Miesiac_9;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_9;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_9;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_9;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_9;
        internal System.Windows.Forms.Label L_Miesiac_10;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_10;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_10;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_10;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_10;
        internal System.Windows.Forms.Label L_Miesiac_11;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_11;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_11;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_11;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_11;
        internal System.Windows.Forms.Label L_Miesiac_12;
        internal System.Windows.Forms.Button B_PrzerwyWogrzewaniu_12;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWogrzewaniu_12;
        internal System.Windows.Forms.Button B_PrzerwyWchlodzeniu_12;
        internal System.Windows.Forms.Label L_CzescMiesiacaZprzerwamiWchlodzeniu_12;
        /// <summary>
        /// Placed below the twelve month rows.
        /// </summary>
        internal System.Windows.Forms.Button B_KopiujPrzerwy;
        /// <summary>
        /// Docked to the bottom of the form, so the OK and Cancel buttons stay under the tab
        /// control.
        /// </summary>
        internal System.Windows.Forms.Panel P_OKanuluj;
        /// <summary>
        /// Set as AcceptButton, so Enter clicks it. It has no DialogResult, so clicking it does not
        /// close a modal dialog by itself.
        /// </summary>
        internal System.Windows.Forms.Button B_OK;
        /// <summary>
        /// DialogResult is Cancel and it is the CancelButton. Esc or a click closes a modal dialog
        /// with Cancel, with no extra code.
        /// </summary>
        internal System.Windows.Forms.Button B_Anuluj;
        internal System.Windows.Forms.StatusStrip SS_PasekStatusu;
        /// <summary>
        /// Spring is true, so the label takes all free width of the status strip, with its text
        /// aligned left.
        /// </summary>
        internal System.Windows.Forms.ToolStripStatusLabel TSSL;

        #region Moje
        /// <summary>
        /// InitializeComponent does not set any field in this region. Until they are assigned, they
        /// hold their defaults: null, false, or the enum's zero value.
        /// </summary>
        private Pomieszczenie pomieszczenie;
        private string nazwaLokalu;
        /// <summary>
        /// Internal, unlike the private fields next to it, so other classes in the assembly can
        /// read or set the room type and building class.
        /// </summary>
        internal TypyLokali typLokalu;
        internal KlasaBudynkuNFOS klasaBudynku;
        private bool wentylacjaWg12831;
        #endregion
    }
}
