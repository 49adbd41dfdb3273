/*
 * Shows one mechanical ventilation improvement model object and keeps this form's controls in step
 * with it. ZasubskrybujSieNaWlasciwosci stores the object and attaches four handlers. Each handler
 * either copies a changed property into its text box or refills the room list or cost list through
 * static fill methods of other improvement forms. OdsubskrybujSieOdWlasciwosci detaches the same
 * four handlers, so calls are expected in the order subscribe, refresh, unsubscribe.
 */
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
            // The cast throws InvalidCastException for any other model type. Until this line runs,
            // usprawnienie is null and the refresh and unsubscribe methods would throw.
            usprawnienie = (Model.UsprawnienieWentMech)obiektModelu;
            // Subscribing twice adds each handler twice, so every change would then be applied
            // twice.
            usprawnienie.NazwaChanged += new Model.UsprawnienieWentMech.NazwaDelegate(u_NazwaChanged);
            usprawnienie.OpisChanged += new Model.UsprawnienieWentMech.OpisDelegate(u_OpisChanged);
            usprawnienie.WentylacjaWpomieszczeniachChanged += new Model.UsprawnienieWentMech.WentylacjaWpomieszczeniachDelegate(u_WentylacjaWpomieszczeniachChanged);
            usprawnienie.KosztyChanged += new Model.UsprawnienieWentMech.KosztyDelegate(u_KosztyChanged);
        }

        private void u_NazwaChanged(object sender, EventArgs e) { TB_Nazwa.Text = usprawnienie.Nazwa; }
        private void u_OpisChanged(object sender, EventArgs e) { TB_SposobRealizacji.Text = usprawnienie.Opis; }
        private void u_WentylacjaWpomieszczeniachChanged(object sender, EventArgs e) { OdswiezWentylacje(); }
        private void u_KosztyChanged(object sender, EventArgs e) { OdswiezKoszty(); }

        internal void OdswiezWentylacje()
        {
            FormularzUsprawnienieOGO.WypelnijListePomieszczen(LV_Pomieszczenia, usprawnienie.WentylacjaWpomieszczeniach);
        }

        internal void OdswiezKoszty()
        {
            FormularzUsprawnienieCO.WypelnijKosztorys(LV_Kosztorys, usprawnienie.Koszty);
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // A newly created delegate still removes the earlier one, since delegates compare
            // equal by target and method.
            usprawnienie.NazwaChanged -= new Model.UsprawnienieWentMech.NazwaDelegate(u_NazwaChanged);
            usprawnienie.OpisChanged -= new Model.UsprawnienieWentMech.OpisDelegate(u_OpisChanged);
            usprawnienie.WentylacjaWpomieszczeniachChanged -= new Model.UsprawnienieWentMech.WentylacjaWpomieszczeniachDelegate(u_WentylacjaWpomieszczeniachChanged);
            usprawnienie.KosztyChanged -= new Model.UsprawnienieWentMech.KosztyDelegate(u_KosztyChanged);
        }
    }
}
