/*
 * Lists eleven action kinds: four that add labels, two that add measurement lines or points, and
 * five move operations.
 */
namespace ALLARA.Widok.Obrysowywanie
{
    public enum RodzajeAkcji
    {
        DodajEtykieteLokalu,

        DodajEtykietePomieszczenia,

        DodajEtykietePrzegrody,

        DodajEtykieteOtworu,

        DodajLiniePomiaru,

        DodajPunktLiniPomiaru,

        PrzesunEtykiete,

        PrzesunPunktZaczepieniaEtykiety,

        PrzesunEtykieteIPunktZaczepienia,

        PrzesunPunktLiniPomiaru,

        PrzesunLiniePomiaru
    }
}
