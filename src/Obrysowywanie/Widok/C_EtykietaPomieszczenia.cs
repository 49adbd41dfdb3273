using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;
using Obrysowywanie.Widok;

namespace ALLARA.Obrysowywanie.Widok
{
    /// <summary>
    /// Klasa reprezentująca etykietę informacyjną o pomieszczeniu na rzucie budynku.
    /// </summary>
    public class C_EtykietaPomieszczenia : C_Etykieta
    {
        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia.
        /// </summary>
        public C_EtykietaPomieszczenia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaPomieszczenia.
        /// </summary>
        /// <param name="etykietaPomieszczenia">Model danych etykiety informacyjnej o pomieszczeniu</param>
        /// <param name="c_panelRoboczy">Kontrolka panelu roboczego projektu</param>
        public C_EtykietaPomieszczenia(EtykietaPomieszczenia etykietaPomieszczenia, C_PanelRoboczy c_panelRoboczy)
            : base(etykietaPomieszczenia, c_panelRoboczy)
        {
            // The model field is set first, then components is created. The menu is already built
            // by the base constructor (through the override), so building it again here would
            // duplicate the items and their handlers.
            this.etykietaPomieszczenia = etykietaPomieszczenia;
            InitializeComponent();
        }

        /// <summary>
        /// Ustawia wygląd kontrolki jakby była aktywna
        /// </summary>
        protected override void UstawWygladEtykietyAktywnej(Etykieta etykieta)
        {
            base.UstawWygladEtykietyAktywnej(etykieta);

            // Room colours are fixed and do not depend on a kind, unlike those of the wall label.
            // BackColor and KolorTla always match.
            this.BackColor = UstawieniaWygladuEtykiet.PomieszczenieAktywneBackgroundColor;
            this.ForeColor = Color.Black;
            this.KolorTla = UstawieniaWygladuEtykiet.PomieszczenieAktywneBackgroundColor;
            this.KolorLini = UstawieniaWygladuEtykiet.PomieszczenieAktywneFrontColor;
        }

        /// <summary>
        /// Ustawia wygląd kontrolki jakby była nieaktywna
        /// </summary>
        protected override void UstawWygladEtykietyNieaktywnej(Etykieta etykieta)
        {
            base.UstawWygladEtykietyNieaktywnej(etykieta);

            // The inactive look uses the same pairing: BackColor and KolorTla get one colour, and
            // KolorLini gets the front colour.
            this.BackColor = UstawieniaWygladuEtykiet.PomieszczenieBackgroundColor;
            this.ForeColor = Color.Black;
            this.KolorTla = UstawieniaWygladuEtykiet.PomieszczenieBackgroundColor;
            this.KolorLini = UstawieniaWygladuEtykiet.PomieszczenieFrontColor;
        }

        #region Events

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie usunięcia pomieszczenia.
        /// </summary>
        public delegate void UsunPomieszczenieDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia usunięcia pomieszczenia.
        /// </summary>
        public event UsunPomieszczenieDelegate UsunPomieszczenie;

        /// <summary>
        /// Wywołuje zdarzenie usunięcia pomieszczenia.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireUsunPomieszczenieEvent(EventArgs e)
        {
            // With no subscriber the request is dropped. The label only reports it, and removing
            // or copying the room is left to subscribers.
            if (null != UsunPomieszczenie)
            {
                UsunPomieszczenie(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie usunięcia etykiety pomieszczenia.
        /// </summary>
        public delegate void UsunEtykietePomieszczeniaDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia usunięcia etykiety pomieszczenia.
        /// </summary>
        public event UsunEtykietePomieszczeniaDelegate UsunEtykietePomieszczenia;

        /// <summary>
        /// Wywołuje zdarzenie usunięcia etykiety pomieszczenia.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireUsunEtykietePomieszczeniaEvent(EventArgs e)
        {
            if (null != UsunEtykietePomieszczenia)
            {
                UsunEtykietePomieszczenia(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie skopiowania pomieszczenia.
        /// </summary>
        public delegate void KopiujPomieszczenieDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia skopiowania pomieszczenia.
        /// </summary>
        public event KopiujPomieszczenieDelegate KopiujPomieszczenie;

        /// <summary>
        /// Wywołuje zdarzenie skopiowania pomieszczenia.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireKopiujPomieszczenieEvent(EventArgs e)
        {
            if (null != KopiujPomieszczenie)
            {
                KopiujPomieszczenie(this, e);
            }
        }

        #endregion

        #region Właściwości

        private EtykietaPomieszczenia etykietaPomieszczenia;

        /// <summary>
        /// Pobiera lub ustawia model danych etykiety pomieszczenia.
        /// </summary>
        public EtykietaPomieszczenia EtykietaPomieszczenia
        {
            get { return etykietaPomieszczenia; }
            set { etykietaPomieszczenia = value; }
        }
        #endregion

        /// <summary>
        /// Metoda odpowiadająca za tworzenie kontekstowego menu kliknięcia prawym przyciskiem myszy
        /// </summary>
        protected override void UtworzMenuKontekstowe()
        {
            // Entries are appended after the base menu items in the order copy, delete label,
            // delete room. Only the copy item gets an image.
            base.UtworzMenuKontekstowe();
            

            // The menu items come from field initializers, which run before the base constructor,
            // so they exist whenever this method runs.
            TSMI_KopiujPomieszczenie.AutoSize = true;
            TSMI_KopiujPomieszczenie.Text = "Kopiuj pomieszczenie";
            TSMI_KopiujPomieszczenie.Image = global::ALLARA.Properties.Resources.CopyHS;
            TSMI_KopiujPomieszczenie.Click += new EventHandler(TSMI_KopiujPomieszczenie_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_KopiujPomieszczenie);

            TSMI_UsunEtykiete.AutoSize = true;
            TSMI_UsunEtykiete.Text = "Usuń etykietę pomieszczenia";
            TSMI_UsunEtykiete.Click += new EventHandler(TSMI_UsunEtykiete_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_UsunEtykiete);

            TSMI_UsunPomieszczenie.AutoSize = true;
            TSMI_UsunPomieszczenie.Text = "Usuń pomieszczenie";
            TSMI_UsunPomieszczenie.Click += new EventHandler(TSMI_UsunPomieszczenie_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_UsunPomieszczenie);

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
        private ToolStripMenuItem TSMI_UsunPomieszczenie = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_KopiujPomieszczenie = new ToolStripMenuItem();




      
        #region Menu Events

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Usuń pomieszczenie.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_UsunPomieszczenie_Click(object sender, EventArgs e)
        {
            this.FireUsunPomieszczenieEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Usuń etykietę pomieszczenia.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_UsunEtykiete_Click(object sender, EventArgs e)
        {
            this.FireUsunEtykietePomieszczeniaEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Kopiuj pomieszczenie.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_KopiujPomieszczenie_Click(object sender, EventArgs e)
        {
            this.FireKopiujPomieszczenieEvent(EventArgs.Empty);
        }
             
        #endregion
    }
}
