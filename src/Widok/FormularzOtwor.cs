/*
 * A window form that shows the data of one opening (window or door) and keeps its controls in step
 * with an Otwor model object through that object's change events. A caller creates the form, then
 * passes the model to ZasubskrybujSieNaWlasciwosci, which stores it and attaches one handler per
 * property event; each handler copies the new value from the model into its matching control. When
 * the external-door flag changes, the form also works out the NFOŚiGW maximum U for the chosen
 * building class, building type and climate zone and writes it to a label.
 * OdsubskrybujSieOdWlasciwosci detaches the same handlers from the stored model. A panel paints
 * itself with a vertical gradient and repaints on resize.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// Okno danych otworu (okna, drzwi) w przegrodzie.
    /// </summary>
    public partial class FormularzOtwor : Form, KlasaWidoku
    {
        /// <summary>
        /// The model being edited; null until ZasubskrybujSieNaWlasciwosci sets it, and read by
        /// AktualizujUmax and OdsubskrybujSieOdWlasciwosci.
        /// </summary>
        private Otwor otwor;
        /// <summary>
        /// Building class, building type and climate zone are fixed at construction and only feed
        /// the Umax limit; the parameterless constructor leaves them at their enum defaults.
        /// </summary>
        private KlasaBudynkuNFOS klasaBudynku;
        private RodzajBudynkuMieszkalnegoNFOS rodzajBudynku;
        private StrefyKlimatyczne strefa;

        /// <summary>
        /// For an opening in a partition of the building: the title names the partition, and the
        /// class, type and zone are kept so the U limit can be worked out later.
        /// </summary>
        public FormularzOtwor(uint nachylenieDoPoziomu, string nazwaPrzegrody, KlasaBudynkuNFOS klasaBudynku, RodzajBudynkuMieszkalnegoNFOS rodzajBudynku, StrefyKlimatyczne strefa)
        {
            // InitializeComponent must run first so the controls exist before Size, Text and the
            // limit label are used.
            InitializeComponent();
            // Capping MaximumSize at the designed size stops the user from enlarging the window
            // beyond its layout.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - otwór w przegrodzie " + nazwaPrzegrody;
            // These values are captured once; a change of class, type or zone elsewhere does not
            // reach an open form.
            this.klasaBudynku = klasaBudynku;
            this.rodzajBudynku = rodzajBudynku;
            this.strefa = strefa;
            // The limit is shown only when a class is chosen; clicking it copies it into U.
            L_UmaxNFOS.Visible = klasaBudynku != KlasaBudynkuNFOS.Nieokreslona;
        }

        /// <summary>
        /// An opening on the outer side of an adjacent zone: it belongs to no partition of this
        /// building and has no NFOŚiGW limit.
        /// </summary>
        public FormularzOtwor()
        {
            // Same setup as the other constructor, but the title names no partition.
            InitializeComponent();
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - otwór";
            // The label stays hidden, and since klasaBudynku is never set here, any limit shown
            // must come from the other constructor.
            L_UmaxNFOS.Visible = false;
        }

        /// <summary>
        /// Part of the KlasaWidoku contract; this form does nothing here, as its controls need no
        /// rebuilding.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// Must be called once the form is built, with an Otwor; the cast throws
        /// InvalidCastException for any other model type. It only attaches handlers and does not
        /// copy the current values, so controls change only when the model raises the matching
        /// events.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych)
        {
            // Keeping the reference lets the unsubscribe method and AktualizujUmax reach the same
            // object later.
            otwor = (Otwor)obiektDanych;
            // Each event is paired with the handler of the same name; adding a property to the
            // form means adding a line here and its mirror in OdsubskrybujSieOdWlasciwosci.
            otwor.NazwaChanged += new Otwor.NazwaDelegate(otwor_NazwaChanged);
            otwor.CzyDrzwiZewnetrzneLubGarazoweChanged += new Otwor.CzyDrzwiZewnetrzneLubGarazoweDelegate(otwor_CzyDrzwiZewnetrzneLubGarazoweChanged);
            otwor.IdChanged += new Otwor.IdDelegate(otwor_IdChanged);
            otwor.WspUChanged += new Otwor.WspUDelegate(otwor_WspUChanged);
            otwor.Wsp_gChanged += new Otwor.Wsp_gDelegate(otwor_Wsp_gChanged);
            otwor.Wsp_fcChanged += new Otwor.Wsp_fcDelegate(otwor_Wsp_fcChanged);
            otwor.EmisyjnoscChanged += new Otwor.EmisyjnoscDelegate(otwor_EmisyjnoscChanged);
            otwor.NachylenieDoPoziomuChanged += new Otwor.NachylenieDoPoziomuDelegate(otwor_NachylenieDoPoziomuChanged);
            otwor.IloscChanged += new Otwor.IloscDelegate(otwor_IloscChanged);
            otwor.NazwaWymiaruTypowegoChanged += new Otwor.NazwaWymiaruTypowegoDelegate(otwor_NazwaWymiaruTypowegoChanged);
            otwor.SzerokoscChanged += new Otwor.SzerokoscDelegate(otwor_SzerokoscChanged);
            otwor.WysokoscChanged += new Otwor.WysokoscDelegate(otwor_WysokoscChanged);
            otwor.PowierzchniaChanged += new Otwor.PowierzchniaDelegate(otwor_PowierzchniaChanged);
            otwor.UdzialPowierzchniSzklonejChanged += new Otwor.UdzialPowierzchniSzklonejDelegate(otwor_UdzialPowierzchniSzklonejChanged);
            otwor.OporRseChanged += new Otwor.OporRseDelegate(otwor_OporRseChanged);
            otwor.OrientacjaChanged += new Otwor.OrientacjaDelegate(otwor_OrientacjaChanged);
            otwor.CzyZacienienieWspolneChanged += new Otwor.CzyZacienienieWspolneDelegate(otwor_CzyZacienienieWspolneChanged);
            otwor.WspolczynnikZacienienia_ZChanged += new Otwor.WspolczynnikZacienienia_ZDelegate(otwor_WspolczynnikZacienienia_ZChanged);
            otwor.CzyZacienienieObliczenioweChanged += new Otwor.CzyZacienienieObliczenioweDelegate(otwor_CzyZacienienieObliczenioweChanged);
            otwor.OtoczenieKatChanged += new Otwor.OtoczenieKatDelegate(otwor_OtoczenieKatChanged);
            otwor.ElementPionowyKatChanged += new Otwor.ElementPionowyKatDelegate(otwor_ElementPionowyKatChanged);
            otwor.ElementPoziomyKatChanged += new Otwor.ElementPoziomyKatDelegate(otwor_ElementPoziomyKatChanged);
            // The combined share of element use time and the twelve numbered shares each get a
            // separate handler and control.
            otwor.UdzialCzasuUzyciaElementowChanged += new Otwor.UdzialCzasuUzyciaElementowDelegate(otwor_UdzialCzasuUzyciaElementowChanged);
            otwor.Wsp_fcRuchomeElementyChanged += new Otwor.Wsp_fcRuchomeElementyDelegate(otwor_Wsp_fcRuchomeElementyChanged);
            otwor.CzyUdzialCzasuUzyciaElementowIndywidualnyChanged += new Otwor.CzyUdzialCzasuUzyciaElementowIndywidualnyDelegate(otwor_CzyUdzialCzasuUzyciaElementowIndywidualnyChanged);
            otwor.UdzialCzasuUzyciaElementow1Changed += new Otwor.UdzialCzasuUzyciaElementow1Delegate(otwor_UdzialCzasuUzyciaElementow1Changed);
            otwor.UdzialCzasuUzyciaElementow2Changed += new Otwor.UdzialCzasuUzyciaElementow2Delegate(otwor_UdzialCzasuUzyciaElementow2Changed);
            otwor.UdzialCzasuUzyciaElementow3Changed += new Otwor.UdzialCzasuUzyciaElementow3Delegate(otwor_UdzialCzasuUzyciaElementow3Changed);
            otwor.UdzialCzasuUzyciaElementow4Changed += new Otwor.UdzialCzasuUzyciaElementow4Delegate(otwor_UdzialCzasuUzyciaElementow4Changed);
            otwor.UdzialCzasuUzyciaElementow5Changed += new Otwor.UdzialCzasuUzyciaElementow5Delegate(otwor_UdzialCzasuUzyciaElementow5Changed);
            otwor.UdzialCzasuUzyciaElementow6Changed += new Otwor.UdzialCzasuUzyciaElementow6Delegate(otwor_UdzialCzasuUzyciaElementow6Changed);
            otwor.UdzialCzasuUzyciaElementow7Changed += new Otwor.UdzialCzasuUzyciaElementow7Delegate(otwor_UdzialCzasuUzyciaElementow7Changed);
            otwor.UdzialCzasuUzyciaElementow8Changed += new Otwor.UdzialCzasuUzyciaElementow8Delegate(otwor_UdzialCzasuUzyciaElementow8Changed);
            otwor.UdzialCzasuUzyciaElementow9Changed += new Otwor.UdzialCzasuUzyciaElementow9Delegate(otwor_UdzialCzasuUzyciaElementow9Changed);
            otwor.UdzialCzasuUzyciaElementow10Changed += new Otwor.UdzialCzasuUzyciaElementow10Delegate(otwor_UdzialCzasuUzyciaElementow10Changed);
            otwor.UdzialCzasuUzyciaElementow11Changed += new Otwor.UdzialCzasuUzyciaElementow11Delegate(otwor_UdzialCzasuUzyciaElementow11Changed);
            otwor.UdzialCzasuUzyciaElementow12Changed += new Otwor.UdzialCzasuUzyciaElementow12Delegate(otwor_UdzialCzasuUzyciaElementow12Changed);
        }

        /// <summary>
        /// Reads the stored otwor field, so it needs ZasubskrybujSieNaWlasciwosci to have run
        /// first; otherwise it throws NullReferenceException. Detaching before closing the form or
        /// switching to another model keeps the old model from updating this form.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            // Removing a freshly created delegate works because delegates compare equal when their
            // target and method match, so it detaches the one attached earlier.
            otwor.NazwaChanged -= new Otwor.NazwaDelegate(otwor_NazwaChanged);
            otwor.CzyDrzwiZewnetrzneLubGarazoweChanged -= new Otwor.CzyDrzwiZewnetrzneLubGarazoweDelegate(otwor_CzyDrzwiZewnetrzneLubGarazoweChanged);
            otwor.IdChanged -= new Otwor.IdDelegate(otwor_IdChanged);
            otwor.WspUChanged -= new Otwor.WspUDelegate(otwor_WspUChanged);
            otwor.Wsp_gChanged -= new Otwor.Wsp_gDelegate(otwor_Wsp_gChanged);
            otwor.Wsp_fcChanged -= new Otwor.Wsp_fcDelegate(otwor_Wsp_fcChanged);
            otwor.EmisyjnoscChanged -= new Otwor.EmisyjnoscDelegate(otwor_EmisyjnoscChanged);
            otwor.NachylenieDoPoziomuChanged -= new Otwor.NachylenieDoPoziomuDelegate(otwor_NachylenieDoPoziomuChanged);
            otwor.IloscChanged -= new Otwor.IloscDelegate(otwor_IloscChanged);
            otwor.NazwaWymiaruTypowegoChanged -= new Otwor.NazwaWymiaruTypowegoDelegate(otwor_NazwaWymiaruTypowegoChanged);
            otwor.SzerokoscChanged -= new Otwor.SzerokoscDelegate(otwor_SzerokoscChanged);
            otwor.WysokoscChanged -= new Otwor.WysokoscDelegate(otwor_WysokoscChanged);
            otwor.PowierzchniaChanged -= new Otwor.PowierzchniaDelegate(otwor_PowierzchniaChanged);
            otwor.UdzialPowierzchniSzklonejChanged -= new Otwor.UdzialPowierzchniSzklonejDelegate(otwor_UdzialPowierzchniSzklonejChanged);
            otwor.OporRseChanged -= new Otwor.OporRseDelegate(otwor_OporRseChanged);
            otwor.OrientacjaChanged -= new Otwor.OrientacjaDelegate(otwor_OrientacjaChanged);
            otwor.CzyZacienienieWspolneChanged -= new Otwor.CzyZacienienieWspolneDelegate(otwor_CzyZacienienieWspolneChanged);
            otwor.WspolczynnikZacienienia_ZChanged -= new Otwor.WspolczynnikZacienienia_ZDelegate(otwor_WspolczynnikZacienienia_ZChanged);
            otwor.CzyZacienienieObliczenioweChanged -= new Otwor.CzyZacienienieObliczenioweDelegate(otwor_CzyZacienienieObliczenioweChanged);
            otwor.OtoczenieKatChanged -= new Otwor.OtoczenieKatDelegate(otwor_OtoczenieKatChanged);
            otwor.ElementPionowyKatChanged -= new Otwor.ElementPionowyKatDelegate(otwor_ElementPionowyKatChanged);
            otwor.ElementPoziomyKatChanged -= new Otwor.ElementPoziomyKatDelegate(otwor_ElementPoziomyKatChanged);
            otwor.UdzialCzasuUzyciaElementowChanged -= new Otwor.UdzialCzasuUzyciaElementowDelegate(otwor_UdzialCzasuUzyciaElementowChanged);
            otwor.Wsp_fcRuchomeElementyChanged -= new Otwor.Wsp_fcRuchomeElementyDelegate(otwor_Wsp_fcRuchomeElementyChanged);
            otwor.CzyUdzialCzasuUzyciaElementowIndywidualnyChanged -= new Otwor.CzyUdzialCzasuUzyciaElementowIndywidualnyDelegate(otwor_CzyUdzialCzasuUzyciaElementowIndywidualnyChanged);
            otwor.UdzialCzasuUzyciaElementow1Changed -= new Otwor.UdzialCzasuUzyciaElementow1Delegate(otwor_UdzialCzasuUzyciaElementow1Changed);
            otwor.UdzialCzasuUzyciaElementow2Changed -= new Otwor.UdzialCzasuUzyciaElementow2Delegate(otwor_UdzialCzasuUzyciaElementow2Changed);
            otwor.UdzialCzasuUzyciaElementow3Changed -= new Otwor.UdzialCzasuUzyciaElementow3Delegate(otwor_UdzialCzasuUzyciaElementow3Changed);
            otwor.UdzialCzasuUzyciaElementow4Changed -= new Otwor.UdzialCzasuUzyciaElementow4Delegate(otwor_UdzialCzasuUzyciaElementow4Changed);
            otwor.UdzialCzasuUzyciaElementow5Changed -= new Otwor.UdzialCzasuUzyciaElementow5Delegate(otwor_UdzialCzasuUzyciaElementow5Changed);
            otwor.UdzialCzasuUzyciaElementow6Changed -= new Otwor.UdzialCzasuUzyciaElementow6Delegate(otwor_UdzialCzasuUzyciaElementow6Changed);
            otwor.UdzialCzasuUzyciaElementow7Changed -= new Otwor.UdzialCzasuUzyciaElementow7Delegate(otwor_UdzialCzasuUzyciaElementow7Changed);
            otwor.UdzialCzasuUzyciaElementow8Changed -= new Otwor.UdzialCzasuUzyciaElementow8Delegate(otwor_UdzialCzasuUzyciaElementow8Changed);
            otwor.UdzialCzasuUzyciaElementow9Changed -= new Otwor.UdzialCzasuUzyciaElementow9Delegate(otwor_UdzialCzasuUzyciaElementow9Changed);
            otwor.UdzialCzasuUzyciaElementow10Changed -= new Otwor.UdzialCzasuUzyciaElementow10Delegate(otwor_UdzialCzasuUzyciaElementow10Changed);
            otwor.UdzialCzasuUzyciaElementow11Changed -= new Otwor.UdzialCzasuUzyciaElementow11Delegate(otwor_UdzialCzasuUzyciaElementow11Changed);
            otwor.UdzialCzasuUzyciaElementow12Changed -= new Otwor.UdzialCzasuUzyciaElementow12Delegate(otwor_UdzialCzasuUzyciaElementow12Changed);
        }

        /// <summary>
        /// Every handler takes its value from sender, so sender must be the Otwor that raised the
        /// event; any other sender makes the 'as' cast null and the property read throws.
        /// </summary>
        private void otwor_NazwaChanged(object sender, EventArgs e)
        {
            TB_Nazwa.Text = (sender as Otwor).Nazwa;
        }

        private void otwor_CzyDrzwiZewnetrzneLubGarazoweChanged(object sender, EventArgs e)
        {
            // The door flag also picks which limit applies, so the shown limit is recomputed after
            // the checkbox is set.
            CHB_DrzwiZewnLubGarazowe.Checked = (sender as Otwor).CzyDrzwiZewnetrzneLubGarazowe;
            AktualizujUmax();
        }

        private void otwor_IdChanged(object sender, EventArgs e)
        {
            TB_Id.Text = (sender as Otwor).Id;
        }

        private void otwor_WspUChanged(object sender, EventArgs e)
        {
            TB_WspU.Text = (sender as Otwor).WspU;
        }

        private void otwor_Wsp_gChanged(object sender, EventArgs e)
        {
            TB_Wsp_g.Text = (sender as Otwor).Wsp_g;
        }

        private void otwor_Wsp_fcChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
            // control's Minimum and Maximum, so the model value must stay inside the range set for
            // this control.
            NUD_Wsp_fc.Value = (sender as Otwor).Wsp_fc;
        }

        private void otwor_EmisyjnoscChanged(object sender, EventArgs e)
        {
            TB_Emisyjnosc.Text = (sender as Otwor).Emisyjnosc;
        }

        private void otwor_NachylenieDoPoziomuChanged(object sender, EventArgs e)
        {
            // The tilt is a number written as text into the combo box, so a value not among its
            // items still shows as typed text.
            CB_Nachylenie.Text = (sender as Otwor).NachylenieDoPoziomu.ToString();
        }

        private void otwor_IloscChanged(object sender, EventArgs e)
        {
            // The model holds the count in a non-decimal type, so it is cast to decimal to fit
            // NumericUpDown.Value, which also throws if the result is out of range.
            NUD_Ilosc.Value = (decimal)(sender as Otwor).Ilosc;
        }

        private void otwor_NazwaWymiaruTypowegoChanged(object sender, EventArgs e)
        {
            CB_WymiarTypowy.Text = (sender as Otwor).NazwaWymiaruTypowego;
        }

        private void otwor_SzerokoscChanged(object sender, EventArgs e)
        {
            TB_Szerokosc.Text = (sender as Otwor).Szerokosc;
        }

        private void otwor_WysokoscChanged(object sender, EventArgs e)
        {
            TB_Wysokosc.Text = (sender as Otwor).Wysokosc;
        }

        private void otwor_PowierzchniaChanged(object sender, EventArgs e)
        {
            TB_Powierzchnia.Text = (sender as Otwor).Powierzchnia;
        }

        private void otwor_UdzialPowierzchniSzklonejChanged(object sender, EventArgs e)
        {
            // The glazed area share goes straight into the numeric control and must lie within its
            // Minimum and Maximum.
            NUD_UdzialSzyby.Value = (sender as Otwor).UdzialPowierzchniSzklonej;
        }

        private void otwor_OporRseChanged(object sender, EventArgs e)
        {
            TB_Rse.Text = (sender as Otwor).OporRse;
        }

        private void otwor_OrientacjaChanged(object sender, EventArgs e)
        {
            CB_Orientacja.Text = (sender as Otwor).Orientacja;
        }

        private void otwor_CzyZacienienieWspolneChanged(object sender, EventArgs e)
        {
            CHB_ZacienienieWspolne.Checked = (sender as Otwor).CzyZacienienieWspolne;
        }

        private void otwor_WspolczynnikZacienienia_ZChanged(object sender, EventArgs e)
        {
            NUD_WspolczynnikZacienienia.Value = (sender as Otwor).WspolczynnikZacienienia_Z;
        }

        private void otwor_CzyZacienienieObliczenioweChanged(object sender, EventArgs e)
        {
            CHB_ObliczZacienienie.Checked = (sender as Otwor).CzyZacienienieObliczeniowe;
        }

        private void otwor_OtoczenieKatChanged(object sender, EventArgs e)
        {
            // The angles are cast to decimal for the numeric controls; an angle outside a
            // control's range throws when assigned.
            NUD_KatOtoczenie.Value = (decimal)(sender as Otwor).OtoczenieKat;
        }

        private void otwor_ElementPionowyKatChanged(object sender, EventArgs e)
        {
            NUD_KatPionowy.Value = (decimal)(sender as Otwor).ElementPionowyKat;
        }

        private void otwor_ElementPoziomyKatChanged(object sender, EventArgs e)
        {
            NUD_KatPoziomy.Value = (decimal)(sender as Otwor).ElementPoziomyKat;
        }

        private void otwor_UdzialCzasuUzyciaElementowChanged(object sender, EventArgs e)
        {
            // The combined share feeds its own control, apart from the twelve numbered ones below.
            NUD_UdzialCzasuUzyciaElementow.Value = (sender as Otwor).UdzialCzasuUzyciaElementow;
        }

        private void otwor_Wsp_fcRuchomeElementyChanged(object sender, EventArgs e)
        {
            TB_Wsp_fc_RuchomeElementy.Text = (sender as Otwor).Wsp_fcRuchomeElementy;
        }

        private void otwor_CzyUdzialCzasuUzyciaElementowIndywidualnyChanged(object sender, EventArgs e)
        {
            // Only the checkbox is set; the numbered share controls are updated by their own
            // handlers.
            CHB_WartosciIndywidualneUdzialuCzasu.Checked = (sender as Otwor).CzyUdzialCzasuUzyciaElementowIndywidualny;
        }

        private void otwor_UdzialCzasuUzyciaElementow1Changed(object sender, EventArgs e)
        {
            // The numbered shares go one to one to controls _1 to _12, each bound to the range of
            // its control.
            NUD_UdzialCzasuUzyciaElementow_1.Value = (sender as Otwor).UdzialCzasuUzyciaElementow1;
        }

        private void otwor_UdzialCzasuUzyciaElementow2Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_2.Value = (sender as Otwor).UdzialCzasuUzyciaElementow2;
        }

        private void otwor_UdzialCzasuUzyciaElementow3Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_3.Value = (sender as Otwor).UdzialCzasuUzyciaElementow3;
        }

        private void otwor_UdzialCzasuUzyciaElementow4Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_4.Value = (sender as Otwor).UdzialCzasuUzyciaElementow4;
        }

        private void otwor_UdzialCzasuUzyciaElementow5Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_5.Value = (sender as Otwor).UdzialCzasuUzyciaElementow5;
        }

        private void otwor_UdzialCzasuUzyciaElementow6Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_6.Value = (sender as Otwor).UdzialCzasuUzyciaElementow6;
        }

        private void otwor_UdzialCzasuUzyciaElementow7Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_7.Value = (sender as Otwor).UdzialCzasuUzyciaElementow7;
        }

        private void otwor_UdzialCzasuUzyciaElementow8Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_8.Value = (sender as Otwor).UdzialCzasuUzyciaElementow8;
        }

        private void otwor_UdzialCzasuUzyciaElementow9Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_9.Value = (sender as Otwor).UdzialCzasuUzyciaElementow9;
        }

        private void otwor_UdzialCzasuUzyciaElementow10Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_10.Value = (sender as Otwor).UdzialCzasuUzyciaElementow10;
        }

        private void otwor_UdzialCzasuUzyciaElementow11Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_11.Value = (sender as Otwor).UdzialCzasuUzyciaElementow11;
        }

        private void otwor_UdzialCzasuUzyciaElementow12Changed(object sender, EventArgs e)
        {
            NUD_UdzialCzasuUzyciaElementow_12.Value = (sender as Otwor).UdzialCzasuUzyciaElementow12;
        }

        /// <summary>
        /// Shows the NFOŚiGW limit for a window or for external door; "?" when the zone or the
        /// building type is not known.
        /// </summary>
        private void AktualizujUmax()
        {
            // With no class chosen, the label is hidden (see constructor), so nothing is written
            // to it.
            if (klasaBudynku == KlasaBudynkuNFOS.Nieokreslona) return;
            // If either the building type or the zone is unknown, no limit can be chosen. The
            // "?.??" text keeps the same width as the "0.00" format used below.
            if (rodzajBudynku == RodzajBudynkuMieszkalnegoNFOS.Nieokreslony || strefa == StrefyKlimatyczne.Nieokreslona)
            {
                L_UmaxNFOS.Text = "?.??";
            }
            else
            {
                // Uses the door flag of the stored model, not the checkbox, so the value matches
                // the model. For example NF40, a window in zone III gives 1.00 and is shown as
                // "1.00", with the current culture's decimal separator.
                L_UmaxNFOS.Text = Umax(klasaBudynku, rodzajBudynku, strefa, otwor.CzyDrzwiZewnetrzneLubGarazowe).ToString("0.00");
            }
        }

        /// <summary>
        /// Maximum U [W/(m²K)] of windows and external doors for the NFOŚiGW building class.
        /// Windows in climate zones IV and V have a stricter limit.
        /// </summary>
        internal static decimal Umax(KlasaBudynkuNFOS klasaBudynku, RodzajBudynkuMieszkalnegoNFOS rodzajBudynku, StrefyKlimatyczne strefa, bool czyDrzwi)
        {
            // Only zones IV and V count as cold; every other zone value, including unknown, takes
            // the milder window limit.
            bool strefaChlodna = strefa == StrefyKlimatyczne.StrefaIV || strefa == StrefyKlimatyczne.StrefaV;
            if (klasaBudynku == KlasaBudynkuNFOS.NF15)
            {
                // Doors get one limit for every zone; only windows depend on the zone.
                if (czyDrzwi) return 0.80M;
                // Worked case: NF15, a window in zone IV gives 0.60, in zone II gives 0.80; a door
                // gives 0.80 in both.
                return strefaChlodna ? 0.60M : 0.80M;
            }
            else if (klasaBudynku == KlasaBudynkuNFOS.NF40)
            {
                // NF40 door: 1.30 in any zone. A window gives 0.80 in zones IV and V, otherwise
                // 1.00.
                if (czyDrzwi) return 1.30M;
                return strefaChlodna ? 0.80M : 1.00M;
            }
            // Any other class gets decimal.MaxValue, so every U value compares as below the limit;
            // AktualizujUmax would format it as that very large number.
            return decimal.MaxValue;
        }

        /// <summary>
        /// Paints the whole panel from the first colour at the top to the second at the bottom,
        /// with LinearGradientMode.Vertical running the gradient top to bottom. The rectangle is
        /// built from the panel's current size, so it fills the panel after a resize.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush brush = new LinearGradientBrush(rect, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
        }

        /// <summary>
        /// A gradient sized to the old bounds would stay stretched wrong after a resize, so the
        /// whole panel is invalidated and repainted at its new size.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
