using System.Windows.Forms;

namespace ALLARA.Widok.Obrysowywanie
{
    /// <summary>
    /// Pozycja menu zachowująca się jak przycisk opcji: zaznaczenie jednej odznacza pozostałe w tym samym menu.
    /// </summary>
    public class ToolStripRadioButtonMenuItem : ToolStripMenuItem
    {
    }
}
