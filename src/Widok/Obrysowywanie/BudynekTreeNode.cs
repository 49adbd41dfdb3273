using System.Windows.Forms;
using ALLARA.Model;

namespace ALLARA.Widok.Obrysowywanie
{
    /// <summary>
    /// Węzeł drzewa budynku związany z elementem budynku (lokalem, pomieszczeniem, przegrodą lub otworem).
    /// </summary>
    public class BudynekTreeNode : TreeNode
    {
        private KlasaModelu elementBudynku;

        /// <summary>
        /// Inicjuje nową instancję klasy ALLARA.Widok.Obrysowywanie.BudynekTreeNode.
        /// </summary>
        /// <param name="elementBudynku">Element budynku, który reprezentuje węzeł</param>
        public BudynekTreeNode(KlasaModelu elementBudynku)
        {
            this.elementBudynku = elementBudynku;
        }

        /// <summary>
        /// Pobiera element budynku, który reprezentuje węzeł.
        /// </summary>
        public KlasaModelu ElementBudynku
        {
            get { return elementBudynku; }
        }
    }
}
