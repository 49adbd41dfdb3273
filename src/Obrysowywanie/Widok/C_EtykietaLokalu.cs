using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;
using Obrysowywanie.Widok;

namespace ALLARA.Obrysowywanie.Widok
{
    /// <summary>
    /// Klasa reprezentująca etykietę informacyjną o lokalu na rzucie budynku.
    /// </summary>
    public class C_EtykietaLokalu : C_Etykieta
    {
        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu.
        /// </summary>
        public C_EtykietaLokalu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaLokalu.
        /// </summary>
        /// <param name="etykietaLokalu">Model danych etykiety informacyjnej o lokalu</param>
        /// <param name="c_panelRoboczy">Kontrolka panelu roboczego projektu</param>
        public C_EtykietaLokalu(EtykietaLokalu etykietaLokalu, C_PanelRoboczy c_panelRoboczy)
            : base(etykietaLokalu, c_panelRoboczy)
        {
            // The model field is set first, then components is created. The menu is already built
            // by the base constructor (through the override), so building it again here would
            // duplicate the items and their handlers.
            this.etykietaLokalu = etykietaLokalu;
            InitializeComponent();
        }

        /// <summary>
        /// Ustawia wygląd kontrolki jakby była aktywna
        /// </summary>
        protected override void UstawWygladEtykietyAktywnej(Etykieta etykieta)
        {
            base.UstawWygladEtykietyAktywnej(etykieta);

            // Unit colours are fixed and do not depend on a kind, unlike those of the wall label.
            // BackColor and KolorTla always match.
            this.BackColor = UstawieniaWygladuEtykiet.LokalAktywnyBackgroundColor;
            this.ForeColor = Color.Black;
            this.KolorTla = UstawieniaWygladuEtykiet.LokalAktywnyBackgroundColor;
            this.KolorLini = UstawieniaWygladuEtykiet.LokalAktywnyFrontColor;
        }

        /// <summary>
        /// Ustawia wygląd kontrolki jakby była nieaktywna
        /// </summary>
        protected override void UstawWygladEtykietyNieaktywnej(Etykieta etykieta)
        {
            base.UstawWygladEtykietyNieaktywnej(etykieta);

            // The inactive look uses the same pairing: BackColor and KolorTla get one colour, and
            // KolorLini gets the front colour.
            this.BackColor = UstawieniaWygladuEtykiet.LokalBackgroundColor;
            this.ForeColor = Color.Black;
            this.KolorTla = UstawieniaWygladuEtykiet.LokalBackgroundColor;
            this.KolorLini = UstawieniaWygladuEtykiet.LokalFrontColor;
        }

        #region Events

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie usunięcia lokalu.
        /// </summary>
        public delegate void UsunLokalDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia usunięcia lokalu.
        /// </summary>
        public event UsunLokalDelegate UsunLokal;

        /// <summary>
        /// Wywołuje zdarzenie usunięcia lokalu.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireUsunLokalEvent(EventArgs e)
        {
            // With no subscriber the request is dropped. The label only reports it, and removing
            // or copying the unit is left to subscribers.
            if (null != UsunLokal)
            {
                UsunLokal(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie usunięcia etykiety lokalu.
        /// </summary>
        public delegate void UsunEtykieteLokaluDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia usunięcia etykiety lokalu.
        /// </summary>
        public event UsunEtykieteLokaluDelegate UsunEtykieteLokalu;

        /// <summary>
        /// Wywołuje zdarzenie usunięcia etykiety lokalu.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireUsunEtykieteLokaluEvent(EventArgs e)
        {
            if (null != UsunEtykieteLokalu)
            {
                UsunEtykieteLokalu(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie skopiowania lokalu.
        /// </summary>
        public delegate void KopiujLokalDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia skopiowania lokalu.
        /// </summary>
        public event KopiujLokalDelegate KopiujLokal;

        /// <summary>
        /// Wywołuje zdarzenie skopiowania lokalu.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireKopiujLokalEvent(EventArgs e)
        {
            if (null != KopiujLokal)
            {
                KopiujLokal(this, e);
            }
        }

        #endregion

        #region Właściwości

        private EtykietaLokalu etykietaLokalu;

        /// <summary>
        /// Pobiera lub ustawia model danych etykiety lokalu.
        /// </summary>
        public EtykietaLokalu EtykietaLokalu
        {
            get { return etykietaLokalu; }
            set { etykietaLokalu = value; }
        }
        #endregion

        /// <summary>
        /// Metoda odpowiadająca za tworzenie kontekstowego menu kliknięcia prawym przyciskiem myszy
        /// </summary>
        protected override void UtworzMenuKontekstowe()
        {
            // Entries are appended after the base menu items in the order copy, delete label,
            // delete unit. Only the copy item gets an image.
            base.UtworzMenuKontekstowe();
            

            // The menu items come from field initializers, which run before the base constructor,
            // so they exist whenever this method runs.
            TSMI_KopiujLokal.AutoSize = true;
            TSMI_KopiujLokal.Text = "Kopiuj lokal";
            TSMI_KopiujLokal.Image = global::ALLARA.Properties.Resources.CopyHS;
            TSMI_KopiujLokal.Click += new EventHandler(TSMI_KopiujLokal_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_KopiujLokal);

            TSMI_UsunEtykiete.AutoSize = true;
            TSMI_UsunEtykiete.Text = "Usuń etykietę lokalu";
            TSMI_UsunEtykiete.Click += new EventHandler(TSMI_UsunEtykiete_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_UsunEtykiete);

            TSMI_UsunLokal.AutoSize = true;
            TSMI_UsunLokal.Text = "Usuń lokal";
            TSMI_UsunLokal.Click += new EventHandler(TSMI_UsunLokal_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_UsunLokal);

        }

                        
       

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
        /// Creating the container here is what gives Dispose a container to release in both
        /// constructors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


        #endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each item is created once per label, and its Click handler is attached in
        /// UtworzMenuKontekstowe.
        /// </summary>
        private ToolStripMenuItem TSMI_UsunEtykiete = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_UsunLokal = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_KopiujLokal = new ToolStripMenuItem();




      
        #region Menu Events

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Usuń lokal.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_UsunLokal_Click(object sender, EventArgs e)
        {
            this.FireUsunLokalEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Usuń etykietę lokalu.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_UsunEtykiete_Click(object sender, EventArgs e)
        {
            this.FireUsunEtykieteLokaluEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Kopiuj lokal.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_KopiujLokal_Click(object sender, EventArgs e)
        {
            this.FireKopiujLokalEvent(EventArgs.Empty);
        }
             
        #endregion
    }
}
