using System;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// Formularz usprawnienia wentylacji mechanicznej: pomieszczenia ze zmienioną wentylacją i kosztorys
    /// </summary>
    public partial class FormularzUsprawnienieWentMech : Form, KlasaWidoku
    {
        /// <summary>
        /// Set only by ZasubskrybujSieNaWlasciwosci.
        /// </summary>
        private Model.UsprawnienieWentMech usprawnienie;

        public FormularzUsprawnienieWentMech(PrzeznaczenieBudynku2014 przeznaczenie)
        {
            this.InitializeComponent();
            this.Text = Stale.NazwaProgramu + " - usprawnienie wentylacji mechanicznej";
        }

        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(Model.KlasaModelu obiektModelu)
        {
            usprawnienie = (Model.UsprawnienieWentMech)obiektModelu;
            usprawnienie.NazwaChanged += new Model.UsprawnienieWentMech.NazwaDelegate(u_NazwaChanged);
            usprawnienie.OpisChanged += new Model.UsprawnienieWentMech.OpisDelegate(u_OpisChanged);
            usprawnienie.WentylacjaWpomieszczeniachChanged += new Model.UsprawnienieWentMech.WentylacjaWpomieszczeniachDelegate(u_WentylacjaWpomieszczeniachChanged);
            usprawnienie.KosztyChanged += new Model.UsprawnienieWentMech.KosztyDelegate(u_KosztyChanged);
        }

        private void u_NazwaChanged(object sender, EventArgs e) { TB_Nazwa.Text = usprawnienie.Nazwa; }
        private void u_OpisChanged(object sender, EventArgs e) { TB_SposobRealizacji.Text = usprawnienie.Opis; }
        private void u_WentylacjaWpomieszczeniachChanged(object sender, EventArgs e) { OdswiezWentylacje(); }
        private void u_KosztyChanged(object sender, EventArgs e) { OdswiezKoszty(); }

        /// <summary>
        /// Odświeża listę pomieszczeń; kolumny 1 i 2 (lokal, pomieszczenie) czyta kontroler.
        /// </summary>
        internal void OdswiezWentylacje()
        {
            LV_Pomieszczenia.Items.Clear();
            foreach (Model.SciezkaPomieszczenia s in usprawnienie.WentylacjaWpomieszczeniach)
            {
                Model.Pomieszczenie pom = Program.k_CertyfikatEnergetyczny.PomieszczeniePoSciezce(s);
                string rodzaj = s.ParametryWentylacji != null ? s.ParametryWentylacji.RodzajWentylacji : (pom != null ? pom.RodzajWentylacji : string.Empty);
                LV_Pomieszczenia.Items.Add(new ListViewItem(new string[] {
                    string.Empty, s.Lokal, s.Pomieszczenie, rodzaj, s.CzyWentylacjaZmieniona ? "ZMIEŃ" : string.Empty }));
            }
        }

        internal void OdswiezKoszty()
        {
            LV_Kosztorys.Items.Clear();
            foreach (Model.PozycjaKosztorysu z in usprawnienie.Koszty)
            {
                LV_Kosztorys.Items.Add(new ListViewItem(new string[] {
                    z.Nazwa,
                    z.Ilosc,
                    z.JednostkaIlosci,
                    Math.Round(z.KosztJednostkowyNetto_NUM, 2).ToString("0.00"),
                    Math.Round(z.KosztCalkowityNetto, 2).ToString("0.00"),
                    z.StawkaVAT.ToString(),
                    Math.Round(z.KosztCalkowityBrutto, 2).ToString("0.00") }));
            }
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            usprawnienie.NazwaChanged -= new Model.UsprawnienieWentMech.NazwaDelegate(u_NazwaChanged);
            usprawnienie.OpisChanged -= new Model.UsprawnienieWentMech.OpisDelegate(u_OpisChanged);
            usprawnienie.WentylacjaWpomieszczeniachChanged -= new Model.UsprawnienieWentMech.WentylacjaWpomieszczeniachDelegate(u_WentylacjaWpomieszczeniachChanged);
            usprawnienie.KosztyChanged -= new Model.UsprawnienieWentMech.KosztyDelegate(u_KosztyChanged);
        }
    }
}
