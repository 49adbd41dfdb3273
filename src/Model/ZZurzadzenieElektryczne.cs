/*
 * Extends the device heat-gain source with a ratio of average power to rated power, which is
 * stored as text. The ratio is checked after the base checks pass, and it scales the heat value
 * that the base class computes.
 */
using System;

namespace ALLARA.Model
{
	public class ZZurzadzenieElektryczne : ZZurzadzenie
	{
		public delegate void StosunekMocyDelegate(object sender, EventArgs e);
		
		public ZZurzadzenieElektryczne()
		{
		}

		internal override void OdswiezWszystkieDane()
		{
			base.OdswiezWszystkieDane();
			FireStosunekMocyChangedEvent(EventArgs.Empty);
		}

		internal override string Sprawdz()
		{
			string napis = base.Sprawdz();
			if(napis != string.Empty)
				return napis;

			if(StosunekMocy_NUM.Equals(stosunekMocy_NIEPOPRAWNY))
				return StosunekMocy_NAZWA;

			return string.Empty;
		}

		#region StosunekMocy

		internal const string StosunekMocy_NAZWA = "stosunek średniej mocy do mocy podanej na tabliczce znamionowej";
		internal const string StosunekMocy_DOMYSLNA = "";
		/// <summary>
		/// Zero is the invalid marker, so an empty ratio, a ratio that does not parse, or a ratio
		/// of exactly 0 all make Sprawdz return the ratio's name.
		/// </summary>
		internal static readonly decimal stosunekMocy_NIEPOPRAWNY = 0;

		private string stosunekMocy = StosunekMocy_DOMYSLNA;

		public decimal StosunekMocy_NUM
		{
			get
			{
				decimal stMocy;
				if(decimal.TryParse(stosunekMocy, out stMocy))
					return stMocy;
				else return stosunekMocy_NIEPOPRAWNY;
			}
		}
		public string StosunekMocy
		{
			get { return stosunekMocy; }
			// Follows the usual pattern: empty text resets the ratio, negative or unparsable text
			// is ignored, and the change event always fires.
			set
			{
				if(value.Length > 0)
				{
					decimal stMocy;
					if(decimal.TryParse(value, out stMocy))
						if(stMocy >= 0)
							stosunekMocy = value;
				}
				else
					stosunekMocy = StosunekMocy_DOMYSLNA;
				FireStosunekMocyChangedEvent(EventArgs.Empty);
			}
		}

		public event StosunekMocyDelegate StosunekMocyChanged;
		private void FireStosunekMocyChangedEvent(EventArgs e)
		{
			if(StosunekMocyChanged != null)
				StosunekMocyChanged(this, e);
		}
		#endregion

		internal override decimal Cieplo(decimal tempWewn)
		{
			// For example, a base heat of 1.2 with a ratio of 0.5 gives 0.6.
			return base.Cieplo(tempWewn) * this.StosunekMocy_NUM; 
		}
	}
}
