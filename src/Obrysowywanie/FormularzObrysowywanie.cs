/*
 * Shows each floor plan (PanelRoboczy) of a certificate's building as a C_PanelRoboczy tab; every
 * tab gets the same certificate and one shared clipboard object, and the building tree and layer
 * manager on the left are pointed at whichever tab is selected. The constructor makes sure at
 * least one plan exists, builds the tabs, wires the side controls and subscribes to the plan
 * list's change event. Closing undoes those subscriptions and disposes the form. Toolbar buttons
 * act on the selected tab: zoom through the combo box, whose item order drives zoom in and out,
 * plus undo and adding a new sheet. The pan mode button switches every tab.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ALLARA.Model;
using ALLARA.Model.Obrysowywanie;
using ALLARA.Widok.Obrysowywanie;
using O2S.Components.PDFRender4NET;
using Obrysowywanie.Widok;


namespace ALLARA.Obrysowywanie
{
    public partial class FormularzObrysowywanie : Form
    {
        private CertyfikatEnergetyczny certyfikat;
        /// <summary>
        /// Plan list taken from the certificate; tabs are built from it in order, so tab index i
        /// corresponds to ListaRzutow[i].
        /// </summary>
        private Rzuty rzuty;
        /// <summary>
        /// The same instance is handed to the tree and to every panel created in this form.
        /// </summary>
        private SchowekPaneliRoboczych schowek;

        public FormularzObrysowywanie(CertyfikatEnergetyczny certyfikat)
        {
            schowek = new SchowekPaneliRoboczych();

            this.Text = Stale.NazwaProgramu + " - Rzuty budynku - " + certyfikat.budynek.NazwaBudynku;
            this.certyfikat = certyfikat;
            rzuty = certyfikat.rzutyBudynku;
            // An empty list gets a default "Rzut 1" plan, so the tab control has a selected tab
            // below; without it the casts of SelectedTab would yield null and the dereferences
            // would throw.
            if (0 == rzuty.ListaRzutow.Count)
            {
                PanelRoboczy pl = new PanelRoboczy();
                pl.Nazwa = "Rzut 1";
                rzuty.ListaRzutow.Add(pl);
            }
            // Must run before TV_DrzewoBudynku and TC_Rzuty are used, since they are created
            // inside it.
            InitializeComponent();
            
            TV_DrzewoBudynku.Certyfikat = certyfikat;
            TV_DrzewoBudynku.Schowek = schowek;

            global::Obrysowywanie.Widok.C_PanelRoboczy  c_pr;
            foreach(PanelRoboczy pl in rzuty.ListaRzutow)
            {
                c_pr = new global::Obrysowywanie.Widok.C_PanelRoboczy(pl, certyfikat, schowek);
                c_pr.C_drzewoBudynku = TV_DrzewoBudynku;
                TC_Rzuty.TabPages.Add(c_pr);
            }
            // Wires the tree, the layer manager and the zoom box to the selected tab here, as
            // TC_Rzuty_Selected does on later changes; a Zoom of 100 selects the item "100%".
            TV_DrzewoBudynku.PanelRoboczy = ((global::Obrysowywanie.Widok.C_PanelRoboczy)TC_Rzuty.SelectedTab).PanelRoboczy;
            c_ManagerWarstw.C_PanelRoboczy = (global::Obrysowywanie.Widok.C_PanelRoboczy)TC_Rzuty.SelectedTab;
            TSCB_Zoom.SelectedItem = ((global::Obrysowywanie.Widok.C_PanelRoboczy)TC_Rzuty.SelectedTab).PanelRoboczy.Zoom.ToString() + "%";
            if(0 < TC_Rzuty.TabPages.Count)
            {
                TC_Rzuty.SelectedTab = TC_Rzuty.TabPages[0];
            }
            ((global::Obrysowywanie.Widok.C_PanelRoboczy)TC_Rzuty.SelectedTab).PanelRoboczy.OdswiezWszystkieDane();
            // Subscribed only after all tabs exist, so the handler always finds tabs to update.
            rzuty.ListaRzutowChanged += new ALLARA.Model.Obrysowywanie.Rzuty.ListaRzutowDelegate(rzuty_ListaRzutowChanged);
        }

        /// <summary>
        /// Re-points each tab at the plan object at the same index; the loop stops at the shorter
        /// of the two counts, e.g. with 3 tabs and 2 plans only tabs 0 and 1 change.
        /// </summary>
        private void rzuty_ListaRzutowChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < TC_Rzuty.TabCount && i < rzuty.ListaRzutow.Count; ++i)
            {
                ((global::Obrysowywanie.Widok.C_PanelRoboczy)TC_Rzuty.TabPages[i]).PanelRoboczy = rzuty.ListaRzutow[i];
            }
        }

        private void TSB_NowyRzut_Click(object sender, EventArgs e)
        {
            FormularzRzut formRzut = new FormularzRzut(rzuty);
            if (DialogResult.OK == formRzut.ShowDialog())
            {
                PanelRoboczy p = new PanelRoboczy();
                p.Nazwa = formRzut.NazwaRzutu;
                // A background file is recorded only if the path is non-empty and exists; the page
                // number is kept only for ".pdf", compared after ToLower, so "Plan.PDF" also
                // qualifies.
                if( false == formRzut.PlikPodkladu.Equals("") &&
                    true == File.Exists(formRzut.PlikPodkladu))
                {
                    p.OryginalnaSciezkaDoPlikuPodkladu = formRzut.PlikPodkladu;
                    p.SciezkaDoPlikuPodkladu = formRzut.PlikPodkladu;
                    if (true == Path.GetExtension(formRzut.PlikPodkladu).ToLower().Equals(".pdf"))
                    {
                        p.NumerStronyPodkladu = formRzut.NumerStronyPodkladu;
                    }
                }
                // The plan is added to the model before its tab, keeping indices aligned;
                // selecting the new tab raises Selected, which rewires the tree and layer manager.
                rzuty.ListaRzutow.Add(p);
                global::Obrysowywanie.Widok.C_PanelRoboczy c_pr = new global::Obrysowywanie.Widok.C_PanelRoboczy(p, certyfikat, schowek);
                c_pr.C_drzewoBudynku = TV_DrzewoBudynku;
                TC_Rzuty.TabPages.Add(c_pr);
                TC_Rzuty.SelectedTab = c_pr;
                Invalidate();
            }
            
        }

        private void TSB_GenerujEtykiety_Click(object sender, EventArgs e)
        {
            if (null != TC_Rzuty.SelectedTab)
            {
                FormularzGeneratoraEtykiet formGenEtykiet = new FormularzGeneratoraEtykiet();
                if (DialogResult.OK == formGenEtykiet.ShowDialog())
                {
                    GeneratorEtykiet genEtykiet = new GeneratorEtykiet();
                    // Generates labels into the selected plan's model, then rebuilds the panel's
                    // view from it.
                    genEtykiet.GenerujEtykietyDlaBudynku((((global::Obrysowywanie.Widok.C_PanelRoboczy)TC_Rzuty.SelectedTab).PanelRoboczy), certyfikat);
                    ((global::Obrysowywanie.Widok.C_PanelRoboczy)TC_Rzuty.SelectedTab).OdtworzPanelRoboczy();
                }
            }
        }

        private void B_NowaNotatka_Click(object sender, EventArgs e)
        {
            
            if(null != TC_Rzuty.SelectedTab)
            {
                // The new note starts at the origin with empty text.
                Notatka notatka = new Notatka(new Point(0, 0), "");
                ((global::Obrysowywanie.Widok.C_PanelRoboczy)(TC_Rzuty.SelectedTab)).PanelRoboczy.DodajNotatke(notatka);
            }
        }

        /// <summary>
        /// Unsubscribes every panel and the tree, then removes the list handler; a new delegate
        /// with the same target and method removes the earlier subscription.
        /// </summary>
        private void FormularzObrysowywanie_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (global::Obrysowywanie.Widok.C_PanelRoboczy c_pr in TC_Rzuty.TabPages)
            {
                c_pr.OdsubskrybujSieOdWlasciwosci();
            }
            TV_DrzewoBudynku.OdsubskrybujSieOdWlasciwosci();
            rzuty.ListaRzutowChanged -= new ALLARA.Model.Obrysowywanie.Rzuty.ListaRzutowDelegate(rzuty_ListaRzutowChanged);
            Dispose();
        }

        private void FormularzObrysowywanie_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, ((Form)sender).Width, ((Form)sender).Height);
            // Horizontal gradient over the whole form area, from a darker to a lighter blue-grey.
            Brush brush = new LinearGradientBrush(rect, Color.FromArgb(150, 173, 189),
                           Color.FromArgb(223, 230, 235), LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, rect);
        }

        private void FormularzObrysowywanie_Resize(object sender, EventArgs e)
        {
            ((Form)sender).Invalidate();
        }

        private void TC_Rzuty_Selected(object sender, TabControlEventArgs e)
        {
            if (null != e.TabPage)
            {
                TV_DrzewoBudynku.PanelRoboczy = ((global::Obrysowywanie.Widok.C_PanelRoboczy)e.TabPage).PanelRoboczy;
                c_ManagerWarstw.C_PanelRoboczy = (global::Obrysowywanie.Widok.C_PanelRoboczy)e.TabPage;
                ((global::Obrysowywanie.Widok.C_PanelRoboczy)e.TabPage).PanelRoboczy.OdswiezWszystkieDane();
                TSCB_Zoom.SelectedItem = ((global::Obrysowywanie.Widok.C_PanelRoboczy)e.TabPage).PanelRoboczy.Zoom.ToString() + "%";
            }
            else
            {
                // With no tab selected, both side controls are detached from any panel.
                TV_DrzewoBudynku.PanelRoboczy = null;
                c_ManagerWarstw.C_PanelRoboczy = null;
            }
        }

        private void TSB_Lapka_Click(object sender, EventArgs e)
        {
            TabPage tp;
            // Toggles the button and applies the mode to every tab, not only the selected one, so
            // switching tabs keeps the same mode.
            if (false == TSB_Lapka.Checked)
            {
                TSB_Lapka.Checked = true;
                foreach (Object o in TC_Rzuty.TabPages)
                {
                    tp = (TabPage)o;
                    ((global::Obrysowywanie.Widok.C_PanelRoboczy)tp).TrybPaneluRoboczego = TrybyPaneluRoboczego.Lapka;
                }
            }
            else
            {
                TSB_Lapka.Checked = false;
                foreach (Object o in TC_Rzuty.TabPages)
                {
                    tp = (TabPage)o;
                    ((global::Obrysowywanie.Widok.C_PanelRoboczy)tp).TrybPaneluRoboczego = TrybyPaneluRoboczego.Domyslny;
                }
            }
        }

        private void TSCB_Zoom_TextUpdate(object sender, EventArgs e)
        {
        }

        private void TSCB_Zoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            int zoom = 0;
            // Strips "%" and parses, e.g. "75%" gives 75; text that is not a number, or a value of
            // 0 or less, is ignored.
            String s = TSCB_Zoom.Text.Replace("%", "");
            if (true == Int32.TryParse(s, out zoom))
            {
                if (0 < zoom)
                {
                    if (null != TC_Rzuty.SelectedTab)
                    {
                        ((global::Obrysowywanie.Widok.C_PanelRoboczy)TC_Rzuty.SelectedTab).UstawPowiekszenie(zoom);
                    }
                }
            }
        }

        private void TSB_Cofnij_Click(object sender, EventArgs e)
        {
            if (null != TC_Rzuty.SelectedTab)
            {
                ((global::Obrysowywanie.Widok.C_PanelRoboczy)TC_Rzuty.SelectedTab).CofnijAkcjeUzytkownika();
            }
        }

        private void TSB_Powieksz_Click(object sender, EventArgs e)
        {
            // Items run from "200%" at index 0 down to "25%" at index 7, so zooming in moves the
            // index down, e.g. from 4 ("100%") to 3 ("125%"); at index 0 or with nothing selected
            // (-1) nothing happens.
            if (0 < TSCB_Zoom.SelectedIndex)
            {
                TSCB_Zoom.SelectedIndex = TSCB_Zoom.SelectedIndex - 1;
            }
        }

        private void TSB_Pomniejsz_Click(object sender, EventArgs e)
        {
            // Zooming out moves the index up, e.g. 4 ("100%") to 5 ("75%"); at the last item it
            // stops. With nothing selected, -1 + 1 gives index 0, which selects "200%".
            if (TSCB_Zoom.SelectedIndex + 1 < TSCB_Zoom.Items.Count)
            {
                TSCB_Zoom.SelectedIndex = TSCB_Zoom.SelectedIndex + 1;
            }
        }
    }
}
