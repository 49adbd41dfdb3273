namespace ALLARA.Model.KalkKosztowCieplowni
{
    /// <summary>
    /// Wspólny typ obiektów modelu kalkulatora.
    /// </summary>
    public interface KlasaModelu
    {
    }
}
