/*
 * Holds two static flags on the main form, both starting as false.
 */
namespace ALLARA.Widok
{
	public partial class FormularzGlowny : global::System.Windows.Forms.Form, KlasaWidoku
	{
		private static bool zmianaFormatuWydruku = false;

		private static bool zmianaTrybuZapisuPodkladow = false;
	}
}
