/*
 * Keeps an NFOS object in step with the verification window's controls and prints a checklist from
 * it. ZasubskrybujSieNaKontrolki attaches the handlers and PodlinkujObiektDanych supplies the data
 * object. From then on, every checkbox or text change is written straight into nfos, one handler
 * per field, with no parsing or validation. The checklist button builds a timestamped path in the
 * printouts folder, passes the certificate and the current nfos to DrukarzNFOS, and opens the file
 * on success. OK only closes the window with DialogResult.OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Widok;
using ALLARA.Wydruki.GeneratorWydrukow;

namespace ALLARA.Kontroler
{
    /// <summary>
    /// Kontroler okna weryfikacji wymagań NFOŚ: przepisuje stan kontrolek do edytowanej kopii NFOS
    /// i drukuje listę sprawdzającą.
    /// </summary>
    class K_NFOS : KlasaKontrolna
    {
        /// <summary>
        /// Set only by PodlinkujObiektDanych. Every change handler dereferences it, so it must be
        /// linked before the first control event fires, or that handler throws
        /// NullReferenceException.
        /// </summary>
        private NFOS nfos;
        /// <summary>
        /// Passed unchanged to DrukarzNFOS with each checklist printout; this class never reads its
        /// contents.
        /// </summary>
        private readonly CertyfikatEnergetyczny certyfikat;
        /// <summary>
        /// Fixed for the controller's lifetime. It selects both the generator's output type and the
        /// file extension of every checklist printed from this window.
        /// </summary>
        private readonly TypGenerowanegoPliku typPliku;
        /// <summary>
        /// Assigned on subscription; while it is still null, OdsubskrybujSieOdKontrolek has nothing
        /// to detach.
        /// </summary>
        protected FormularzNFOS formularz;

        /// <summary>
        /// The edited NFOS is not passed here but linked separately, so a freshly built controller
        /// cannot handle control events yet.
        /// </summary>
        internal K_NFOS(TypGenerowanegoPliku typPliku, CertyfikatEnergetyczny certyfikat)
        {
            this.typPliku = typPliku;
            this.certyfikat = certyfikat;
        }

        /// <summary>
        /// The cast throws InvalidCastException for any view other than FormularzNFOS. Checkboxes
        /// report through CheckedChanged, while text boxes and combo boxes report through
        /// TextChanged, so every field is updated on each keystroke or tick.
        /// </summary>
        protected override void ZasubskrybujSieNaKontrolki(KlasaWidoku form)
        {
            formularz = (FormularzNFOS)form;
            formularz.CHB_PrzedstawionoOswiadczenie.CheckedChanged += CHB_PrzedstawionoOswiadczenie_CheckedChanged;
            formularz.CHB_ProjektZawieraCzesc.CheckedChanged += CHB_ProjektZawieraCzesc_CheckedChanged;
            formularz.CHB_ObliczenZapotrzebowaniaNaCieplo.CheckedChanged += CHB_ObliczenZapotrzebowaniaNaCieplo_CheckedChanged;
            formularz.CHB_ObliczeniaMostkow.CheckedChanged += CHB_ObliczeniaMostkow_CheckedChanged;
            formularz.CHB_ObliczeniaInstalacji.CheckedChanged += CHB_ObliczeniaInstalacji_CheckedChanged;
            formularz.CHB_UrzadzenGrzewczych.CheckedChanged += CHB_UrzadzenGrzewczych_CheckedChanged;
            formularz.CHB_ElementowGrzejnych.CheckedChanged += CHB_ElementowGrzejnych_CheckedChanged;
            formularz.CHB_NapedowIsilnikow.CheckedChanged += CHB_NapedowIsilnikow_CheckedChanged;
            formularz.CHB_Pomp.CheckedChanged += CHB_Pomp_CheckedChanged;
            formularz.CHB_InstalacjiKolektorow.CheckedChanged += CHB_InstalacjiKolektorow_CheckedChanged;
            formularz.CHB_InnychUrzadzen.CheckedChanged += CHB_InnychUrzadzen_CheckedChanged;
            formularz.CHB_ObliczeniaZostalyUdokumentowane.CheckedChanged += CHB_ObliczeniaZostalyUdokumentowane_CheckedChanged;
            formularz.CB_WentKlasaSprawnosci.TextChanged += CB_WentKlasaSprawnosci_TextChanged;
            formularz.TB_WentWspPoboruMocy.TextChanged += TB_WentWspPoboruMocy_TextChanged;
            formularz.TB_WentWspNakladu.TextChanged += TB_WentWspNakladu_TextChanged;
            formularz.TB_WentGruboscIzolacji.TextChanged += TB_WentGruboscIzolacji_TextChanged;
            formularz.CHB_WentAutomatyka.CheckedChanged += CHB_WentAutomatyka_CheckedChanged;
            formularz.TB_COgruboscIzolacji.TextChanged += TB_COgruboscIzolacji_TextChanged;
            formularz.CB_COklasaSprawnosci.TextChanged += CB_COklasaSprawnosci_TextChanged;
            formularz.CB_COklasaEfektywnosci.TextChanged += CB_COklasaEfektywnosci_TextChanged;
            formularz.CHB_COautomatyka.CheckedChanged += CHB_COautomatyka_CheckedChanged;
            formularz.TB_CWUgruboscIzolacji.TextChanged += TB_CWUgruboscIzolacji_TextChanged;
            formularz.CB_CWUklasaSprawnosci.TextChanged += CB_CWUklasaSprawnosci_TextChanged;
            formularz.CB_CWUklasaEfektywnosci.TextChanged += CB_CWUklasaEfektywnosci_TextChanged;
            formularz.CHB_CWUautomatyka.CheckedChanged += CHB_CWUautomatyka_CheckedChanged;
            formularz.B_ListaSprawdzajaca.Click += B_ListaSprawdzajaca_Click;
            formularz.B_OK.Click += B_OK_Click;
        }

        /// <summary>
        /// Mirrors the subscription list one for one. A handler added there but not removed here
        /// would stay attached and keep writing into nfos. The early return covers a controller
        /// whose window was never subscribed.
        /// </summary>
        public override void OdsubskrybujSieOdKontrolek()
        {
            if (formularz == null) return;
            formularz.CHB_PrzedstawionoOswiadczenie.CheckedChanged -= CHB_PrzedstawionoOswiadczenie_CheckedChanged;
            formularz.CHB_ProjektZawieraCzesc.CheckedChanged -= CHB_ProjektZawieraCzesc_CheckedChanged;
            formularz.CHB_ObliczenZapotrzebowaniaNaCieplo.CheckedChanged -= CHB_ObliczenZapotrzebowaniaNaCieplo_CheckedChanged;
            formularz.CHB_ObliczeniaMostkow.CheckedChanged -= CHB_ObliczeniaMostkow_CheckedChanged;
            formularz.CHB_ObliczeniaInstalacji.CheckedChanged -= CHB_ObliczeniaInstalacji_CheckedChanged;
            formularz.CHB_UrzadzenGrzewczych.CheckedChanged -= CHB_UrzadzenGrzewczych_CheckedChanged;
            formularz.CHB_ElementowGrzejnych.CheckedChanged -= CHB_ElementowGrzejnych_CheckedChanged;
            formularz.CHB_NapedowIsilnikow.CheckedChanged -= CHB_NapedowIsilnikow_CheckedChanged;
            formularz.CHB_Pomp.CheckedChanged -= CHB_Pomp_CheckedChanged;
            formularz.CHB_InstalacjiKolektorow.CheckedChanged -= CHB_InstalacjiKolektorow_CheckedChanged;
            formularz.CHB_InnychUrzadzen.CheckedChanged -= CHB_InnychUrzadzen_CheckedChanged;
            formularz.CHB_ObliczeniaZostalyUdokumentowane.CheckedChanged -= CHB_ObliczeniaZostalyUdokumentowane_CheckedChanged;
            formularz.CB_WentKlasaSprawnosci.TextChanged -= CB_WentKlasaSprawnosci_TextChanged;
            formularz.TB_WentWspPoboruMocy.TextChanged -= TB_WentWspPoboruMocy_TextChanged;
            formularz.TB_WentWspNakladu.TextChanged -= TB_WentWspNakladu_TextChanged;
            formularz.TB_WentGruboscIzolacji.TextChanged -= TB_WentGruboscIzolacji_TextChanged;
            formularz.CHB_WentAutomatyka.CheckedChanged -= CHB_WentAutomatyka_CheckedChanged;
            formularz.TB_COgruboscIzolacji.TextChanged -= TB_COgruboscIzolacji_TextChanged;
            formularz.CB_COklasaSprawnosci.TextChanged -= CB_COklasaSprawnosci_TextChanged;
            formularz.CB_COklasaEfektywnosci.TextChanged -= CB_COklasaEfektywnosci_TextChanged;
            formularz.CHB_COautomatyka.CheckedChanged -= CHB_COautomatyka_CheckedChanged;
            formularz.TB_CWUgruboscIzolacji.TextChanged -= TB_CWUgruboscIzolacji_TextChanged;
            formularz.CB_CWUklasaSprawnosci.TextChanged -= CB_CWUklasaSprawnosci_TextChanged;
            formularz.CB_CWUklasaEfektywnosci.TextChanged -= CB_CWUklasaEfektywnosci_TextChanged;
            formularz.CHB_CWUautomatyka.CheckedChanged -= CHB_CWUautomatyka_CheckedChanged;
            formularz.B_ListaSprawdzajaca.Click -= B_ListaSprawdzajaca_Click;
            formularz.B_OK.Click -= B_OK_Click;
        }

        /// <summary>
        /// The cast throws InvalidCastException for anything but NFOS. A later call redirects all
        /// following control changes to the new object without touching the controls.
        /// </summary>
        public override void PodlinkujObiektDanych(KlasaModelu obiektDanych)
        {
            nfos = (NFOS)obiektDanych;
        }

        #region Eventy

        /// <summary>
        /// Each handler casts sender with as, so it relies on being attached only to a control of
        /// the matching type; any other sender yields null and the property access throws
        /// NullReferenceException. Values are copied on every change rather than on OK, so nfos
        /// always reflects the controls.
        /// </summary>
        private void CHB_PrzedstawionoOswiadczenie_CheckedChanged(object sender, EventArgs e) { nfos.CzyPrzedstawionoOswiadczenie = (sender as CheckBox).Checked; }
        private void CHB_ProjektZawieraCzesc_CheckedChanged(object sender, EventArgs e) { nfos.CzyProjektZawieraCzesc = (sender as CheckBox).Checked; }
        private void CHB_ObliczenZapotrzebowaniaNaCieplo_CheckedChanged(object sender, EventArgs e) { nfos.CzyObliczenZapotrzebowaniaNaCieplo = (sender as CheckBox).Checked; }
        private void CHB_ObliczeniaMostkow_CheckedChanged(object sender, EventArgs e) { nfos.CzyObliczeniaMostkowCieplnych = (sender as CheckBox).Checked; }
        private void CHB_ObliczeniaInstalacji_CheckedChanged(object sender, EventArgs e) { nfos.CzyObliczeniaInstalacji = (sender as CheckBox).Checked; }
        private void CHB_UrzadzenGrzewczych_CheckedChanged(object sender, EventArgs e) { nfos.CzyUrzadzenGrzewczych = (sender as CheckBox).Checked; }
        private void CHB_ElementowGrzejnych_CheckedChanged(object sender, EventArgs e) { nfos.CzyElementowGrzejnych = (sender as CheckBox).Checked; }
        private void CHB_NapedowIsilnikow_CheckedChanged(object sender, EventArgs e) { nfos.CzyNapedowIsilnikow = (sender as CheckBox).Checked; }
        private void CHB_Pomp_CheckedChanged(object sender, EventArgs e) { nfos.CzyPomp = (sender as CheckBox).Checked; }
        private void CHB_InstalacjiKolektorow_CheckedChanged(object sender, EventArgs e) { nfos.CzyInstalacjiKolektorow = (sender as CheckBox).Checked; }
        private void CHB_InnychUrzadzen_CheckedChanged(object sender, EventArgs e) { nfos.CzyInnychUrzadzen = (sender as CheckBox).Checked; }
        private void CHB_ObliczeniaZostalyUdokumentowane_CheckedChanged(object sender, EventArgs e) { nfos.CzyObliczeniaZostalyUdokumentowane = (sender as CheckBox).Checked; }
        /// <summary>
        /// Combo box and text box values are stored as their raw Text, with nothing parsed or
        /// checked here. For example, a coefficient typed as 0,45 is kept exactly as that string,
        /// decimal comma included.
        /// </summary>
        private void CB_WentKlasaSprawnosci_TextChanged(object sender, EventArgs e) { nfos.WentKlasaSprawnosci = (sender as ComboBox).Text; }
        private void TB_WentWspPoboruMocy_TextChanged(object sender, EventArgs e) { nfos.WentWspPoboruMocyElektr = (sender as TextBox).Text; }
        private void TB_WentWspNakladu_TextChanged(object sender, EventArgs e) { nfos.WentWspNakladuEnergiiElektr = (sender as TextBox).Text; }
        private void TB_WentGruboscIzolacji_TextChanged(object sender, EventArgs e) { nfos.WentGruboscIzolacjiPrzewodow = (sender as TextBox).Text; }
        private void CHB_WentAutomatyka_CheckedChanged(object sender, EventArgs e) { nfos.WentCzyAutomatykaSterujaca = (sender as CheckBox).Checked; }
        private void TB_COgruboscIzolacji_TextChanged(object sender, EventArgs e) { nfos.COGruboscIzolacji = (sender as TextBox).Text; }
        private void CB_COklasaSprawnosci_TextChanged(object sender, EventArgs e) { nfos.COKlasaSprawnosci = (sender as ComboBox).Text; }
        private void CB_COklasaEfektywnosci_TextChanged(object sender, EventArgs e) { nfos.COKlasaEfektywnosciEnergetycznejPomp = (sender as ComboBox).Text; }
        private void CHB_COautomatyka_CheckedChanged(object sender, EventArgs e) { nfos.COCzyAutomatyka = (sender as CheckBox).Checked; }
        private void TB_CWUgruboscIzolacji_TextChanged(object sender, EventArgs e) { nfos.CWUGruboscIzolacji = (sender as TextBox).Text; }
        private void CB_CWUklasaSprawnosci_TextChanged(object sender, EventArgs e) { nfos.CWUKlasaSprawnosci = (sender as ComboBox).Text; }
        private void CB_CWUklasaEfektywnosci_TextChanged(object sender, EventArgs e) { nfos.CWUKlasaEfektywnosciEnergetycznejPomp = (sender as ComboBox).Text; }
        private void CHB_CWUautomatyka_CheckedChanged(object sender, EventArgs e) { nfos.CWUCzyAutomatyka = (sender as CheckBox).Checked; }

        /// <summary>
        /// Lista sprawdzająca z bieżącego stanu edytowanej kopii, w formacie wybranym w menu.
        /// </summary>
        private void B_ListaSprawdzajaca_Click(object sender, EventArgs e)
        {
            // The definition file is checked first, so its absence is reported on screen before
            // any folder is created or name built.
            if (!File.Exists(Konfiguracja.PlikDefinicjaWydrukuNFOS))
            {
                Loger.LogujEkran("Brak pliku z definicją wydruku", IstotnosciLogow.Blad);
                return;
            }
            if (!Directory.Exists(Konfiguracja.SciezkaWydrukow))
            {
                Directory.CreateDirectory(Konfiguracja.SciezkaWydrukow);
            }
            // The path is built by concatenation, so Konfiguracja.SciezkaWydrukow has to end with
            // a directory separator for the file to land inside the folder. Colons and slashes
            // from the culture-dependent DateTime.ToString output become dashes, because Windows
            // file names cannot contain them. The extension is the enum name in lower case, except
            // for HTML: DOC gives .doc, HTML gives .htm.
            String pathWydruku = Konfiguracja.SciezkaWydrukow + Stale.NazwaProgramu + " " + DateTime.Now.ToString().Replace(":", "-").Replace("/", "-") + " LISTA SPRAWDZAJĄCA NFOŚ."
                + (typPliku == TypGenerowanegoPliku.HTML ? "htm" : typPliku.ToString().ToLower());
            // The printer receives the live nfos, so the checklist shows the controls' state at
            // the moment of the click, whether or not OK was pressed.
            DrukarzNFOS drukarzNFOS = new DrukarzNFOS(pathWydruku, certyfikat, nfos);
            // GenerujWydruk returns 0 on success; any other value is reported on screen as a
            // failed printout.
            if (drukarzNFOS.GenerujWydruk(typPliku) == 0)
            {
                Loger.Loguj(String.Format("Plik z wydrukiem: {0}", Path.GetFileName(pathWydruku)), IstotnosciLogow.Informacja);
                // Process.Start opens the file with the application associated with its extension.
                // Any exception, for example when no application is registered, is caught and
                // ignored, leaving only the log line that names the file.
                try { System.Diagnostics.Process.Start(pathWydruku); }
                catch { }
            }
            else
            {
                Loger.LogujEkran("Generacja wydruku zakończyła się niepowodzeniem", IstotnosciLogow.Blad);
            }
        }

        /// <summary>
        /// No check is made here: nfos already holds every edit, so OK only marks the result for
        /// the code that showed the window.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            formularz.DialogResult = DialogResult.OK;
            formularz.Close();
        }

        #endregion Eventy
    }
}
