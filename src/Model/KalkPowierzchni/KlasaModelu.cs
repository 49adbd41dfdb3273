namespace ALLARA.Model.KalkPowierzchni
{
    /// <summary>
    /// Wspólny typ obiektów modelu kalkulatora.
    /// </summary>
    public interface KlasaModelu
    {
    }
}
