/*
 * Edits the mechanical fastener correction held in a PoprawkaLacznikiMechaniczne model. The
 * constructor fills the lookup tables and the list choices, including one layer number per layer
 * of the given KWPC. ZasubskrybujSieNaWlasciwosci then stores the model and attaches one handler
 * per change event, and each handler copies a model value into its control. The standard version
 * decides which inputs are enabled, and the length box depends on both the version and the
 * recessed-fastener flag. OdsubskrybujSieOdWlasciwosci assumes subscription already ran.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using ALLARA.Model.KalkWspU;

namespace ALLARA.Widok.KalkWspU
{
    /// <summary>
    /// Okno poprawki na łączniki mechaniczne przebijające warstwę izolacji.
    /// </summary>
    public partial class FormularzLacznikiMechaniczne : Form, KlasaWidoku
    {
        /// <summary>
        /// Null until ZasubskrybujSieNaWlasciwosci runs; the version and recessed handlers also
        /// read it to apply their enabling rules.
        /// </summary>
        private PoprawkaLacznikiMechaniczne poprawka;

        /// <summary>
        /// Nazwy typów łączników (klucz: TypyLacznikowMechanicznych).
        /// </summary>
        internal Hashtable slownikTypyLacznikow_Nazwy = new Hashtable();

        /// <summary>
        /// Współczynnik α typów łączników wg ISO 6946:2004 (klucz: TypyLacznikowMechanicznych).
        /// </summary>
        internal Hashtable slownikTypyLacznikow_Alfa = new Hashtable();

        /// <param name="kwpc">Przegroda, której numery warstw można wybrać.</param>
        public FormularzLacznikiMechaniczne(KWPC kwpc)
        {
            InitializeComponent();
            // Caps the window at its designer size, so it can't be enlarged beyond the layout.
            MaximumSize = Size;

            // Both tables are keyed by the TypyLacznikowMechanicznych value and store values as
            // object, so alpha entries come back as boxed int and need a cast; Hashtable.Add
            // throws on a repeated key.
            slownikTypyLacznikow_Nazwy.Add(TypyLacznikowMechanicznych.KotewSciennaMiedzyWarstwamiMuru, "kotew ścienna między warstwami muru");
            slownikTypyLacznikow_Nazwy.Add(TypyLacznikowMechanicznych.LacznikDoPlytDachowych, "łącznik do płyt dachowych");
            slownikTypyLacznikow_Alfa.Add(TypyLacznikowMechanicznych.KotewSciennaMiedzyWarstwamiMuru, 6);
            slownikTypyLacznikow_Alfa.Add(TypyLacznikowMechanicznych.LacznikDoPlytDachowych, 5);

            // Items follow the same order as the tables, and the default drop-down style still
            // accepts typed text, so model names are written through Text rather than by index.
            CB_TypLacznikow.Items.Add(slownikTypyLacznikow_Nazwy[TypyLacznikowMechanicznych.KotewSciennaMiedzyWarstwamiMuru]);
            CB_TypLacznikow.Items.Add(slownikTypyLacznikow_Nazwy[TypyLacznikowMechanicznych.LacznikDoPlytDachowych]);
            CB_WspolczynnikLambdaLacznika.Items.Add("50");
            CB_WspolczynnikLambdaLacznika.Items.Add("17");
            // Layer numbers are 1-based strings, one per layer present at construction; with no
            // layers the list is empty, and layers added later are not offered.
            for (int i = 1; i <= kwpc.Warstwy.Count; i++)
                CB_LpWarstwyIzolacji.Items.Add(i.ToString());
        }

        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException if the model is of another type.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            poprawka = (PoprawkaLacznikiMechaniczne)obiektModelu;
            poprawka.WersjaNormy6946Changed += new PoprawkaLacznikiMechaniczne.WersjaNormy6946Delegate(poprawka_WersjaNormy6946Changed);
            poprawka.NazwaTypuLacznikaChanged += new PoprawkaLacznikiMechaniczne.NazwaTypuLacznikaDelegate(poprawka_NazwaTypuLacznikaChanged);
            poprawka.WspolczynnikLambdaLacznikaChanged += new PoprawkaLacznikiMechaniczne.WspolczynnikLambdaLacznikaDelegate(poprawka_WspolczynnikLambdaLacznikaChanged);
            poprawka.LiczbaLacznikowChanged += new PoprawkaLacznikiMechaniczne.LiczbaLacznikowDelegate(poprawka_LiczbaLacznikowChanged);
            poprawka.PolePrzekrojuLacznikaChanged += new PoprawkaLacznikiMechaniczne.PolePrzekrojuLacznikaDelegate(poprawka_PolePrzekrojuLacznikaChanged);
            poprawka.CzyLacznikWpuszczonyChanged += new PoprawkaLacznikiMechaniczne.CzyLacznikWpuszczonyDelegate(poprawka_CzyLacznikWpuszczonyChanged);
            poprawka.DlugoscLacznikaChanged += new PoprawkaLacznikiMechaniczne.DlugoscLacznikaDelegate(poprawka_DlugoscLacznikaChanged);
            poprawka.LiczbaPorzadkowaIzolacjiChanged += new PoprawkaLacznikiMechaniczne.LiczbaPorzadkowaIzolacjiDelegate(poprawka_LiczbaPorzadkowaIzolacjiChanged);
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // A new delegate built from the same target and method compares equal, so it detaches
            // the handler added at subscription.
            poprawka.WersjaNormy6946Changed -= new PoprawkaLacznikiMechaniczne.WersjaNormy6946Delegate(poprawka_WersjaNormy6946Changed);
            poprawka.NazwaTypuLacznikaChanged -= new PoprawkaLacznikiMechaniczne.NazwaTypuLacznikaDelegate(poprawka_NazwaTypuLacznikaChanged);
            poprawka.WspolczynnikLambdaLacznikaChanged -= new PoprawkaLacznikiMechaniczne.WspolczynnikLambdaLacznikaDelegate(poprawka_WspolczynnikLambdaLacznikaChanged);
            poprawka.LiczbaLacznikowChanged -= new PoprawkaLacznikiMechaniczne.LiczbaLacznikowDelegate(poprawka_LiczbaLacznikowChanged);
            poprawka.PolePrzekrojuLacznikaChanged -= new PoprawkaLacznikiMechaniczne.PolePrzekrojuLacznikaDelegate(poprawka_PolePrzekrojuLacznikaChanged);
            poprawka.CzyLacznikWpuszczonyChanged -= new PoprawkaLacznikiMechaniczne.CzyLacznikWpuszczonyDelegate(poprawka_CzyLacznikWpuszczonyChanged);
            poprawka.DlugoscLacznikaChanged -= new PoprawkaLacznikiMechaniczne.DlugoscLacznikaDelegate(poprawka_DlugoscLacznikaChanged);
            poprawka.LiczbaPorzadkowaIzolacjiChanged -= new PoprawkaLacznikiMechaniczne.LiczbaPorzadkowaIzolacjiDelegate(poprawka_LiczbaPorzadkowaIzolacjiChanged);
        }

        /// <summary>
        /// Typ łącznika liczy się tylko wg ISO 6946:2004, a łącznik wpuszczony i numer warstwy izolacji tylko wg ISO 6946:2008.
        /// </summary>
        private void poprawka_WersjaNormy6946Changed(object sender, EventArgs e)
        {
            // ISO2008 enables the recessed flag and the layer number and disables the fastener
            // type; any other version value is treated like 2004.
            bool iso2008 = poprawka.WersjaNormy6946 == Norma6946.ISO2008;
            if (iso2008)
                RB_Norma2008.Checked = true;
            else
                RB_Norma2004.Checked = true;
            CB_TypLacznikow.Enabled = !iso2008;
            CHB_LacznikWpuszczony.Enabled = iso2008;
            // The length box needs both conditions, and the recessed handler uses the same
            // expression, so its state is right whichever event comes last; e.g. 2004 with a
            // recessed fastener leaves it disabled.
            TB_DlugoscLacznika.Enabled = iso2008 && poprawka.CzyLacznikWpuszczony;
            CB_LpWarstwyIzolacji.Enabled = iso2008;
        }

        private void poprawka_NazwaTypuLacznikaChanged(object sender, EventArgs e)
        {
            // Text is set directly, so a name not in the list still shows.
            CB_TypLacznikow.Text = poprawka.NazwaTypuLacznika;
        }

        private void poprawka_WspolczynnikLambdaLacznikaChanged(object sender, EventArgs e)
        {
            CB_WspolczynnikLambdaLacznika.Text = poprawka.WspolczynnikLambdaLacznika;
        }

        private void poprawka_LiczbaLacznikowChanged(object sender, EventArgs e)
        {
            TB_LiczbaLacznikow.Text = poprawka.LiczbaLacznikow;
        }

        private void poprawka_PolePrzekrojuLacznikaChanged(object sender, EventArgs e)
        {
            TB_PolePrzekrojuLacznika.Text = poprawka.PolePrzekrojuLacznika;
        }

        private void poprawka_CzyLacznikWpuszczonyChanged(object sender, EventArgs e)
        {
            CHB_LacznikWpuszczony.Checked = poprawka.CzyLacznikWpuszczony;
            // Keep this in step with the matching rule in poprawka_WersjaNormy6946Changed.
            TB_DlugoscLacznika.Enabled = poprawka.WersjaNormy6946 == Norma6946.ISO2008 && poprawka.CzyLacznikWpuszczony;
        }

        private void poprawka_DlugoscLacznikaChanged(object sender, EventArgs e)
        {
            TB_DlugoscLacznika.Text = poprawka.DlugoscLacznika;
        }

        private void poprawka_LiczbaPorzadkowaIzolacjiChanged(object sender, EventArgs e)
        {
            // Shown as text, so a number beyond the listed layers still appears.
            CB_LpWarstwyIzolacji.Text = poprawka.LiczbaPorzadkowaIzolacji;
        }
    }
}
