/*
 * Mirrors a heat-gains model for the unheated adjacent zone in a Windows Forms window. It attaches
 * handlers to the model's change events, and each handler copies the new value into the matching
 * radio buttons, text boxes or list views. ZasubskrybujSieNaWlasciwosci must run first, because it
 * stores the model in the zyski field that the list refreshes and OdswiezListeZrodelZyskow read.
 * Gains from heat sources are summed per category at the mean annual dry-bulb temperature.
 * Selecting one category row fills a second list with that category's sources, and the bottom
 * panel is painted with a gradient.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// Okno zysków ciepła w przyległej strefie (przestrzeni nieogrzewanej).
    /// </summary>
    public partial class FormularzZyskiWprzyleglejStrefie : Form, KlasaWidoku
    {
        /// <summary>
        /// Bound model, null until ZasubskrybujSieNaWlasciwosci assigns it;
        /// OdswiezListeZrodelZyskow returns early while it is still null.
        /// </summary>
        private ZyskiWprzyleglejStrefie zyski;

        public FormularzZyskiWprzyleglejStrefie()
        {
            InitializeComponent();
            // Taken after InitializeComponent has applied the designer size, so the window can be
            // shrunk but never enlarged past its laid-out size.
            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - zyski ciepła w przyległej strefie";
        }

        /// <summary>
        /// The body is empty, so calling it leaves every control as it is.
        /// </summary>
        public void ReinicjalizujKomponenty()
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other model type; a null argument passes
        /// the cast but fails on the first +=. Attaching handlers does not fill the controls by
        /// itself: each control changes only when the model raises its event.
        /// </summary>
        public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektDanych)
        {
            zyski = (ZyskiWprzyleglejStrefie)obiektDanych;
            zyski.ZyskiSloneczneTrybChanged += new ZyskiWprzyleglejStrefie.ZyskiSloneczneTrybDelegate(zyski_ZyskiSloneczneTrybChanged);
            zyski.OtworyChanged += new ZyskiWprzyleglejStrefie.OtworyDelegate(zyski_OtworyChanged);
            zyski.ZyskiWewnetrzneTrybChanged += new ZyskiWprzyleglejStrefie.ZyskiWewnetrzneTrybDelegate(zyski_ZyskiWewnetrzneTrybChanged);
            zyski.ZyskiWewnetrzneChanged += new ZyskiWprzyleglejStrefie.ZyskiWewnetrzneDelegate(zyski_ZyskiWewnetrzneChanged);
            zyski.ZrodlaZyskowCieplaChanged += new ZyskiWprzyleglejStrefie.ZrodlaZyskowCieplaDelegate(zyski_ZrodlaZyskowCieplaChanged);
            zyski.ZyskiOdSlonca_1Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_1Delegate(zyski_ZyskiOdSlonca_1Changed);
            zyski.ZyskiOdSlonca_2Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_2Delegate(zyski_ZyskiOdSlonca_2Changed);
            zyski.ZyskiOdSlonca_3Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_3Delegate(zyski_ZyskiOdSlonca_3Changed);
            zyski.ZyskiOdSlonca_4Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_4Delegate(zyski_ZyskiOdSlonca_4Changed);
            zyski.ZyskiOdSlonca_5Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_5Delegate(zyski_ZyskiOdSlonca_5Changed);
            zyski.ZyskiOdSlonca_6Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_6Delegate(zyski_ZyskiOdSlonca_6Changed);
            zyski.ZyskiOdSlonca_7Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_7Delegate(zyski_ZyskiOdSlonca_7Changed);
            zyski.ZyskiOdSlonca_8Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_8Delegate(zyski_ZyskiOdSlonca_8Changed);
            zyski.ZyskiOdSlonca_9Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_9Delegate(zyski_ZyskiOdSlonca_9Changed);
            zyski.ZyskiOdSlonca_10Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_10Delegate(zyski_ZyskiOdSlonca_10Changed);
            zyski.ZyskiOdSlonca_11Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_11Delegate(zyski_ZyskiOdSlonca_11Changed);
            zyski.ZyskiOdSlonca_12Changed += new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_12Delegate(zyski_ZyskiOdSlonca_12Changed);
        }

        /// <summary>
        /// Removing with a new delegate instance works because delegates compare equal by target
        /// and method. It detaches from whichever object zyski holds, so it needs a prior
        /// subscription; with zyski still null the first -= throws.
        /// </summary>
        public void OdsubskrybujSieOdWlasciwosci()
        {
            zyski.ZyskiSloneczneTrybChanged -= new ZyskiWprzyleglejStrefie.ZyskiSloneczneTrybDelegate(zyski_ZyskiSloneczneTrybChanged);
            zyski.OtworyChanged -= new ZyskiWprzyleglejStrefie.OtworyDelegate(zyski_OtworyChanged);
            zyski.ZyskiWewnetrzneTrybChanged -= new ZyskiWprzyleglejStrefie.ZyskiWewnetrzneTrybDelegate(zyski_ZyskiWewnetrzneTrybChanged);
            zyski.ZyskiWewnetrzneChanged -= new ZyskiWprzyleglejStrefie.ZyskiWewnetrzneDelegate(zyski_ZyskiWewnetrzneChanged);
            zyski.ZrodlaZyskowCieplaChanged -= new ZyskiWprzyleglejStrefie.ZrodlaZyskowCieplaDelegate(zyski_ZrodlaZyskowCieplaChanged);
            zyski.ZyskiOdSlonca_1Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_1Delegate(zyski_ZyskiOdSlonca_1Changed);
            zyski.ZyskiOdSlonca_2Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_2Delegate(zyski_ZyskiOdSlonca_2Changed);
            zyski.ZyskiOdSlonca_3Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_3Delegate(zyski_ZyskiOdSlonca_3Changed);
            zyski.ZyskiOdSlonca_4Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_4Delegate(zyski_ZyskiOdSlonca_4Changed);
            zyski.ZyskiOdSlonca_5Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_5Delegate(zyski_ZyskiOdSlonca_5Changed);
            zyski.ZyskiOdSlonca_6Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_6Delegate(zyski_ZyskiOdSlonca_6Changed);
            zyski.ZyskiOdSlonca_7Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_7Delegate(zyski_ZyskiOdSlonca_7Changed);
            zyski.ZyskiOdSlonca_8Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_8Delegate(zyski_ZyskiOdSlonca_8Changed);
            zyski.ZyskiOdSlonca_9Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_9Delegate(zyski_ZyskiOdSlonca_9Changed);
            zyski.ZyskiOdSlonca_10Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_10Delegate(zyski_ZyskiOdSlonca_10Changed);
            zyski.ZyskiOdSlonca_11Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_11Delegate(zyski_ZyskiOdSlonca_11Changed);
            zyski.ZyskiOdSlonca_12Changed -= new ZyskiWprzyleglejStrefie.ZyskiOdSlonca_12Delegate(zyski_ZyskiOdSlonca_12Changed);
        }

        #region Obsługa zdarzeń modelu
        /// <summary>
        /// Both radio buttons are set explicitly, so exactly one ends up checked whatever the
        /// previous state was.
        /// </summary>
        private void zyski_ZyskiSloneczneTrybChanged(object sender, EventArgs e)
        {
            // Monthly values are typed in for the lump-sum mode; the openings list serves the
            // calculated mode.
            bool zryczaltowane = (sender as ZyskiWprzyleglejStrefie).ZyskiSloneczneTryb == TrybZyskow.Zryczaltowany;
            RB_ZyskiSloneczneZryczaltowane.Checked = zryczaltowane;
            RB_ZyskiSloneczneObliczeniowe.Checked = !zryczaltowane;
            // The two groups are always enabled in opposite states, so only the input for the
            // active mode can be edited.
            GB_ZyskiSloneczneMiesieczne.Enabled = zryczaltowane;
            GB_Otwory.Enabled = !zryczaltowane;
        }

        /// <summary>
        /// Rebuilt from scratch from zyski.Otwory rather than from sender, so each event yields one
        /// row per opening with no leftovers. U, g and area are rounded and padded to two decimals
        /// (2 becomes "2.00"); the glazed share and count use default formatting.
        /// </summary>
        private void zyski_OtworyChanged(object sender, EventArgs e)
        {
            LV_Otwory.Items.Clear();
            foreach (Otwor otwor in zyski.Otwory)
            {
                LV_Otwory.Items.Add(new ListViewItem(new string[] {
                    otwor.Nazwa,
                    Math.Round(otwor.WspU_NUM, 2).ToString("0.00"),
                    Math.Round(otwor.Wsp_g_NUM, 2).ToString("0.00"),
                    Math.Round(otwor.Powierzchnia_NUM, 2).ToString("0.00"),
                    otwor.UdzialPowierzchniSzklonej.ToString(),
                    otwor.Ilosc.ToString() }));
            }
        }

        /// <summary>
        /// Same pattern as the solar mode: lump-sum enables the single typed-in text box, and the
        /// calculated mode enables the heat-source group instead.
        /// </summary>
        private void zyski_ZyskiWewnetrzneTrybChanged(object sender, EventArgs e)
        {
            bool zryczaltowane = (sender as ZyskiWprzyleglejStrefie).ZyskiWewnetrzneTryb == TrybZyskow.Zryczaltowany;
            RB_ZyskiWewnetrzneZryczaltowane.Checked = zryczaltowane;
            RB_ZyskiWewnetrzneObliczeniowe.Checked = !zryczaltowane;
            TB_ZyskiWewnetrzne.Enabled = zryczaltowane;
            GB_ZrodlaZyskow.Enabled = !zryczaltowane;
        }

        /// <summary>
        /// The model exposes this value as a string, so it is shown exactly as stored, without
        /// reformatting.
        /// </summary>
        private void zyski_ZyskiWewnetrzneChanged(object sender, EventArgs e)
        {
            TB_ZyskiWewnetrzne.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiWewnetrzne;
        }

        /// <summary>
        /// Category totals are refreshed first, then the source list of whichever category is
        /// currently selected, so both views reflect the same source collection.
        /// </summary>
        private void zyski_ZrodlaZyskowCieplaChanged(object sender, EventArgs e)
        {
            OdswiezListeKategoriiZyskow();
            OdswiezListeZrodelZyskow();
        }

        /// <summary>
        /// Each of the twelve months has its own event and handler; they differ only in the index,
        /// copying the model's string for that month into the matching text box.
        /// </summary>
        private void zyski_ZyskiOdSlonca_1Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_1.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_1;
        }

        private void zyski_ZyskiOdSlonca_2Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_2.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_2;
        }

        private void zyski_ZyskiOdSlonca_3Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_3.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_3;
        }

        private void zyski_ZyskiOdSlonca_4Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_4.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_4;
        }

        private void zyski_ZyskiOdSlonca_5Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_5.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_5;
        }

        private void zyski_ZyskiOdSlonca_6Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_6.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_6;
        }

        private void zyski_ZyskiOdSlonca_7Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_7.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_7;
        }

        private void zyski_ZyskiOdSlonca_8Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_8.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_8;
        }

        private void zyski_ZyskiOdSlonca_9Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_9.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_9;
        }

        private void zyski_ZyskiOdSlonca_10Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_10.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_10;
        }

        private void zyski_ZyskiOdSlonca_11Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_11.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_11;
        }

        private void zyski_ZyskiOdSlonca_12Changed(object sender, EventArgs e)
        {
            TB_ZyskiSloneczne_12.Text = (sender as ZyskiWprzyleglejStrefie).ZyskiOdSlonca_12;
        }
        #endregion

        #region Listy zysków
        /// <summary>
        /// Sums heat and gains per category; the last row holds the totals. The adjacent zone is
        /// unheated, so its sources are taken at the mean annual outdoor temperature.
        /// </summary>
        private void OdswiezListeKategoriiZyskow()
        {
            decimal temp = Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego;
            // Index of the totals row; with an empty list it is -1 and the loop does not run.
            int ostatni = LV_KategorieZyskow.Items.Count - 1;
            for (int i = 0; i <= ostatni; i++)
            {
                // Reset for every row, so no row carries sums over from the previous one.
                decimal cieplo = 0, zyskiKat = 0;
                foreach (ZrodloZyskow zrodlo in zyski.ZrodlaZyskowCiepla)
                {
                    // The last row accepts every source, so it totals all categories, including
                    // sources whose type matches no label. For example, a ZZludzie source with
                    // heat 100 and a ZZoswietlenie source with 50 give the "ludzie" row 100.00 and
                    // the last row 150.00.
                    if (i == ostatni || CzyKategoriaZyskowZgodna(LV_KategorieZyskow.Items[i].Text, zrodlo))
                    {
                        cieplo += zrodlo.Cieplo(temp);
                        zyskiKat += zrodlo.Zyski(temp);
                    }
                }
                // Assumes every row has subitems 1 and 2 for heat and gains; both are written with
                // two decimals.
                LV_KategorieZyskow.Items[i].SubItems[1].Text = cieplo.ToString("0.00");
                LV_KategorieZyskow.Items[i].SubItems[2].Text = zyskiKat.ToString("0.00");
            }
        }

        private void OdswiezListeZrodelZyskow()
        {
            LV_ZrodlaZyskow.Items.Clear();
            // Clearing comes first, so with no model or with zero or several categories selected
            // the list simply stays empty.
            if (zyski == null || LV_KategorieZyskow.SelectedIndices.Count != 1) return;
            // The category is identified only by the row's text, which CzyKategoriaZyskowZgodna
            // maps to a source type.
            string kategoria = LV_KategorieZyskow.SelectedItems[0].Text;
            // Same temperature as the category totals, so a category's source rows add up to the
            // figures in its row.
            decimal temp = Program.certyfikat.srodowisko.SredniaRocznaTemperaturaTermometruSuchego;
            foreach (ZrodloZyskow zrodlo in zyski.ZrodlaZyskowCiepla)
            {
                if (CzyKategoriaZyskowZgodna(kategoria, zrodlo))
                {
                    // Four columns: name, heat, annual operating time with one decimal, and gains.
                    LV_ZrodlaZyskow.Items.Add(new ListViewItem(new string[] {
                        zrodlo.Nazwa,
                        zrodlo.Cieplo(temp).ToString("0.00"),
                        zrodlo.CzasWroku().ToString("0.0"),
                        zrodlo.Zyski(temp).ToString("0.00") }));
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive label comparison: a row text not in this list matches no source
        /// and shows 0.00, apart from the totals row. The is checks also accept subclasses of each
        /// source type.
        /// </summary>
        private bool CzyKategoriaZyskowZgodna(string kategoria, ZrodloZyskow zrodlo)
        {
            return (kategoria == "ludzie" && zrodlo is ZZludzie)
                || (kategoria == "oświetlenie" && zrodlo is ZZoswietlenie)
                || (kategoria == "urządzenia elektryczne" && zrodlo is ZZurzadzenieElektryczne)
                || (kategoria == "urządzenia z silnikami elektrycznymi" && zrodlo is ZZurzadzenieZsilnikiem)
                || (kategoria == "urządzenia technologiczne" && zrodlo is ZZurzadzenieTechnologiczne)
                || (kategoria == "ciecze" && zrodlo is ZZciecz)
                || (kategoria == "inne" && zrodlo is ZZinne);
        }

        /// <summary>
        /// Re-filters on every selection change; while the selection is passing between rows the
        /// count can briefly be zero, which leaves the list empty until the new row is selected.
        /// </summary>
        private void LV_KategorieZyskow_SelectedIndexChanged(object sender, EventArgs e)
        {
            OdswiezListeZrodelZyskow();
        }
        #endregion

        /// <summary>
        /// Covers the whole panel with a vertical gradient from the darker blue-grey at the top to
        /// the lighter one at the bottom, sized from the panel's current width and height.
        /// </summary>
        private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
            Brush brush = new LinearGradientBrush(rect, Color.FromArgb(150, 173, 189), Color.FromArgb(223, 230, 235), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
        }

        /// <summary>
        /// Forces a full repaint on resize so the gradient is redrawn for the new height instead of
        /// only the newly exposed strip being painted.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
