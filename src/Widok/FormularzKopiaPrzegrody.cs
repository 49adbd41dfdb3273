using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// Picker of a wall to copy with the copy options; przegrody runs parallel to the LV_Przegrody rows shown.
    /// </summary>
    public partial class FormularzKopiaPrzegrody : Form
    {
        internal List<Przegroda> przegrody = new List<Przegroda>();
        /// <summary>
        /// Every wall offered, shown or hidden by "Ukryj identyczne".
        /// </summary>
        private List<PrzegrodaPomieszczenieLokal> wszystkiePrzegrody = new List<PrzegrodaPomieszczenieLokal>();

        public FormularzKopiaPrzegrody()
        {
            InitializeComponent();

            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - kopia przegrody";
        }

        internal void DodajPrzegrode(Przegroda przegroda, Lokal lokal, Pomieszczenie pomieszczenie)
        {
            wszystkiePrzegrody.Add(new PrzegrodaPomieszczenieLokal(przegroda, pomieszczenie, lokal));
            OdswiezListe();
        }

        /// <summary>
        /// Walls of the same name, kind and U are identical; with the option on only the first of them is listed.
        /// </summary>
        private void OdswiezListe()
        {
            LV_Przegrody.Items.Clear();
            przegrody.Clear();
            List<string> widoczne = new List<string>();
            foreach (PrzegrodaPomieszczenieLokal ppl in wszystkiePrzegrody)
            {
                string klucz = ppl.przegroda.Nazwa + "|" + ppl.przegroda.RodzajPrzegrody + "|" + ppl.przegroda.WspU;
                if (CHB_UkryjIdentyczne.Checked && widoczne.Contains(klucz)) continue;
                widoczne.Add(klucz);
                LV_Przegrody.Items.Add(new ListViewItem(new string[] { ppl.lokal.NazwaLokalu, ppl.pomieszczenie.Nazwa, ppl.przegroda.Nazwa,
                    Program.RodzajPrzegrodyLiteralNaNapis(ppl.przegroda.RodzajPrzegrody), Math.Round(ppl.przegroda.WspU, 3).ToString("0.000"), Math.Round(ppl.przegroda.Powierzchnia_NUM, 2).ToString("0.00") }));
                przegrody.Add(ppl.przegroda);
            }
            LV_Przegrody_SelectedIndexChanged(LV_Przegrody, EventArgs.Empty);
        }

        private void CHB_UkryjIdentyczne_CheckedChanged(object sender, EventArgs e)
        {
            OdswiezListe();
        }

        /// <summary>
        /// An option is enabled only when the chosen wall has something it applies to, by the rules of FormularzKopiaWybranejPrzegrody.
        /// </summary>
        private void LV_Przegrody_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool wybrana = LV_Przegrody.SelectedIndices.Count == 1;
            Obrysowywanie.FormularzKopiaWybranejPrzegrody opcje = wybrana ? new Obrysowywanie.FormularzKopiaWybranejPrzegrody(true, przegrody[LV_Przegrody.SelectedIndices[0]]) : null;
            CHB_KopiujMLP.Enabled = wybrana && opcje.CHB_KopiujMLP.Enabled;
            CHB_KopiujOtwory.Enabled = wybrana && opcje.CHB_KopiujOtwory.Enabled;
            CHB_KopiujMLO.Enabled = wybrana && opcje.CHB_KopiujMLO.Enabled;
            CHB_OpcjaOdwzorujSasiedztwo.Enabled = wybrana && opcje.CHB_OpcjaOdwzorujSasiedztwo.Enabled;
            CHB_OpcjaOdwrocKolejnoscWarstw.Enabled = wybrana && opcje.CHB_OpcjaOdwrocKolejnoscWarstw.Enabled;
            if (opcje != null) opcje.Dispose();
        }

        /// <summary>
        /// With no row selected the dialog stays open.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (LV_Przegrody.SelectedIndices.Count == 1)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(223, 230, 235), Color.FromArgb(150, 173, 189), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }

        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
