/*
 * Dialog for the name and the permit or register number of the person who prepares certificates,
 * bound to a Wizytowka model. ZasubskrybujSieNaWlasciwosci stores the model and hooks its two
 * change events, whose handlers copy the new values into the text boxes.
 * OdsubskrybujSieOdWlasciwosci detaches the same handlers, so it must follow a subscribe call,
 * since wizytowka is set only there.
 */
using System;
using System.Windows.Forms;
using ALLARA.Model;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace ALLARA.Widok
{
    public partial class FormularzWizytowka : Form, KlasaWidoku
    {
        private Wizytowka wizytowka;

        public FormularzWizytowka()
        {
            InitializeComponent();

            MaximumSize = Size;

            Text = Stale.NazwaProgramu + " - dane osoby sporządzającej świadectwa";
        }

        #region KlasaWidoku Members

        public void ReinicjalizujKomponenty()
        {
        }

        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            // Throws InvalidCastException if the model passed is not a Wizytowka.
            wizytowka = (Wizytowka)obiektModelu;

            wizytowka.CertyfikatorChanged += new Wizytowka.CertyfikatorDelegate(wizytowka_CertyfikatorChanged);
            wizytowka.UprawnieniaCertyfikatoraChanged += new Wizytowka.UprawnieniaCertyfikatoraDelegate(wizytowka_UprawnieniaCertyfikatoraChanged);
        }

        private void wizytowka_CertyfikatorChanged(object sender, EventArgs e)
        {
            // Reads the value from the sender, so the handler works for whichever Wizytowka raised
            // the event.
            TB_Certyfikator.Text = (sender as Wizytowka).Certyfikator;
        }

        private void wizytowka_UprawnieniaCertyfikatoraChanged(object sender, EventArgs e)
        {
            TB_Numer.Text = (sender as Wizytowka).UprawnieniaCertyfikatora;
        }

        public void OdsubskrybujSieOdWlasciwosci()
        {
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            wizytowka.CertyfikatorChanged -= new Wizytowka.CertyfikatorDelegate(wizytowka_CertyfikatorChanged);
            wizytowka.UprawnieniaCertyfikatoraChanged -= new Wizytowka.UprawnieniaCertyfikatoraDelegate(wizytowka_UprawnieniaCertyfikatoraChanged);
        }

        #endregion
        #region panel ok - anuluj akcje
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(b, r);
        }

        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
        #endregion
    }
}
