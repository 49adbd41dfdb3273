/*
 * Subclasses ZZurzadzenie, adding only a parameterless constructor that calls the base.
 */
namespace ALLARA.Model
{
    public class ZZurzadzenieTechnologiczne : ZZurzadzenie
    {
        public ZZurzadzenieTechnologiczne() : base() { }
    }
}
