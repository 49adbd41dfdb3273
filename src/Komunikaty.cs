namespace ALLARA
{
    /// <summary>
    /// Napisy rodzajów źródeł ciepła pokazywane na listach źródeł (jak w FormularzZrodlaCieplaMoc)
    /// </summary>
    internal static class Komunikaty
    {
        public const string Gen_Cieplownia = "Ciepłownia";
        public const string Gen_Kolektor = "Kolektor";
        public const string ZrodlaCieplaF_Kotlownia = "Kotłownia";
    }
}
