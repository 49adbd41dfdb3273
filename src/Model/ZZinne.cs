namespace ALLARA.Model
{
    /// <summary>
    /// Concrete appliance that uses the base fields, checks and heat formula unchanged.
    /// </summary>
    public class ZZinne : ZZurzadzenie
    {
    } // end of class
}
