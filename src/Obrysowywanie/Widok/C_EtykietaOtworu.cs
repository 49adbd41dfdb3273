using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLARA.Model.Obrysowywanie;
using Obrysowywanie.Widok;

namespace ALLARA.Obrysowywanie.Widok
{
    /// <summary>
    /// Klasa reprezentująca etykietę informacyjną o otworze obrysowanym na rzucie budynku.
    /// </summary>
    public class C_EtykietaOtworu : C_Etykieta
    {
        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu.
        /// </summary>
        public C_EtykietaOtworu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Obrysowywanie.Widok.C_EtykietaOtworu.
        /// </summary>
        /// <param name="etykietaOtworu">Model danych etykiety informacyjnej o otworze</param>
        /// <param name="c_panelRoboczy">Kontrolka panelu roboczego projektu</param>
        public C_EtykietaOtworu(EtykietaOtworu etykietaOtworu, C_PanelRoboczy c_panelRoboczy)
            : base(etykietaOtworu, c_panelRoboczy)
        {
            // The model field is set first, then components is created. The menu is already built
            // by the base constructor (through the override), so building it again here would
            // duplicate the items and their handlers.
            this.etykietaOtworu = etykietaOtworu;
            InitializeComponent();
        }

        /// <summary>
        /// Ustawia wygląd kontrolki jakby była aktywna
        /// </summary>
        protected override void UstawWygladEtykietyAktywnej(Etykieta etykieta)
        {
            base.UstawWygladEtykietyAktywnej(etykieta);

            // Hole colours are fixed and do not depend on a kind, unlike those of the wall label.
            // BackColor and KolorTla always match.
            this.BackColor = UstawieniaWygladuEtykiet.OtworAktywnyBackgroundColor;
            this.ForeColor = Color.Black;
            this.KolorTla = UstawieniaWygladuEtykiet.OtworAktywnyBackgroundColor;
            this.KolorLini = UstawieniaWygladuEtykiet.OtworAktywnyFrontColor;
        }

        /// <summary>
        /// Ustawia wygląd kontrolki jakby była nieaktywna
        /// </summary>
        protected override void UstawWygladEtykietyNieaktywnej(Etykieta etykieta)
        {
            base.UstawWygladEtykietyNieaktywnej(etykieta);

            // The inactive look uses the same pairing: BackColor and KolorTla get one colour, and
            // KolorLini gets the front colour.
            this.BackColor = UstawieniaWygladuEtykiet.OtworBackgroundColor;
            this.ForeColor = Color.Black;
            this.KolorTla = UstawieniaWygladuEtykiet.OtworBackgroundColor;
            this.KolorLini = UstawieniaWygladuEtykiet.OtworFrontColor;
        }

        #region Events

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie usunięcia otworu.
        /// </summary>
        public delegate void UsunOtworDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia usunięcia otworu.
        /// </summary>
        public event UsunOtworDelegate UsunOtwor;

        /// <summary>
        /// Wywołuje zdarzenie usunięcia otworu.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireUsunOtworEvent(EventArgs e)
        {
            // With no subscriber the request is dropped. The label only reports it, and removing
            // or copying the hole is left to subscribers.
            if (null != UsunOtwor)
            {
                UsunOtwor(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie usunięcia etykiety otworu.
        /// </summary>
        public delegate void UsunEtykieteOtworuDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia usunięcia etykiety otworu.
        /// </summary>
        public event UsunEtykieteOtworuDelegate UsunEtykieteOtworu;

        /// <summary>
        /// Wywołuje zdarzenie usunięcia etykiety otworu.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireUsunEtykieteOtworuEvent(EventArgs e)
        {
            if (null != UsunEtykieteOtworu)
            {
                UsunEtykieteOtworu(this, e);
            }
        }

        /// <summary>
        /// Reprezentuje metodę obsługującą zdarzenie skopiowania otworu.
        /// </summary>
        public delegate void KopiujOtworDelegate(object sender, EventArgs e);

        /// <summary>
        /// Zajście zdarzenia skopiowania otworu.
        /// </summary>
        public event KopiujOtworDelegate KopiujOtwor;

        /// <summary>
        /// Wywołuje zdarzenie skopiowania otworu.
        /// </summary>
        /// <param name="e">Parametry zdarzenia</param>
        private void FireKopiujOtworEvent(EventArgs e)
        {
            if (null != KopiujOtwor)
            {
                KopiujOtwor(this, e);
            }
        }

        #endregion

        #region Właściwości

        private EtykietaOtworu etykietaOtworu;

        /// <summary>
        /// Pobiera lub ustawia model danych etykiety otworu.
        /// </summary>
        public EtykietaOtworu EtykietaOtworu
        {
            get { return etykietaOtworu; }
            set { etykietaOtworu = value; }
        }
        #endregion

        /// <summary>
        /// Metoda odpowiadająca za tworzenie kontekstowego menu kliknięcia prawym przyciskiem myszy
        /// </summary>
        protected override void UtworzMenuKontekstowe()
        {
            // Entries are appended after the base menu items in the order copy, delete label,
            // delete hole. Only the copy item gets an image.
            base.UtworzMenuKontekstowe();
            

            // The menu items come from field initializers, which run before the base constructor,
            // so they exist whenever this method runs.
            TSMI_KopiujOtwor.AutoSize = true;
            TSMI_KopiujOtwor.Text = "Kopiuj otwór";
            TSMI_KopiujOtwor.Image = global::ALLARA.Properties.Resources.CopyHS;
            TSMI_KopiujOtwor.Click += new EventHandler(TSMI_KopiujOtwor_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_KopiujOtwor);

            TSMI_UsunEtykiete.AutoSize = true;
            TSMI_UsunEtykiete.Text = "Usuń etykietę otworu";
            TSMI_UsunEtykiete.Click += new EventHandler(TSMI_UsunEtykiete_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_UsunEtykiete);

            TSMI_UsunOtwor.AutoSize = true;
            TSMI_UsunOtwor.Text = "Usuń otwór";
            TSMI_UsunOtwor.Click += new EventHandler(TSMI_UsunOtwor_Click);
            CMS_OperacjeEtykiety.Items.Add(TSMI_UsunOtwor);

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
        private ToolStripMenuItem TSMI_UsunOtwor = new ToolStripMenuItem();
        private ToolStripMenuItem TSMI_KopiujOtwor = new ToolStripMenuItem();




      
        #region Menu Events

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Usuń otwór.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_UsunOtwor_Click(object sender, EventArgs e)
        {
            this.FireUsunOtworEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Usuń etykietę otworu.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_UsunEtykiete_Click(object sender, EventArgs e)
        {
            this.FireUsunEtykieteOtworuEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w element menu Kopiuj otwór.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void TSMI_KopiujOtwor_Click(object sender, EventArgs e)
        {
            this.FireKopiujOtworEvent(EventArgs.Empty);
        }
             
        #endregion
    }
}
