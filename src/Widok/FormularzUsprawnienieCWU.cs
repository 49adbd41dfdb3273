/*
 * Edits a hot-water improvement in a form with two tabs. The constructor lists the heated
 * apartments. ZasubskrybujSieNaWlasciwosci binds the form to one model object, and its event
 * handlers copy model values into the controls. The Odswiez methods rebuild the list views from
 * that model's collections. The model field stays null until ZasubskrybujSieNaWlasciwosci runs, so
 * calling any Odswiez method or OdsubskrybujSieOdWlasciwosci before it throws
 * NullReferenceException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using ALLARA.Model;


namespace ALLARA.Widok
{
    public partial class FormularzUsprawnienieCWU : Form, KlasaWidoku
    {
        // model
        ALLARA.Model.UsprawnienieCWU usprawnienie;


        // konstruktory
        public FormularzUsprawnienieCWU(List<ALLARA.Model.Lokal> lokale)
        {
            // InitializeComponent must run first, because it sets the size that the next line
            // copies into MaximumSize, which stops the form growing beyond its designed size.
            InitializeComponent();
            this.MaximumSize = this.Size;
            this.Text = Stale.NazwaProgramu + " - ulepszenie c.w.u.";

            // załadowanie lokali
            ListViewItem li;
            // Apartments are listed in input order, and unheated ones are skipped entirely, so
            // they never appear on the sources tab.
            foreach (ALLARA.Model.Lokal l in lokale)
            {
                if (l.CzyLokalOgrzewany)
                {
                    // część budynku
                    if (ALLARA.Program.k_CertyfikatEnergetyczny.CzyLokalWpodstawowejCzesciBudynku(l.NazwaLokalu))
                    {
                        // The first column ("Część") is "P" when the certificate reports the
                        // apartment in the basic part of the building, and "D" otherwise.
                        li = new ListViewItem(new string[] { "P", l.NazwaLokalu });
                    }
                    else
                    {
                        li = new ListViewItem(new string[] { "D", l.NazwaLokalu });
                    }

                    // The apartment name must stay in subitem 1, because OdswiezZrodlaCWU reads it
                    // from there to match sources.
                    this.LV_Lokale.Items.Add(li);
                }
            }
        }


        // metody publiczne
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException for any model object that is not UsprawnienieCWU.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(ALLARA.Model.KlasaModelu obiektModelu)
        {
            usprawnienie = (ALLARA.Model.UsprawnienieCWU)obiektModelu;
            // własciwosci
            usprawnienie.NazwaChanged += new ALLARA.Model.UsprawnienieCO.NazwaDelegate(usprawnienie_NazwaChanged);
            // The name and description events use delegate types declared on UsprawnienieCO, while
            // the four water events below use types from UsprawnienieCWU.
            usprawnienie.OpisChanged += new ALLARA.Model.UsprawnienieCO.OpisDelegate(usprawnienie_OpisChanged);

            // These handlers only write model values into controls; nothing in this file writes
            // control changes back to the model.
            usprawnienie.CzyWodomierzeChanged += new ALLARA.Model.UsprawnienieCWU.CzyWodomierzeDelegate(usprawnienie_CzyWodomierzeChanged);
            usprawnienie.OszczednoscWodyWodomierzeChanged += new ALLARA.Model.UsprawnienieCWU.OszczednoscWodyWodomierzeDelegate(usprawnienie_OszczednoscWodyWodomierzeChanged);
            usprawnienie.CzyArmaturaWodooszczednaChanged += new ALLARA.Model.UsprawnienieCWU.CzyArmaturaWodooszczednaDelegate(usprawnienie_CzyArmaturaWodooszczednaChanged);
            usprawnienie.OszczednoscWodyArmaturaWodooszczednaChanged += new ALLARA.Model.UsprawnienieCWU.OszczednoscWodyArmaturaWodooszczednaDelegate(usprawnienie_OszczednoscWodyArmaturaWodooszczednaChanged);
            
            // zbiory
            usprawnienie.ZrodlaCieplaChanged += new ALLARA.Model.UsprawnienieCO.ZrodlaCieplaDelegate(usprawnienie_ZrodlaCieplaChanged);
            // A change to either collection rebuilds its whole list, so any selection in that list
            // is lost.
            usprawnienie.KosztyChanged += new ALLARA.Model.UsprawnienieCO.KosztyDelegate(usprawnienie_KosztyChanged);
        }

        private void usprawnienie_NazwaChanged(object sender, System.EventArgs e)
        {
            // The handlers read from sender rather than the field, so they show whichever object
            // raised the event.
            TB_Nazwa.Text = ((ALLARA.Model.UsprawnienieCWU)sender).Nazwa;
        }

        private void usprawnienie_OpisChanged(object sender, System.EventArgs e)
        {
            TB_Opis.Text = ((ALLARA.Model.UsprawnienieCWU)sender).Opis;
        }


        private void usprawnienie_CzyWodomierzeChanged(object sender, System.EventArgs e)
        {
            CHB_MontazWodomierzy.Checked = ((ALLARA.Model.UsprawnienieCWU)sender).CzyWodomierze;
            // The group holding the savings percentage is visible only while the meters flag is
            // set.
            GB_Wodomierze.Visible = ((ALLARA.Model.UsprawnienieCWU)sender).CzyWodomierze;
        }

        private void usprawnienie_OszczednoscWodyWodomierzeChanged(object sender, System.EventArgs e)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
            // which the designer sets to 1..99, so the model value must stay in that range.
            NUD_OszczednoscWodyWodomierze.Value = ((ALLARA.Model.UsprawnienieCWU)sender).OszczednoscWodyWodomierze;
        }

        private void usprawnienie_CzyArmaturaWodooszczednaChanged(object sender, System.EventArgs e)
        {
            CHB_MontazArmatury.Checked = ((ALLARA.Model.UsprawnienieCWU)sender).CzyArmaturaWodooszczedna;
            // The fitting savings group follows the same visibility rule as the water meters
            // group.
            GB_Armatura.Visible = ((ALLARA.Model.UsprawnienieCWU)sender).CzyArmaturaWodooszczedna;
        }

        private void usprawnienie_OszczednoscWodyArmaturaWodooszczednaChanged(object sender, System.EventArgs e)
        {
            NUD_OszczednoscWodyArmatura.Value = ((ALLARA.Model.UsprawnienieCWU)sender).OszczednoscWodyArmaturaWodooszczedna;
        }


        private void usprawnienie_ZrodlaCieplaChanged(object sender, System.EventArgs e)
        {
            OdswiezZrodlaCieplaPo();
        }

        private void usprawnienie_KosztyChanged(object sender, System.EventArgs e)
        {
            OdswiezKoszty();
        }


        /// <summary>
        /// Clears the list and adds one row per source entry, in model order.
        /// </summary>
        internal void OdswiezZrodlaCieplaPo()
        {
            ListView lv = this.LV_ZrodlaCieplaPo;
            List<ZrodlaCiepla> lzr = usprawnienie.ZrodlaCiepla;

            lv.Items.Clear();

            ListViewItem li;
            ZrodloCiepla z;
            foreach (ZrodlaCiepla zr in lzr)
            {
                z = zr.Zrodlo;

                // Subitems follow the designer's column order. Math.Round rounds midpoints to
                // even, so an efficiency of 86.5 shows "86" and 1.234 shows "1.23". The last cast
                // requires every source to be a ZrodloCieplaNaCWU; any other type yields null and
                // throws here.
                li = new ListViewItem(new string[] { 
                    z.Nazwa,
                    z.Id,
                    z.NosnikEnergiiKoncowej,
                    Math.Round(z.WspolczynnikNakladu_w_NUM,2).ToString("0.00"),
                    Math.Round(z.SprawnoscWytworzenia,0).ToString(),
                    z.SprawnoscAkumulacji.ToString(),
                    z.SprawnoscTransportu.ToString(),
                    ((z as ZrodloCieplaNaCWU)).TemperaturaWody.ToString()
                });

                // czy koszty poprawne
                if (zr.Koszty.Sprawdz() == String.Empty)
                {
                    // Index 0 is the only image in IL_Zrodla, the coins icon. It is shown when the
                    // cost check returns an empty message, and -1 shows no icon.
                    li.ImageIndex = 0;
                }
                else
                {
                    li.ImageIndex = -1;
                }
                
                lv.Items.Add(li);
            }
        }

        /// <summary>
        /// Rebuilds the cost list the same way, one row per position in model order, in the seven
        /// designer columns.
        /// </summary>
        internal void OdswiezKoszty()
        {
            ListView lv = this.LV_Kosztorys;
            lv.Items.Clear();

            List<PozycjaKosztorysu> lk = usprawnienie.Koszty;
            ListViewItem li;
            foreach (PozycjaKosztorysu k in lk)
            {
                // Amounts are shown with two decimals in the current culture's format, so a Polish
                // locale shows "12,50" rather than "12.50".
                li = new ListViewItem(new string[] { 
                    k.Nazwa,
                    k.Ilosc,
                    k.JednostkaIlosci,
                    Math.Round(k.KosztJednostkowyNetto_NUM,2).ToString("0.00"),
                    Math.Round(k.KosztCalkowityNetto,2).ToString("0.00"),
                    k.StawkaVAT.ToString(),
                    Math.Round(k.KosztCalkowityBrutto,2).ToString("0.00")
                });

                lv.Items.Add(li);
            }
        }

        /// <summary>
        /// Removing with new delegate instances works because delegates compare equal when target
        /// and method match. This must run on the same model instance before another is bound;
        /// otherwise the old model keeps updating this form.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            // własciwosci
            usprawnienie.NazwaChanged -= new ALLARA.Model.UsprawnienieCO.NazwaDelegate(this.usprawnienie_NazwaChanged);
            usprawnienie.OpisChanged -= new ALLARA.Model.UsprawnienieCO.OpisDelegate(this.usprawnienie_OpisChanged);

            usprawnienie.CzyWodomierzeChanged -= new ALLARA.Model.UsprawnienieCWU.CzyWodomierzeDelegate(usprawnienie_CzyWodomierzeChanged);
            usprawnienie.OszczednoscWodyWodomierzeChanged -= new ALLARA.Model.UsprawnienieCWU.OszczednoscWodyWodomierzeDelegate(usprawnienie_OszczednoscWodyWodomierzeChanged);
            usprawnienie.CzyArmaturaWodooszczednaChanged -= new ALLARA.Model.UsprawnienieCWU.CzyArmaturaWodooszczednaDelegate(usprawnienie_CzyArmaturaWodooszczednaChanged);
            usprawnienie.OszczednoscWodyArmaturaWodooszczednaChanged -= new ALLARA.Model.UsprawnienieCWU.OszczednoscWodyArmaturaWodooszczednaDelegate(usprawnienie_OszczednoscWodyArmaturaWodooszczednaChanged);

            // zbiory
            usprawnienie.ZrodlaCieplaChanged -= new ALLARA.Model.UsprawnienieCO.ZrodlaCieplaDelegate(this.usprawnienie_ZrodlaCieplaChanged);
            usprawnienie.KosztyChanged -= new ALLARA.Model.UsprawnienieCO.KosztyDelegate(this.usprawnienie_KosztyChanged);
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole panel with a vertical gradient, darker at the top; the status strip
            // uses the reversed gradient.
            Rectangle r = new Rectangle(0, 0, ((Panel)sender).Width, ((Panel)sender).Height);
            Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        /// <summary>
        /// The gradient depends on the full size, so the whole panel is repainted on resize instead
        /// of only the newly exposed strip.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, System.EventArgs e)
        {
            ((Panel)sender).Invalidate();
        }

        private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, ((StatusStrip)sender).Width, ((StatusStrip)sender).Height);
            Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        private void SS_PasekStatusu_Resize(object sender, System.EventArgs e)
        {
            ((StatusStrip)sender).Invalidate();
        }

        /// <summary>
        /// Lists the hot-water source paths that belong to the apartment selected on the sources
        /// tab. With MultiSelect off, the selection count is 0 or 1, and with 0 the list is left
        /// empty.
        /// </summary>
        internal void OdswiezZrodlaCWU()
        {
            // listy
            ListView lvZrdl = this.LV_ZrodlaWlokalu;

            // czyszczenie list
            lvZrdl.Items.Clear();

            // zrodla ciepla
            List<ZrodlaCiepla> lzr = usprawnienie.ZrodlaCiepla;

            // zaznaczenie wybranego lokalu
            if (this.LV_Lokale.SelectedIndices.Count == 1)
            {
                ListViewItem li;
                // Matching is by exact text of the apartment name, so the name in the list and in
                // each path must be identical.
                String nazwa_lokalu = this.LV_Lokale.Items[this.LV_Lokale.SelectedIndices[0]].SubItems[1].Text;

                foreach (ZrodlaCiepla zr in lzr)
                {
                    // szukamy odpowiednich źródeł ciepła na c.w.u.
                    foreach (SciezkaZrodlaCiepla szr in zr.Zrodla)
                    {
                        // One row is added per matching path, so a source with two hot-water paths
                        // to the same apartment appears twice, each row showing its own share.
                        if (szr.Rodzaj == RodzajeZrodelCiepla.CWU && szr.Lokal == nazwa_lokalu)
                        {
                            li = new ListViewItem(new String[] { 
                                        zr.Zrodlo.Nazwa,
                                        zr.Zrodlo.Id,
                                        zr.Zrodlo.NosnikEnergiiKoncowej,
                                        szr.UdzialZrodla.ToString()
                                        });

                            lvZrdl.Items.Add(li);
                        }
                    }
                }

            }
        }
    }
}
