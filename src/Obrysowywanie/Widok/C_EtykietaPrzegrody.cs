using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Model.Obrysowywanie;
using Obrysowywanie.Widok;

namespace ALLARA.Obrysowywanie.Widok
{
    /// <summary>
    /// Klasa reprezentująca etykietę informacyjną o przegrodzie obrysowanej na panelu roboczym.
    /// </summary>
    public class C_EtykietaPrzegrody : C_Etykieta
    {
        #region Constructor

        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody.
        /// </summary>
        public C_EtykietaPrzegrody()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaPrzegrody.
        /// </summary>
        /// <param name="etykietaPrzegrody">Model danych etykiety informacyjnej o przegrodzie</param>
        /// <param name="c_panelRoboczy">Kontrolka panelu roboczego projektu</param>
        public C_EtykietaPrzegrody(EtykietaPrzegrody etykietaPrzegrody, C_PanelRoboczy c_panelRoboczy)
            : base(etykietaPrzegrody, c_panelRoboczy)
        {
            // The field is set before the loop because the loop reads the model through the
            // EtykietaPrzegrody property, which returns this field.
            this.etykietaPrzegrody = etykietaPrzegrody;
            // One view is built per model line, in model order, so L_C_LiniePomiaru holds one view
            // for each entry of EtykietaPrzegrody.LiniePomiaru. Every add or remove must change
            // both lists.
            for (int i = 0; i < EtykietaPrzegrody.LiniePomiaru.Count; i++)
            {
                C_LiniaPomiaru c_LiniaPomiaru = new C_LiniaPomiaru(EtykietaPrzegrody.LiniePomiaru[i], this);
                this.L_C_LiniePomiaru.Add(c_LiniaPomiaru);
            }
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie zgłoszenia ustawienia skali jako jednego z dwóch najmniejszych wymiarów
        /// otworu obrysowanego na panelu roboczym.
        /// </summary>
        public delegate void UstawSkalePaneluRoboczegoDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia zgłoszenia ustawienia skali jako jednego z dwóch najmniejszych wymiarów
        /// otworu obrysowanego na panelu roboczym.
        /// </summary>
        public event UstawSkalePaneluRoboczegoDelegate UstawSkalePaneluRoboczego;

        /// <summary>
        /// Wywołuje zdarzenie zgłoszenia ustawienia skali jako jednego z dwóch najmniejszych wymiarów
        /// otworu obrysowanego na panelu roboczym.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireUstawSkalePaneluRoboczegoEvent(EventArgs e)
        {
            // Same pattern in every Fire method here: with no subscriber the request is dropped
            // silently. The label only reports the request, and subscribers perform the action.
            if (null != UstawSkalePaneluRoboczego)
            {
                UstawSkalePaneluRoboczego(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie dodania nowej linii pomiaru.
        /// </summary>
        public delegate void DodajLiniePomiaruDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia dodania nowej linii pomiaru.
        /// </summary>
        public event DodajLiniePomiaruDelegate DodajLiniePomiaru;

        /// <summary>
        /// Wywołuje zdarzenia dodania nowej linii pomiaru.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireDodajLiniePomiaruEvent(EventArgs e)
        {
            if (null != DodajLiniePomiaru)
            {
                DodajLiniePomiaru(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie wstawienia punktu linii pomiaru za wybranym.
        /// </summary>
        public delegate void WstawPunktLiniPomiaruZaWybranymDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia wstawienia punktu linii pomiaru za wybranym.
        /// </summary>
        public event WstawPunktLiniPomiaruZaWybranymDelegate WstawPunktLiniPomiaruZaWybranym;

        /// <summary>
        /// Wywołuje zdarzenia wstawienia punktu linii pomiaru za wybranym.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireWstawPunktLiniPomiaruZaWybranymEvent(EventArgs e)
        {
            if (null != WstawPunktLiniPomiaruZaWybranym)
            {
                WstawPunktLiniPomiaruZaWybranym(this, e);
            }
        }

        /// <summary>
        /// Zgłasza dodane punktu linii pomiaru za wybranym.
        /// </summary>
        /// <param name="c_liniaPomiaru">Linia pomiaru przegrody, w ktorej nalezy dodac punkt.</param>        
        public void ZglosDodaniePunktuLiniPomiaruZaWybranym(C_LiniaPomiaru c_liniaPomiaru)
        {
            // The selection is set before the event is raised because the event carries only
            // EventArgs.Empty. Handlers find the target line through WybranaLiniaPomiaru.
            this.WybranaLiniaPomiaru = c_liniaPomiaru;
            FireWstawPunktLiniPomiaruZaWybranymEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie skopiowania linii pomiaru.
        /// </summary>
        public delegate void SkopiujWybranaLiniePomiaruDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia skopiowania linii pomiaru.
        /// </summary>
        public event SkopiujWybranaLiniePomiaruDelegate SkopiujWybranaLiniePomiaru;

        /// <summary>
        /// Wywołuje zdarzenia skopiowania linii pomiaru.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireSkopiujWybranaLiniePomiaruEvent(EventArgs e)
        {
            if (null != SkopiujWybranaLiniePomiaru)
            {
                SkopiujWybranaLiniePomiaru(this, e);
            }
        }

        /// <summary>
        /// Zgłasza skopiowanie linii pomiaru.
        /// </summary>
        /// <param name="c_liniaPomiaru">Linia pomiaru przegrody, ktora nalezy skopiowac.</param>        
        public void ZglosSkopiowanieLiniPomiaru(C_LiniaPomiaru c_liniaPomiaru)
        {
            // Handlers read the line to copy from WybranaLiniaPomiaru, so it is set before the
            // event is raised.
            this.WybranaLiniaPomiaru = c_liniaPomiaru;
            FireSkopiujWybranaLiniePomiaruEvent(EventArgs.Empty);
        }        
       
        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie usunięcia przegrody obrysowanej na panelu roboczym.
        /// </summary>
        public delegate void UsunPrzegrodeDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia usunięcia przegrody obrysowanej na panelu roboczym.
        /// </summary>
        public event UsunPrzegrodeDelegate UsunPrzegrode;

        /// <summary>
        /// Wywołuje zdarzenie usunięcia przegrody obrysowanej na panelu roboczym.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireUsunPrzegrodeEvent(EventArgs e)
        {
            if (null != UsunPrzegrode)
            {
                UsunPrzegrode(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie usunięcia etykiety przegrody obrysowanego na panelu roboczym.
        /// </summary>
        public delegate void UsunEtykietePrzegrodyDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia usunięcia etykiety przegrody obrysowanej na panelu roboczym.
        /// </summary>
        public event UsunEtykietePrzegrodyDelegate UsunEtykietePrzegrody;

        /// <summary>
        /// Wywołuje zdarzenie usunięcia etykiety przegrody obrysowanej na panelu roboczym.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireUsunEtykietePrzegrodyEvent(EventArgs e)
        {
            if (null != UsunEtykietePrzegrody)
            {
                UsunEtykietePrzegrody(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie kopiowania przegrody obrysowanej na panelu roboczym.
        /// </summary>
        public delegate void KopiujPrzegrodeDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia kopiowania przegrody obrysowanej na panelu roboczym.
        /// </summary>
        public event KopiujPrzegrodeDelegate KopiujPrzegrode;

        /// <summary>
        /// Wywołuje zdarzenie kopiowania przegrody obrysowanej na panelu roboczym.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireKopiujPrzegrodeEvent(EventArgs e)
        {
            if (null != KopiujPrzegrode)
            {
                KopiujPrzegrode(this, e);
            }
        }

        #endregion

        #region Zasubskrybuj, Odsubskrybuj, Odswiez

        /// <summary>
        /// Subskrybuje zainteresowanie zmianami właściwości obiektu danych.
        /// </summary>
        /// <param name="obiektDanych">Obiekt danych modelu, do którego dana reprezentacja graficzna zasubskrybowuje zainteresowanie.</param>
        public override void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych)
        {
            // The base subscription runs first. The measurement-line handler is added only for
            // EtykietaPrzegrody models, and other model types get only the base handlers.
            base.ZasubskrybujSieNaWlasciwosci(obiektDanych);

            if (obiektDanych is EtykietaPrzegrody)
            {
                (obiektDanych as EtykietaPrzegrody).CzyLiniePomiaruUkryteChanged += new EtykietaPrzegrody.CzyLiniePomiaruUkryteDelegate(EtykietaPrzegrody_CzyLiniePomiaruUkryteChanged);
            }
        }

        /// <summary>
        /// Obsługuje zdarzenie zmiany informacji, czy linie pomiaru dla przegrody, której dotyczy etykieta są ukryte.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void EtykietaPrzegrody_CzyLiniePomiaruUkryteChanged(object sender, EventArgs e)
        {
            // Only the point controls are shown or hidden, and each line control's own Visible is
            // left as it is. Hidden lines give invisible points.
            foreach (C_LiniaPomiaru c_liniaPomiaru in L_C_LiniePomiaru)
            {
                foreach (C_PunktLiniPomiaru c_punktLiniiPomiaru in c_liniaPomiaru.L_C_PunktyLiniPomiaru)
                {
                    c_punktLiniiPomiaru.Visible = !this.EtykietaPrzegrody.CzyLiniePomiaruUkryte;
                }
            }
        }

        /// <summary>
        /// Odsubskrybowuje zainteresowanie zmianami właściwości obiektu danych.
        /// </summary>
        public override void OdsubskrybujSieOdWlasciwosci()
        {
            base.OdsubskrybujSieOdWlasciwosci();

            // This unsubscribes from the current EtykietaPrzegrody property, not from the object
            // passed to ZasubskrybujSieNaWlasciwosci. The model must not be replaced in between,
            // and it must be non-null here. A new delegate still removes the old one because
            // delegates compare equal by target and method.
            EtykietaPrzegrody.CzyLiniePomiaruUkryteChanged -= new EtykietaPrzegrody.CzyLiniePomiaruUkryteDelegate(EtykietaPrzegrody_CzyLiniePomiaruUkryteChanged);
        }

        /// <summary>
        /// Odświeża wymiary zapisane w modelu na podstawie aktualnych wartic z linii pomiaru
        /// </summary>
        public void OdswiezWymiaryZLiniPomiaru()
        {
            // Each total sums every line of its type, so several lines of one type add up.
            // Example: wymiarA lines of 300 and 150 units at Skala 0.01 give dl_A = 4.50, and
            // WymiarA becomes "4.50".
            decimal dl_A = 0;
            decimal dl_B = 0;

            decimal skala = C_PanelRoboczy.PanelRoboczy.Skala;

            // Lines whose TypWymiaru is neither wymiarA nor wymiarB count toward neither
            // dimension.
            foreach (LiniaPomiaru liniaPomiar in EtykietaPrzegrody.LiniePomiaru)
            {
                if (TypyWymiaru.wymiarA == liniaPomiar.TypWymiaru)
                {
                    dl_A += liniaPomiar.DlugoscLiniDoPrzeskalowania() * skala;
                }
                else
                {
                    if (TypyWymiaru.wymiarB == liniaPomiar.TypWymiaru)
                    {
                        dl_B += liniaPomiar.DlugoscLiniDoPrzeskalowania() * skala;
                    }
                }
            }
                       
            // A total of zero, for example when there is no line of that type, leaves the stored
            // dimension unchanged instead of writing "0.00".
            if (0 < dl_A)
            {
                // Math.Round on decimal rounds halves to even, so 2.125 becomes "2.12". The "0.00"
                // format uses the current culture's decimal separator.
                EtykietaPrzegrody.Przegroda.WymiarA = Math.Round(dl_A, 2).ToString("0.00");
            }
            if (0 < dl_B)
            {
                EtykietaPrzegrody.Przegroda.WymiarB = Math.Round(dl_B, 2).ToString("0.00");
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Usuń linię pomiaru.
        /// </summary>
        /// <param name="c_liniaPomiaru">Linia pomiaru, którą chcemy usunąć.</param>
        public void UsunLiniePomiaru(C_LiniaPomiaru c_liniaPomiaru)
        {
            // Button1 is Yes, so pressing Enter confirms the deletion.
            if (DialogResult.Yes ==
            MessageBox.Show("Czy na pewno chcesz usunąć wybraną linię pomiaru?",
            Stale.NazwaProgramu,
             MessageBoxButtons.YesNo,
             MessageBoxIcon.Question,
             MessageBoxDefaultButton.Button1))
            {
                UsunLiniePomiaruBezPytania(c_liniaPomiaru);
            }
        }

        /// <summary>
        /// Usuń linię pomiaru.
        /// </summary>
        /// <param name="c_liniaPomiaru">Linia pomiaru, którą chcemy usunąć.</param>
        public void UsunLiniePomiaruBezPytania(C_LiniaPomiaru c_liniaPomiaru)
        {
            // The model entry is removed first, then the view. The control is disposed only after
            // it has left L_C_LiniePomiaru, and the redraw comes last so the background no longer
            // shows the line.
            EtykietaPrzegrody.LiniePomiaru.Remove(c_liniaPomiaru.LiniaPomiaru);
            L_C_LiniePomiaru.Remove(c_liniaPomiaru);
            c_liniaPomiaru.Dispose();
            FireOdswiezPodkladEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Wyliczenie długości wybranej linii pomiaru
        /// </summary>
        /// <returns>długość wybranej linii pomiaru</returns>
        public decimal ObliczDlugoscWybranejLiniPomiaru()
        {
            decimal dlugoscWybranejLiniPomiaru = 0;

            // Returns 0 while the scale is not set or the selected view has no model line.
            // WybranaLiniaPomiaru itself is not checked, so it must be set before this is called.
            if (C_PanelRoboczy.PanelRoboczy.CzySkalaUstawiona
              && null != this.WybranaLiniaPomiaru.LiniaPomiaru)
            {
                dlugoscWybranejLiniPomiaru = this.WybranaLiniaPomiaru.LiniaPomiaru.DlugoscLiniDoPrzeskalowania() * C_PanelRoboczy.PanelRoboczy.Skala;
            }

            return dlugoscWybranejLiniPomiaru;
        }
        #endregion

        #region Atrybuty
        private EtykietaPrzegrody etykietaPrzegrody;

        /// <summary>
        /// Model danych etykiety przegrody.
        /// </summary>
        public EtykietaPrzegrody EtykietaPrzegrody
        {
            get { return etykietaPrzegrody; }
            set { etykietaPrzegrody = value; }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Is disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AllowDrop lets the label accept drag-and-drop onto itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // C_EtykietaPrzegrody
            // 
            this.AllowDrop = true;
            this.ResumeLayout(false);
        }

        #endregion


        /// <summary>
        /// Pobiera lub ustawia listę z reprezentacjami graficznymi linii pomiaru.
        /// </summary>
        /// <value>The C_ linie pomiaru.</value>        
        public List<C_LiniaPomiaru> C_LiniePomiaru
        {
            // Returns the live list, not a copy. Assigning a new list leaves
            // EtykietaPrzegrody.LiniePomiaru untouched, so the caller must keep the two in step.
            get { return L_C_LiniePomiaru; }
            set { L_C_LiniePomiaru = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia wybraną linię pomiaru.
        /// </summary>
        /// <value>The C_ wybrana linia pomiaru.</value>        
        public C_LiniaPomiaru WybranaLiniaPomiaru
        {
            get { return c_wybranaLiniaPomiaru; }
            set { c_wybranaLiniaPomiaru = value; }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays null until ZglosDodaniePunktuLiniPomiaruZaWybranym, ZglosSkopiowanieLiniPomiaru or
        /// UtworzNowaLiniePomiaru sets it.
        /// </summary>
        private C_LiniaPomiaru c_wybranaLiniaPomiaru = null;
        /// <summary>
        /// The menu items are created by field initializers, which C# runs before the base
        /// constructor. UtworzMenuKontekstowe can therefore use them even when it is called from
        /// there.
        /// </summary>
        private ToolStripMenuItem TSMI_dodajLiniePomiaru = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_usunLiniePomiaru = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_UsunEtykiete = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_UsunPrzegrode = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_KopiujPrzegrode = new ToolStripMenuItem();
        private List<C_LiniaPomiaru> L_C_LiniePomiaru = new List<C_LiniaPomiaru>();

        /// <summary>
        /// Metoda odpowiadająca za tworzenie kontekstowego menu kliknięcia prawym przyciskiem myszy
        /// </summary>
        protected override void UtworzMenuKontekstowe()
        {
            // Items.Add appends, so these entries follow whatever the base menu added. Each call
            // adds the items and their Click handlers again, so this must run only once per label.
            base.UtworzMenuKontekstowe();

            TSMI_dodajLiniePomiaru.Name = "TSMI_dodajLiniePomiaru";
            TSMI_dodajLiniePomiaru.AutoSize = true;
            TSMI_dodajLiniePomiaru.Text = "Dodaj linię pomiaru";
            TSMI_dodajLiniePomiaru.Image = global::ALLARA.Properties.Resources.dodaj_linie_pomiaru;
            TSMI_dodajLiniePomiaru.Click += new EventHandler(TSMI_dodajLiniePomiaru_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_dodajLiniePomiaru);

            TSMI_usunLiniePomiaru.Name = "TSMI_usunLiniePomiaru";
            TSMI_usunLiniePomiaru.AutoSize = true;
            TSMI_usunLiniePomiaru.Text = "Usuń wszystkie linie pomiaru";
            TSMI_usunLiniePomiaru.Image = global::ALLARA.Properties.Resources.usun_linie_pomiaru;
            TSMI_usunLiniePomiaru.Click += new EventHandler(TSMI_usunLiniePomiaru_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_usunLiniePomiaru);

            TSMI_KopiujPrzegrode.AutoSize = true;
            TSMI_KopiujPrzegrode.Text = "Kopiuj przegrodę";
            TSMI_KopiujPrzegrode.Image = global::ALLARA.Properties.Resources.CopyHS;
            TSMI_KopiujPrzegrode.Click += new EventHandler(TSMI_KopiujPrzegrode_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_KopiujPrzegrode);

            TSMI_UsunEtykiete.AutoSize = true;
            TSMI_UsunEtykiete.Text = "Usuń etykietę przegrody";
            TSMI_UsunEtykiete.Image = global::ALLARA.Properties.Resources.DeleteHS;
            TSMI_UsunEtykiete.Click += new EventHandler(TSMI_UsunEtykiete_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_UsunEtykiete);

            TSMI_UsunPrzegrode.AutoSize = true;
            TSMI_UsunPrzegrode.Text = "Usuń przegrodę";
            TSMI_UsunPrzegrode.Image = global::ALLARA.Properties.Resources.DeleteHS;
            TSMI_UsunPrzegrode.Click += new EventHandler(TSMI_UsunPrzegrode_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_UsunPrzegrode);

            // The visibility of the delete-all item is decided at every opening because lines can
            // be added or removed between openings.
            CMS_OperacjeEtykiety.Opening += new System.ComponentModel.CancelEventHandler(CMS_OperacjeEtykiety_Opening);

        }

        /// <summary>
        /// Obsługa zdarzenia wywoływanego kiedy menu kontekstowe jest otwierane.
        /// Element usuwania linii pomiaru jest widoczny tylko wtedy, gdy przegroda ma linie pomiaru.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void CMS_OperacjeEtykiety_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (0 < EtykietaPrzegrody.LiniePomiaru.Count)
            {
                TSMI_usunLiniePomiaru.Visible = true;
            }
            else
            {
                TSMI_usunLiniePomiaru.Visible = false;
            }
        }

        #region Methods

        /// <summary>
        /// Metoda służąca zgłoszeniu ustawienie skali panelu roboczego, nastąpi po zamykaniu
        /// wyboru linii.
        /// </summary>
        public void ZglosUstawienieSkaliPaneluRoboczego()
        {
            // A line needs at least two points to have a length, so with fewer points the scale
            // request is not raised. WybranaLiniaPomiaru must be set before this is called.
            if (1 < this.WybranaLiniaPomiaru.L_C_PunktyLiniPomiaru.Count)
            {
                FireUstawSkalePaneluRoboczegoEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Tworzy nową linię pomiaru.
        /// </summary>
        /// <returns>Nowa linia pomiaru</returns>
        public C_LiniaPomiaru UtworzNowaLiniePomiaru()
        {
            // The line goes into the model list and the view list together. It also becomes the
            // selected line, so later point events act on it.
            LiniaPomiaru liniaPomiaru = new LiniaPomiaru();
            etykietaPrzegrody.LiniePomiaru.Add(liniaPomiaru);
            C_LiniaPomiaru c_LiniaPomiaru = new C_LiniaPomiaru(liniaPomiaru, this);
            this.L_C_LiniePomiaru.Add(c_LiniaPomiaru);
            this.WybranaLiniaPomiaru = c_LiniaPomiaru;
            return c_LiniaPomiaru;
        }

        #endregion



        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Usuń wszystkie linie pomiaru dla przegrody.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_usunLiniePomiaru_Click(object sender, EventArgs e)
        {
            // With no lines, nothing happens and no prompt is shown. Otherwise the views are
            // disposed first, then both lists are emptied, and the background is redrawn last.
            if (0 < this.etykietaPrzegrody.LiniePomiaru.Count)
            {
                if (DialogResult.Yes ==
                MessageBox.Show("Czy na pewno chcesz usunąć wszystkie linie pomiaru dla tej przegrody na aktywnym rzucie budynku?",
                Stale.NazwaProgramu,
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question,
                 MessageBoxDefaultButton.Button1))
                {
                    foreach (C_LiniaPomiaru C_LiniaPomiaru in this.L_C_LiniePomiaru)
                    {
                        C_LiniaPomiaru.Dispose();
                    }
                    L_C_LiniePomiaru.Clear();
                    etykietaPrzegrody.LiniePomiaru.Clear();
                    FireOdswiezPodkladEvent(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Usuń przegrodę.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_UsunPrzegrode_Click(object sender, EventArgs e)
        {
            this.FireUsunPrzegrodeEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Usuń etykietę przegrody.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_UsunEtykiete_Click(object sender, EventArgs e)
        {
            this.FireUsunEtykietePrzegrodyEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Kopiuj przegrodę.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_KopiujPrzegrode_Click(object sender, EventArgs e)
        {
            this.FireKopiujPrzegrodeEvent(EventArgs.Empty);
        }
       

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Dodaj linię pomiaru.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_dodajLiniePomiaru_Click(object sender, EventArgs e)
        {
            // Lines are unhidden first so the line about to be added is visible. The background is
            // redrawn before subscribers start adding the line.
            EtykietaPrzegrody.CzyLiniePomiaruUkryte = false;
            FireOdswiezPodkladEvent(EventArgs.Empty);
            FireDodajLiniePomiaruEvent(EventArgs.Empty);
        }
               
        /// <summary>
        /// Ustawia wygląd kontrolki jakby była aktywna
        /// </summary>
        protected override void UstawWygladEtykietyAktywnej(Etykieta etykieta)
        {
            base.UstawWygladEtykietyAktywnej(etykieta);

            // Colours depend on the kind returned by RodzajEtykietyPrzegrody, so etykieta must be
            // an EtykietaPrzegrody. BackColor and KolorTla always get the same colour.
            this.BackColor = UstawieniaWygladuEtykiet.PrzegrodaAktywnaBackgroundColor((etykieta as EtykietaPrzegrody).RodzajEtykietyPrzegrody());
            this.ForeColor = Color.Black;
            this.KolorTla = UstawieniaWygladuEtykiet.PrzegrodaAktywnaBackgroundColor((etykieta as EtykietaPrzegrody).RodzajEtykietyPrzegrody());
            this.KolorLini = UstawieniaWygladuEtykiet.PrzegrodaAktywnaFrontColor((etykieta as EtykietaPrzegrody).RodzajEtykietyPrzegrody());
        }

        /// <summary>
        /// Ustawia wygląd kontrolki jakby była nieaktywna
        /// </summary>
        protected override void UstawWygladEtykietyNieaktywnej(Etykieta etykieta)
        {
            base.UstawWygladEtykietyNieaktywnej(etykieta);

            // This is the same pairing as the active look, taken from the inactive colour set for
            // the same kind.
            this.BackColor = UstawieniaWygladuEtykiet.PrzegrodaBackgroundColor((etykieta as EtykietaPrzegrody).RodzajEtykietyPrzegrody());
            this.ForeColor = Color.Black;
            this.KolorTla = UstawieniaWygladuEtykiet.PrzegrodaBackgroundColor((etykieta as EtykietaPrzegrody).RodzajEtykietyPrzegrody());
            this.KolorLini = UstawieniaWygladuEtykiet.PrzegrodaFrontColor((etykieta as EtykietaPrzegrody).RodzajEtykietyPrzegrody());
        }

        /// <summary>
        /// Odświeża kolory etykiety
        /// </summary>
        protected override void OdswiezKolory()
        {
            // The look is chosen from the model's CzyEtykietaAktywna flag as it stands at the time
            // of the call.
            if (this.etykietaPrzegrody.CzyEtykietaAktywna)
            {
                this.UstawWygladEtykietyAktywnej();
            }
            else
            {
                this.UstawWygladEtykietyNieaktywnej();
            }
        }

        protected override void etykieta_CzyEtykietaAktywnaChanged(object sender, EventArgs e)
        {
            base.etykieta_CzyEtykietaAktywnaChanged(sender, e);

            // When the label becomes active, its measurement line controls are raised in z-order
            // above their sibling controls. Deactivation leaves the order unchanged.
            if (this.etykietaPrzegrody.CzyEtykietaAktywna)
            {
                foreach (C_LiniaPomiaru c_liniaPomiaru in this.L_C_LiniePomiaru)
                {
                    c_liniaPomiaru.BringToFront();
                }
            }
        }
    }
}
