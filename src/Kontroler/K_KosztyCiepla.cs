/*
 * Keeps a KosztyCiepla data object in step with the heat-cost form while the user edits it.
 * Control events copy text, choices and break counts into the model. Fuel and tariff combo boxes
 * are filled from tables in Program.BazaDanych. Daily and weekly breaks can be coupled so that
 * their product stays at a fixed value. PodlinkujObiektDanych must supply the data object before
 * any handler fires, because every handler dereferences kc. OdsubskrybujSieOdKontrolek detaches
 * the same handlers that ZasubskrybujSieNaKontrolki attaches. The OK button and the closing
 * handler together decide whether the edits are accepted or the user is asked to confirm
 * discarding them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Model.KalkKosztowCieplowni;
using ALLARA.Widok;
using ALLARA.Widok.KalkKosztowCieplowni;
using ALLARA.Kontroler.KalkKosztowCieplowni;
using KlasaWidoku = ALLARA.Widok.KlasaWidoku;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroler służący do obsługi danych na oknie Koszty Ciepła
    /// </summary>
    class K_KosztyCiepla : KlasaKontrolna
    {
        #region Zmienne wewnętrzne

        /// <summary>
        /// Dane kosztów ciepła
        /// </summary>
        private KosztyCiepla kc;

        /// <summary>
        /// Values from the constructor whose quotient becomes iloczynWtWd.
        /// </summary>
        private decimal qhnd;
        private decimal qhnd_bp;
        /// <summary>
        /// When the breaks are coupled, this is the value that the daily and weekly breaks multiply
        /// to, since each side is recomputed as this value divided by the other. For example, qhnd
        /// 120 and qhnd_bp 60 give 2, so 4 daily breaks set 0.5 weekly breaks.
        /// </summary>
        private decimal iloczynWtWd;

        /// <summary>
        /// Czy powiązać przerwy tygodniowe z dobowymi?
        /// </summary>
        private bool powiazWtWd;

        /// <summary>
        /// Formularz z GUI, który steruje ten kontroler
        /// </summary>
        protected FormularzKosztyCiepla formularz;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor obiektu kontrolera okna z danymi Kosztów Ciepła
        /// </summary>
        /// <param name="powiazWtWd">Czy powiązać przerwy tygodniowe z dobowymi</param>
        public K_KosztyCiepla(decimal qhnd, decimal qhnd_bp, bool powiazWtWd)
        {
            this.qhnd = qhnd;
            this.qhnd_bp = qhnd_bp;
            // A zero qhnd_bp would make the division throw DivideByZeroException, so the product
            // falls back to 1 in that case. For example, qhnd 150 and qhnd_bp 100 give 1.5, while
            // qhnd_bp 0 gives 1 whatever qhnd is.
            this.iloczynWtWd = (qhnd_bp == 0) ? 1 : qhnd / qhnd_bp;
            this.powiazWtWd = powiazWtWd; 
        }


        #endregion

        #region Metody wewnętrzne

        /// <summary>
        /// Subskrybuje się na zdarzenia kontrolek okna na jakich potrzebuje reagować
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku frmOb)
        {
            // The cast throws InvalidCastException for any other view type. The form reference is
            // kept so that unsubscription later detaches from the same control instances.
            formularz = (FormularzKosztyCiepla)frmOb;

            // Only two of the three source radio buttons are wired, yet the handler reads all
            // three. If the three buttons share one group, any switch changes the checked state of
            // at least one of these two, so the handler still runs.
            formularz.RB_RodzajCieplownia.CheckedChanged += new EventHandler(RB_Rodzaj_CheckedChanged);
            formularz.RB_RodzajKotlownia.CheckedChanged += new EventHandler(RB_Rodzaj_CheckedChanged);
            
            // Zakładka "Ogólne"
            formularz.NUD_PrzerwyDobowe.ValueChanged += new EventHandler(NUD_PrzerwyDobowe_ValueChanged);
            formularz.B_PrzerwyDobowe.Click += new EventHandler(B_PrzerwyDobowe_Click);
            formularz.NUD_PrzerwyTygodniowe.ValueChanged += new EventHandler(NUD_PrzerwyTygodniowe_ValueChanged);
            formularz.B_PrzerwyTygodniowe.Click += new EventHandler(B_PrzerwyTygodniowe_Click);
            formularz.TB_KosztyZmienne.TextChanged += new EventHandler(TB_KosztyZmienne_TextChanged);
            formularz.TB_KosztyStale.TextChanged += new EventHandler(TB_KosztyStale_TextChanged);
            formularz.TB_AbonamentCieplownia.TextChanged += new EventHandler(TB_AbonamentCieplownia_TextChanged);
            formularz.B_KKC.Click += new EventHandler(B_KKC_Click);

            // Zakładka "Paliwa"
            formularz.CB_RodzajPaliwa.TextChanged += new EventHandler(CB_RodzajPaliwa_Changed);
            // Both typed text and list selection lead to the same handler, so one selection can
            // run it twice. Each run rebuilds the dependent fuel-name list.
            formularz.CB_RodzajPaliwa.SelectedIndexChanged += new EventHandler(CB_RodzajPaliwa_Changed);
            formularz.CB_NazwaPaliwa.TextChanged += new EventHandler(CB_NazwaPaliwa_TextChanged);
            formularz.TB_WartoscOpalowa.TextChanged += new EventHandler(TB_WartoscOpalowa_TextChanged);
            formularz.TB_EnergiaElektryczna.TextChanged += new EventHandler(TB_EnergiaElektryczna_TextChanged);
            formularz.TB_EmisjaZanieczyszczen.TextChanged += new EventHandler(TB_EmisjaZanieczyszczen_TextChanged);
            formularz.TB_Pozostale.TextChanged += new EventHandler(TB_Pozostale_TextChanged);
            formularz.TB_InneZmienne.TextChanged += new EventHandler(TB_InneZmienne_TextChanged);
            formularz.TB_Osobowe.TextChanged += new EventHandler(TB_Osobowe_TextChanged);
            formularz.TB_AmortyzacjaMajatku.TextChanged += new EventHandler(TB_AmortyzacjaMajatku_TextChanged);
            formularz.TB_OdpisyNaRemonty.TextChanged += new EventHandler(TB_OdpisyNaRemonty_TextChanged);
            formularz.TB_Finansowe.TextChanged += new EventHandler(TB_Finansowe_TextChanged);
            formularz.TB_Ogolne.TextChanged += new EventHandler(TB_Ogolne_TextChanged);
            formularz.TB_InneStale.TextChanged += new EventHandler(TB_InneStale_TextChanged);

            // Zakładki "Gaz", "Olej, stałe lub gaz płynny"
            formularz.CB_GrupaTaryfowaGaz.TextChanged += new EventHandler(CB_GrupaTaryfowaGaz_TextChanged);
            // Same double wiring as the fuel kind: each run reloads the gas tariff list for the
            // chosen group.
            formularz.CB_GrupaTaryfowaGaz.SelectedIndexChanged += new EventHandler(CB_GrupaTaryfowaGaz_TextChanged);
            formularz.CB_TaryfaGaz.TextChanged += new EventHandler(CB_TaryfaGaz_TextChanged);
            formularz.TB_AbonamentGaz.TextChanged += new EventHandler(TB_AbonamentGaz_TextChanged);
            formularz.TB_CenaPaliwaGaz.TextChanged += new EventHandler(TB_CenaPaliwaGaz_TextChanged);
            formularz.TB_DystrybucjaZmiennaGaz.TextChanged += new EventHandler(TB_DystrybucjaZmiennaGaz_TextChanged);
            formularz.TB_DystrybucjaStalaGaz.TextChanged += new EventHandler(TB_DystrybucjaStalaGaz_TextChanged);
            formularz.TB_CenaPaliwaOlejStaleGazPlynny.TextChanged += new EventHandler(TB_CenaPaliwaOlejStaleGazPlynny_TextChanged);
            formularz.TB_ZakupPaliwaOlejStaleGazPlynny.TextChanged += new EventHandler(TB_ZakupPaliwaOlejStaleGazPlynny_TextChanged);
            formularz.TB_TransportPaliwaStaleOlejGazPlynny.TextChanged += new EventHandler(TB_TransportPaliwaStaleOlejGazPlynny_TextChanged);
            
            // Zakładka "Energia elektryczna"
            formularz.CB_GrupaTaryfowaElektryczna.TextChanged += new EventHandler(CB_GrupaTaryfowaElektryczna_TextChanged);
            // Same double wiring for the electricity tariff group and its dependent tariff list.
            formularz.CB_GrupaTaryfowaElektryczna.SelectedIndexChanged += new EventHandler(CB_GrupaTaryfowaElektryczna_TextChanged);
            formularz.CB_TaryfaElektryczna.TextChanged += new EventHandler(CB_TaryfaElektryczna_TextChanged);
            formularz.TB_OplataSystemowaElektryczna.TextChanged += new EventHandler(TB_OplataSystemowaElektryczna_TextChanged);
            formularz.TB_StawkaSieciowaZmiennaElektryczna.TextChanged += new EventHandler(TB_StawkaSieciowaZmiennaElektryczna_TextChanged);
            formularz.TB_StawkaSieciowaStalaElektryczna.TextChanged += new EventHandler(TB_StawkaSieciowaStalaElektryczna_TextChanged);

            // OK validates the data and closes the form. FormClosing then uses DialogResult to
            // decide whether to ask about unsaved changes.
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);
        }

        #region Metody Obsługujące Zdarzenia GUI

        private void RB_Rodzaj_CheckedChanged(object sender, EventArgs e)
        {
            // The buttons are checked in order. If none of them is checked, RodzajZrodla keeps its
            // previous value.
            if (formularz.RB_RodzajCieplownia.Checked) // Radio: Ciepłownia
            {
                kc.RodzajZrodla = TypyZrodelCiepla.Cieplownia;
            }
            else if (formularz.RB_RodzajKotlownia.Checked) // Radio: Kotłownia
            {
                kc.RodzajZrodla = TypyZrodelCiepla.Kotlownia;
            }
            else if (formularz.RB_RodzajKolektor.Checked) // Radio: Kolektor
            {
                kc.RodzajZrodla = TypyZrodelCiepla.Kolektor;
                // When switching to Kolektor, only a cost whose numeric form reports
                // decimal.MinValue is replaced with the text "0". Any other cost text the user
                // entered is kept.
                if (kc.KosztyStale_C_NUM.Equals(decimal.MinValue))
                    kc.KosztyStale_C = "0";
                if (kc.KosztyZmienne_C_NUM.Equals(decimal.MinValue))
                    kc.KosztyZmienne_C = "0";
            }
        }

        // Zakładka "Ogólne"
        private void NUD_PrzerwyDobowe_ValueChanged(object sender, EventArgs e)
        {
            // The value is clamped to the control's Minimum before it is stored, and before it is
            // used as a divisor below.
            kc.PrzerwyDobowe = Math.Max(formularz.NUD_PrzerwyDobowe.Minimum, (sender as NumericUpDown).Value);
            if (powiazWtWd)
            {
                // The weekly value is derived from the daily one and rounded to two decimals. For
                // example, iloczynWtWd 2 and 3 daily breaks give 0.666…, which is stored as 0.67.
                kc.PrzerwyTygodniowe = Math.Round(iloczynWtWd / kc.PrzerwyDobowe, 2);
            }
        }

        private void B_PrzerwyDobowe_Click(object sender, EventArgs e)
        {
            // The helper dialog's chosen value is applied only on OK. This handler does not itself
            // recompute the coupled weekly value.
            PomocPrzerwyDobowe_wd pom = new PomocPrzerwyDobowe_wd();
            if (pom.ShowDialog() == DialogResult.OK)
            {
                kc.PrzerwyDobowe = Math.Max(formularz.NUD_PrzerwyDobowe.Minimum, pom.wybranaWartosc);
            }
        }

        private void NUD_PrzerwyTygodniowe_ValueChanged(object sender, EventArgs e)
        {
            // This mirrors the daily handler: the weekly value is clamped to the control's
            // Minimum, and the daily value is then derived from it.
            kc.PrzerwyTygodniowe = Math.Max(formularz.NUD_PrzerwyTygodniowe.Minimum, (sender as NumericUpDown).Value);
            if (powiazWtWd)
            {
                // For example, iloczynWtWd 1.5 and 0.5 weekly breaks give 3 daily breaks.
                kc.PrzerwyDobowe = Math.Round(iloczynWtWd / kc.PrzerwyTygodniowe, 2);
            }
        }

        private void B_PrzerwyTygodniowe_Click(object sender, EventArgs e)
        {
            // On OK the chosen weekly value is clamped and stored. On any other result nothing
            // changes.
            PomocPrzerwyTygodniowe_wt pom = new PomocPrzerwyTygodniowe_wt();
            if (pom.ShowDialog() == DialogResult.OK)
            {
                kc.PrzerwyTygodniowe = Math.Max(formularz.NUD_PrzerwyTygodniowe.Minimum, pom.wybranaWartosc);
            }
        }

        private void TB_KosztyZmienne_TextChanged(object sender, EventArgs e)
        {
            // The text is stored exactly as typed, with no parsing here. Bad input surfaces only
            // when kc.Sprawdz runs on OK.
            kc.KosztyZmienne_C = formularz.TB_KosztyZmienne.Text;
        }

        private void TB_KosztyStale_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyStale_C = formularz.TB_KosztyStale.Text;
        }

        private void TB_AbonamentCieplownia_TextChanged(object sender, EventArgs e)
        {
            kc.Abonament_C = formularz.TB_AbonamentCieplownia.Text;
        }

        private void B_KKC_Click(object sender, EventArgs e)
        {
            // The calculator edits a clone or a fresh object, so cancelling leaves kc.kalkKC_C
            // untouched. Only an OK swaps the edited copy in.
            KKC k = null;
            if (kc.kalkKC_C == null)
                k = new KKC();
            else
                k = (KKC)kc.kalkKC_C.Clone();
            FormularzKalkulatorKC fKKC = new FormularzKalkulatorKC(false);
            K_KalkulatorKC kKKC = new K_KalkulatorKC(false);
            // The controller and the form are both attached to k before OdswiezDane, so the
            // refreshed values reach the calculator's controls before it is shown.
            kKKC.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(fKKC, k);
            fKKC.ZasubskrybujSieNaWlasciwosci(k);
            k.OdswiezDane();
            if (fKKC.ShowDialog() == DialogResult.OK)
            {
                kc.kalkKC_C = k;
                // Each gross result is cast to double, rounded to two places and formatted as
                // "0.00" in the current culture. For example, 12.3456 becomes "12.35", or "12,35"
                // under a culture that uses a comma, and 7.2 becomes "7.20".
                kc.KosztyZmienne_C = Math.Round((double)kc.kalkKC_C.WynikZmiennaBrutto, 2).ToString("0.00");
                kc.KosztyStale_C = Math.Round((double)kc.kalkKC_C.WynikStalaBrutto, 2).ToString("0.00");
                kc.Abonament_C = Math.Round((double)kc.kalkKC_C.WynikAbonamentBrutto, 2).ToString("0.00");
                Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
            }
            // These detach calls run whatever the dialog returned, so the temporary calculator
            // controller and form stop listening to k.
            fKKC.OdsubskrybujSieOdWlasciwosci();
            kKKC.OdsubskrybujSieOdKontrolek();
        }

        // Zakładka "Paliwa"
        private void CB_RodzajPaliwa_Changed(object sender, EventArgs e)
        {
            // The fuel kind is found by matching the combo text to the name column. The literal
            // column is then parsed into the enum. Enum.Parse throws ArgumentException if that
            // literal is not an enum member name. If no row matches, RodzajPaliwa_K keeps its
            // previous value.
            System.Data.DataTable tRodzajePaliw = Program.BazaDanych.Tables[Konfiguracja.TabelaRodzajePaliw];
            foreach (System.Data.DataRow r in tRodzajePaliw.Rows)
            {
                if (r[Konfiguracja.PoleNazwa_TabelaRodzajePaliw].ToString() == formularz.CB_RodzajPaliwa.Text)
                {
                    kc.RodzajPaliwa_K = (RodzajePaliw)Enum.Parse(typeof(RodzajePaliw), r[Konfiguracja.PoleLiteral_TabelaRodzajePaliw].ToString());
                    break;
                }
            }

            // The selection is cleared before the items so that no stale index points into the
            // emptied list. The list is then filled with every fuel whose kind literal equals the
            // current kind's name.
            formularz.CB_NazwaPaliwa.SelectedIndex = -1;
            formularz.CB_NazwaPaliwa.Items.Clear();
            System.Data.DataTable tPaliwa = Program.BazaDanych.Tables[Konfiguracja.TabelaPaliwa];
            foreach (System.Data.DataRow r in tPaliwa.Rows)
            {
                if (r[Konfiguracja.PoleRodzajLiteral_TabelaPaliwa].ToString() == kc.RodzajPaliwa_K.ToString())
                {
                    formularz.CB_NazwaPaliwa.Items.Add(r[Konfiguracja.PoleNazwa_TabelaPaliwa].ToString());
                }
            }

            // Only for a Kotlownia burning EnergiaElektryczna with no fuel name yet, a default
            // name is filled in. A non-empty name is never overwritten here.
            if (kc.RodzajZrodla == TypyZrodelCiepla.Kotlownia
                && kc.RodzajPaliwa_K == RodzajePaliw.EnergiaElektryczna
                && kc.NazwaPaliwa_K == string.Empty)
                kc.NazwaPaliwa_K = "energia elektryczna";
        }

        private void CB_NazwaPaliwa_TextChanged(object sender, EventArgs e)
        {
            // The name is stored first, and the heating value is then looked up by an exact name
            // match. The first matching row wins. With no match, the heating value keeps whatever
            // it was, and a later name change overwrites any value typed by hand.
            kc.NazwaPaliwa_K = formularz.CB_NazwaPaliwa.Text;
            System.Data.DataTable t = Program.BazaDanych.Tables[Konfiguracja.TabelaPaliwa];
            foreach (System.Data.DataRow r in t.Rows)
            {
                if (r[Konfiguracja.PoleNazwa_TabelaPaliwa].ToString() == formularz.CB_NazwaPaliwa.Text)
                {
                    kc.WartoscOpalowaPaliwa_K = r[Konfiguracja.PoleWartoscOpalowa_TabelaPaliwa].ToString();
                    break;
                }
            }
        }

        private void TB_WartoscOpalowa_TextChanged(object sender, EventArgs e)
        {
            // A heating value typed by hand replaces the one looked up from the fuel name, until
            // the name changes again.
            kc.WartoscOpalowaPaliwa_K = formularz.TB_WartoscOpalowa.Text;
        }

        private void TB_EnergiaElektryczna_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmienneEnEl_K = formularz.TB_EnergiaElektryczna.Text;
        }

        private void TB_EmisjaZanieczyszczen_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmienneEmisja_K = formularz.TB_EmisjaZanieczyszczen.Text;
        }

        private void TB_Pozostale_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmiennePozostale_K = formularz.TB_Pozostale.Text;
        }

        private void TB_InneZmienne_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmienneInne_K = formularz.TB_InneZmienne.Text;
        }

        private void TB_Osobowe_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyStaleOsobowe_K = formularz.TB_Osobowe.Text;
        }

        private void TB_AmortyzacjaMajatku_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyStaleAmortyzacja_K = formularz.TB_AmortyzacjaMajatku.Text;
        }

        private void TB_OdpisyNaRemonty_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyStaleRemonty_K = formularz.TB_OdpisyNaRemonty.Text;
        }

        private void TB_Finansowe_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyStaleFinansowe_K = formularz.TB_Finansowe.Text;
        }

        private void TB_Ogolne_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyStaleOgolne_K = formularz.TB_Ogolne.Text;
        }

        private void TB_InneStale_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyStaleInne_K = formularz.TB_InneStale.Text;
        }

        // Zakładki "Gaz", "Olej, stałe lub gaz płynny"
        private void CB_GrupaTaryfowaGaz_TextChanged(object sender, EventArgs e)
        {
            // The tariff group is resolved by its display name into the enum, and a missing match
            // keeps the previous group. An unknown literal makes Enum.Parse throw.
            System.Data.DataTable tGrupyTaryfoweGaz = Program.BazaDanych.Tables[Konfiguracja.TabelaGrupyTaryfoweGaz];
            foreach (System.Data.DataRow r in tGrupyTaryfoweGaz.Rows)
            {
                if (r[Konfiguracja.PoleNazwa_TabelaGrupyTaryfoweGaz].ToString() == formularz.CB_GrupaTaryfowaGaz.Text)
                {
                    kc.GrupaTaryfowa_Kgaz = (GrupyTaryfoweGaz)Enum.Parse(typeof(GrupyTaryfoweGaz), r[Konfiguracja.PoleLiteral_TabelaGrupyTaryfoweGaz].ToString());
                    break;
                }
            }

            // The tariff list is emptied and then refilled with the tariffs whose group literal
            // matches the resolved group's name.
            formularz.CB_TaryfaGaz.SelectedIndex = -1;
            formularz.CB_TaryfaGaz.Items.Clear();
            System.Data.DataTable tTaryfyGaz = Program.BazaDanych.Tables[Konfiguracja.TabelaTaryfyGaz];
            foreach (System.Data.DataRow r in tTaryfyGaz.Rows)
            {
                if (r[Konfiguracja.PoleGrupaLiteral_TabelaTaryfyGaz].ToString() == kc.GrupaTaryfowa_Kgaz.ToString())
                {
                    formularz.CB_TaryfaGaz.Items.Add(r[Konfiguracja.PoleNazwa_TabelaTaryfyGaz].ToString());
                }
            }
        }

        private void CB_TaryfaGaz_TextChanged(object sender, EventArgs e)
        {
            // Only the tariff name is stored. No rate is looked up from the tariff table here.
            kc.NazwaTaryfy_Kgaz = formularz.CB_TaryfaGaz.Text;
        }

        private void TB_AbonamentGaz_TextChanged(object sender, EventArgs e)
        {
            kc.Abonament_Kgaz = formularz.TB_AbonamentGaz.Text;
        }

        private void TB_CenaPaliwaGaz_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmiennePaliwo_Kgaz = formularz.TB_CenaPaliwaGaz.Text;
        }

        private void TB_DystrybucjaZmiennaGaz_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmienneDystrybucja_Kgaz = formularz.TB_DystrybucjaZmiennaGaz.Text;
        }

        private void TB_DystrybucjaStalaGaz_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyStaleDystrybucja_Kgaz = formularz.TB_DystrybucjaStalaGaz.Text;
        }

        private void TB_CenaPaliwaOlejStaleGazPlynny_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmiennePaliwo_Kinne = formularz.TB_CenaPaliwaOlejStaleGazPlynny.Text;
        }

        private void TB_ZakupPaliwaOlejStaleGazPlynny_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmienneZakupPaliwa_Kinne = formularz.TB_ZakupPaliwaOlejStaleGazPlynny.Text;
        }

        private void TB_TransportPaliwaStaleOlejGazPlynny_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmienneTransportPaliwa_Kinne = formularz.TB_TransportPaliwaStaleOlejGazPlynny.Text;
        }

        // Zakładka "Energia elektryczna"
        private void CB_GrupaTaryfowaElektryczna_TextChanged(object sender, EventArgs e)
        {
            // The electricity tariff group is resolved by its display name exactly as the gas
            // group is. If no row matches, the previous group is kept.
            System.Data.DataTable tGrupyTaryfoweEE = Program.BazaDanych.Tables[Konfiguracja.TabelaGrupyTaryfoweEE];
            foreach (System.Data.DataRow r in tGrupyTaryfoweEE.Rows)
            {
                if (r[Konfiguracja.PoleNazwa_TabelaGrupyTaryfoweEE].ToString() == formularz.CB_GrupaTaryfowaElektryczna.Text)
                {
                    kc.GrupaTaryfowa_Kelektr = (GrupyTaryfoweElektr)Enum.Parse(typeof(GrupyTaryfoweElektr), r[Konfiguracja.PoleLiteral_TabelaGrupyTaryfoweEE].ToString());
                    break;
                }
            }

            // The electricity tariff choices are rebuilt for the current group. Any earlier
            // selection is cleared first.
            formularz.CB_TaryfaElektryczna.SelectedIndex = -1;
            formularz.CB_TaryfaElektryczna.Items.Clear();
            System.Data.DataTable tTaryfyEE = Program.BazaDanych.Tables[Konfiguracja.TabelaTaryfyEE];
            foreach (System.Data.DataRow r in tTaryfyEE.Rows)
            {
                if (r[Konfiguracja.PoleGrupaLiteral_TabelaTaryfyEE].ToString() == kc.GrupaTaryfowa_Kelektr.ToString())
                {
                    formularz.CB_TaryfaElektryczna.Items.Add(r[Konfiguracja.PoleNazwa_TabelaTaryfyEE].ToString());
                }
            }
        }

        private void CB_TaryfaElektryczna_TextChanged(object sender, EventArgs e)
        {
            // Only the electricity tariff name is copied into the model.
            kc.NazwaTaryfy_Kelektr = formularz.CB_TaryfaElektryczna.Text;
        }

        private void TB_OplataSystemowaElektryczna_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmienneOplataSystemowa_Kelektr = formularz.TB_OplataSystemowaElektryczna.Text;
        }

        private void TB_StawkaSieciowaZmiennaElektryczna_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyZmienneStawkaSieciowa_Kelektr = formularz.TB_StawkaSieciowaZmiennaElektryczna.Text;
        }

        private void TB_StawkaSieciowaStalaElektryczna_TextChanged(object sender, EventArgs e)
        {
            kc.KosztyStaleStawkaSieciowa_Kelektr = formularz.TB_StawkaSieciowaStalaElektryczna.Text;
        }

        // Przycisk potwierdzenia
        private void B_OK_Click(object sender, System.EventArgs e)
        {
            // An empty string from Sprawdz means the data passed. Any other text is shown as the
            // error, and the form stays open.
            string blad = kc.Sprawdz();
            if (blad != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", blad), IstotnosciLogow.Blad);
            }
            else
            {
                // DialogResult is set to OK before Close, so the FormClosing handler sees an
                // accepted result and does not ask for confirmation.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close without an OK result asks the user first, including the window's close
            // box and a plain Cancel. The No button is the default. Answering No cancels the
            // close, while Yes lets it proceed with the non-OK result.
            if (formularz.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?", Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Odsubskrybuje się od wszystkich zdarzeń płynących z kontrolek
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Removing a new delegate built from the same method on this instance detaches the
            // matching one, because delegates compare by target and method. This list mirrors the
            // subscription list entry for entry, the unwired third radio button included.
            formularz.RB_RodzajCieplownia.CheckedChanged -= new EventHandler(RB_Rodzaj_CheckedChanged);
            formularz.RB_RodzajKotlownia.CheckedChanged -= new EventHandler(RB_Rodzaj_CheckedChanged);

            // Zakładka "Ogólne"
            formularz.NUD_PrzerwyDobowe.ValueChanged -= new EventHandler(NUD_PrzerwyDobowe_ValueChanged);
            formularz.B_PrzerwyDobowe.Click -= new EventHandler(B_PrzerwyDobowe_Click);
            formularz.NUD_PrzerwyTygodniowe.ValueChanged -= new EventHandler(NUD_PrzerwyTygodniowe_ValueChanged);
            formularz.B_PrzerwyTygodniowe.Click -= new EventHandler(B_PrzerwyTygodniowe_Click);
            formularz.TB_KosztyZmienne.TextChanged -= new EventHandler(TB_KosztyZmienne_TextChanged);
            formularz.TB_KosztyStale.TextChanged -= new EventHandler(TB_KosztyStale_TextChanged);
            formularz.TB_AbonamentCieplownia.TextChanged -= new EventHandler(TB_AbonamentCieplownia_TextChanged);
            formularz.B_KKC.Click -= new EventHandler(B_KKC_Click);

            // Zakładka "Paliwa"
            formularz.CB_RodzajPaliwa.TextChanged -= new EventHandler(CB_RodzajPaliwa_Changed);
            formularz.CB_RodzajPaliwa.SelectedIndexChanged -= new EventHandler(CB_RodzajPaliwa_Changed);
            formularz.CB_NazwaPaliwa.TextChanged -= new EventHandler(CB_NazwaPaliwa_TextChanged);
            formularz.TB_WartoscOpalowa.TextChanged -= new EventHandler(TB_WartoscOpalowa_TextChanged);
            formularz.TB_EnergiaElektryczna.TextChanged -= new EventHandler(TB_EnergiaElektryczna_TextChanged);
            formularz.TB_EmisjaZanieczyszczen.TextChanged -= new EventHandler(TB_EmisjaZanieczyszczen_TextChanged);
            formularz.TB_Pozostale.TextChanged -= new EventHandler(TB_Pozostale_TextChanged);
            formularz.TB_InneZmienne.TextChanged -= new EventHandler(TB_InneZmienne_TextChanged);
            formularz.TB_Osobowe.TextChanged -= new EventHandler(TB_Osobowe_TextChanged);
            formularz.TB_AmortyzacjaMajatku.TextChanged -= new EventHandler(TB_AmortyzacjaMajatku_TextChanged);
            formularz.TB_OdpisyNaRemonty.TextChanged -= new EventHandler(TB_OdpisyNaRemonty_TextChanged);
            formularz.TB_Finansowe.TextChanged -= new EventHandler(TB_Finansowe_TextChanged);
            formularz.TB_Ogolne.TextChanged -= new EventHandler(TB_Ogolne_TextChanged);
            formularz.TB_InneStale.TextChanged -= new EventHandler(TB_InneStale_TextChanged);

            // Zakładki "Gaz", "Olej, stałe lub gaz płynny"
            formularz.CB_GrupaTaryfowaGaz.TextChanged -= new EventHandler(CB_GrupaTaryfowaGaz_TextChanged);
            formularz.CB_GrupaTaryfowaGaz.SelectedIndexChanged -= new EventHandler(CB_GrupaTaryfowaGaz_TextChanged);
            formularz.CB_TaryfaGaz.TextChanged -= new EventHandler(CB_TaryfaGaz_TextChanged);
            formularz.TB_AbonamentGaz.TextChanged -= new EventHandler(TB_AbonamentGaz_TextChanged);
            formularz.TB_CenaPaliwaGaz.TextChanged -= new EventHandler(TB_CenaPaliwaGaz_TextChanged);
            formularz.TB_DystrybucjaZmiennaGaz.TextChanged -= new EventHandler(TB_DystrybucjaZmiennaGaz_TextChanged);
            formularz.TB_DystrybucjaStalaGaz.TextChanged -= new EventHandler(TB_DystrybucjaStalaGaz_TextChanged);
            formularz.TB_CenaPaliwaOlejStaleGazPlynny.TextChanged -= new EventHandler(TB_CenaPaliwaOlejStaleGazPlynny_TextChanged);
            formularz.TB_ZakupPaliwaOlejStaleGazPlynny.TextChanged -= new EventHandler(TB_ZakupPaliwaOlejStaleGazPlynny_TextChanged);
            formularz.TB_TransportPaliwaStaleOlejGazPlynny.TextChanged -= new EventHandler(TB_TransportPaliwaStaleOlejGazPlynny_TextChanged);

            // Zakładka "Energia elektryczna"
            formularz.CB_GrupaTaryfowaElektryczna.TextChanged -= new EventHandler(CB_GrupaTaryfowaElektryczna_TextChanged);
            formularz.CB_GrupaTaryfowaElektryczna.SelectedIndexChanged -= new EventHandler(CB_GrupaTaryfowaElektryczna_TextChanged);
            formularz.CB_TaryfaElektryczna.TextChanged -= new EventHandler(CB_TaryfaElektryczna_TextChanged);
            formularz.TB_OplataSystemowaElektryczna.TextChanged -= new EventHandler(TB_OplataSystemowaElektryczna_TextChanged);
            formularz.TB_StawkaSieciowaZmiennaElektryczna.TextChanged -= new EventHandler(TB_StawkaSieciowaZmiennaElektryczna_TextChanged);
            formularz.TB_StawkaSieciowaStalaElektryczna.TextChanged -= new EventHandler(TB_StawkaSieciowaStalaElektryczna_TextChanged);

            formularz.B_OK.Click -= new EventHandler(B_OK_Click);
            formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
        }

        /// <summary>
        /// Przekazuje do klasy kontrolnej okna Koszty Ciepła dane, którymi będzie zarządzał
        /// </summary>
        public override void PodlinkujObiektDanych(ALLARA.Model.KlasaModelu obiektDanych)
        {
            // The cast throws InvalidCastException for any other model type. This call must come
            // before any control event, since every handler writes through kc.
            this.kc = (KosztyCiepla)obiektDanych;
        }

        #endregion
    }
}
