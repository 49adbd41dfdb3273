/*
 * Declares a two-value choice between the Psi and FRsi options.
 */
namespace ALLARA.Model
{
    enum PsiCzyFRsi
    {
        Psi,
        FRsi
    }

}
