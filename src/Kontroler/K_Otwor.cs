/*
 * Connects an opening (window or door) edit form to its Otwor model object, writing each control's
 * value into the model as soon as it changes and recomputing derived values such as area, the
 * monthly shares of shading-device use and the shading factor. The handlers read and write the
 * otwor field, so PodlinkujObiektDanych must link the model before any control raises an event.
 * The constructor sets one of two parent contexts, a partition or an adjacent-space gains record,
 * and that choice decides which sibling list is searched for free names, whose orientation feeds
 * the shading calculation and which validation runs on OK. Helper dialogs and calculators work on
 * copies and write back only on OK. Closing without a successful OK asks for confirmation.
 */
using ALLARA.Model;
using ALLARA.Widok;
using ALLARA.Widok.KalkPowierzchni;
using ALLARA.Widok.KalkUw;
using ALLARA.Kontroler.KalkPowierzchni;
using ALLARA.Kontroler.KalkUw;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Each constructor sets only one of the two parent fields and leaves the other null. Later
    /// methods test that null to tell the partition context from the unheated-space context.
    /// </summary>
    class K_Otwor : KlasaKontrolna
    {
        /// <summary>
        /// The model being edited. PodlinkujObiektDanych sets it, and every control handler writes
        /// straight into it, so it holds partial input while the user types.
        /// </summary>
        private Model.Otwor otwor;
        /// <summary>
        /// Null until ZasubskrybujSieNaKontrolki casts the form into it. OdsubskrybujSieOdKontrolek
        /// checks that null before detaching anything.
        /// </summary>
        protected FormularzOtwor formularz;
        /// <summary>
        /// B_GenerujNazwe_Click, PrzeliczZacienienie and B_OK_Click check whether this field is
        /// null to choose between this parent and zyski.
        /// </summary>
        private Przegroda przegrodaOtworu; //nadrzędna przegroda dla otworu (Przegroda, przez lukarny i dachy, przez przestrzeń nieogrzewaną)
        private ZyskiWprzyleglejStrefie zyski; //nadrzędna przegroda dla otworu (wewnętrzne strony otworu występującego na zewnątrz w "Zyski z przestrzeni nieogrzewanych")

        #region konstruktor i System obserwator

        /// <summary>
        /// Konstruktor dla klasy kontrolnej dla Otworu występującego w Przegrodzie, Przez lukarny i Przez dachy
        /// </summary>
        /// <param name="przegrodaOtworu">Przegroda zawierająca otwór</param>
        public K_Otwor(Przegroda przegrodaOtworu)
        {
            // In this context the shading factors use the partition's Orientacja instead of the
            // opening's own, and OK validates with Sprawdz.
            this.przegrodaOtworu = przegrodaOtworu;
        }

        /// <summary>
        /// Konstruktor dla klasy kontrolnej dla Otworu występującego w Przestrzeniach nieogrzewanych
        /// </summary>
        /// <param name="zyski">Zyski z przestrzeni nieogrzewanej zawierające otwór</param>
        public K_Otwor(ZyskiWprzyleglejStrefie zyski)
        {
            // przegrodaOtworu stays null here, so shading uses the opening's own Orientacja and OK
            // validates with SprawdzDlaPrzestrzeniNieogrzewanej.
            this.zyski = zyski;
        }

        /// <summary>
        /// The cast throws if the form is not a FormularzOtwor. Every subscription below has a
        /// matching removal in OdsubskrybujSieOdKontrolek, so a control added here also needs a
        /// line there, or its handler stays attached after the form is released.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(Widok.KlasaWidoku form)
        {
            //formularz
            formularz = (FormularzOtwor)form;

            // From here on, most handlers copy the control value into the model with no check. The
            // model validates only when OK is pressed.
            formularz.TB_Nazwa.TextChanged += new EventHandler(TB_Nazwa_TextChanged);
            formularz.CHB_DrzwiZewnLubGarazowe.CheckedChanged += new EventHandler(CHB_DrzwiZewnLubGarazowe_CheckedChanged);
            formularz.TB_Id.TextChanged += new EventHandler(TB_Id_TextChanged);
            formularz.B_GenerujNazwe.Click += new EventHandler(B_GenerujNazwe_Click);
            formularz.TB_WspU.TextChanged += new EventHandler(TB_WspU_TextChanged);
            formularz.B_WspU.Click += new EventHandler(B_WspU_Click);
            formularz.B_WspU_KALK.Click += new EventHandler(B_WspU_KALK_Click);

            // Clicking this label copies its displayed value into WspU, as handled in
            // L_UmaxNFOS_Click.
            formularz.L_UmaxNFOS.Click += new EventHandler(L_UmaxNFOS_Click);
            formularz.TB_Wsp_g.TextChanged += new EventHandler(TB_Wsp_g_TextChanged);
            formularz.B_Wsp_g.Click += new EventHandler(B_Wsp_g_Click);
            formularz.NUD_Wsp_fc.ValueChanged += new EventHandler(NUD_Wsp_fc_ValueChanged);
            formularz.B_Wsp_fc.Click += new EventHandler(B_Wsp_fc_Click);
            formularz.TB_Emisyjnosc.TextChanged += new EventHandler(TB_Emisyjnosc_TextChanged);
            // Both TextChanged and SelectedIndexChanged go to one handler, so typed text and list
            // picks both reach the model. A pick may raise both events, which only repeats the
            // same assignment.
            formularz.CB_Nachylenie.TextChanged += new EventHandler(CB_Nachylenie_Changed);
            formularz.CB_Nachylenie.SelectedIndexChanged += new EventHandler(CB_Nachylenie_Changed);
            formularz.NUD_Ilosc.ValueChanged += new EventHandler(NUD_Ilosc_ValueChanged);
            formularz.CB_WymiarTypowy.TextChanged += new EventHandler(CB_WymiarTypowy_Changed);
            formularz.CB_WymiarTypowy.SelectedIndexChanged += new EventHandler(CB_WymiarTypowy_Changed);
            formularz.TB_Szerokosc.TextChanged += new EventHandler(TB_Szerokosc_TextChanged);
            formularz.TB_Wysokosc.TextChanged += new EventHandler(TB_Wysokosc_TextChanged);
            formularz.TB_Powierzchnia.TextChanged += new EventHandler(TB_Powierzchnia_TextChanged);
            formularz.B_Powierzchnia_KALK.Click += new EventHandler(B_Powierzchnia_KALK_Click);
            formularz.NUD_UdzialSzyby.ValueChanged += new EventHandler(NUD_UdzialSzyby_ValueChanged);
            formularz.TB_Rse.TextChanged += new EventHandler(TB_Rse_TextChanged);

            // Orientation is stored as the combo's raw text. PrzeliczZacienienie reads it only
            // when the opening has no parent partition.
            formularz.CB_Orientacja.TextChanged += new EventHandler(CB_Orientacja_Changed);
            formularz.CB_Orientacja.SelectedIndexChanged += new EventHandler(CB_Orientacja_Changed);
            formularz.CHB_ZacienienieWspolne.CheckedChanged += new EventHandler(CHB_ZacienienieWspolne_CheckedChanged);
            formularz.NUD_WspolczynnikZacienienia.ValueChanged += new EventHandler(NUD_WspolczynnikZacienienia_ValueChanged);
            formularz.CHB_ObliczZacienienie.CheckedChanged += new EventHandler(CHB_ObliczZacienienie_CheckedChanged);
            formularz.NUD_KatOtoczenie.ValueChanged += new EventHandler(NUD_KatOtoczenie_ValueChanged);
            formularz.NUD_KatPionowy.ValueChanged += new EventHandler(NUD_KatPionowy_ValueChanged);
            formularz.B_Kat.Click += new EventHandler(B_Kat_Click);
            formularz.NUD_KatPoziomy.ValueChanged += new EventHandler(NUD_KatPoziomy_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_ValueChanged);
            formularz.TB_Wsp_fc_RuchomeElementy.TextChanged += new EventHandler(TB_Wsp_fc_RuchomeElementy_TextChanged);
            formularz.B_Wsp_fc_RuchomeElementy.Click += new EventHandler(B_Wsp_fc_RuchomeElementy_Click);

            // These are the mode switch and the twelve per-month share boxes. Their values feed
            // PrzeliczUdzialCzasuUzyciaElementow, which either averages them or overwrites them.
            formularz.CHB_WartosciIndywidualneUdzialuCzasu.CheckedChanged += new EventHandler(CHB_WartosciIndywidualneUdzialuCzasu_CheckedChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_1.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_1_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_2.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_2_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_3.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_3_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_4.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_4_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_5.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_5_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_6.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_6_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_7.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_7_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_8.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_8_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_9.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_9_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_10.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_10_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_11.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_11_ValueChanged);
            formularz.NUD_UdzialCzasuUzyciaElementow_12.ValueChanged += new EventHandler(NUD_UdzialCzasuUzyciaElementow_12_ValueChanged);

            // OK validates before closing, and FormClosing then skips its confirmation because
            // DialogResult is already OK.
            formularz.B_OK.Click += new EventHandler(B_OK_Click);
            formularz.FormClosing += new FormClosingEventHandler(formularz_FormClosing);


        }

        #endregion System obserwator

        #region obsługa kontrolek


        private void TB_Nazwa_TextChanged(object sender, EventArgs e)
        {
            otwor.Nazwa = (sender as TextBox).Text;
        }

        private void CHB_DrzwiZewnLubGarazowe_CheckedChanged(object sender, EventArgs e)
        {
            otwor.CzyDrzwiZewnetrzneLubGarazowe = (sender as CheckBox).Checked;
        }

        private void TB_Id_TextChanged(object sender, EventArgs e)
        {
            otwor.Id = (sender as TextBox).Text;
        }

        /// <summary>
        /// Tries "STOLARKA_1", "STOLARKA_2" and so on, and assigns the first candidate that no
        /// opening in the parent's Otwory collection already uses. For example, with siblings named
        /// STOLARKA_1 and STOLARKA_3 the result is STOLARKA_2. The comparison is exact and
        /// case-sensitive.
        /// </summary>
        private void B_GenerujNazwe_Click(object sender, EventArgs e)
        {
            string nazwa = "STOLARKA_";
            for (uint i = 1; i < uint.MaxValue; i++)
            {
                nazwa = "STOLARKA_" + i.ToString();
                bool CzyNieUstawicNazwy = false;
                // With no parent partition, the unheated-space gains record supplies the list of
                // sibling openings.
                foreach (var otw in ((przegrodaOtworu == null) ? (zyski.Otwory) : (przegrodaOtworu.Otwory)))
                {
                    if (otw.Nazwa == nazwa)
                    {
                        CzyNieUstawicNazwy = true;
                        break;
                    }
                }
                // The flag stays false only when no sibling matched, so this candidate is free.
                if (!CzyNieUstawicNazwy)
                {
                    otwor.Nazwa = nazwa;
                    break;
                }
            }
        }

        private void TB_WspU_TextChanged(object sender, EventArgs e)
        {
            otwor.WspU = (sender as TextBox).Text;
        }

        /// <summary>
        /// The value picked from the help table is stored as text with two decimals, for example
        /// 1.3 becomes "1.30". The current culture decides the decimal separator. Cancelling leaves
        /// WspU untouched.
        /// </summary>
        private void B_WspU_Click(object sender, EventArgs e)
        {
            PomocWspUokna wspolUdzialPowierzchni = new PomocWspUokna();
            if (wspolUdzialPowierzchni.ShowDialog() == DialogResult.OK)
            {
                otwor.WspU = wspolUdzialPowierzchni.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// Opens the U-value calculator on a clone of the stored calculator, or on a new one, so
        /// cancelling leaves otwor.kalkulatorUw as it was. The order matters: link the controller
        /// to form and model, let the form observe the model, then refresh the data so the form
        /// shows the values before it opens.
        /// </summary>
        private void B_WspU_KALK_Click(object sender, EventArgs e)
        {
            Model.KalkUw.WspUw kalkulator = null;
            if (otwor.kalkulatorUw == null)
            {
                kalkulator = new Model.KalkUw.WspUw();
            }
            else
            {
                kalkulator = (Model.KalkUw.WspUw)otwor.kalkulatorUw.Clone();
            }
            FormularzKalkUw kalkulatorForm = new FormularzKalkUw(false);
            K_KalkUw kalkulatorKontrola = new K_KalkUw(false);
            kalkulatorKontrola.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(kalkulatorForm, kalkulator);
            kalkulatorForm.ZasubskrybujSieNaWlasciwosci(kalkulator);
            kalkulator.OdswiezWszystkieDane();

            // On OK the edited copy replaces the stored calculator, and WspU takes the result
            // label's text exactly as displayed.
            if (kalkulatorForm.ShowDialog() == DialogResult.OK)
            {
                otwor.kalkulatorUw = kalkulator;
                otwor.WspU = kalkulatorForm.L_WynikWartosc.Text;
            }
            // Detaching runs whether the dialog returned OK or not, so the temporary form and
            // controller no longer listen to each other or to the model.
            kalkulatorForm.OdsubskrybujSieOdWlasciwosci();
            kalkulatorKontrola.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// A label whose text contains a question mark shows no usable value, so WspU is left
        /// unchanged. Any other text is copied as it stands.
        /// </summary>
        private void L_UmaxNFOS_Click(object sender, EventArgs e)
        {
            if (!(sender as Label).Text.Contains('?'))
            {
                otwor.WspU = (sender as Label).Text;
            }
        }

        private void TB_Wsp_g_TextChanged(object sender, EventArgs e)
        {
            otwor.Wsp_g = (sender as TextBox).Text;
        }

        /// <summary>
        /// This follows the same pattern as the U help dialog: the chosen value is stored as a
        /// two-decimal string only on OK.
        /// </summary>
        private void B_Wsp_g_Click(object sender, EventArgs e)
        {
            PomocWsp_gOkna wspolczynnikCalkowitejEnergiiSlonecznej = new PomocWsp_gOkna();
            if (wspolczynnikCalkowitejEnergiiSlonecznej.ShowDialog() == DialogResult.OK)
            {
                otwor.Wsp_g = wspolczynnikCalkowitejEnergiiSlonecznej.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// Wsp_fc is a decimal in the model, so the control value is assigned without text
        /// conversion.
        /// </summary>
        private void NUD_Wsp_fc_ValueChanged(object sender, EventArgs e)
        {
            otwor.Wsp_fc = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Unlike the moving-elements button below, this stores the chosen decimal directly, not a
        /// formatted string.
        /// </summary>
        private void B_Wsp_fc_Click(object sender, EventArgs e)
        {
            PomocWsp_fcOkna wspolczunikRedukcjiCalkowitejEnergiiSlonecznej = new PomocWsp_fcOkna();
            if (wspolczunikRedukcjiCalkowitejEnergiiSlonecznej.ShowDialog() == DialogResult.OK)
            {
                otwor.Wsp_fc = wspolczunikRedukcjiCalkowitejEnergiiSlonecznej.wybranaWartosc;
            }
        }

        private void TB_Emisyjnosc_TextChanged(object sender, EventArgs e)
        {
            otwor.Emisyjnosc = (sender as TextBox).Text;
        }

        private void CB_Nachylenie_Changed(object sender, EventArgs e)
        {
            // Text that is not a non-negative whole number, such as a box cleared while typing,
            // leaves the slope unchanged.
            uint nachylenie;
            if (uint.TryParse((sender as ComboBox).Text, out nachylenie))
            {
                otwor.NachylenieDoPoziomu = nachylenie;
            }
        }

        /// <summary>
        /// The decimal value is cast to uint, which drops any fraction, so 3.7 would become 3.
        /// </summary>
        private void NUD_Ilosc_ValueChanged(object sender, EventArgs e)
        {
            otwor.Ilosc = (uint)(sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Typical-size text is read as "name (width … height)". The part between the first '(' and
        /// the last ')' is split at its first and last space, so "Okno (90 x 120)" gives width "90"
        /// and height "120". Text without parentheses, or without a space inside them, such as a
        /// size typed halfway, leaves the dimensions unchanged.
        /// </summary>
        private void CB_WymiarTypowy_Changed(object sender, EventArgs e)
        {
            // The raw name is stored before parsing, so it is kept even when the parsing below
            // returns early.
            otwor.NazwaWymiaruTypowego = (sender as ComboBox).Text;
            string tekst = otwor.NazwaWymiaruTypowego;
            if (tekst != string.Empty)
            {
                int pozycja1 = tekst.IndexOf('(');
                int pozycja2 = tekst.LastIndexOf(')');
                if (pozycja1 < 0 || pozycja2 <= pozycja1)
                {
                    return;
                }
                // For "Okno (90 x 120)", '(' is at index 5 and ')' at 14, so Substring(6, 8) gives
                // "90 x 120".
                tekst = tekst.Substring(pozycja1 + 1, pozycja2 - pozycja1 - 1);

                // The first space in "90 x 120" is at index 2, so the width is "90". With a single
                // space, as in "90 120", the first and last spaces coincide and the split still
                // works.
                pozycja2 = tekst.IndexOf(' ');
                if (pozycja2 < 0)
                {
                    return;
                }
                string szerokosc = tekst.Substring(0, pozycja2);

                // The last space is at index 4, so Substring(5, 3) gives "120".
                pozycja1 = tekst.LastIndexOf(' ');
                string wysokosc = tekst.Substring(pozycja1 + 1, tekst.Length - pozycja1 - 1);

                // Only the model is updated here. Area recalculation is triggered from the width
                // and height text handlers, not from this method.
                otwor.Szerokosc = szerokosc;
                otwor.Wysokosc = wysokosc;
            }
        }

        /// <summary>
        /// Every change to width, height or area text triggers PrzeliczPowierzchnie, so the area
        /// follows the dimensions whenever both can be converted to numbers.
        /// </summary>
        private void TB_Szerokosc_TextChanged(object sender, EventArgs e)
        {
            otwor.Szerokosc = (sender as TextBox).Text;
            PrzeliczPowierzchnie();
        }

        private void TB_Wysokosc_TextChanged(object sender, EventArgs e)
        {
            otwor.Wysokosc = (sender as TextBox).Text;
            PrzeliczPowierzchnie();
        }

        /// <summary>
        /// A typed area is stored and then recomputed at once. When width and height both convert,
        /// their product overwrites what was typed. When either does not, the typed value stays.
        /// </summary>
        private void TB_Powierzchnia_TextChanged(object sender, EventArgs e)
        {
            otwor.Powierzchnia = (sender as TextBox).Text;
            PrzeliczPowierzchnie();
        }

        /// <summary>
        /// The calculator gets a clone of the stored KP, and its Figury list is rebuilt from clones
        /// of each figure. Edits in the dialog therefore change neither the stored figures nor the
        /// list, and cancelling keeps the old area calculation.
        /// </summary>
        private void B_Powierzchnia_KALK_Click(object sender, EventArgs e)
        {
            Model.KalkPowierzchni.KP kalk = null;
            if (otwor.powierzchnia_KP == null)
            {
                kalk = new Model.KalkPowierzchni.KP();
            }
            else
            {
                kalk = (Model.KalkPowierzchni.KP)otwor.powierzchnia_KP.Clone();
                kalk.Figury = new List<Model.KalkPowierzchni.FiguraGeometryczna>();
                foreach (var f in otwor.powierzchnia_KP.Figury)
                {
                    kalk.Figury.Add((Model.KalkPowierzchni.FiguraGeometryczna)f.Clone());
                }
            }
            FormularzKalkulatorP kalkulatorForm = new FormularzKalkulatorP(false);
            K_KalkulatorP kalkulatorKontrola = new K_KalkulatorP(false);
            kalkulatorKontrola.ZasubskrybujSieNaKontrolkiI_PodlinkujObiektDanych(kalkulatorForm, kalk);
            kalkulatorForm.ZasubskrybujSieNaWlasciwosci(kalk);
            kalk.OdswiezDane();

            if (kalkulatorForm.ShowDialog() == DialogResult.OK)
            {
                otwor.powierzchnia_KP = kalk;
                // The total is rounded to two places and stored as text, for example 3.456 becomes
                // "3.46".
                otwor.Powierzchnia = Math.Round((double)otwor.powierzchnia_KP.LacznaPowierzchnia, 2).ToString("0.00");

                // The stored numeric area, rounded to two places, is compared with the calculator
                // total. A match logs the transfer as successful. A difference logs a warning that
                // the area from width and height takes precedence.
                if (Math.Round(otwor.Powierzchnia_NUM, 2) == (decimal)Math.Round((double)otwor.powierzchnia_KP.LacznaPowierzchnia, 2))
                {
                    Loger.LogujEkran("Wyniki obliczeń kalkulatora zostały pomyślnie przeniesione do programu głównego", IstotnosciLogow.WaznaInformacja);
                }
                else
                {
                    Loger.LogujEkran("Powierzchnia obliczona z wymiarów ma pierwszeństwo przed powierzchnią obliczoną w kalkulatorze", IstotnosciLogow.Ostrzezenie);
                }
            }
            // As with the U-value calculator, the temporary form and controller are detached
            // whatever the dialog result.
            kalkulatorForm.OdsubskrybujSieOdWlasciwosci();
            kalkulatorKontrola.OdsubskrybujSieOdKontrolek();
        }

        /// <summary>
        /// A glazed share of zero forces Wsp_g to "0". Raising the share again later does not
        /// restore the previous g value.
        /// </summary>
        private void NUD_UdzialSzyby_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialPowierzchniSzklonej = (sender as NumericUpDown).Value;
            if (otwor.UdzialPowierzchniSzklonej == 0)
            {
                otwor.Wsp_g = "0";
            }
        }

        private void TB_Rse_TextChanged(object sender, EventArgs e)
        {
            otwor.OporRse = (sender as TextBox).Text;
        }

        private void CB_Orientacja_Changed(object sender, EventArgs e)
        {
            otwor.Orientacja = (sender as ComboBox).Text;
        }

        /// <summary>
        /// This flag is only stored here. No recalculation in this class reads it.
        /// </summary>
        private void CHB_ZacienienieWspolne_CheckedChanged(object sender, EventArgs e)
        {
            otwor.CzyZacienienieWspolne = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// This is the manually entered shading factor. When computed shading is on,
        /// PrzeliczZacienienie overwrites it after each relevant change.
        /// </summary>
        private void NUD_WspolczynnikZacienienia_ValueChanged(object sender, EventArgs e)
        {
            otwor.WspolczynnikZacienienia_Z = (sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Turning computed shading on recalculates at once. Turning it off leaves the last
        /// computed or entered factor in place, because PrzeliczZacienienie does nothing then.
        /// </summary>
        private void CHB_ObliczZacienienie_CheckedChanged(object sender, EventArgs e)
        {
            otwor.CzyZacienienieObliczeniowe = (sender as CheckBox).Checked;
            PrzeliczZacienienie();
        }

        /// <summary>
        /// The same pattern applies to each of the three angles: store the value as uint, dropping
        /// any fraction, then recalculate shading. An angle of 0 makes its factor count as 1.
        /// </summary>
        private void NUD_KatOtoczenie_ValueChanged(object sender, EventArgs e)
        {
            otwor.OtoczenieKat = (uint)(sender as NumericUpDown).Value;
            PrzeliczZacienienie();
        }

        private void NUD_KatPionowy_ValueChanged(object sender, EventArgs e)
        {
            otwor.ElementPionowyKat = (uint)(sender as NumericUpDown).Value;
            PrzeliczZacienienie();
        }

        /// <summary>
        /// The dialog gets the live model object, not a copy, and its result is ignored, so nothing
        /// here decides whether its changes are kept.
        /// </summary>
        private void B_Kat_Click(object sender, EventArgs e)
        {
            PomocZewnElemZacieniajace zewnElemZacieniajaceForm = new PomocZewnElemZacieniajace(otwor);
            zewnElemZacieniajaceForm.ShowDialog();
        }

        private void NUD_KatPoziomy_ValueChanged(object sender, EventArgs e)
        {
            otwor.ElementPoziomyKat = (uint)(sender as NumericUpDown).Value;
            PrzeliczZacienienie();
        }

        /// <summary>
        /// The overall share is stored first. PrzeliczUdzialCzasuUzyciaElementow then either
        /// spreads it to all twelve months or, in individual mode, replaces it with the monthly
        /// average. Shading is recomputed last, with whichever share survived.
        /// </summary>
        private void NUD_UdzialCzasuUzyciaElementow_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
            PrzeliczZacienienie();
        }

        /// <summary>
        /// The moving-element fc is stored as text. PrzeliczZacienienie reads its parsed form,
        /// Wsp_fcRuchomeElementy_NUM.
        /// </summary>
        private void TB_Wsp_fc_RuchomeElementy_TextChanged(object sender, EventArgs e)
        {
            otwor.Wsp_fcRuchomeElementy = (sender as TextBox).Text;
            PrzeliczZacienienie();
        }

        /// <summary>
        /// Unlike B_Wsp_fc_Click, this stores the chosen value as a two-decimal string, because the
        /// target property is text.
        /// </summary>
        private void B_Wsp_fc_RuchomeElementy_Click(object sender, EventArgs e)
        {
            PomocWsp_fcOkna wspolczunikRedukcjiCalkowitejEnergiiSlonecznej = new PomocWsp_fcOkna();
            if (wspolczunikRedukcjiCalkowitejEnergiiSlonecznej.ShowDialog() == DialogResult.OK)
            {
                otwor.Wsp_fcRuchomeElementy = wspolczunikRedukcjiCalkowitejEnergiiSlonecznej.wybranaWartosc.ToString("0.00");
            }
        }

        /// <summary>
        /// Switching modes does not recompute anything by itself. The next share change applies the
        /// new mode.
        /// </summary>
        private void CHB_WartosciIndywidualneUdzialuCzasu_CheckedChanged(object sender, EventArgs e)
        {
            otwor.CzyUdzialCzasuUzyciaElementowIndywidualny = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Each of the twelve monthly handlers stores its month and recomputes. In individual mode
        /// the overall share becomes the new average. Otherwise the month just set is overwritten
        /// with the overall share. None of them calls PrzeliczZacienienie itself.
        /// </summary>
        private void NUD_UdzialCzasuUzyciaElementow_1_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow1 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_2_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow2 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_3_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow3 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_4_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow4 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_5_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow5 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_6_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow6 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_7_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow7 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_8_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow8 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_9_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow9 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_10_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow10 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_11_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow11 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        private void NUD_UdzialCzasuUzyciaElementow_12_ValueChanged(object sender, EventArgs e)
        {
            otwor.UdzialCzasuUzyciaElementow12 = (sender as NumericUpDown).Value;
            PrzeliczUdzialCzasuUzyciaElementow();
        }

        /// <summary>
        /// The validation method depends on the parent context. A non-empty result is an error text
        /// shown as an error log, and the form stays open. An empty result closes the form with OK.
        /// If neither parent is set, no check runs and the form closes.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            string wynik = string.Empty;
            if (przegrodaOtworu != null)
            {
                wynik = otwor.Sprawdz();
            }
            else if (zyski != null)
            {
                wynik = otwor.SprawdzDlaPrzestrzeniNieogrzewanej();
            }
            if (wynik != string.Empty)
            {
                Loger.LogujEkran($"Niepoprawne dane: {wynik}", IstotnosciLogow.Blad);
            }
            else
            {
                // Setting DialogResult before Close is what lets formularz_FormClosing skip the
                // confirmation question.
                formularz.DialogResult = DialogResult.OK;
                formularz.Close();
            }
        }

        /// <summary>
        /// Any close without an OK result, such as the window's close box or Cancel, asks for
        /// confirmation. The default button is the second one, No, so pressing Enter keeps the
        /// window open. Answering No cancels the close, and Yes lets it proceed.
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formularz.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Czy na pewno chcesz zamknąć to okno bez zapamiętania zmian?",
                        Stale.NazwaProgramu, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        #region FUNKCJE WEWNĘTRZNE

        /// <summary>
        /// In individual mode the overall share is the plain average of the twelve months. For
        /// example, eleven months at 0 and one at 0.6 give 0.6 / 12 = 0.05. Otherwise the overall
        /// share is copied into all twelve months.
        /// </summary>
        private void PrzeliczUdzialCzasuUzyciaElementow()
        {
            if (otwor.CzyUdzialCzasuUzyciaElementowIndywidualny == true)
            {
                otwor.UdzialCzasuUzyciaElementow = (otwor.UdzialCzasuUzyciaElementow1 + otwor.UdzialCzasuUzyciaElementow2 + otwor.UdzialCzasuUzyciaElementow3 +
                otwor.UdzialCzasuUzyciaElementow4 + otwor.UdzialCzasuUzyciaElementow5 + otwor.UdzialCzasuUzyciaElementow6 + otwor.UdzialCzasuUzyciaElementow7 +
                otwor.UdzialCzasuUzyciaElementow8 + otwor.UdzialCzasuUzyciaElementow9 + otwor.UdzialCzasuUzyciaElementow10 + otwor.UdzialCzasuUzyciaElementow11 + otwor.UdzialCzasuUzyciaElementow12) / 12;
            }
            else
            {
                otwor.UdzialCzasuUzyciaElementow1 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow2 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow3 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow4 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow5 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow6 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow7 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow8 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow9 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow10 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow11 = otwor.UdzialCzasuUzyciaElementow;
                otwor.UdzialCzasuUzyciaElementow12 = otwor.UdzialCzasuUzyciaElementow;
            }
        }

        /// <summary>
        /// This runs only when computed shading is on. The factor is the product of an exterior
        /// part (surroundings × vertical × horizontal) and a moving-element part. Each factor
        /// starts at 1, so a zero angle or an empty share leaves its part neutral.
        /// </summary>
        private void PrzeliczZacienienie()
        {
            if (otwor.CzyZacienienieObliczeniowe == true)
            {
                decimal zewnetrzneElementyZacieniajaceCalosc = 1;
                decimal otoczenie = 1;
                decimal pion = 1;
                decimal poziom = 1;

                decimal udzialPowierzchni = 1;
                decimal wspolczynnikZacienienia_Z = 1;

                // Latitude is parsed from the global certificate's environment data as a whole
                // number. A parse failure or an error in any factor function sends control to the
                // catch, which shows "?.??" in the group caption and keeps the exterior part at 1
                // for the product below.
                try
                {
                    if (otwor.OtoczenieKat != 0)
                    {
                        // Orientation comes from the parent partition when there is one, otherwise
                        // from the opening itself.
                        otoczenie = ZewnetrzneElementyZacieniajace.Otoczenie(uint.Parse(Program.certyfikat.srodowisko.SzerokoscGeograficzna), otwor.OtoczenieKat,
                            (przegrodaOtworu == null) ? (otwor.Orientacja) : (przegrodaOtworu.Orientacja));
                    }

                    if (otwor.ElementPionowyKat != 0)
                    {
                        pion = ZewnetrzneElementyZacieniajace.Pion(uint.Parse(Program.certyfikat.srodowisko.SzerokoscGeograficzna), otwor.ElementPionowyKat,
                            (przegrodaOtworu == null) ? (otwor.Orientacja) : (przegrodaOtworu.Orientacja));
                    }

                    if (otwor.ElementPoziomyKat != 0)
                    {
                        poziom = ZewnetrzneElementyZacieniajace.Poziom(uint.Parse(Program.certyfikat.srodowisko.SzerokoscGeograficzna), otwor.ElementPoziomyKat,
                            (przegrodaOtworu == null) ? (otwor.Orientacja) : (przegrodaOtworu.Orientacja));
                    }

                    // The factors multiply, for example 0.9 × 0.9 × 1 = 0.81, and the caption
                    // shows "Zewnętrzne elementy zacieniające: 0.81".
                    zewnetrzneElementyZacieniajaceCalosc = otoczenie * pion * poziom;
                    formularz.GB_ZewnetrzneElementy.Text = "Zewnętrzne elementy zacieniające: " + zewnetrzneElementyZacieniajaceCalosc.ToString("0.00");
                }
                catch
                {
                    formularz.GB_ZewnetrzneElementy.Text = "Zewnętrzne elementy zacieniające: ?.??";
                }
                try
                {
                    // With use share s and fc, the part is 1 − s + s × fc. For example, s = 0.5
                    // and fc = 0.6 give 1 − 0.5 + 0.3 = 0.8. When s is 0 the part stays 1 and fc
                    // is not read.
                    if (otwor.UdzialCzasuUzyciaElementow > 0)
                    {
                        // A Wsp_fcRuchomeElementy_NUM of decimal.MinValue is treated as an
                        // unreadable fc. The throw routes it to the catch, which shows "?.??" and
                        // keeps this part at 1.
                        if (otwor.Wsp_fcRuchomeElementy_NUM == decimal.MinValue)
                        {
                            throw new Exception();
                        }
                        else
                        {
                            udzialPowierzchni = 1 - otwor.UdzialCzasuUzyciaElementow + otwor.UdzialCzasuUzyciaElementow * otwor.Wsp_fcRuchomeElementy_NUM;
                        }
                    }
                    formularz.GB_RuchomeElementy.Text = "Ruchome elementy zacieniające: " + udzialPowierzchni.ToString("0.00");
                }
                catch
                {
                    formularz.GB_RuchomeElementy.Text = "Ruchome elementy zacieniające: ?.??";
                }

                try
                {
                    // The two parts multiply, for example 0.81 × 0.8 = 0.648, and the result
                    // replaces the model's shading factor. This happens even if one part fell back
                    // to 1 above.
                    wspolczynnikZacienienia_Z = zewnetrzneElementyZacieniajaceCalosc * udzialPowierzchni;
                    otwor.WspolczynnikZacienienia_Z = wspolczynnikZacienienia_Z;
                }
                catch
                {
                }
            }
        }



        /// <summary>
        /// The area is width × height, formatted with two decimals in the current culture, for
        /// example 1.2 × 1.5 gives "1.80". If either text does not convert, such as an empty box,
        /// the exception is swallowed and the area keeps its previous value.
        /// </summary>
        private void PrzeliczPowierzchnie()
        {
            try
            {
                otwor.Powierzchnia = (Convert.ToDecimal(otwor.Szerokosc) * Convert.ToDecimal(otwor.Wysokosc)).ToString("0.00");
            }
            catch
            {
            }
        }

        #endregion FUNKCJE WEWNĘTRZNE

        #endregion obsługa kontrolek

        /// <summary>
        /// The null check covers the case where the controls were never subscribed. Each removal
        /// builds a new delegate for the same method and instance, which equals the one added
        /// earlier, so the original subscription is removed.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (formularz != null)
            {
                formularz.TB_Nazwa.TextChanged -= new EventHandler(TB_Nazwa_TextChanged);
                formularz.CHB_DrzwiZewnLubGarazowe.CheckedChanged -= new EventHandler(CHB_DrzwiZewnLubGarazowe_CheckedChanged);
                formularz.TB_Id.TextChanged -= new EventHandler(TB_Id_TextChanged);
                formularz.B_GenerujNazwe.Click -= new EventHandler(B_GenerujNazwe_Click);
                formularz.TB_WspU.TextChanged -= new EventHandler(TB_WspU_TextChanged);
                formularz.B_WspU.Click -= new EventHandler(B_WspU_Click);
                formularz.B_WspU_KALK.Click -= new EventHandler(B_WspU_KALK_Click);

                formularz.L_UmaxNFOS.Click -= new EventHandler(L_UmaxNFOS_Click);
                formularz.TB_Wsp_g.TextChanged -= new EventHandler(TB_Wsp_g_TextChanged);
                formularz.B_Wsp_g.Click -= new EventHandler(B_Wsp_g_Click);
                formularz.NUD_Wsp_fc.ValueChanged -= new EventHandler(NUD_Wsp_fc_ValueChanged);
                formularz.B_Wsp_fc.Click -= new EventHandler(B_Wsp_fc_Click);
                formularz.TB_Emisyjnosc.TextChanged -= new EventHandler(TB_Emisyjnosc_TextChanged);
                formularz.CB_Nachylenie.TextChanged -= new EventHandler(CB_Nachylenie_Changed);
                formularz.CB_Nachylenie.SelectedIndexChanged -= new EventHandler(CB_Nachylenie_Changed);
                formularz.NUD_Ilosc.ValueChanged -= new EventHandler(NUD_Ilosc_ValueChanged);
                formularz.CB_WymiarTypowy.TextChanged -= new EventHandler(CB_WymiarTypowy_Changed);
                formularz.CB_WymiarTypowy.SelectedIndexChanged -= new EventHandler(CB_WymiarTypowy_Changed);
                formularz.TB_Szerokosc.TextChanged -= new EventHandler(TB_Szerokosc_TextChanged);
                formularz.TB_Wysokosc.TextChanged -= new EventHandler(TB_Wysokosc_TextChanged);
                formularz.TB_Powierzchnia.TextChanged -= new EventHandler(TB_Powierzchnia_TextChanged);
                formularz.B_Powierzchnia_KALK.Click -= new EventHandler(B_Powierzchnia_KALK_Click);
                formularz.NUD_UdzialSzyby.ValueChanged -= new EventHandler(NUD_UdzialSzyby_ValueChanged);
                formularz.TB_Rse.TextChanged -= new EventHandler(TB_Rse_TextChanged);

                formularz.CB_Orientacja.TextChanged -= new EventHandler(CB_Orientacja_Changed);
                formularz.CB_Orientacja.SelectedIndexChanged -= new EventHandler(CB_Orientacja_Changed);
                formularz.CHB_ZacienienieWspolne.CheckedChanged -= new EventHandler(CHB_ZacienienieWspolne_CheckedChanged);
                formularz.NUD_WspolczynnikZacienienia.ValueChanged -= new EventHandler(NUD_WspolczynnikZacienienia_ValueChanged);
                formularz.CHB_ObliczZacienienie.CheckedChanged -= new EventHandler(CHB_ObliczZacienienie_CheckedChanged);
                formularz.NUD_KatOtoczenie.ValueChanged -= new EventHandler(NUD_KatOtoczenie_ValueChanged);
                formularz.NUD_KatPionowy.ValueChanged -= new EventHandler(NUD_KatPionowy_ValueChanged);
                formularz.B_Kat.Click -= new EventHandler(B_Kat_Click);
                formularz.NUD_KatPoziomy.ValueChanged -= new EventHandler(NUD_KatPoziomy_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_ValueChanged);
                formularz.TB_Wsp_fc_RuchomeElementy.TextChanged -= new EventHandler(TB_Wsp_fc_RuchomeElementy_TextChanged);
                formularz.B_Wsp_fc_RuchomeElementy.Click -= new EventHandler(B_Wsp_fc_RuchomeElementy_Click);


                formularz.CHB_WartosciIndywidualneUdzialuCzasu.CheckedChanged -= new EventHandler(CHB_WartosciIndywidualneUdzialuCzasu_CheckedChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_1.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_1_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_2.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_2_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_3.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_3_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_4.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_4_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_5.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_5_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_6.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_6_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_7.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_7_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_8.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_8_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_9.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_9_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_10.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_10_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_11.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_11_ValueChanged);
                formularz.NUD_UdzialCzasuUzyciaElementow_12.ValueChanged -= new EventHandler(NUD_UdzialCzasuUzyciaElementow_12_ValueChanged);

                formularz.B_OK.Click -= new EventHandler(B_OK_Click);
                formularz.FormClosing -= new FormClosingEventHandler(formularz_FormClosing);
            }
        }

        /// <summary>
        /// The cast throws if the object is not an Otwor. This link must be made before any control
        /// event fires, because every handler dereferences otwor.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            otwor = (Model.Otwor)obiektDanych;
        }

    }



}
