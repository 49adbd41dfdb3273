using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model.KalkKubatury;

namespace ALLARA.Widok.KalkKubatury
{
    public partial class FormularzKalkulatorK_Bryla : Form,KlasaWidoku
    {
        /// <summary>
        /// referencja do obiektu bryły
        /// </summary>
        private Bryla bryla;

        public FormularzKalkulatorK_Bryla()
        {
            // InitializeComponent must run first so that Size already holds the designer's size
            // (client area 331 x 221) before it is copied into MaximumSize.
            InitializeComponent();
            
            /*
             * setter właściwości MaximumSize nie działa w IC
             * ustawiam więc wielkość okna na pożądaną w MaximumSize 
             */
            this.MaximumSize = this.Size;
        }

        /// <summary>
        /// zerowanie reinicjalizacja komponentów
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// nadanie wartości domyślnych
        /// </summary>
        internal void NadajWartosciDomyslne()
        {
            //domyślna ilość
            NUD_Ilosc.Value = 1;
        }

        #region KlasaWidoku members

        /// <summary>
        /// zasubskrybuj się na wszystkie właściwości obiektu modelu
        /// </summary>
        /// <param name="obiektModelu">obiekt modelu bryły</param>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
        {
            // Throws InvalidCastException for any model that is not a Bryla. Only one model is
            // held, so call OdsubskrybujSieOdWlasciwosci before subscribing to another one, or the
            // old handlers stay attached.
            bryla = (Bryla)obiektModelu;

            bryla.OpisChanged += new Bryla.OpisDelegate(bryla_OpisChanged);
            bryla.KrotnoscChanged += new Bryla.KrotnoscDelegate(bryla_KrotnoscChanged);
            bryla.OdejmijChanged += new Bryla.OdejmijDelegate(bryla_OdejmijChanged);

            // Both group boxes sit at the same place and size, so the else-if makes sure at most
            // one is shown. A model of neither type shows no shape fields and leaves the title
            // unchanged.
            if (bryla is WieloscianForemny)
            {
                (bryla as WieloscianForemny).KrawedzAChanged += new WieloscianForemny.KrawedzADelegate(WieloscianForemny_KrawedzAChanged);
                
                GB_WieloscianForemny.Visible = true;
                
                // The title is set only for the subclasses listed here. Any other subclass keeps
                // the current title.
                if(bryla is Czworoscian) 
                {
                    this.Text = "Czworościan";
                }
                else if (bryla is Szescian)
                {
                    this.Text = "Sześcian";
                }
            }
            else if (bryla is BrylaGpWOS)
            {
                (bryla as BrylaGpWOS).WysokoscHChanged += new BrylaGpWOS.WysokoscHDelegate(BrylaGpWOS_WysokoscHChanged);
                (bryla as BrylaGpWOS).PolePodstawyChanged += new BrylaGpWOS.PolePodstawyDelegate(BrylaGpWOS_PolePodstawyChanged);

                GB_GpWOS.Visible = true;

                if(bryla is GraniastoslupProstyWalec)
                {
                    this.Text = "Graniastosłup prosty lub walec";
                }
                else if (bryla is OstroslupStozek)
                {
                    this.Text = "Ostrosłup lub stożek";
                }
                else if (bryla is BrylaDach)
                {
                    this.Text = "Dach";
                }
            }            
        }

        void bryla_OpisChanged(object sender, EventArgs e)
        {
            // Reads from sender rather than the bryla field, so it shows whichever model raised
            // the event.
            TB_Opis.Text = (sender as Bryla).Opis;
        }

        void bryla_KrotnoscChanged(object sender, EventArgs e)
        {
            // NUD_Ilosc accepts 1 to 1000000, so a Krotnosc outside that range throws
            // ArgumentOutOfRangeException.
            NUD_Ilosc.Value = (sender as Bryla).Krotnosc;
        }

        void bryla_OdejmijChanged(object sender, EventArgs e)
        {
            CHB_Odejmij.Checked = (sender as Bryla).Odejmij;
        }

        /// <summary>
        /// załadowanie wartości właściwości KrawedzA
        /// w obiekcie modelu bryły do obiektu widoku
        /// </summary>
        /// <param name="sender">obiekt modelu</param>
        /// <param name="e">dla event'a EventArgs.Empty</param>
        void WieloscianForemny_KrawedzAChanged(object sender, EventArgs e)
        {
            // The type check keeps the text box unchanged when the sender is of another type.
            if (sender is WieloscianForemny)
            {
                TB_KrawedzWieloscianForemny.Text = (sender as WieloscianForemny).KrawedzA;
            }
        }

        /// <summary>
        /// załadowanie wartości właściwości WysokoscH
        /// w obiekcie modelu bryły do obiektu widoku
        /// </summary>
        /// <param name="sender">obiekt modelu</param>
        /// <param name="e">dla event'a EventArgs.Empty</param>
        void BrylaGpWOS_WysokoscHChanged(object sender, EventArgs e)
        {
            if (sender is BrylaGpWOS)
            {
                TB_WysokoscGpWOS.Text = (sender as BrylaGpWOS).WysokoscH;
            }
        }

        /// <summary>
        /// załadowanie wartości właściwości PolePodstawy
        /// w obiekcie modelu bryły do obiektu widoku
        /// </summary>
        /// <param name="sender">obiekt modelu</param>
        /// <param name="e">dla event'a EventArgs.Empty</param>
        void BrylaGpWOS_PolePodstawyChanged(object sender, EventArgs e)
        {
            if (sender is BrylaGpWOS)
            {
                TB_PolePodstawyGpWOS.Text = (sender as BrylaGpWOS).PolePodstawy;
            }
        }

        /// <summary>
        /// odsubskrybuj się od wszystkich właściwości obiektu modelu
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            // A new delegate instance still removes the handler, because delegates compare equal
            // when their target and method match. This needs an earlier subscription, since bryla
            // is null before that.
            bryla.OpisChanged -= new Bryla.OpisDelegate(bryla_OpisChanged);
            bryla.KrotnoscChanged -= new Bryla.KrotnoscDelegate(bryla_KrotnoscChanged);
            bryla.OdejmijChanged -= new Bryla.OdejmijDelegate(bryla_OdejmijChanged);

            // Follows the same type branches as the subscription, so exactly the handlers that
            // were added get removed.
            if (bryla is WieloscianForemny)
            {
                (bryla as WieloscianForemny).KrawedzAChanged -= new WieloscianForemny.KrawedzADelegate(WieloscianForemny_KrawedzAChanged);
            }
            else if (bryla is BrylaGpWOS)
            {
                (bryla as BrylaGpWOS).WysokoscHChanged -= new BrylaGpWOS.WysokoscHDelegate(BrylaGpWOS_WysokoscHChanged);
                (bryla as BrylaGpWOS).PolePodstawyChanged -= new BrylaGpWOS.PolePodstawyDelegate(BrylaGpWOS_PolePodstawyChanged);
            }            
        }

        #endregion

        /// <summary>
        /// metoda służy do malowania tła formularza
        /// </summary>
        /// <param name="sender">obiekt std .Net</param>
        /// <param name="e">argumenty zdarzenia</param>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // Covers the whole panel. The Resize handler invalidates the panel so the gradient is
            // stretched again to the new size.
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);

            Brush zagniady_formularza = new LinearGradientBrush(r, 
                Color.FromArgb(223, 230, 235), 
                Color.FromArgb(150, 173, 189), 
                LinearGradientMode.Vertical);
            
            e.Graphics.FillRectangle(zagniady_formularza, r);
        }

        /// <summary>
        /// odświeżenie kontrolki tła okna
        /// </summary>
        /// <param name="sender">Panel P_OKanuluj</param>
        /// <param name="e">argument generyczny event'a</param>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
