/*
 * Shows a fixed-size dialog listing heating and ventilation heat sources, one row each with unit,
 * room, purpose, name, energy carrier, factor w and four efficiencies. DodajZrodlo appends a row
 * and its source to zrodla together, so a selected row index maps to the matching source. OK
 * accepts only a single selected row. The footer panel repaints its gradient whenever it is
 * resized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok
{
    /// <summary>
    /// Picker of a heating or ventilation heat source to copy; zrodla runs parallel to the LV_Zrodla rows.
    /// </summary>
    public partial class FormularzKopiaZrodlaCOwent : Form
    {
        internal List<ZrodloCieplaNaCOlubWent> zrodla = new List<ZrodloCieplaNaCOlubWent>();

        public FormularzKopiaZrodlaCOwent()
        {
            InitializeComponent();

            MaximumSize = Size;
            Text = Stale.NazwaProgramu + " - kopia źródła ciepła na c.o. i wentylację";
        }

        internal void DodajZrodlo(ZrodloCieplaNaCOlubWent zrodlo, PrzeznaczeniaZrodlaCieplaCOwent przeznaczenie, string nazwaPomieszczenia, string nazwaLokalu)
        {
            // A purpose outside the four handled cases leaves this text empty and the column
            // blank.
            string napisPrzeznaczenia = string.Empty;
            switch (przeznaczenie)
            {
                case PrzeznaczeniaZrodlaCieplaCOwent.COwspolne: napisPrzeznaczenia = "c.o. wspólne"; break;
                case PrzeznaczeniaZrodlaCieplaCOwent.COindywidualne: napisPrzeznaczenia = "c.o. indywidualne"; break;
                case PrzeznaczeniaZrodlaCieplaCOwent.WentWspolna: napisPrzeznaczenia = "wentylacja wspólna"; break;
                case PrzeznaczeniaZrodlaCieplaCOwent.WentIndywidualna: napisPrzeznaczenia = "wentylacja indywidualna"; break;
            }
            // w is shown to two places, so 1.1 appears as "1.10". Generation efficiency is rounded
            // to a whole number with Math.Round's default round-half-to-even rule, so 86.5 shows
            // "86" and 87.6 shows "88". The other three efficiencies print unrounded.
            LV_Zrodla.Items.Add(new ListViewItem(new string[] { nazwaLokalu, nazwaPomieszczenia, napisPrzeznaczenia, zrodlo.Nazwa, zrodlo.NosnikEnergiiKoncowej,
                Math.Round(zrodlo.WspolczynnikNakladu_w_NUM, 2).ToString("0.00"), Math.Round(zrodlo.SprawnoscWytworzenia, 0).ToString(), zrodlo.SprawnoscAkumulacji.ToString(),
                zrodlo.SprawnoscTransportu.ToString(), zrodlo.SprawnoscRegulacjiIwykorzystania.ToString() }));
            // Must stay paired with the Items.Add above so zrodla and the rows keep equal indices.
            zrodla.Add(zrodlo);
        }

        /// <summary>
        /// With no row selected the dialog stays open.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (LV_Zrodla.SelectedIndices.Count == 1)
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

        /// <summary>
        /// Invalidating forces a full repaint, so the gradient is recomputed across the new size
        /// rather than only in the newly exposed area.
        /// </summary>
        private void P_OKanuluj_Resize(object sender, EventArgs e)
        {
            (sender as Panel).Invalidate();
        }
    }
}
