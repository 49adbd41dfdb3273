
/*
 * Abstract layer between FiguraGeometryczna and Wielokat that adds no members.
 */
namespace ALLARA.Model.KalkPowierzchni
{
    public abstract class FiguraGeometrycznaPelna : FiguraGeometryczna
    {
        public FiguraGeometrycznaPelna()
        {
        }
    }
}
