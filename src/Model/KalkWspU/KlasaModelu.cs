namespace ALLARA.Model.KalkWspU
{
    /// <summary>
    /// Wspólny typ obiektów modelu kalkulatora.
    /// </summary>
    public interface KlasaModelu
    {
    }
}
