/*
 * Connects the FormularzElementPojemnosciowy form to one ElementPojemnosciowy model object and to
 * the owner it is added to, either a Pomieszczenie or a ZrodloCiepla, depending on which
 * constructor was used. Text and combo-box changes are copied straight into the model's string
 * properties, so the model holds the raw text the user typed. PodlinkujObiektDanych has to supply
 * the model before any form event fires, because every handler dereferences element. B_Dodaj
 * validates and hands a clone to the owner, B_OK validates only in edit mode, and the closing
 * handler blocks every close not preceded by a DialogResult of OK.
 */
using System;
using ALLARA.Model;
using ALLARA.Widok;
using System.Windows.Forms;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroluje formularz formularzElementPojemnosciowy
    /// </summary>
    class K_ElementPojemnosciowy : KlasaKontrolna
    {
        /// <summary>
        /// Model object being edited; null until PodlinkujObiektDanych runs, and shared by every
        /// handler below.
        /// </summary>
        private ElementPojemnosciowy element;

        /// <summary>
        /// referencja do formularza kontrolowanego przez mnie
        /// </summary>
        protected ALLARA.Widok.FormularzElementPojemnosciowy formularz;

        /// <summary>
        /// Each constructor sets only one of pomieszczenie and zrodlo; the other stays null and
        /// decides which validation, helper dialog and add target apply.
        /// </summary>
        private Pomieszczenie pomieszczenie;
        private ZrodloCiepla zrodlo;
        /// <summary>
        /// When true, B_OK validates the input before closing; when false it closes without
        /// checking.
        /// </summary>
        private bool edycja;

        /// <summary>
        /// Konstruktor używany do dodawania elementów pojemnościowych do pomieszczenia
        /// </summary>
        /// <param name="pomieszczenie">pomieszczenie, do którego trafi element pojemnościowy</param>
        /// <param name="edycja">True - edycja z poziomu pomieszczenia, False - dodawanie do pomieszczenia</param>
        public K_ElementPojemnosciowy(Pomieszczenie pomieszczenie, bool edycja)
        {
            this.pomieszczenie = pomieszczenie;
            this.edycja = edycja;
        }


        /// <summary>
        /// Konstruktor używany do dodawanie elementów pojemnościowych do źródła ciepła
        /// </summary>
        public K_ElementPojemnosciowy(ZrodloCiepla zrodlo, bool edycja)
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
            // The cast throws InvalidCastException for any other view; the stored form is reused
            // by the unsubscribe method and by the OK and closing handlers.
            formularz = (FormularzElementPojemnosciowy)form;
            formularz.TB_Opis.TextChanged +=
                new System.EventHandler(TB_Opis_TextChanged);
            formularz.TB_Pojemnosc.TextChanged +=
                new System.EventHandler(TB_Pojemnosc_TextChanged);
            formularz.TB_Straty.TextChanged +=
                new System.EventHandler(TB_Straty_TextChanged);
            formularz.B_Straty.Click +=
                new System.EventHandler(B_Straty_Click);
            // Both TextChanged and SelectedIndexChanged feed the same handler, so typed text and
            // list picks both reach the model; a pick may assign the same text twice, which
            // changes nothing.
            formularz.CB_ZrodloCiepla.TextChanged +=
                new System.EventHandler(CB_ZrodloCiepla_Changed);
            formularz.CB_ZrodloCiepla.SelectedIndexChanged +=
                new System.EventHandler(CB_ZrodloCiepla_Changed);
            formularz.B_Dodaj.Click +=
                new System.EventHandler(B_Dodaj_Click);
            formularz.B_OK.Click +=
                new System.EventHandler(B_OK_Click);
            // Hooking FormClosing lets the controller veto closes that did not come through B_OK.
            formularz.FormClosing +=
                new System.Windows.Forms.FormClosingEventHandler(formularz_FormClosing);
            
        }

        /// <summary>
        /// Odsubskrybuje się do zdarzeń zachodzących na formularzu, kontrolowanym przeze mnie
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            // Guards against unsubscribing before ZasubskrybujSieNaKontrolki has stored a form.
            if (formularz != null)
            {
                // Removing a freshly created delegate works because delegates compare equal when
                // they wrap the same target and method.
                formularz.TB_Opis.TextChanged -=
                    new System.EventHandler(TB_Opis_TextChanged);
                formularz.TB_Pojemnosc.TextChanged -=
                    new System.EventHandler(TB_Pojemnosc_TextChanged);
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
            // The cast throws if another model type is passed; every handler relies on this field
            // being set.
            this.element = (ElementPojemnosciowy)obiektDanych;
        }

        /// <summary>
        /// Implementations of Wired data with GUI
        /// </summary>
        #region Wired data with GUI
        #region Opis
        private void TB_Opis_TextChanged(object sender, EventArgs e)
        {
            // Text is stored as typed, without parsing here.
            element.Opis = ((TextBox)sender).Text;
        }
        #endregion
        #region Pojemnosc
        private void TB_Pojemnosc_TextChanged(object sender, EventArgs e)
        {
            element.Pojemnosc = ((TextBox)sender).Text;
        }
        #endregion
        #region Straty
        private void TB_Straty_TextChanged(object sender, EventArgs e)
        {
            element.StratyCiepla = ((TextBox)sender).Text;
        }

        private void B_Straty_Click(object sender, EventArgs e)
        {
            // Picks the helper by owner: a room opens PomocStratyPrzezZasobniki on its TP_WEWN
            // tab, a ZrodloCieplaNaCWU source opens it on TP_ZEWN, a ZrodloCieplaNaCOlubWent
            // source opens PomocStratyPrzezZasobnikiCO, and any other source type opens nothing.
            if (pomieszczenie != null)
            {
                PomocStratyPrzezZasobniki pomoc = new PomocStratyPrzezZasobniki();
                pomoc.TC.SelectedTab = pomoc.TP_WEWN;
                if (pomoc.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result writes back; the value is formatted with two decimals in
                    // the current culture, so 1.5 becomes "1.50" or "1,50".
                    element.StratyCiepla = pomoc.wybranaWartosc.ToString("0.00");
                }   
            }
            else
            {
                if (zrodlo is ZrodloCieplaNaCWU)
                {
                    PomocStratyPrzezZasobniki pomoc = new PomocStratyPrzezZasobniki();
                    pomoc.TC.SelectedTab = pomoc.TP_ZEWN;
                    if (pomoc.ShowDialog() == DialogResult.OK)
                    {
                        element.StratyCiepla = pomoc.wybranaWartosc.ToString("0.00");
                    }  
                }
                else if (zrodlo is ZrodloCieplaNaCOlubWent)
                {
                    PomocStratyPrzezZasobnikiCO pomoc = new PomocStratyPrzezZasobnikiCO();
                    if (pomoc.ShowDialog() == DialogResult.OK)
                    {
                        element.StratyCiepla = pomoc.wybranaWartosc.ToString("0.00");
                    }  
                }
            }
        }
        #endregion
        #region ZrodloCiepla
        private void CB_ZrodloCiepla_Changed(object sender, EventArgs e)
        {
            element.ZrodloCiepla = ((ComboBox)sender).Text;
        }
        #endregion

        #region Obsługujących opercje dodawania, usunięcia, itp elementu pojemnosciowego
        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            // Starts empty, so if neither owner is set validation is skipped and the clone is
            // added nowhere.
            string niepoprawnePola = string.Empty;
            if (this.zrodlo != null)
            {
                // Source-owned elements use Sprawdz, room-owned ones SprawdzZeZrodlem; a non-empty
                // result names the invalid fields and blocks the add.
                niepoprawnePola = element.Sprawdz();
            }
            else if (this.pomieszczenie != null)
            {
                niepoprawnePola = element.SprawdzZeZrodlem();
            }
            if (niepoprawnePola != string.Empty)
            {
                Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", niepoprawnePola), IstotnosciLogow.Blad);
            }
            else
            {
                // A clone is added rather than element itself, so the form can keep editing and
                // each click adds a separate object to the owner.
                ElementPojemnosciowy kopia = (ElementPojemnosciowy)element.Clone();
                if (this.pomieszczenie != null)
                {
                    this.pomieszczenie.DodajElementPojemnosciowy(kopia);
                }
                else if (zrodlo != null)
                {
                    zrodlo.DodajElementPojemnosciowy(kopia);
                }
            }
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            string niepoprawnePola;
            // Only edit mode validates; in add mode OK closes without checking the current input.
            if (edycja)
            {
                niepoprawnePola = string.Empty;
                if (zrodlo != null)
                {
                    niepoprawnePola = element.Sprawdz();
                }
                else if (pomieszczenie != null)
                {
                    niepoprawnePola = element.SprawdzZeZrodlem();
                }
                if (niepoprawnePola != string.Empty)
                {
                    Loger.LogujEkran(string.Format("Niepoprawne dane: {0}", niepoprawnePola), IstotnosciLogow.Blad);
                    return;
                }
            }
            // DialogResult must be OK before Close, otherwise formularz_FormClosing cancels the
            // close.
            formularz.DialogResult = DialogResult.OK;
            formularz.Close();
        }

        /// <summary>
        /// Zamykający formularz
        /// </summary>
        private void formularz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without DialogResult OK, such as the title-bar button, is cancelled with a
            // message pointing to the OK button.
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
