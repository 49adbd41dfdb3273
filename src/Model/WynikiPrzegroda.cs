/*
 * Holds the results for one partition as public fields that other code fills in. Each numeric
 * field starts at zero, and the heat-loss coefficient type starts as undetermined. The
 * twelve-entry arrays sit next to three heat-loss arrays that have thirteen entries, one more than
 * the others.
 */
namespace ALLARA.Model
{
	public class WynikiPrzegroda
	{		
		public decimal	powierzchniaBezOtworow = 0;

		public decimal	wspU	= 0;
		public TypWspStratCiepla typWspStratCiepla = TypWspStratCiepla.Nieokreslony;
		public decimal	wspBTR	= 0;

		public decimal	wspStratCieplaPrzezPrzenikanieBezML	= 0;
		public decimal	wspStratCieplaPrzezPrzenikanieBezML_MOC	= 0;
		public decimal	wspStratCieplaPrzezPrzenikanie		= 0;
		public decimal	wspStratCieplaPrzezPrzenikanie_MOC	= 0;
		public decimal	wspStratCieplaPrzezPrzenikanieDoSumowania = 0;
		public decimal  wspHpe = 0;
		public decimal[] strumienCieplny = new decimal[12];
		public decimal[] strumienCieplny_CHLOD = new decimal[12];
		public decimal [] stratyCieplaPrzezPrzenikanie = new decimal[13];
		public decimal [] stratyCieplaPrzezPrzenikanie_bp = new decimal[13];
		public decimal [] stratyCieplaPrzezPrzenikanie_CHLOD = new decimal[13];
		public decimal pojemnoscCieplna = 0;
		public decimal czynnikTemperaturowy_fRsi = 0;

		public decimal[] tempSasiedniejPrzestrzeniNieogrz = new decimal[12];
	}
}
