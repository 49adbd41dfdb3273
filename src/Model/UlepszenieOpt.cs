
namespace ALLARA.Model
{
	/// <summary>
	/// Abstrakcyjna klasa bazowa ulepszeń.
	/// </summary>
	public abstract class UlepszenieOpt : KlasaModelu
	{
		#region --- Konstruktory ---

		/// <summary>
		/// Protected, so only derived improvement classes construct it; it adds nothing to
		/// KlasaModelu itself.
		/// </summary>
		protected UlepszenieOpt()
		{
		}

		#endregion
	}
}
