/*
 * A Windows Forms dialog that shows one window and door improvement and keeps its controls in step
 * with a UsprawnienieOGO model object. The constructor fills the list of typical joinery from the
 * database and hides the CR and CM inputs when czyInfiltracja is set. ZasubskrybujSieNaWlasciwosci
 * then stores the model in the usprawnienie field and attaches one handler per model event, and
 * each handler copies the changed property into its control. OdsubskrybujSieOdWlasciwosci detaches
 * the same handlers, so it must follow a subscribe call. The static CzyInfiltracja and
 * WypelnijListePomieszczen work without a form instance.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Formularz usprawnienia stolarki (wymiana, zamurowanie, wentylacja pomieszczeń)
    /// </summary>
    public partial class FormularzUsprawnienieOGO : Form, KlasaWidoku
    {
        /// <summary>
        /// Set only by ZasubskrybujSieNaWlasciwosci.
        /// </summary>
        private Model.UsprawnienieOGO usprawnienie;

        /// <summary>
        /// Of its parameters, the constructor reads only czyGrupa (for the title) and
        /// czyInfiltracja (to hide controls). Subscribing attaches handlers but does not push
        /// current values, so the controls stay empty until the model raises its change events.
        /// </summary>
        internal FormularzUsprawnienieOGO(bool czyGrupa, Model.UsprawnienieOGO usprawnienie, Kontroler.K_Optymalizacja kOpty,
            bool czyInfiltracja, PrzeznaczenieBudynku2014 przeznaczenie)
        {
            this.InitializeComponent();
            // For example, czyGrupa true gives NazwaProgramu + " - usprawnienie grupy stolarki",
            // and false gives NazwaProgramu + " - usprawnienie stolarki".
            this.Text = Stale.NazwaProgramu + " - usprawnienie " + (czyGrupa ? "grupy stolarki" : "stolarki");

            //stolarka typowa z bazy danych: nazwa, U, g, a
            DataTable stolarka = Program.BazaDanych == null ? null : Program.BazaDanych.Tables[Konfiguracja.TabelaStolarkaTypowa];
            if (stolarka != null)
            {
                foreach (DataRow wiersz in stolarka.Rows)
                {
                    // Subitems go in column order name, U, g, a. A DBNull cell turns into an empty
                    // string through ToString, so empty database fields show as blank cells
                    // instead of throwing.
                    this.LV_StolarkaTypowa.Items.Add(new ListViewItem(new string[] {
                        wiersz[Konfiguracja.PoleNazwa_TabelaStolarkaTypowa].ToString(),
                        wiersz[Konfiguracja.PoleWspU_TabelaStolarkaTypowa].ToString(),
                        wiersz[Konfiguracja.PoleWsp_g_TabelaStolarkaTypowa].ToString(),
                        wiersz[Konfiguracja.PoleWsp_a_TabelaStolarkaTypowa].ToString() }));
                }
            }

            //parametry wentylacji mechanicznej nie dotyczą infiltracji
            if (czyInfiltracja)
            {
                // The chained assignment sets the label, text box and button all to false in one
                // statement; the same is done for CM below.
                this.L_WspCR.Visible = this.TB_WspCR.Visible = this.B_WspCR.Visible = false;
                this.L_WspCM.Visible = this.TB_WspCM.Visible = this.B_WspCM.Visible = false;
            }
        }

        /// <summary>
        /// Pomieszczenia z wentylacją mechaniczną nawiewną lub nawiewno-wywiewną; ta sama reguła co
        /// K_UsprawnienieOGO.CzyInfiltracja dla usprawnienia
        /// </summary>
        internal static bool CzyInfiltracja(Model.Pomieszczenie pomieszczenie)
        {
            // The names must match exactly, including case and Polish letters. Any other value
            // returns false, for example "mechaniczna wywiewna" or null. A null pomieszczenie
            // throws before any comparison.
            return pomieszczenie.RodzajWentylacji == "mechaniczna nawiewna" ||
                pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna" ||
                pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo";
        }

        /// <summary>
        /// Empty body: this form has nothing to rebuild when the view is reinitialised.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a UsprawnienieOGO. Each call
        /// adds another set of handlers, so calls must pair one to one with
        /// OdsubskrybujSieOdWlasciwosci; otherwise a later model change updates the same control
        /// more than once.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(Model.KlasaModelu obiektModelu)
        {
            usprawnienie = (Model.UsprawnienieOGO)obiektModelu;
            usprawnienie.NazwaChanged += new Model.UsprawnienieOGO.NazwaDelegate(u_NazwaChanged);
            usprawnienie.SposobRealizacjiChanged += new Model.UsprawnienieOGO.SposobRealizacjiDelegate(u_SposobRealizacjiChanged);
            usprawnienie.ZamurowanieChanged += new Model.UsprawnienieOGO.ZamurowanieDelegate(u_ZamurowanieChanged);
            usprawnienie.RodzajWentylacjiChanged += new Model.UsprawnienieOGO.RodzajWentylacjiDelegate(u_RodzajWentylacjiChanged);
            usprawnienie.WspUChanged += new Model.UsprawnienieOGO.WspUDelegate(u_WspUChanged);
            usprawnienie.Wsp_gChanged += new Model.UsprawnienieOGO.Wsp_gDelegate(u_Wsp_gChanged);
            usprawnienie.WspPrzeplywu_aChanged += new Model.UsprawnienieOGO.WspPrzeplywu_aDelegate(u_WspPrzeplywu_aChanged);
            usprawnienie.WspCrChanged += new Model.UsprawnienieOGO.WspCrDelegate(u_WspCrChanged);
            usprawnienie.WspCmChanged += new Model.UsprawnienieOGO.WspCmDelegate(u_WspCmChanged);
            usprawnienie.DlugoscSzczelin_lChanged += new Model.UsprawnienieOGO.DlugoscSzczelin_lDelegate(u_DlugoscSzczelin_lChanged);
            usprawnienie.NazwaWymiaruTypowegoChanged += new Model.UsprawnienieOGO.NazwaWymiaruTypowegoDelegate(u_NazwaWymiaruTypowegoChanged);
            usprawnienie.SzerokoscChanged += new Model.UsprawnienieOGO.SzerokoscDelegate(u_SzerokoscChanged);
            usprawnienie.WysokoscChanged += new Model.UsprawnienieOGO.WysokoscDelegate(u_WysokoscChanged);
            usprawnienie.PowierzchniaChanged += new Model.UsprawnienieOGO.PowierzchniaDelegate(u_PowierzchniaChanged);
            usprawnienie.UdzialPowierzchniSzklonejChanged += new Model.UsprawnienieOGO.UdzialPowierzchniSzklonejDelegate(u_UdzialPowierzchniSzklonejChanged);
            usprawnienie.IloscChanged += new Model.UsprawnienieOGO.IloscDelegate(u_IloscChanged);
            usprawnienie.KosztTermomodernizacjaStolarkiChanged += new Model.UsprawnienieOGO.KosztTermomodernizacjaStolarkiDelegate(u_KosztTermomodernizacjaStolarkiChanged);
            usprawnienie.KosztMontazStolarkiChanged += new Model.UsprawnienieOGO.KosztMontazStolarkiDelegate(u_KosztMontazStolarkiChanged);
            usprawnienie.KosztZamurowanieStolarkiChanged += new Model.UsprawnienieOGO.KosztZamurowanieStolarkiDelegate(u_KosztZamurowanieStolarkiChanged);
            usprawnienie.KosztModernizacjaWentylacjiChanged += new Model.UsprawnienieOGO.KosztModernizacjaWentylacjiDelegate(u_KosztModernizacjaWentylacjiChanged);
            usprawnienie.StawkaVATChanged += new Model.UsprawnienieOGO.StawkaVATDelegate(u_StawkaVATChanged);
            usprawnienie.PodstawaPrzyjeciaWycenyChanged += new Model.UsprawnienieOGO.PodstawaPrzyjeciaWycenyDelegate(u_PodstawaPrzyjeciaWycenyChanged);
            usprawnienie.UwagiDoProjektowaniaChanged += new Model.UsprawnienieOGO.UwagiDoProjektowaniaDelegate(u_UwagiDoProjektowaniaChanged);
            usprawnienie.WentylacjaWpomieszczeniachChanged += new Model.UsprawnienieOGO.WentylacjaWpomieszczeniachDelegate(u_WentylacjaWpomieszczeniachChanged);
        }

        /// <summary>
        /// The handlers from here on copy a single model property into its control, and they run on
        /// whatever thread raised the model event.
        /// </summary>
        private void u_NazwaChanged(object sender, EventArgs e) { TB_Nazwa.Text = usprawnienie.Nazwa; }
        private void u_SposobRealizacjiChanged(object sender, EventArgs e) { TB_SposobRealizacji.Text = usprawnienie.SposobRealizacji; }
        /// <summary>
        /// Only the three listed values select a radio button. If Zamurowanie holds any other
        /// value, nothing changes and the previous selection stays visible.
        /// </summary>
        private void u_ZamurowanieChanged(object sender, EventArgs e)
        {
            if (usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Brak)
                RB_ZamurowanieBrak.Checked = true;
            else if (usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Czesciowe)
                RB_ZamurowanieCzesciowe.Checked = true;
            else if (usprawnienie.Zamurowanie == RodzajeZamurowanStolarki.Pelne)
                RB_ZamurowaniePelne.Checked = true;
        }
        /// <summary>
        /// Setting Text on a combo box does not require the value to be one of its items, so an
        /// unknown ventilation type still shows as text.
        /// </summary>
        private void u_RodzajWentylacjiChanged(object sender, EventArgs e) { CB_Wentylacja.Text = usprawnienie.RodzajWentylacji; }
        private void u_WspUChanged(object sender, EventArgs e) { TB_WspU.Text = usprawnienie.WspU; }
        private void u_Wsp_gChanged(object sender, EventArgs e) { TB_Wsp_g.Text = usprawnienie.Wsp_g; }
        private void u_WspPrzeplywu_aChanged(object sender, EventArgs e) { TB_WspPrzeplywu.Text = usprawnienie.WspPrzeplywu_a; }
        private void u_WspCrChanged(object sender, EventArgs e) { TB_WspCR.Text = usprawnienie.WspCr; }
        private void u_WspCmChanged(object sender, EventArgs e) { TB_WspCM.Text = usprawnienie.WspCm; }
        private void u_DlugoscSzczelin_lChanged(object sender, EventArgs e) { TB_DlugoscSzczelin.Text = usprawnienie.DlugoscSzczelin_l; }
        private void u_NazwaWymiaruTypowegoChanged(object sender, EventArgs e) { CB_WymiarTypowy.Text = usprawnienie.NazwaWymiaruTypowego; }
        private void u_SzerokoscChanged(object sender, EventArgs e) { TB_Szerokosc.Text = usprawnienie.Szerokosc; }
        private void u_WysokoscChanged(object sender, EventArgs e) { TB_Wysokosc.Text = usprawnienie.Wysokosc; }
        private void u_PowierzchniaChanged(object sender, EventArgs e) { TB_Powierzchnia.Text = usprawnienie.Powierzchnia; }
        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException when the model value lies outside
        /// the control's Minimum to Maximum range. The same holds for NUD_Ilosc below.
        /// </summary>
        private void u_UdzialPowierzchniSzklonejChanged(object sender, EventArgs e) { NUD_UdzialSzyby.Value = usprawnienie.UdzialPowierzchniSzklonej; }
        private void u_IloscChanged(object sender, EventArgs e) { NUD_Ilosc.Value = usprawnienie.Ilosc; }
        private void u_KosztTermomodernizacjaStolarkiChanged(object sender, EventArgs e) { TB_KosztTermoStolarki.Text = usprawnienie.KosztTermomodernizacjaStolarki; }
        private void u_KosztMontazStolarkiChanged(object sender, EventArgs e) { TB_KosztMontazStolarki.Text = usprawnienie.KosztMontazStolarki; }
        private void u_KosztZamurowanieStolarkiChanged(object sender, EventArgs e) { TB_KosztZamurowanieStolarki.Text = usprawnienie.KosztZamurowanieStolarki; }
        private void u_KosztModernizacjaWentylacjiChanged(object sender, EventArgs e) { TB_KosztModernizacjaWentylacji.Text = usprawnienie.KosztModernizacjaWentylacji; }
        private void u_StawkaVATChanged(object sender, EventArgs e) { CB_StawkaVAT.Text = usprawnienie.StawkaVAT; }
        private void u_PodstawaPrzyjeciaWycenyChanged(object sender, EventArgs e) { CB_PodstawaPrzyjeciaWyceny.Text = usprawnienie.PodstawaPrzyjeciaWyceny; }
        private void u_UwagiDoProjektowaniaChanged(object sender, EventArgs e) { TB_Uwagi.Text = usprawnienie.UwagiDoProjektowania; }
        /// <summary>
        /// A change to the room list rebuilds the whole list view and does not edit single rows.
        /// </summary>
        private void u_WentylacjaWpomieszczeniachChanged(object sender, EventArgs e) { OdswiezWentylacje(); }

        /// <summary>
        /// Reads the usprawnienie field, so it needs a prior ZasubskrybujSieNaWlasciwosci call;
        /// before that, the field is null and the call throws.
        /// </summary>
        internal void OdswiezWentylacje()
        {
            WypelnijListePomieszczen(LV_Pomieszczenia, usprawnienie.WentylacjaWpomieszczeniach);
        }

        /// <summary>
        /// One row per room path: lokal and pomieszczenie in columns 1 and 2, then the ventilation
        /// type (the changed one if set) and whether the improvement changes it.
        /// </summary>
        internal static void WypelnijListePomieszczen(ListView lista, System.Collections.Generic.List<Model.SciezkaPomieszczenia> sciezki)
        {
            // The list is cleared first, so repeated refreshes replace the rows and do not add
            // copies. An empty sciezki list leaves the view empty.
            lista.Items.Clear();
            foreach (Model.SciezkaPomieszczenia s in sciezki)
            {
                // Resolves the path to the room object through the certificate controller. The
                // result may be null, which the next line handles.
                Model.Pomieszczenie pom = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(s);
                // The ventilation type comes from the first source that exists: the path's own
                // ParametryWentylacji, then the resolved room, then an empty string. For example,
                // a path with no parameters whose room has "grawitacyjna" shows "grawitacyjna",
                // and a path whose room cannot be found shows a blank cell.
                string rodzaj = s.ParametryWentylacji != null ? s.ParametryWentylacji.RodzajWentylacji : (pom != null ? pom.RodzajWentylacji : string.Empty);
                // Column 0 is left blank, lokal and pomieszczenie fill columns 1 and 2, and column
                // 4 holds "ZMIEŃ" only when CzyWentylacjaZmieniona is true.
                lista.Items.Add(new ListViewItem(new string[] {
                    string.Empty, s.Lokal, s.Pomieszczenie, rodzaj, s.CzyWentylacjaZmieniona ? "ZMIEŃ" : string.Empty }));
            }
        }

        /// <summary>
        /// Delegates are removed by equality, meaning the same target and method, so these new
        /// instances detach the ones added at subscribe time. Removing a handler that was never
        /// attached does nothing, but calling this method before any subscribe throws because
        /// usprawnienie is still null. The field keeps its reference after unsubscribing.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            usprawnienie.NazwaChanged -= new Model.UsprawnienieOGO.NazwaDelegate(u_NazwaChanged);
            usprawnienie.SposobRealizacjiChanged -= new Model.UsprawnienieOGO.SposobRealizacjiDelegate(u_SposobRealizacjiChanged);
            usprawnienie.ZamurowanieChanged -= new Model.UsprawnienieOGO.ZamurowanieDelegate(u_ZamurowanieChanged);
            usprawnienie.RodzajWentylacjiChanged -= new Model.UsprawnienieOGO.RodzajWentylacjiDelegate(u_RodzajWentylacjiChanged);
            usprawnienie.WspUChanged -= new Model.UsprawnienieOGO.WspUDelegate(u_WspUChanged);
            usprawnienie.Wsp_gChanged -= new Model.UsprawnienieOGO.Wsp_gDelegate(u_Wsp_gChanged);
            usprawnienie.WspPrzeplywu_aChanged -= new Model.UsprawnienieOGO.WspPrzeplywu_aDelegate(u_WspPrzeplywu_aChanged);
            usprawnienie.WspCrChanged -= new Model.UsprawnienieOGO.WspCrDelegate(u_WspCrChanged);
            usprawnienie.WspCmChanged -= new Model.UsprawnienieOGO.WspCmDelegate(u_WspCmChanged);
            usprawnienie.DlugoscSzczelin_lChanged -= new Model.UsprawnienieOGO.DlugoscSzczelin_lDelegate(u_DlugoscSzczelin_lChanged);
            usprawnienie.NazwaWymiaruTypowegoChanged -= new Model.UsprawnienieOGO.NazwaWymiaruTypowegoDelegate(u_NazwaWymiaruTypowegoChanged);
            usprawnienie.SzerokoscChanged -= new Model.UsprawnienieOGO.SzerokoscDelegate(u_SzerokoscChanged);
            usprawnienie.WysokoscChanged -= new Model.UsprawnienieOGO.WysokoscDelegate(u_WysokoscChanged);
            usprawnienie.PowierzchniaChanged -= new Model.UsprawnienieOGO.PowierzchniaDelegate(u_PowierzchniaChanged);
            usprawnienie.UdzialPowierzchniSzklonejChanged -= new Model.UsprawnienieOGO.UdzialPowierzchniSzklonejDelegate(u_UdzialPowierzchniSzklonejChanged);
            usprawnienie.IloscChanged -= new Model.UsprawnienieOGO.IloscDelegate(u_IloscChanged);
            usprawnienie.KosztTermomodernizacjaStolarkiChanged -= new Model.UsprawnienieOGO.KosztTermomodernizacjaStolarkiDelegate(u_KosztTermomodernizacjaStolarkiChanged);
            usprawnienie.KosztMontazStolarkiChanged -= new Model.UsprawnienieOGO.KosztMontazStolarkiDelegate(u_KosztMontazStolarkiChanged);
            usprawnienie.KosztZamurowanieStolarkiChanged -= new Model.UsprawnienieOGO.KosztZamurowanieStolarkiDelegate(u_KosztZamurowanieStolarkiChanged);
            usprawnienie.KosztModernizacjaWentylacjiChanged -= new Model.UsprawnienieOGO.KosztModernizacjaWentylacjiDelegate(u_KosztModernizacjaWentylacjiChanged);
            usprawnienie.StawkaVATChanged -= new Model.UsprawnienieOGO.StawkaVATDelegate(u_StawkaVATChanged);
            usprawnienie.PodstawaPrzyjeciaWycenyChanged -= new Model.UsprawnienieOGO.PodstawaPrzyjeciaWycenyDelegate(u_PodstawaPrzyjeciaWycenyChanged);
            usprawnienie.UwagiDoProjektowaniaChanged -= new Model.UsprawnienieOGO.UwagiDoProjektowaniaDelegate(u_UwagiDoProjektowaniaChanged);
            usprawnienie.WentylacjaWpomieszczeniachChanged -= new Model.UsprawnienieOGO.WentylacjaWpomieszczeniachDelegate(u_WentylacjaWpomieszczeniachChanged);
        }
    }
}
