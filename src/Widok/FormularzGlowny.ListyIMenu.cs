/*
 * Fills the premises and rooms list views from the certificate's building model and keeps the
 * recent-projects menu, print-format menu and save-mode menu in step with shared state.
 * OdczytajPlikiOstatnichProjektow loads paths into Program.tabOstatnichProjektow, and
 * AktualizujOstatniePlikiW_Menu then reads them to label the four menu items, so the read must
 * come first. OdswiezListeLokali adds rows in the same order as certyfikat.budynek.Lokale, which
 * lets OdswiezListePomieszczen turn a selected row index straight into a Lokal. The two
 * checked-change handlers use a flag field each to make their menu items behave as radio groups,
 * and both persist the choice through ZapiszUstawienia.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLARA.Model;
using System.IO;

namespace ALLARA.Widok
{
    public partial class FormularzGlowny : Form, KlasaWidoku
    {
        /// <summary>
        /// Rebuilds LV_Lokale from scratch with one row per Lokal, in list order. The row index
        /// therefore equals the index in certyfikat.budynek.Lokale, and OdswiezListePomieszczen
        /// depends on that.
        /// </summary>
        internal void OdswiezListeLokali()
        {
            LV_Lokale.Items.Clear();
            foreach (Lokal l in certyfikat.budynek.Lokale)
            {
                // Area and volume are summed from the premises' rooms, so a premises with no rooms
                // shows 0.00 in both columns.
                decimal p = 0, k = 0;
                foreach (Pomieszczenie pom in l.Pomieszczenia)
                {
                    p += pom.Powierzchnia_NUM;
                    k += pom.Kubatura_NUM;
                }
                // Math.Round on decimal rounds halves to even. For example, rooms of 12.345 and
                // 7.5 sum to 19.845, which shows as 19.84. An unheated premises shows "-" instead
                // of a temperature, and the type text is resolved against the building's WT2014
                // purpose.
                ListViewItem lvi = new ListViewItem(new string[] { 
                    l.NazwaLokalu,
                    l.TypLokalu2014napis(certyfikat.budynek.PrzeznaczenieBudynkuWT2014),
                    Math.Round(p,2).ToString("0.00"),
                    Math.Round(k,2).ToString("0.00"),
                    !l.CzyLokalOgrzewany ? "-" : l.TemperaturaWewnetrzna.ToString("0.0")
                });
                LV_Lokale.Items.Add(lvi);

            }
            // The internal gains figure is recomputed after every rebuild, including when the
            // building has no premises.
            AktualizujMocWewnetrznychZyskow();
        }

        /// <summary>
        /// Startup hands over to Program.NowyProjekt, so the form opens on a new project rather
        /// than an empty model.
        /// </summary>
        private void FormularzGlowny_Load(object sender, EventArgs e)
        {
            Program.NowyProjekt();
        }

        /// <summary>
        /// Copies up to four lines, in order, into slots 0 to 3. Reading stops at the first missing
        /// line, so slots past that point keep their previous values. For example, a two-line file
        /// fills slots 0 and 1 and leaves 2 and 3 untouched. Lines after the fourth are ignored,
        /// and a missing file changes nothing.
        /// </summary>
        internal void OdczytajPlikiOstatnichProjektow()
        {
            if (File.Exists(Konfiguracja.PlikOstatnieProjekty))
            { 
                using(StreamReader sr = new StreamReader(Konfiguracja.PlikOstatnieProjekty))
                {
                    string l = sr.ReadLine();
                    if (l != null)
                    {
                        Program.tabOstatnichProjektow[0] = l;
                        l = sr.ReadLine();
                        if(l != null)
                        {
                            Program.tabOstatnichProjektow[1] = l;
                            l = sr.ReadLine();
                            if(l != null)
                            {
                                Program.tabOstatnichProjektow[2] = l;
                                l = sr.ReadLine();
                                if(l != null)
                                {
                                    Program.tabOstatnichProjektow[3] = l;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Labels each of the four recent-project items as its number plus the file name without
        /// extension. For example, a slot holding a path ending in dom.xml becomes "2. dom". Each
        /// array slot must be non-null, because Trim is called on it.
        /// </summary>
        internal void AktualizujOstatniePlikiW_Menu()
        {
            // A blank or whitespace-only slot shows "(brak)" without touching the array.
            if (Program.tabOstatnichProjektow[0].Trim() != String.Empty)
            {
                // If the stored path cannot be parsed, the item shows "(brak)" and the slot is
                // emptied in the shared array, so later readers of that array also see it as
                // blank.
                try
                {
                    MI_OstatniPlik1.Text = "1. " + Path.GetFileNameWithoutExtension(Program.tabOstatnichProjektow[0]);
                }
                catch
                {
                    MI_OstatniPlik1.Text = "1. (brak)";
                    Program.tabOstatnichProjektow[0] = String.Empty;
                }
            }
            else
            {
                MI_OstatniPlik1.Text = "1. (brak)";
            }
            if (Program.tabOstatnichProjektow[1].Trim() != String.Empty)
            {
                try
                {
                    MI_OstatniPlik2.Text = "2. " + Path.GetFileNameWithoutExtension(Program.tabOstatnichProjektow[1]);
                }
                catch
                {
                    MI_OstatniPlik2.Text = "2. (brak)";
                    Program.tabOstatnichProjektow[1] = String.Empty;
                }
            }
            else
            {
                MI_OstatniPlik2.Text = "2. (brak)";
            }
            if (Program.tabOstatnichProjektow[2].Trim() != String.Empty)
            {
                try
                {
                    MI_OstatniPlik3.Text = "3. " + Path.GetFileNameWithoutExtension(Program.tabOstatnichProjektow[2]);
                }
                catch
                {
                    MI_OstatniPlik3.Text = "3. (brak)";
                    Program.tabOstatnichProjektow[2] = String.Empty;
                }
            }
            else
            {
                MI_OstatniPlik3.Text = "3. (brak)";
            }
            if (Program.tabOstatnichProjektow[3].Trim() != String.Empty)
            {
                try
                {
                    MI_OstatniPlik4.Text = "4. " + Path.GetFileNameWithoutExtension(Program.tabOstatnichProjektow[3]);
                }
                catch
                {
                    MI_OstatniPlik4.Text = "4. (brak)";
                    Program.tabOstatnichProjektow[3] = String.Empty;
                }
            }
            else
            {
                MI_OstatniPlik4.Text = "4. (brak)";
            }
        }

        /// <summary>
        /// Shows the focused control's tooltip from TT in the status label. A control with no
        /// tooltip gives an empty string, so the label simply clears. The sender must be a Control,
        /// because of the cast.
        /// </summary>
        private void KontrolkaTT_Enter(object sender, EventArgs e)
        {
            TSSL.Text = TT.GetToolTip((Control)sender);
        }

        /// <summary>
        /// Clears the status label when focus leaves, so the text shown always belongs to the
        /// focused control.
        /// </summary>
        private void KontrolkaTT_Leave(object sender, EventArgs e)
        {
            TSSL.Text = String.Empty;
        }

        /// <summary>
        /// Detaches this form's handlers from the certificate and from its address, building and
        /// environment sub-objects. If that is not done before certyfikat is replaced, the old
        /// model keeps raising events into this form. Removal works with a freshly created delegate
        /// because delegates compare equal by target and method. Nothing happens when certyfikat is
        /// null, but the sub-objects must then be non-null.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            if (certyfikat != null)
            {
                certyfikat.DataWystawieniaChanged -= new CertyfikatEnergetyczny.DataWystawieniaDelegate(certyfikat_DataWystawieniaChanged);
                certyfikat.CelWykonaniaChanged -= new CertyfikatEnergetyczny.CelWykonaniaDelegate(certyfikat_CelWykonaniaChanged);
                certyfikat.NumerChanged -= new CertyfikatEnergetyczny.NumerDelegate(certyfikat_NumerChanged);
                // Address events are raised by certyfikat.adresBudynku, not by the certificate
                // itself, so they are removed from that object.
                certyfikat.adresBudynku.NumerBudynkuChanged -= new Adres.NumerBudynkuDelegate(adresBudynku_NumerBudynkuChanged);
                certyfikat.adresBudynku.UlicaChanged -= new Adres.UlicaDelegate(adresBudynku_UlicaChanged);
                certyfikat.adresBudynku.KodPocztowyChanged -= new Adres.KodPocztowyDelegate(adresBudynku_KodPocztowyChanged);
                certyfikat.adresBudynku.MiejscowoscChanged -= new Adres.MiejscowoscDelegate(adresBudynku_MiejscowoscChanged);
                certyfikat.budynek.NazwaBudynkuChanged -= new Budynek.NazwaBudynkuDelegate(budynek_NazwaBudynkuChanged);
                certyfikat.budynek.WlascicielBudynkuChanged -= new Budynek.WlascicielBudynkuDelegate(budynek_WlascicielBudynkuChanged);
                certyfikat.budynek.PrzeznaczenieBudynkuWT2014Changed -= new Budynek.PrzeznaczenieBudynkuWT2014Delegate(budynek_PrzeznaczenieBudynkuWT2014Changed);
                certyfikat.budynek.RodzajBudynkuChanged -= new Budynek.RodzajBudynkuDelegate(budynek_RodzajBudynkuChanged);
                certyfikat.budynek.KonstrukcjaBudynkuChanged -= new Budynek.KonstrukcjaBudynkuDelegate(budynek_KonstrukcjaBudynkuChanged);
                certyfikat.budynek.RodzajGruntuChanged -= new Budynek.RodzajGruntuDelegate(budynek_RodzajGruntuChanged);
                certyfikat.budynek.KlasaWgNfosChanged -= new Budynek.KlasaBudynkuWgNfosDelegate(budynek_KlasaWgNfosChanged);
                certyfikat.budynek.WarunkiTechniczneChanged -= new Budynek.WarunkiTechniczneDelegate(budynek_WarunkiTechniczneChanged);
                certyfikat.budynek.LiczbaKondygnacjiChanged -= new Budynek.LiczbaKondygnacjiDelegate(budynek_LiczbaKondygnacjiChanged);
                certyfikat.budynek.RokZakonczeniaBudowyChanged -= new Budynek.RokZakonczeniaBudowyDelegate(budynek_RokZakonczeniaBudowyChanged);
                certyfikat.budynek.RokOddaniaDoUzytkowaniaChanged -= new Budynek.RokOddaniaDoUzytkowaniaDelegate(budynek_RokOddaniaDoUzytkowaniaChanged);
                certyfikat.budynek.RokBudowyInstalacjiChanged -= new Budynek.RokBudowyInstalacjiDelegate(budynek_RokBudowyInstalacjiChanged);
                certyfikat.budynek.RokModernizacjiInstalacjiChanged -= new Budynek.RokModernizacjiInstalacjiDelegate(budynek_RokModernizacjiInstalacjiChanged);
                certyfikat.budynek.ZdjecieBudynkuChanged -= new Budynek.ZdjecieBudynkuDelegate(budynek_ZdjecieBudynkuChanged);
                certyfikat.budynek.WspolczynnikZacienienia_ZChanged -= new Budynek.WspolczynnikZacienienia_ZDelegate(budynek_WspolczynnikZacienienia_ZChanged);
                certyfikat.budynek.SredniaMocJednostkowaWewnZyskowCiepla_qintChanged -= new Budynek.SredniaMocJednostkowaWewnZyskowCiepla_qintDelegate(budynek_SredniaMocJednostkowaWewnZyskowCiepla_qintChanged);
                // Climate and indoor temperature events come from certyfikat.srodowisko.
                certyfikat.srodowisko.StrefaKlimatycznaChanged -= new Srodowisko.StrefaKlimatycznaDelegate(srodowisko_StrefaKlimatycznaChanged);
                certyfikat.srodowisko.StacjaMeteorologicznaChanged -= new Srodowisko.StacjaMeteorologicznaDelegate(srodowisko_StacjaMeteorologicznaChanged);
                certyfikat.srodowisko.StacjaMeteorologicznaOptymalizacjaChanged -= new Srodowisko.StacjaMeteorologicznaOptymalizacjaDelegate(srodowisko_StacjaMeteorologicznaOptymalizacjaChanged);
                certyfikat.srodowisko.SzerokoscGeograficznaChanged -= new Srodowisko.SzerokoscGeograficznaDelegate(srodowisko_SzerokoscGeograficznaChanged);
                certyfikat.srodowisko.TemperaturaWewnetrznaChanged -= new Srodowisko.TemperaturaWewnetrznaDelegate(srodowisko_TemperaturaWewnetrznaChanged);
                certyfikat.srodowisko.TemperaturaWewnetrznaChlodzenieChanged -= new Srodowisko.TemperaturaWewnetrznaChlodzenieDelegate(srodowisko_TemperaturaWewnetrznaChlodzenieChanged);
                certyfikat.budynek.KrotnoscWymianyPowietrza_n50Changed -= new Budynek.KrotnoscWymianyPowietrza_n50Delegate(budynek_KrotnoscWymianyPowietrza_n50Changed);
                certyfikat.budynek.KlasaOslonieciaChanged -= new Budynek.KlasaOslonieciaDelegate(budynek_KlasaOslonieciaChanged);
                certyfikat.budynek.IloscNieoslonietychFasadChanged -= new Budynek.IloscNieoslonietychFasadDelegate(budynek_IloscNieoslonietychFasadChanged);
                certyfikat.budynek.PowierzchniaRzutuParteru_AgChanged -= new Budynek.PowierzchniaRzutuParteru_AgDelegate(budynek_PowierzchniaRzutuParteru_AgChanged);
                certyfikat.budynek.ObwodBudynku_PChanged -= new Budynek.ObwodBudynku_PDelegate(budynek_ObwodBudynku_PChanged);
                certyfikat.budynek.PrzyjmijWartosciObliczenioweGeometriiChanged -= new Budynek.PrzyjmijWartosciObliczenioweGeometriiDelegate(budynek_PrzyjmijWartosciObliczenioweGeometriiChanged);
                certyfikat.budynek.OgrzewanaPowierzchniaUzytkowaChanged -= new Budynek.OgrzewanaPowierzchniaUzytkowaDelegate(budynek_OgrzewanaPowierzchniaUzytkowaChanged);
                certyfikat.budynek.PowierzchniaUzytkowaChanged -= new Budynek.PowierzchniaUzytkowaDelegate(budynek_PowierzchniaUzytkowaChanged);
                certyfikat.budynek.KubaturaChanged -= new Budynek.KubaturaDelegate(budynek_KubaturaChanged);
                certyfikat.budynek.SposobOgrzewaniaChanged -= new Budynek.SposobOgrzewaniaDelegate(budynek_SposobOgrzewaniaChanged);
                certyfikat.budynek.OslonaBudynkuChanged -= new Budynek.OslonaBudynkuDelegate(budynek_OslonaBudynkuChanged);
                certyfikat.budynek.InstalacjaCOChanged -= new Budynek.InstalacjaCODelegate(budynek_InstalacjaCOChanged);
                certyfikat.budynek.InstalacjaWentylacjiChanged -= new Budynek.InstalacjaWentylacjiDelegate(budynek_InstalacjaWentylacjiChanged);
                certyfikat.budynek.InstalacjaChlodzeniaChanged -= new Budynek.InstalacjaChlodzeniaDelegate(budynek_InstalacjaChlodzeniaChanged);
                certyfikat.budynek.InstalacjaCWUChanged -= new Budynek.InstalacjaCWUDelegate(budynek_InstalacjaCWUChanged);
                certyfikat.budynek.InstalacjaOswietleniaWbudowanegoChanged -= new Budynek.InstalacjaOswietleniaWbudowanegoDelegate(budynek_InstalacjaOswietleniaWbudowanegoChanged);
                certyfikat.budynek.ZmianyOslonaChanged -= new Budynek.ZmianyOslonaDelegate(budynek_ZmianyOslonaChanged);
                certyfikat.budynek.ZmianyTechnikaInstalacyjnaChanged -= new Budynek.ZmianyTechnikaInstalacyjnaDelegate(budynek_ZmianyTechnikaInstalacyjnaChanged);
                certyfikat.budynek.ZmianyOswietlenieChanged -= new Budynek.ZmianyOswietlenieDelegate(budynek_ZmianyOswietlenieChanged);
                certyfikat.budynek.ZmianyEksploatacjaChanged -= new Budynek.ZmianyEksploatacjaDelegate(budynek_ZmianyEksploatacjaChanged);
                certyfikat.budynek.ZmianyCWUChanged -= new Budynek.ZmianyCWUDelegate(budynek_ZmianyCWUChanged);
                certyfikat.budynek.ZmianyInneChanged -= new Budynek.ZmianyInneDelegate(budynek_ZmianyInneChanged);
                // LokaleChanged is removed together with the others. Detaching only part of the
                // set would leave the old building partly wired to the form.
                certyfikat.budynek.LokaleChanged -= new Budynek.LokaleDelegate(budynek_LokaleChanged);
                // The last four events are calculation options raised directly by the certificate.
                certyfikat.KorygujOsezonGrzewczyChanged -= new CertyfikatEnergetyczny.KorygujOsezonGrzewczyDelegate(certyfikat_KorygujOsezonGrzewczyChanged);
                certyfikat.KorygujOsezonChlodniczyChanged -= new CertyfikatEnergetyczny.KorygujOsezonChlodniczyDelegate(certyfikat_KorygujOsezonChlodniczyChanged);
                certyfikat.UwzgledniajPrzerwyWogrzewaniuChanged -= new CertyfikatEnergetyczny.UwzgledniajPrzerwyWogrzewaniuDelegate(certyfikat_UwzgledniajPrzerwyWogrzewaniuChanged);
                certyfikat.LiczPojCieplDoPierwszejIzolacjiChanged -= new CertyfikatEnergetyczny.LiczPojCieplDoPierwszejIzolacjiDelegate(certyfikat_LiczPojCieplDoPierwszejIzolacjiChanged);
            }
        }

        /// <summary>
        /// Paints a horizontal gradient from the darker blue-grey on the left to the lighter one on
        /// the right. The rectangle spans the form's full outer size, so the client area is covered
        /// completely.
        /// </summary>
        private void FormularzGlowny_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Rectangle NaCalyFormularz = new System.Drawing.Rectangle(0, 0, ((Form)sender).Width, ((Form)sender).Height);
            System.Drawing.Brush Gradient = new System.Drawing.Drawing2D.LinearGradientBrush(NaCalyFormularz, System.Drawing.Color.FromArgb(150, 173, 189), System.Drawing.Color.FromArgb(223, 230, 235), System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(Gradient, NaCalyFormularz);
        }

        /// <summary>
        /// Forces a full repaint on resize. Without it, only the newly exposed strip would be
        /// redrawn, and the gradient would no longer stretch across the new width.
        /// </summary>
        private void FormularzGlowny_Resize(object sender, EventArgs e)
        {
            ((Form)sender).Invalidate();
        }

        /// <summary>
        /// Uses the same two colours as the form, but in reverse order, so the status strip runs
        /// from light to dark.
        /// </summary>
        private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Rectangle NaCalyFormularz = new System.Drawing.Rectangle(0, 0, ((StatusStrip)sender).Width, ((StatusStrip)sender).Height);
            System.Drawing.Brush Gradient = new System.Drawing.Drawing2D.LinearGradientBrush(NaCalyFormularz, System.Drawing.Color.FromArgb(223, 230, 235), System.Drawing.Color.FromArgb(150, 173, 189), System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(Gradient, NaCalyFormularz);
        }

        /// <summary>
        /// Invalidates the strip on resize for the same reason as the form: the gradient depends on
        /// the current width.
        /// </summary>
        private void SS_PasekStatusu_Resize(object sender, EventArgs e)
        {
            ((StatusStrip)sender).Invalidate();
        }

        /// <summary>
        /// Any change in the premises selection rebuilds the rooms list.
        /// </summary>
        private void LV_Lokale_SelectedIndexChanged(object sender, EventArgs e)
        {
            OdswiezListePomieszczen();
        }

        /// <summary>
        /// Rooms are listed only when exactly one premises row is selected. With no selection or
        /// several selected rows, the rooms list stays empty.
        /// </summary>
        internal void OdswiezListePomieszczen()
        {
            LV_Pomieszczenia.Items.Clear();

            if (LV_Lokale.SelectedIndices.Count == 1)
            {
                int selectedLokale = LV_Lokale.SelectedIndices[0];
                // The row index is used directly as a position in Lokale, which holds because
                // OdswiezListeLokali adds rows in list order.
                Lokal lokal = certyfikat.budynek.Lokale[selectedLokale];
                ListView lv = LV_Pomieszczenia;
                List<Pomieszczenie> pom = lokal.Pomieszczenia;
                lv.Items.Clear();
                foreach (Pomieszczenie p in pom)
                {
                    // The temperature column follows the owning premises' heated flag, not a flag
                    // on the room, so every room of an unheated premises shows "-".
                    ListViewItem lvi = new ListViewItem(new string[] { 
                                p.Nazwa,
                                p.Przeznaczenie,
                                Math.Round(p.Powierzchnia_NUM,2).ToString("0.00"),
                                Math.Round(p.Kubatura_NUM,2).ToString("0.00"),
                                !lokal.CzyLokalOgrzewany ? "-" : p.TemperaturaWewnetrzna.ToString("0.0"),
                            });
                    lv.Items.Add(lvi);
                }
            }
            // Internal gains are recalculated even when the rooms list was left empty.
            AktualizujMocWewnetrznychZyskow();
        }

        /// <summary>
        /// One handler shared by the five print-format items makes them behave as a radio group.
        /// Setting Checked inside the handler raises CheckedChanged again, and the
        /// zmianaFormatuWydruku flag makes those nested calls return at once. Unchecking the active
        /// item re-checks it, so one format always stays selected. For example, clicking DOC while
        /// PDF is active leaves DOC checked and sets PDF, RTF, XLS and HTML to false, with one
        /// ZapiszUstawienia call.
        /// </summary>
        private void MI_PDF_CheckedChanged(object sender, EventArgs e)
        {
            if (!zmianaFormatuWydruku)
            {
                zmianaFormatuWydruku = true;
                // A click that cleared the sender's check is reverted here. The reverting
                // assignment re-enters the handler but is ignored because of the flag.
                if (!((ToolStripMenuItem)sender).Checked)
                {
                    ((ToolStripMenuItem)sender).Checked = true;
                }
                else
                {
                    if (sender == MI_PDF)
                    {
                        MI_DOC.Checked = !MI_PDF.Checked;
                        MI_RTF.Checked = !MI_PDF.Checked;
                        MI_XLS.Checked = !MI_PDF.Checked;
                        MI_HTML.Checked = !MI_PDF.Checked;
                    }
                    else if (sender == MI_DOC)
                    {
                        MI_PDF.Checked = !MI_DOC.Checked;
                        MI_RTF.Checked = !MI_DOC.Checked;
                        MI_XLS.Checked = !MI_DOC.Checked;
                        MI_HTML.Checked = !MI_DOC.Checked;
                    }
                    else if (sender == MI_RTF)
                    {
                        MI_PDF.Checked = !MI_RTF.Checked;
                        MI_DOC.Checked = !MI_RTF.Checked;
                        MI_XLS.Checked = !MI_RTF.Checked;
                        MI_HTML.Checked = !MI_RTF.Checked;
                    }
                    else if (sender == MI_XLS)
                    {
                        MI_PDF.Checked = !MI_XLS.Checked;
                        MI_DOC.Checked = !MI_XLS.Checked;
                        MI_RTF.Checked = !MI_XLS.Checked;
                        MI_HTML.Checked = !MI_XLS.Checked;
                    }
                    else if (sender == MI_HTML)
                    {
                        MI_PDF.Checked = !MI_HTML.Checked;
                        MI_DOC.Checked = !MI_HTML.Checked;
                        MI_RTF.Checked = !MI_HTML.Checked;
                        MI_XLS.Checked = !MI_HTML.Checked;
                    }
                }
                // The flag is reset before saving, so later user clicks are handled again. The
                // nested calls never reach ZapiszUstawienia, so settings are written once per
                // click.
                zmianaFormatuWydruku = false;
                ZapiszUstawienia();
            }
        }

        /// <summary>
        /// Shows or hides the three student-print controls together, across the menu, the toolbar
        /// and the premises panel.
        /// </summary>
        internal void UstawWidocznoscPrzyciskowEdukacyjnych(bool widocznosc)
        {
            MI_Student.Visible = widocznosc;
            TSB_WydrukStudent.Visible = widocznosc;
            B_WydrukStudentLokalu.Visible = widocznosc;
        }

        /// <summary>
        /// Applies the same radio-group pattern to the three save-mode items, guarded by
        /// zmianaTrybuZapisuPodkladow. The sender is forced back to checked if it was cleared, and
        /// otherwise the other two are set to false. Settings are saved once, by the outer call.
        /// </summary>
        private void MI_ZapisPodkladow_CheckedChanged(object sender, EventArgs e)
        {
            if (!zmianaTrybuZapisuPodkladow)
            {
                zmianaTrybuZapisuPodkladow = true;
                if (!((ToolStripMenuItem)sender).Checked)
                {
                    ((ToolStripMenuItem)sender).Checked = true;
                }
                else
                {
                    if (sender == MI_ZapisPodkladowBrak)
                    {
                        MI_ZapisPodkladowCERTOP.Checked = !MI_ZapisPodkladowBrak.Checked;
                        MI_ZapisPodkladowCERTOH.Checked = !MI_ZapisPodkladowBrak.Checked;
                    }
                    else if (sender == MI_ZapisPodkladowCERTOP)
                    {
                        MI_ZapisPodkladowBrak.Checked = !MI_ZapisPodkladowCERTOP.Checked;
                        MI_ZapisPodkladowCERTOH.Checked = !MI_ZapisPodkladowCERTOP.Checked;
                    }
                    else if (sender == MI_ZapisPodkladowCERTOH)
                    {
                        MI_ZapisPodkladowBrak.Checked = !MI_ZapisPodkladowCERTOH.Checked;
                        MI_ZapisPodkladowCERTOP.Checked = !MI_ZapisPodkladowCERTOH.Checked;
                    }
                }
                zmianaTrybuZapisuPodkladow = false;
                ZapiszUstawienia();
            }
        }

        /// <summary>
        /// Releases the components held in components and then lets the base Form dispose its
        /// controls and handle. The check on disposing means managed components are released only
        /// on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
