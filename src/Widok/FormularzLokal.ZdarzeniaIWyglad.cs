/*
 * Keeps the Lokal form in step with its model and gives it its custom look. Each handler in the
 * first region copies one changed property of the Lokal that raised the event into its matching
 * control. OdsubskrybujSieOdWlasciwosci detaches these handlers, and the form's other property
 * handlers, from the events of the lokal field. Paint handlers fill the form, the status strip and
 * the OK/cancel panel with a flat colour or a vertical gradient, and each Resize handler
 * invalidates its control so the fill is redrawn at the new size. Focus events copy a control's
 * tooltip into the status label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALLARA.Widok
{
    public partial class FormularzLokal : Form, KlasaWidoku
    {
        #region Funkcje uaktualniające formularz
        /// <summary>
        /// Each handler here casts sender to Model.Lokal instead of reading the lokal field, so it
        /// writes the values of whichever object raised the event. If sender is not a Lokal, the
        /// as-cast yields null and the property read throws NullReferenceException. Text boxes
        /// receive the property value directly.
        /// </summary>
        void lokal_MocOswietlenia_PNChanged(object sender, EventArgs e) { TB_MocOpraw.Text = (sender as Model.Lokal).MocOswietlenia_PN; }
        void lokal_CzasUzytkowanaOswietleniaDzien_tDChanged(object sender, EventArgs e) { TB_CzasUzytkowaniaWdzien.Text = (sender as Model.Lokal).CzasUzytkowanaOswietleniaDzien_tD; }
        void lokal_CzasUzytkowanaOswietleniaNoc_tNChanged(object sender, EventArgs e) { TB_CzasUzytkowaniaWnocy.Text = (sender as Model.Lokal).CzasUzytkowanaOswietleniaNoc_tN; }
        /// <summary>
        /// Assigning NumericUpDown.Value throws ArgumentOutOfRangeException when the model value
        /// lies outside the control's Minimum and Maximum. The control ranges must therefore cover
        /// every value the model can hold, and the same holds for the two handlers below.
        /// </summary>
        void lokal_WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged(object sender, EventArgs e) { NUD_WspUtrzymaniaPoziomu.Value = (sender as Model.Lokal).WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF; }
        void lokal_WspNieobecnoscUzytkownikow_FOChanged(object sender, EventArgs e) { NUD_WspUwzgNieobecnosc.Value = (sender as Model.Lokal).WspNieobecnoscUzytkownikow_FO; }
        void lokal_WspWykorzystanieSwiatlaDziennego_FDChanged(object sender, EventArgs e) { NUD_WspUwzgSwiatloDzienne.Value = (sender as Model.Lokal).WspWykorzystanieSwiatlaDziennego_FD; }
        /// <summary>
        /// The checkbox mirrors the flag, and the reference power text box, its unit label and its
        /// button are shown only when the flag is false. For example, true ticks the box and hides
        /// all three, and false clears it and shows them. The property is read once per control.
        /// </summary>
        void lokal_CzyMocOswietleniaRefProjektowaChanged(object sender, EventArgs e) { CHB_MocOprawRef.Checked = (sender as Model.Lokal).CzyMocOswietleniaRefProjektowa; TB_MocOprawRef.Visible = !(sender as Model.Lokal).CzyMocOswietleniaRefProjektowa; L_MocOprawRef_J.Visible = !(sender as Model.Lokal).CzyMocOswietleniaRefProjektowa; B_MocOprawRef.Visible = !(sender as Model.Lokal).CzyMocOswietleniaRefProjektowa; }
        void lokal_MocOswietlenia_PNrefChanged(object sender, EventArgs e) { TB_MocOprawRef.Text = (sender as Model.Lokal).MocOswietlenia_PNref; }
        void lokal_ZmianyEksploatacjaChanged(object sender, EventArgs e) { TB_ZmianyEksploatacja.Text = (sender as Model.Lokal).ZmianyEksploatacja; }
        void lokal_ZmianyCWUChanged(object sender, EventArgs e) { TB_ZmianyCWU.Text = (sender as Model.Lokal).ZmianyCWU; }
        void lokal_ZmianyInneChanged(object sender, EventArgs e) { TB_ZmianyInne.Text = (sender as Model.Lokal).ZmianyInne; }
        #endregion

        #region Metody widoku
        /// <summary>
        /// Detaches the form's handlers from each model change event listed here, so the model no
        /// longer calls into the form and no longer holds a reference to it through those event
        /// lists. It must run while lokal still refers to the object the handlers were attached to,
        /// and a null lokal makes the first line throw. Removing with a freshly created delegate
        /// works because delegates compare equal by target and method, and removing a handler that
        /// was never attached does nothing. Any newly subscribed event needs a matching line here.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            lokal.DataWystawieniaChanged -= new Model.Lokal.DataWystawieniaDelegate(lokal_DataWystawieniaChanged);
            lokal.CelWykonaniaChanged -= new Model.Lokal.CelWykonaniaDelegate(lokal_CelWykonaniaChanged);
            lokal.NumerCertyfikatuChanged -= new Model.Lokal.NumerCertyfikatuDelegate(lokal_NumerChanged);
            lokal.CzyPrzeznaczenieZgodneZbudynkiemChanged -= new Model.Lokal.CzyPrzeznaczenieZgodneZbudynkiemDelegate(lokal_CzyPrzeznaczenieZgodneZbudynkiemChanged);
            lokal.PrzeznaczenieLokaluWT2014Changed -= new Model.Lokal.PrzeznaczenieLokaluWT2014Delegate(lokal_PrzeznaczenieLokaluWT2014Changed);
            lokal.NazwaLokaluChanged -= new Model.Lokal.NazwaLokaluDelegate(lokal_NazwaLokaluChanged);
            lokal.WlascicielLokaluChanged -= new Model.Lokal.WlascicielLokaluDelegate(lokal_WlascicielLokaluChanged);
            lokal.UsytuowanieLokaluChanged -= new Model.Lokal.UsytuowanieLokaluDelegate(lokal_UsytuowanieLokaluChanged);
            lokal.CzyPodstawowaCzescBudynkuChanged -= new Model.Lokal.CzyPodstawowaCzescBudynkuDelegate(lokal_CzyPodstawowaCzescBudynkuChanged);
            lokal.TemperaturaWewnetrznaChanged -= new Model.Lokal.TemperaturaWewnetrznaDelegate(lokal_TemperaturaWewnetrznaChanged);
            lokal.TemperaturaWewnetrznaChlodzenieChanged -= new Model.Lokal.TemperaturaWewnetrznaChlodzenieDelegate(lokal_TemperaturaWewnetrznaChlodzenieChanged);
            lokal.ZdjecieLokaluChanged -= new Model.Lokal.ZdjecieLokaluDelegate(lokal_ZdjecieLokaluChanged);
            lokal.KubaturaOgrzewana_VeChanged -= new Model.Lokal.KubaturaOgrzewana_VeDelegate(lokal_KubaturaOgrzewana_VeChanged);
            lokal.WysokoscChanged -= new Model.Lokal.WysokoscDelegate(lokal_WysokoscChanged);
            lokal.WspEpsilonChanged -= new Model.Lokal.WspEpsilonDelegate(lokal_WspEpsilonChanged);
            lokal.PodzialNaStrefyChanged -= new Model.Lokal.PodzialNaStrefyDelegate(lokal_PodzialNaStrefyChanged);
            lokal.WentylacjaWg12831Changed -= new Model.Lokal.WentylacjaWg12831Delegate(lokal_WentylacjaWg12831Changed);
            lokal.TrybWewnetrznychZyskowChanged -= new Model.Lokal.TrybWewnetrznychZyskowDelegate(lokal_TrybWewnetrznychZyskowChanged);
            lokal.MocWewnetrznychZyskowChanged -= new Model.Lokal.MocWewnetrznychZyskowDelegate(lokal_MocWewnetrznychZyskowChanged);
            lokal.StrumienMieszkancyChanged -= new Model.Lokal.StrumienMieszkancyDelegate(lokal_StrumienMieszkancyChanged);
            lokal.StrumienCWUnaMieszkancaChanged -= new Model.Lokal.StrumienCWUnaMieszkancaDelegate(lokal_StrumienCWUnaMieszkancaChanged);
            lokal.StrumienCWUnaMieszkanieChanged -= new Model.Lokal.StrumienCWUnaMieszkanieDelegate(lokal_StrumienCWUnaMieszkanieChanged);
            lokal.StrumienGotowanieNaMieszkanieChanged -= new Model.Lokal.StrumienGotowanieNaMieszkanieDelegate(lokal_StrumienGotowanieNaMieszkanieChanged);
            lokal.StrumienOswietlenieNaMieszkanieChanged -= new Model.Lokal.StrumienOswietlenieNaMieszkanieDelegate(lokal_StrumienOswietlenieNaMieszkanieChanged);
            lokal.StrumienUrzadzeniaElektrNaMieszkanieChanged -= new Model.Lokal.StrumienUrzadzeniaElektrNaMieszkanieDelegate(lokal_StrumienUrzadzeniaElektrNaMieszkanieChanged);
            lokal.InstalacjaCOChanged -= new Model.Lokal.InstalacjaCODelegate(lokal_InstalacjaCOChanged);
            lokal.ZrodlaCieplaNaCOChanged -= new Model.Lokal.ZrodlaCieplaNaCODelegate(lokal_ZrodlaCieplaNaCOChanged);
            lokal.OgrzewanieInneNizWbudynkuChanged -= new Model.Lokal.OgrzewanieInneNizWbudynkuDelegate(lokal_OgrzewanieInneNizWbudynkuChanged);
            lokal.SposobOgrzewaniaChanged -= new Model.Lokal.SposobOgrzewaniaDelegate(lokal_SposobOgrzewaniaChanged);
            lokal.InstalacjaChlodzeniaChanged -= new Model.Lokal.InstalacjaChlodzeniaDelegate(lokal_InstalacjaChlodzeniaChanged);
            lokal.InstalacjaWentylacjiChanged -= new Model.Lokal.InstalacjaWentylacjiDelegate(lokal_InstalacjaWentylacjiChanged);
            lokal.ZrodlaCieplaNaWentChanged -= new Model.Lokal.ZrodlaCieplaNaWentDelegate(lokal_ZrodlaCieplaNaWentChanged);
            lokal.InstalacjaCWUChanged -= new Model.Lokal.InstalacjaCWUDelegate(lokal_InstalacjaCWUChanged);
            lokal.ZuzycieCWUChanged -= new Model.Lokal.ZuzycieCWUDelegate(lokal_ZuzycieCWUChanged);
            lokal.LiczbaOsobChanged -= new Model.Lokal.LiczbaOsobDelegate(lokal_LiczbaOsobChanged);
            lokal.PoliczJOzPowUzChanged -= new Model.Lokal.PoliczJOzPowUzDelegate(lokal_PoliczJOzPowUzChanged);
            lokal.UdzialPowUzNaOsobeChanged -= new Model.Lokal.UdzialPowUzNaOsobeDelegate(lokal_UdzialPowUzNaOsobeChanged);
            lokal.CzasUzytkowaniaChanged -= new Model.Lokal.CzasUzytkowaniaDelegate(lokal_CzasUzytkowaniaChanged);
            lokal.CzasNagrzewaniaCWUChanged -= new Model.Lokal.CzasNagrzewaniaCWUDelegate(lokal_CzasNagrzewaniaCWUChanged);
            lokal.ZrodlaCieplaNaCWUChanged -= new Model.Lokal.ZrodlaCieplaNaCWUDelegate(lokal_ZrodlaCieplaNaCWUChanged);
            lokal.UrzadzeniaPomocniczeChanged -= new Model.Lokal.UrzadzeniaPomocniczeDelegate(lokal_UrzadzeniaPomocniczeChanged);
            lokal.InstalacjaOswietleniaChanged -= new Model.Lokal.InstalacjaOswietleniaDelegate(lokal_InstalacjaOswietleniaChanged);
            lokal.MocOswietlenia_PNChanged -= new Model.Lokal.MocOswietlenia_PNDelegate(lokal_MocOswietlenia_PNChanged);
            lokal.CzasUzytkowanaOswietleniaDzien_tDChanged -= new Model.Lokal.CzasUzytkowanaOswietleniaDzien_tDDelegate(lokal_CzasUzytkowanaOswietleniaDzien_tDChanged);
            lokal.CzasUzytkowanaOswietleniaNoc_tNChanged -= new Model.Lokal.CzasUzytkowanaOswietleniaNoc_tNDelegate(lokal_CzasUzytkowanaOswietleniaNoc_tNChanged);
            lokal.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged -= new Model.Lokal.WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFDelegate(lokal_WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged);
            lokal.WspNieobecnoscUzytkownikow_FOChanged -= new Model.Lokal.WspNieobecnoscUzytkownikow_FODelegate(lokal_WspNieobecnoscUzytkownikow_FOChanged);
            lokal.WspWykorzystanieSwiatlaDziennego_FDChanged -= new Model.Lokal.WspWykorzystanieSwiatlaDziennego_FDDelegate(lokal_WspWykorzystanieSwiatlaDziennego_FDChanged);
            lokal.CzyMocOswietleniaRefProjektowaChanged -= new Model.Lokal.CzyMocOswietleniaRefProjektowaDelegate(lokal_CzyMocOswietleniaRefProjektowaChanged);
            lokal.MocOswietlenia_PNrefChanged -= new Model.Lokal.MocOswietlenia_PNrefDelegate(lokal_MocOswietlenia_PNrefChanged);
            lokal.ZmianyEksploatacjaChanged -= new Model.Lokal.ZmianyEksploatacjaDelegate(lokal_ZmianyEksploatacjaChanged);
            lokal.ZmianyCWUChanged -= new Model.Lokal.ZmianyCWUDelegate(lokal_ZmianyCWUChanged);
            lokal.ZmianyInneChanged -= new Model.Lokal.ZmianyInneDelegate(lokal_ZmianyInneChanged);
        }
        #endregion

        #region Niestandardowe wyglądy kontrolek
        /// <summary>
        /// Paints the whole form in one flat colour. The rectangle uses the outer Width and Height,
        /// which include the borders and title bar, so it is larger than the client area and
        /// Graphics clips the excess.
        /// </summary>
        private void FormularzLokal_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, (sender as Form).Width, (sender as Form).Height);
            Brush brush = new SolidBrush(Color.FromArgb(150, 173, 189));
            e.Graphics.FillRectangle(brush, rect);
        }
        /// <summary>
        /// Without this, a resize repaints only the newly exposed area unless ResizeRedraw is set.
        /// Invalidating the whole form repaints the background in full each time the size changes.
        /// </summary>
        private void FormularzLokal_Resize(object sender, EventArgs e)
        {
            (sender as Form).Invalidate();
        }
        /// <summary>
        /// Fills a vertical gradient sized to the strip's current bounds, running from the light
        /// colour at the top to the form's background colour at the bottom.
        /// </summary>
        private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, (sender as StatusStrip).Width, (sender as StatusStrip).Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
        }
        /// <summary>
        /// The gradient is stretched over the full height, so a partial repaint after resizing
        /// would leave bands computed for the old size. Invalidating the whole strip redraws it end
        /// to end.
        /// </summary>
        private void SS_PasekStatusu_Resize(object sender, EventArgs e)
        {
            (sender as StatusStrip).Invalidate();
        }
        /// <summary>
        /// Uses the same two colours as the status strip gradient but reversed, dark at the top and
        /// light at the bottom, so the panel's lower edge is the light one.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            // As with the form, the rectangle is rebuilt from the panel's current size on every
            // paint. This is why the Resize handler below only needs to invalidate.
            Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
        }
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
        #endregion

        #region Obsługa etykietek podpowiedzi
        /// <summary>
        /// Shows in the status label the tooltip text that TT holds for the control raising Enter,
        /// which is an empty string when that control has no tooltip. When focus moves between two
        /// such controls, Leave on the old one runs before Enter on the new one, so the label ends
        /// up showing the new control's text.
        /// </summary>
        private void KontrolkaTT_Enter(object sender, EventArgs e)
        {
            TSSL.Text = TT.GetToolTip((Control)sender);
        }
        private void KontrolkaTT_Leave(object sender, EventArgs e)
        {
            // Clears the label when focus leaves, so the hint of a control that no longer has
            // focus does not stay on screen.
            TSSL.Text = String.Empty;
        }
        #endregion
    }
}
