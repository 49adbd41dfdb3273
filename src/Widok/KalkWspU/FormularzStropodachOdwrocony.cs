/*
 * Shows the inverted-roof correction. The constructor lists the layer numbers that can be chosen,
 * and ZasubskrybujSieNaWlasciwosci stores a PoprawkaStropodachyOdwrocone model and hooks four
 * change events. Each handler copies one model string into its control: the membrane number into
 * the combo box, and the precipitation, filtration and heat-loss factors into the text boxes.
 * OdsubskrybujSieOdWlasciwosci removes the same four handlers from the stored model, so it must
 * follow a subscribe call.
 */
using System;
using System.Windows.Forms;

using ALLARA.Model.KalkWspU;

namespace ALLARA.Widok.KalkWspU
{
    /// <summary>
    /// Okno poprawki na zwiększone straty ciepła w stropodachu odwróconym.
    /// </summary>
    public partial class FormularzStropodachOdwrocony : Form, KlasaWidoku
    {
        private PoprawkaStropodachyOdwrocone poprawka;

        /// <param name="kwpc">Przegroda, której numery warstw można wybrać.</param>
        public FormularzStropodachOdwrocony(KWPC kwpc)
        {
            InitializeComponent();
            // Caps growth at the designer size of this fixed dialog.
            MaximumSize = Size;

            // Membrane choices run from 1 to Warstwy.Count; for example, three layers give "1",
            // "2" and "3".
            for (int i = 1; i <= kwpc.Warstwy.Count; i++)
                CB_LpMembranyWodochronnej.Items.Add(i.ToString());
        }

        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            // The cast throws InvalidCastException if a different model type is passed; the
            // reference is kept for the handlers and for unsubscribing.
            poprawka = (PoprawkaStropodachyOdwrocone)obiektModelu;
            poprawka.MembranaWodochronnaChanged += new PoprawkaStropodachyOdwrocone.MembranaWodochronnaDelegate(poprawka_MembranaWodochronnaChanged);
            poprawka.SredniaWielkoscOpaduChanged += new PoprawkaStropodachyOdwrocone.SredniaWielkoscOpaduDelegate(poprawka_SredniaWielkoscOpaduChanged);
            poprawka.WspolczynnikFiltracjiChanged += new PoprawkaStropodachyOdwrocone.WspolczynnikFiltracjiDelegate(poprawka_WspolczynnikFiltracjiChanged);
            poprawka.WspolczynnikDlaZwiekszonychStratCieplaChanged += new PoprawkaStropodachyOdwrocone.WspolczynnikDlaZwiekszonychStratCieplaDelegate(poprawka_WspolczynnikDlaZwiekszonychStratCieplaChanged);
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // Removal with a new delegate instance works because delegates compare equal by target
            // and method; without this, the model's events would keep a reference to this form.
            poprawka.MembranaWodochronnaChanged -= new PoprawkaStropodachyOdwrocone.MembranaWodochronnaDelegate(poprawka_MembranaWodochronnaChanged);
            poprawka.SredniaWielkoscOpaduChanged -= new PoprawkaStropodachyOdwrocone.SredniaWielkoscOpaduDelegate(poprawka_SredniaWielkoscOpaduChanged);
            poprawka.WspolczynnikFiltracjiChanged -= new PoprawkaStropodachyOdwrocone.WspolczynnikFiltracjiDelegate(poprawka_WspolczynnikFiltracjiChanged);
            poprawka.WspolczynnikDlaZwiekszonychStratCieplaChanged -= new PoprawkaStropodachyOdwrocone.WspolczynnikDlaZwiekszonychStratCieplaDelegate(poprawka_WspolczynnikDlaZwiekszonychStratCieplaChanged);
        }

        private void poprawka_MembranaWodochronnaChanged(object sender, EventArgs e)
        {
            // The model value is set as text, so a number outside the listed items still appears
            // in the editable box.
            CB_LpMembranyWodochronnej.Text = poprawka.MembranaWodochronna;
        }

        private void poprawka_SredniaWielkoscOpaduChanged(object sender, EventArgs e)
        {
            TB_WielkoscOpadu.Text = poprawka.SredniaWielkoscOpadu;
        }

        private void poprawka_WspolczynnikFiltracjiChanged(object sender, EventArgs e)
        {
            TB_WspolczynnikFiltracji.Text = poprawka.WspolczynnikFiltracji;
        }

        private void poprawka_WspolczynnikDlaZwiekszonychStratCieplaChanged(object sender, EventArgs e)
        {
            TB_WspolczynnikDlaStrat.Text = poprawka.WspolczynnikDlaZwiekszonychStratCiepla;
        }
    }
}
