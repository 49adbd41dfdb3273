namespace ALLARA.Model.KalkKubatury
{
    /// <summary>
    /// Wspólny typ obiektów modelu kalkulatora.
    /// </summary>
    public interface KlasaModelu
    {
    }
}
