/*
 * Models a heat-gain source from a liquid surface. It keeps the air speed, the liquid surface
 * temperature and the surface area as text, and gives a parsed decimal view of each. Every setter
 * raises that field's change event. Sprawdz runs the base check first, then names the first field
 * that is not valid. Cieplo combines the three parsed values with the base quantity Ilosc_NUM.
 */
using System;

namespace ALLARA.Model
{
	public class ZZciecz : ZrodloZyskow
	{
		public delegate void  PredkoscPowietrzaDelegate(object sender, EventArgs e);
		public delegate void  TempPowierzchniCieczyDelegate(object sender, EventArgs e);
		public delegate void  PowierzchniaCieczyDelegate(object sender, EventArgs e);

		internal const string PredkoscPowietrza_NAZWA = "prędkość powietrza";
		internal const string PredkoscPowietrza_DOMYSLNA = "";
		/// <summary>
		/// decimal.MinValue marks text that does not parse, so it can never be confused with an
		/// accepted value, since setters only accept values of zero or more.
		/// </summary>
		internal static readonly decimal predkoscPowietrza_NIEPOPRAWNY = decimal.MinValue;

		internal const string TempPowierzchniCieczy_NAZWA = "temperatura powierzchni cieczy";
		internal const string TempPowierzchniCieczy_DOMYSLNA = "";
		internal static readonly decimal tempPowierzchniCieczy_NIEPOPRAWNY = decimal.MinValue;

		internal const string PowierzchniaCieczy_NAZWA = "powierzchnia cieczy";
		internal const string PowierzchniaCieczy_DOMYSLNA = "";
		/// <summary>
		/// The area uses zero as its invalid marker, so Sprawdz also rejects an area that parses to
		/// exactly 0.
		/// </summary>
		internal static readonly decimal powierzchniaCieczy_NIEPOPRAWNY = 0;

		private string predkoscPowietrza = PredkoscPowietrza_DOMYSLNA;
		private string tempPowierzchniCieczy = TempPowierzchniCieczy_DOMYSLNA;
		private string powierzchniaCieczy = PowierzchniaCieczy_DOMYSLNA;

		public ZZciecz()
		{
		}

		/// <summary>
		/// Runs the base refresh first, then raises all three change events so every listener
		/// reloads its field.
		/// </summary>
		internal override void OdswiezWszystkieDane()
		{
			base.OdswiezWszystkieDane();
			FirePredkoscPowietrzaChangedEvent(EventArgs.Empty);
			FireTempPowierzchniCieczyChangedEvent(EventArgs.Empty);
			FirePowierzchniaCieczyChangedEvent(EventArgs.Empty);
		}

		/// <summary>
		/// Returns the first problem found, with errors from the base class taking precedence. It
		/// returns string.Empty when every field is valid.
		/// </summary>
		internal override string Sprawdz()
		{
			string napis = base.Sprawdz();
			if(napis != string.Empty)
				return napis;

			// The default text is empty and fails TryParse, so a speed that was never set reads as
			// MinValue and is reported here.
			if(PredkoscPowietrza_NUM.Equals(decimal.MinValue))
				return PredkoscPowietrza_NAZWA;

			if(TempPowierzchniCieczy_NUM.Equals(decimal.MinValue))
				return TempPowierzchniCieczy_NAZWA;

			if(PowierzchniaCieczy_NUM.Equals(powierzchniaCieczy_NIEPOPRAWNY))
				return PowierzchniaCieczy_NAZWA;

			return string.Empty;
		}

		#region PredkoscPowietrza
		public decimal PredkoscPowietrza_NUM
		{
			get
			{
				decimal predkoscPow;
				if(decimal.TryParse(predkoscPowietrza, out predkoscPow))
					return predkoscPow;
				else return predkoscPowietrza_NIEPOPRAWNY;
			}
		}
		public string PredkoscPowietrza
		{
			get { return predkoscPowietrza; }
			// Text that is empty resets the field to the default. Text that does not parse, or
			// parses below zero, leaves the old value in place. The change event fires in every
			// case, even when the new value is rejected.
			set
			{
				if(value.Length > 0)
				{
					decimal predkoscPow;
					if(decimal.TryParse(value, out predkoscPow))
						if(predkoscPow >= 0)
							predkoscPowietrza = value;
				}
				else
					predkoscPowietrza = PredkoscPowietrza_DOMYSLNA;
				FirePredkoscPowietrzaChangedEvent(EventArgs.Empty);
			}
		}

		public event PredkoscPowietrzaDelegate PredkoscPowietrzaChanged;
		private void FirePredkoscPowietrzaChangedEvent(EventArgs e)
		{
			if(PredkoscPowietrzaChanged != null)
				PredkoscPowietrzaChanged(this, e);
		}
		#endregion

		#region TempPowierzchniCieczy
		public decimal TempPowierzchniCieczy_NUM
		{
			get
			{
				decimal tempPowierzchniCieczyNum;
				if(decimal.TryParse(tempPowierzchniCieczy, out tempPowierzchniCieczyNum))
					return tempPowierzchniCieczyNum;
				else return tempPowierzchniCieczy_NIEPOPRAWNY;
			}
		}
		public string TempPowierzchniCieczy
		{
			get { return tempPowierzchniCieczy; }
			// Uses the same rules as the speed setter. Because negative text is rejected, a stored
			// temperature is never below zero.
			set
			{
				if(value.Length > 0)
				{
					decimal tempPowierzchniCieczyNum;
					if(decimal.TryParse(value, out tempPowierzchniCieczyNum))
						if(tempPowierzchniCieczyNum >= 0)
							tempPowierzchniCieczy = value;
				}
				else
					tempPowierzchniCieczy = TempPowierzchniCieczy_DOMYSLNA;
				FireTempPowierzchniCieczyChangedEvent(EventArgs.Empty);
			}
		}

		public event TempPowierzchniCieczyDelegate TempPowierzchniCieczyChanged;
		private void FireTempPowierzchniCieczyChangedEvent(EventArgs e)
		{
			if(TempPowierzchniCieczyChanged != null)
				TempPowierzchniCieczyChanged(this, e);
		}
		#endregion

		#region PowierzchniaCieczy
		public decimal PowierzchniaCieczy_NUM
		{
			get
			{
				decimal powierzchniaCieczyNum;
				if(decimal.TryParse(powierzchniaCieczy, out powierzchniaCieczyNum))
					return powierzchniaCieczyNum;
				else return powierzchniaCieczy_NIEPOPRAWNY;
			}
		}
		public string PowierzchniaCieczy
		{
			get { return powierzchniaCieczy; }
			// Uses the same rules. A value of "0" is accepted here, yet Sprawdz still flags it
			// because zero is the area's invalid marker.
			set
			{
				if(value.Length > 0)
				{
					decimal powierzchniaCieczyNum;
					if(decimal.TryParse(value, out powierzchniaCieczyNum))
						if(powierzchniaCieczyNum >= 0)
							powierzchniaCieczy = value;
				}
				else
					powierzchniaCieczy = PowierzchniaCieczy_DOMYSLNA;
				FirePowierzchniaCieczyChangedEvent(EventArgs.Empty);
			}
		}

		public event PowierzchniaCieczyDelegate PowierzchniaCieczyChanged;
		private void FirePowierzchniaCieczyChangedEvent(EventArgs e)
		{
			if(PowierzchniaCieczyChanged != null)
				PowierzchniaCieczyChanged(this, e);
		}
		#endregion

		/// <summary>
		/// Computes Ilosc × (5.7 + 4 × speed) × area × (liquid temperature − tempWewn) / 1000. For
		/// example, Ilosc 2, speed 0.5, area 3, temperature 40 and tempWewn 20 give 2 × 7.7 × 3 ×
		/// 20 = 924, which divided by 1000 is 0.924. The result is negative when tempWewn is above
		/// the liquid temperature.
		/// </summary>
		internal override decimal Cieplo(decimal tempWewn)
		{	
			return (Ilosc_NUM * ( (decimal)5.7 + 4 * PredkoscPowietrza_NUM ) * PowierzchniaCieczy_NUM * (TempPowierzchniCieczy_NUM - tempWewn)) / 1000;
		}
	}
}
