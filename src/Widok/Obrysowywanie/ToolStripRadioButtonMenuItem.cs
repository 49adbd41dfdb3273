using System;
using System.Windows.Forms;

namespace ALLARA.Widok.Obrysowywanie
{
    /// <summary>
    /// Pozycja menu zachowująca się jak przycisk opcji: zaznaczenie jednej odznacza pozostałe pozycje tego typu w tym samym menu.
    /// </summary>
    public class ToolStripRadioButtonMenuItem : ToolStripMenuItem
    {
        public ToolStripRadioButtonMenuItem()
        {
            CheckOnClick = true;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (Checked && null != Parent)
            {
                foreach (ToolStripItem pozycja in Parent.Items)
                {
                    ToolStripRadioButtonMenuItem opcja = pozycja as ToolStripRadioButtonMenuItem;
                    if (null != opcja && opcja != this && opcja.Checked)
                        opcja.Checked = false;
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Kliknięcie zaznaczonej opcji nie może jej odznaczyć.
            if (Checked)
            {
                CheckOnClick = false;
                base.OnClick(e);
                CheckOnClick = true;
                return;
            }
            base.OnClick(e);
        }
    }
}
