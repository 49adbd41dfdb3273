/*
 * Binds the FormularzOdcinekSieci form to one OdcinekSieci model object and to its owner, either a
 * Pomieszczenie or a ZrodloCiepla, chosen by which constructor is called. Each edit in a text box
 * or the source combo box is written as plain text into the matching model property. The model
 * must be linked through PodlinkujObiektDanych before the form raises events, since every handler
 * uses odcinek. Adding validates and passes a clone to the owner, OK validates only when editing,
 * and the closing handler refuses any close whose DialogResult is not OK.
 */
using System;
using ALLARA.Model;
using ALLARA.Widok;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroluje formularz formularzOdcinekSieci
    /// </summary>
    class K_OdcinekSieci : KlasaKontrolna
    {
        /// <summary>
        /// Segment under edit; stays null until PodlinkujObiektDanych is called, and every handler
        /// reads it.
        /// </summary>
        private OdcinekSieci odcinek;

        /// <summary>
        /// referencja do formularza kontrolowanego przez mnie
        /// </summary>
        protected ALLARA.Widok.FormularzOdcinekSieci formularz;

        /// <summary>
        /// Only one of these two is set by the chosen constructor; the null one decides which
        /// validation method, helper dialog and add target are used.
        /// </summary>
        private Pomieszczenie pomieszczenie;
        private ZrodloCiepla zrodlo;
        /// <summary>
        /// True makes B_OK validate before closing; false lets it close straight away.
        /// </summary>
        private bool edycja;

        /// <summary>
        /// Konstruktor używany do dodawanie odcinków do pomieszczenia
        /// </summary>
        /// <param name="pomieszczenie">pomieszczenie, do którego trafi dany odcinek</param>
        /// <param name="edycja">True - edycja z poziomu pomieszczenia, False - dodawanie do pomieszczenia</param>
        public K_OdcinekSieci(Pomieszczenie pomieszczenie, bool edycja)
        {
            this.pomieszczenie = pomieszczenie;
            this.edycja = edycja;
        }

        /// <summary>
        /// Konstruktor używany do dodawanie odcinków do źródła ciepła
        /// </summary>
        public K_OdcinekSieci(ZrodloCiepla zrodlo, bool edycja)
        {
            this.zrodlo = zrodlo;
            this.edycja = edycja;
        }

        #region Metoda Zasubskrybujsię, odsubskrybuj...

        /// <summary>
        /// Subskrybuje się do zdarzeń zachodzących na formularzu, kontrolowanym przeze mnie
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            // Throws InvalidCastException for any other view; the stored reference serves
            // unsubscribing, B_OK and the closing handler.
            formularz = (FormularzOdcinekSieci)form;
            formularz.TB_Opis.TextChanged +=
                new System.EventHandler(TB_Opis_TextChanged);
            formularz.TB_Dlugosc.TextChanged +=
                new System.EventHandler(TB_Dlugosc_TextChanged);
            formularz.TB_Straty.TextChanged +=
                new System.EventHandler(TB_Straty_TextChanged);
            formularz.B_Straty.Click +=
                new System.EventHandler(B_Straty_Click);
            // Two events share one handler so that both typing and choosing from the list update
            // the model; assigning identical text twice on a pick has no effect.
            formularz.CB_ZrodloCiepla.TextChanged +=
                new System.EventHandler(CB_ZrodloCiepla_Changed);
            formularz.CB_ZrodloCiepla.SelectedIndexChanged +=
                new System.EventHandler(CB_ZrodloCiepla_Changed);
            formularz.B_Dodaj.Click +=
                new System.EventHandler(B_Dodaj_Click);
            formularz.B_OK.Click +=
                new System.EventHandler(B_OK_Click);
            // Lets the controller cancel closes that were not started by B_OK.
            formularz.FormClosing +=
                new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);
            
        }

        /// <summary>
        /// Odsubskrybuje się do zdarzeń zachodzących na formularzu, kontrolowanym przeze mnie
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Skips unsubscribing when no form was ever stored.
            if (formularz != null)
            {
                // A new delegate for the same method and instance equals the one added, so -=
                // removes it.
                formularz.TB_Opis.TextChanged -=
                    new System.EventHandler(TB_Opis_TextChanged);
                formularz.TB_Dlugosc.TextChanged -=
                    new System.EventHandler(TB_Dlugosc_TextChanged);
                formularz.TB_Straty.TextChanged -=
                    new System.EventHandler(TB_Straty_TextChanged);
                formularz.B_Straty.Click -=
                    new System.EventHandler(B_Straty_Click);
                formularz.CB_ZrodloCiepla.TextChanged -=
                    new System.EventHandler(CB_ZrodloCiepla_Changed);
                formularz.CB_ZrodloCiepla.SelectedIndexChanged -=
                    new System.EventHandler(CB_ZrodloCiepla_Changed);
                formularz.B_Dodaj.Click -=
                    new System.EventHandler(B_Dodaj_Click);
                formularz.B_OK.Click -=
                    new System.EventHandler(B_OK_Click);
                formularz.FormClosing -=
                    new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);
                
            }
        }
        #endregion

        /// <summary>
        /// Wired data with GUI
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            // Throws if the model is not an OdcinekSieci; all handlers depend on this assignment.
            this.odcinek = (OdcinekSieci)obiektDanych;
        }

        /// <summary>
        /// Implementations of Wired data with GUI
        /// </summary>
        #region Wired data with GUI
        #region Opis
        private void TB_Opis_TextChanged(object sender, EventArgs e)
        {
            odcinek.Opis = ((TextBox)sender).Text;
        }
        #endregion
        #region Dlugosc
        private void TB_Dlugosc_TextChanged(object sender, EventArgs e)
        {
            // Length text is stored as entered, without parsing here.
            odcinek.Dlugosc = ((TextBox)sender).Text;
        }
        #endregion
        #region Straty
        private void TB_Straty_TextChanged(object sender, EventArgs e)
        {
            odcinek.StratyCiepla = ((TextBox)sender).Text;
        }

        private void B_Straty_Click(object sender, EventArgs e)
        {
            // Helper choice: a room gets PomocStratyPrzezPrzewody on TP_WEWN, a ZrodloCieplaNaCWU
            // source the same dialog on TP_ZEWN, a ZrodloCieplaNaCOlubWent source
            // PomocStratyPrzezPrzewodyCO, and any other source no dialog at all.
            if (this.pomieszczenie != null)
            {
                PomocStratyPrzezPrzewody pomoc = new PomocStratyPrzezPrzewody();
                pomoc.TC.SelectedTab = pomoc.TP_WEWN;
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    // Written only when the dialog returns OK, as a two-decimal string in the
                    // current culture, e.g. 0.375 gives "0.38" or "0,38".
                    odcinek.StratyCiepla = pomoc.wybranaWartosc.ToString("0.00");
                }
            }
            else
            {
                if (zrodlo is ZrodloCieplaNaCWU)
                {
                    PomocStratyPrzezPrzewody pomoc = new PomocStratyPrzezPrzewody();
                    pomoc.TC.SelectedTab = pomoc.TP_ZEWN;
                    if (pomoc.ShowDialog() == DialogResult.OK)
                    {
                        odcinek.StratyCiepla = pomoc.wybranaWartosc.ToString("0.00");
                    }  
                }
                else if (zrodlo is ZrodloCieplaNaCOlubWent)
                {
                    PomocStratyPrzezPrzewodyCO pomoc = new PomocStratyPrzezPrzewodyCO();
                    if (pomoc.ShowDialog() == DialogResult.OK)
                    {
                        odcinek.StratyCiepla = pomoc.wybranaWartosc.ToString("0.00");
                    }  
                }
            }
        }
        #endregion
        #region ZrodloCiepla
        private void CB_ZrodloCiepla_Changed(object sender, EventArgs e)
        {
            odcinek.ZrodloCiepla = ((ComboBox)sender).Text;
        }
        #endregion

        #region Obsługujących opercje dodawania, usunięcia, itp odcinka
        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            // Empty by default, so with no owner set validation is skipped and the clone goes
            // nowhere.
            string niepoprawnePola = string.Empty;
            if (this.zrodlo != null)
            {
                // Sprawdz applies to source-owned segments and SprawdzZeZrodlem to room-owned
                // ones; any non-empty text lists the bad fields and stops the add.
                niepoprawnePola = odcinek.Sprawdz();
            }
            else if (this.pomieszczenie != null)
            {
                niepoprawnePola = odcinek.SprawdzZeZrodlem();
            }
            if (niepoprawnePola != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", niepoprawnePola), IstotnosciLogow.Blad);
            }
            else
            {
                // The owner receives a clone, leaving odcinek on the form for further edits and
                // making every click add an independent segment.
                OdcinekSieci kopia = (OdcinekSieci)odcinek.Clone();
                if (this.pomieszczenie != null)
                {
                    this.pomieszczenie.DodajOdcinekSieci(kopia);
                }
                else if (zrodlo != null)
                {
                    zrodlo.DodajOdcinekSieci(kopia);
                }
            }
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            string niepoprawnePola;
            // In add mode OK closes without validating; only edit mode checks the input here.
            if (edycja)
            {
                niepoprawnePola = string.Empty;
                if (zrodlo != null)
                {
                    niepoprawnePola = odcinek.Sprawdz();
                }
                else if (pomieszczenie != null)
                {
                    niepoprawnePola = odcinek.SprawdzZeZrodlem();
                }
                if (niepoprawnePola != string.Empty)
                {
                    Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", niepoprawnePola), IstotnosciLogow.Blad);
                    return;
                }
            }
            // Setting OK first is required, or formularz_FormClosing would cancel this Close.
            formularz.DialogResult = DialogResult.OK;
            formularz.Close();
        }

        /// <summary>
        /// Zamykający formularz
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close lacking DialogResult OK is cancelled and the user is told to press OK.
            if (formularz.DialogResult != DialogResult.OK)
            {
                Loger.LogujEkran("Skorzystaj z przycisku OK.", IstotnosciLogow.WaznaInformacja);
                e.Cancel = true;
            }
        }

        #endregion
        #endregion
    }
}
