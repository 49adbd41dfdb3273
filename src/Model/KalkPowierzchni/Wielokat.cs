/*
 * Abstract polygon level, adding no members, from which Prostokat derives.
 */
namespace ALLARA.Model.KalkPowierzchni
{
    public abstract class Wielokat : FiguraGeometrycznaPelna
    {
        public Wielokat()
        {
        }
    }
}
