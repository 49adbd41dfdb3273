/*
 * Shows and fills an editor for one geometric figure from the area-calculator model.
 * ZasubskrybujSieNaWlasciwosci casts the model object to FiguraGeometryczna, stores it in the
 * figura field, attaches handlers for the shared description, count and subtract properties, and
 * then, by the figure's runtime type, attaches the type-specific handlers, reveals the one
 * matching group box and sets the window title. Each handler copies the changed model value into
 * its control, so data here flows from model to view. OdsubskrybujSieOdWlasciwosci reads the same
 * field and mirrors the same type checks to detach every handler. The bottom button panel is
 * painted with a vertical gradient that is redrawn on every resize.
 */
using ALLARA.Model.KalkPowierzchni;
using ALLARA;
using ALLARA.Widok.KalkPowierzchni;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok.KalkPowierzchni
{
    public partial class FormularzKalkulatorP_Figura : Form, KlasaWidoku
    {
        /// <summary>
        /// Holds the figure passed to ZasubskrybujSieNaWlasciwosci; it stays null until that call,
        /// and OdsubskrybujSieOdWlasciwosci reads it, so unsubscribing has to come after
        /// subscribing.
        /// </summary>
        private ALLARA.Model.KalkPowierzchni.FiguraGeometryczna figura;

        #region Konstruktory

        public FormularzKalkulatorP_Figura()
        {
            InitializeComponent();
            // The form's current size becomes its largest allowed size. Because AutoScaleMode is
            // None, that is the designer size, which leaves room for one 207x107 parameter box
            // plus the general box and the button panel.
            this.MaximumSize = this.Size; // ustalenie wysokosci okna
        }

        #endregion

        #region Metody

        public void ReinicjalizujKomponenty()
        {
        }


        /// <summary>
        /// Ustawienie wartosci domyslnych dla wszystkich kontrolek w formularzu.
        /// </summary>
        internal void NadajWartosciDomyslne()
        {
            // The designer starts the count at 2. This resets it to 1, which is also the control's
            // Minimum, so the value stays within the allowed 1 to 1,000,000 range.
            this.NUD_Ilosc.Value = 1;
        }

        #endregion

        #region IKlasaWidoku Members

        /// <summary>
        /// Only the first matching branch of the if/else chain runs. A figure type that would pass
        /// more than one of these checks gets only the handlers, panel and title of the earliest
        /// one, so reordering the checks changes what is shown. A figure matching none of the
        /// branches gets only the three common handlers, no visible parameter box and no title
        /// change.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(ALLARA.Model.KalkPowierzchni.KlasaModelu obiektModelu)
        {
            // The explicit cast throws InvalidCastException if the model object is not a
            // FiguraGeometryczna, before any handler is attached.
            this.figura = (ALLARA.Model.KalkPowierzchni.FiguraGeometryczna)obiektModelu;
            this.figura.OpisChanged += new FiguraGeometryczna.OpisDelegate(figura_OpisChanged);
            this.figura.KrotnoscChanged += new FiguraGeometryczna.KrotnoscDelegate(figura_KrotnoscChanged);
            this.figura.OdejmijChanged += new FiguraGeometryczna.OdejmijDelegate(figura_OdejmijChanged);

            // A CzescKola that is neither WycinekKola nor OdcinekKola still gets the circle-part
            // box, but the window title is left as it was.
            if (this.figura is ALLARA.Model.KalkPowierzchni.CzescKola)    // jesli CzescKola lub jedna z klas po niej dziedzicacych
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.CzescKola).PromienRChanged) += new ALLARA.Model.KalkPowierzchni.CzescKola.PromienRDelegate(CzescKola_PromienRChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.CzescKola).KatSrodkowyChanged) += new ALLARA.Model.KalkPowierzchni.CzescKola.KatSrodkowyDelegate(CzescKola_KatSrodkowyChanged);

                // All seven parameter group boxes share location (62, 98) and size 207x107 and
                // start hidden, so making exactly one visible is what decides which inputs the
                // user sees.
                GB_CzescKola.Visible = true;    // uaktualnienie panelu z parametrami tylko czesci kola
                
                // ustawienie tytulu okna
                if (this.figura is ALLARA.Model.KalkPowierzchni.WycinekKola)
                    this.Text = "Wycinek koła";
                else if (this.figura is ALLARA.Model.KalkPowierzchni.OdcinekKola)
                    this.Text = "Odcinek koła";
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Kolo)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.Kolo).PromienRChanged) += new ALLARA.Model.KalkPowierzchni.Kolo.PromienRDelegate(Kolo_PromienRChanged);

                this.GB_Kolo.Visible = true;
                this.Text = "Koło";
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.WielokatForemny)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.WielokatForemny).BokAChanged) += new ALLARA.Model.KalkPowierzchni.WielokatForemny.BokADelegate(WielokatForemny_BokAChanged);

                // One side-length box serves every regular polygon; only the title tells
                // TrojkatRownoboczny, Pieciokat and Szesciokat apart, and any other subtype keeps
                // the existing title.
                this.GB_WielokatForemny.Visible = true;        // uaktualnienie panelu z parametrami tylko wielokata

                //  ustawienie tytulu okna
                if (this.figura is ALLARA.Model.KalkPowierzchni.TrojkatRownoboczny)
                    this.Text = "Trójkąt równoboczny";
                else if (this.figura is ALLARA.Model.KalkPowierzchni.Pieciokat)
                    this.Text = "Pięciokąt";
                else if (this.figura is ALLARA.Model.KalkPowierzchni.Szesciokat)
                    this.Text = "Sześciokąt";
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Prostokat)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.Prostokat).BokAChanged) += new ALLARA.Model.KalkPowierzchni.Prostokat.BokADelegate(Prostokat_BokAChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Prostokat).BokBChanged) += new ALLARA.Model.KalkPowierzchni.Prostokat.BokBDelegate(Prostokat_BokBChanged);

                this.GB_Prostokat.Visible = true;
                this.Text = "Prostokąt";
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Trojkat)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trojkat).BokAChanged) += new ALLARA.Model.KalkPowierzchni.Trojkat.BokADelegate(Trojkat_BokAChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trojkat).BokBChanged) += new ALLARA.Model.KalkPowierzchni.Trojkat.BokBDelegate(Trojkat_BokBChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trojkat).BokCChanged) += new ALLARA.Model.KalkPowierzchni.Trojkat.BokCDelegate(Trojkat_BokCChanged);

                this.GB_Trojkat.Visible = true;
                this.Text = "Trójkąt";
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Rownoleglobok)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.Rownoleglobok).PodstawaChanged) += new ALLARA.Model.KalkPowierzchni.Rownoleglobok.PodstawaDelegate(Rownoleglobok_PodstawaChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Rownoleglobok).WysokoscChanged) += new ALLARA.Model.KalkPowierzchni.Rownoleglobok.WysokoscDelegate(Rownoleglobok_WysokoscChanged);

                this.GB_Rownoleglobok.Visible = true;
                this.Text = "Równoległobok";
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Trapez)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trapez).PodstawaAChanged) += new ALLARA.Model.KalkPowierzchni.Trapez.PodstawaADelegate(Trapez_PodstawaAChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trapez).PodstawaBChanged) += new ALLARA.Model.KalkPowierzchni.Trapez.PodstawaBDelegate(Trapez_PodstawaBChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trapez).WysokoscHChanged) += new ALLARA.Model.KalkPowierzchni.Trapez.WysokoscHDelegate(Trapez_WysokoscHChanged);

                this.GB_Trapez.Visible = true;
                this.Text = "Trapez";
            }
        }

        /// <summary>
        /// Each handler below reads the new value from the sender rather than from the figura
        /// field, so it shows whatever object raised the event.
        /// </summary>
        private void figura_OpisChanged(object sender, EventArgs e)
        {
            // If sender is not a FiguraGeometryczna, the as-cast yields null and reading Opis
            // throws NullReferenceException; the three common handlers have no type guard.
            TB_Opis.Text = (sender as FiguraGeometryczna).Opis;
        }

        private void figura_KrotnoscChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException for values outside
            // Minimum..Maximum, so a Krotnosc below 1 or above 1,000,000 would throw here.
            NUD_Ilosc.Value = (sender as FiguraGeometryczna).Krotnosc;
        }

        private void figura_OdejmijChanged(object sender, EventArgs e)
        {
            // Setting Checked raises the checkbox's CheckedChanged only when the value actually
            // differs.
            CHB_Odejmij.Checked = (sender as FiguraGeometryczna).Odejmij;
        }

        private void CzescKola_PromienRChanged(object sender, EventArgs e)
        {
            // The type guard makes the handler do nothing for any other sender, instead of failing
            // on a null as-cast.
            if (sender is ALLARA.Model.KalkPowierzchni.CzescKola)
            {
                // The radius is held in the model as text and copied as-is, with no parsing or
                // unit conversion; the "m" label is fixed text from the designer.
                this.TB_PromienCzescKola.Text = (sender as ALLARA.Model.KalkPowierzchni.CzescKola).PromienR;
            }
        }

        private void CzescKola_KatSrodkowyChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.CzescKola)
            {
                // The central-angle control allows 0 to 360, so a KatSrodkowy outside that range
                // makes the Value setter throw ArgumentOutOfRangeException.
                this.NUD_KatSrodkowyCzescKola.Value = (sender as ALLARA.Model.KalkPowierzchni.CzescKola).KatSrodkowy;
            }
        }

        private void Kolo_PromienRChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Kolo)
            {
                // The full circle uses its own text box, separate from the circle-part radius box,
                // because each lives in its own group box.
                this.TB_PromienKolo.Text = (sender as ALLARA.Model.KalkPowierzchni.Kolo).PromienR;
            }
        }

        private void WielokatForemny_BokAChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.WielokatForemny)
            {
                // Only BokA is shown, because the polygon box has a single side field.
                this.TB_BokWielokatForemny.Text = (sender as ALLARA.Model.KalkPowierzchni.WielokatForemny).BokA;
            }
        }

        private void Prostokat_BokAChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Prostokat)
            {
                // The rectangle's two sides arrive through separate events, so each updates only
                // its own text box.
                this.TB_BokA_Prostokat.Text = (sender as ALLARA.Model.KalkPowierzchni.Prostokat).BokA;
            }
        }

        private void Prostokat_BokBChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Prostokat)
            {
                this.TB_BokB_Prostokat.Text = (sender as ALLARA.Model.KalkPowierzchni.Prostokat).BokB;
            }
        }

        private void Trojkat_BokAChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Trojkat)
            {
                // The triangle has three independent side events and three boxes; the form itself
                // does no triangle-inequality checking.
                this.TB_BokA_Trojkat.Text = (sender as ALLARA.Model.KalkPowierzchni.Trojkat).BokA;
            }
        }

        private void Trojkat_BokBChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Trojkat)
            {
                this.TB_BokB_Trojkat.Text = (sender as ALLARA.Model.KalkPowierzchni.Trojkat).BokB;
            }
        }

        private void Trojkat_BokCChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Trojkat)
            {
                this.TB_BokC_Trojkat.Text = (sender as ALLARA.Model.KalkPowierzchni.Trojkat).BokC;
            }
        }

        private void Rownoleglobok_PodstawaChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Rownoleglobok)
            {
                // The parallelogram's base and height are likewise copied as raw strings into
                // their own boxes.
                this.TB_PodstawaRownoleglobok.Text = (sender as ALLARA.Model.KalkPowierzchni.Rownoleglobok).Podstawa;
            }
        }

        private void Rownoleglobok_WysokoscChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Rownoleglobok)
            {
                this.TB_WysokoscRownoleglobok.Text = (sender as ALLARA.Model.KalkPowierzchni.Rownoleglobok).Wysokosc;
            }
        }

        private void Trapez_PodstawaAChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Trapez)
            {
                // The trapezoid has two bases and a height, each handled by its own event.
                this.TB_PodstawaA_Trapez.Text = (sender as ALLARA.Model.KalkPowierzchni.Trapez).PodstawaA;
            }
        }

        private void Trapez_PodstawaBChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Trapez)
            {
                this.TB_PodstawaB_Trapez.Text = (sender as ALLARA.Model.KalkPowierzchni.Trapez).PodstawaB;
            }
        }

        private void Trapez_WysokoscHChanged(object sender, EventArgs e)
        {
            if (sender is ALLARA.Model.KalkPowierzchni.Trapez)
            {
                this.TB_WysokoscTrapez.Text = (sender as ALLARA.Model.KalkPowierzchni.Trapez).WysokoscH;
            }
        }


        /// <summary>
        /// Detaching with a newly created delegate still removes the earlier one, because delegate
        /// equality compares the target object and method. The type checks mirror those in
        /// ZasubskrybujSieNaWlasciwosci in the same order, so the same branch is chosen and exactly
        /// the handlers added there are removed.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            this.figura.OpisChanged -= new FiguraGeometryczna.OpisDelegate(figura_OpisChanged);
            this.figura.KrotnoscChanged -= new FiguraGeometryczna.KrotnoscDelegate(figura_KrotnoscChanged);
            this.figura.OdejmijChanged -= new FiguraGeometryczna.OdejmijDelegate(figura_OdejmijChanged);

            // A type that passes this check never reaches the Kolo branch, the same as when
            // subscribing.
            if (this.figura is ALLARA.Model.KalkPowierzchni.CzescKola)    // jesli CzescKola lub jedna z klas po niej dziedzicacych
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.CzescKola).PromienRChanged) -= new ALLARA.Model.KalkPowierzchni.CzescKola.PromienRDelegate(CzescKola_PromienRChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.CzescKola).KatSrodkowyChanged) -= new ALLARA.Model.KalkPowierzchni.CzescKola.KatSrodkowyDelegate(CzescKola_KatSrodkowyChanged);
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Kolo)
                ((this.figura as ALLARA.Model.KalkPowierzchni.Kolo).PromienRChanged) -= new ALLARA.Model.KalkPowierzchni.Kolo.PromienRDelegate(Kolo_PromienRChanged);
            else if (this.figura is ALLARA.Model.KalkPowierzchni.WielokatForemny)
                ((this.figura as ALLARA.Model.KalkPowierzchni.WielokatForemny).BokAChanged) -= new ALLARA.Model.KalkPowierzchni.WielokatForemny.BokADelegate(WielokatForemny_BokAChanged);
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Prostokat)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.Prostokat).BokAChanged) -= new ALLARA.Model.KalkPowierzchni.Prostokat.BokADelegate(Prostokat_BokAChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Prostokat).BokBChanged) -= new ALLARA.Model.KalkPowierzchni.Prostokat.BokBDelegate(Prostokat_BokBChanged);
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Trojkat)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trojkat).BokAChanged) -= new ALLARA.Model.KalkPowierzchni.Trojkat.BokADelegate(Trojkat_BokAChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trojkat).BokBChanged) -= new ALLARA.Model.KalkPowierzchni.Trojkat.BokBDelegate(Trojkat_BokBChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trojkat).BokCChanged) -= new ALLARA.Model.KalkPowierzchni.Trojkat.BokCDelegate(Trojkat_BokCChanged);
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Rownoleglobok)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.Rownoleglobok).PodstawaChanged) -= new ALLARA.Model.KalkPowierzchni.Rownoleglobok.PodstawaDelegate(Rownoleglobok_PodstawaChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Rownoleglobok).WysokoscChanged) -= new ALLARA.Model.KalkPowierzchni.Rownoleglobok.WysokoscDelegate(Rownoleglobok_WysokoscChanged);
            }
            else if (this.figura is ALLARA.Model.KalkPowierzchni.Trapez)
            {
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trapez).PodstawaAChanged) -= new ALLARA.Model.KalkPowierzchni.Trapez.PodstawaADelegate(Trapez_PodstawaAChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trapez).PodstawaBChanged) -= new ALLARA.Model.KalkPowierzchni.Trapez.PodstawaBDelegate(Trapez_PodstawaBChanged);
                ((this.figura as ALLARA.Model.KalkPowierzchni.Trapez).WysokoscHChanged) -= new ALLARA.Model.KalkPowierzchni.Trapez.WysokoscHDelegate(Trapez_WysokoscHChanged);
            }
        }

        #endregion
        #region MetodyZdarzen
        
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle covers the whole panel, so the gradient runs from its top edge to its
            // bottom edge at the current height.
            Rectangle rec = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            // Vertical mode blends from the lighter color at the top to the darker blue-grey at
            // the bottom across the rectangle's height.
            Brush paintBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rec, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(paintBrush, rec);
        }

        /// <summary>
        /// Invalidating the whole panel forces a full repaint after resizing. Without it, only
        /// newly exposed strips would be painted, with a gradient sized to the new height, leaving
        /// bands that do not match the rest of the panel.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
        
        #endregion
    }
}
