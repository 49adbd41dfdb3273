/*
 * Adds a water temperature (default 55) and a correction multiplier to the general heat source.
 * Its validation depends on the building's NFOS class, read from the global Program.certyfikat.
 * CzyIdentyczny compares two sources field by field. QK divides the useful energy demand by an
 * efficiency given in percent.
 */
using System;

namespace ALLARA.Model
{
	/// <summary>
	/// Źródło ciepła na cel przygotowania ciepłej wody
	/// </summary>
	public class ZrodloCieplaNaCWU : ZrodloCiepla
	{
		public delegate void TemperaturaWodyDelegate(object sender, EventArgs e);

		#region pola konfigurowalne z pliku, lub z okna konstruktora
		internal const string TemperaturaWody_NAZWA = "temperatura wody na wypływie wody z zaworu czerpalnego";
		internal static readonly decimal TemperaturaWody_DOMYSLNA = 55;

		internal const string MnoznikKorekcyjny_kt_NAZWA = "mnożnik korekcyjny dla temperatury ciepłej wody innej niż 55°C";
		internal static readonly decimal MnoznikKorekcyjny_kt_DOMYSLNA = 1;
		#endregion
	
		#region pola prywatne
		decimal temperaturaWody = TemperaturaWody_DOMYSLNA;
		decimal mnoznikKorekcyjny_kt = MnoznikKorekcyjny_kt_DOMYSLNA;
		#endregion

		public ZrodloCieplaNaCWU()
		{
		}

		internal override void OdswiezWszystkieDane()
		{
			base.OdswiezWszystkieDane();
			FireTemperaturaWodyChangedEvent(EventArgs.Empty);
		}

		internal override string Sprawdz()
		{
			string napis = base.Sprawdz();
			if(napis != string.Empty)
				return napis;

			// A name is required only when the producer differs from the default producer.
			if((this.Producent != ALLARA.Model.ZrodloCiepla.Producent_DOMYSLNA) && (this.Nazwa.Trim() == string.Empty))
				return Nazwa_NAZWA;

			// The fuel-type and efficiency checks apply only when the building's NFOS class is
			// set; otherwise both are skipped.
			if((int)Program.certyfikat.budynek.KlasaWgNfos != (int)KlasaBudynkuNFOS.Nieokreslona)
				if(this.RodzajPaliwaWgNfos == RodzajPaliwaNFOS.Nieokreslony)
					return RodzajPaliwaWgNfos_NAZWA;

			// A normalised efficiency of 0 is rejected unless the fuel type is Inny.
			if((int)Program.certyfikat.budynek.KlasaWgNfos != (int)KlasaBudynkuNFOS.Nieokreslona)
				if (this.RodzajPaliwaWgNfos != RodzajPaliwaNFOS.Inny)
					if (this.SprawnoscWytworzeniaZnormalizowana_NUM.Equals(0))
						return SprawnoscWytworzeniaZnormalizowana_NAZWA;

			return string.Empty;

		}

		/// <summary>
		/// Id is part of the comparison, so sources with different Ids never count as identical.
		/// Storage and transport efficiencies are compared only for non-computed efficiencies. For
		/// computed ones, the network segments and capacitive elements are compared through the
		/// helper methods instead.
		/// </summary>
		internal bool CzyIdentyczny(ZrodloCieplaNaCWU kandydat)
		{
			if(this.Producent != kandydat.Producent)
				return false;

			if(this.NosnikEnergiiKoncowej != kandydat.NosnikEnergiiKoncowej)
				return false;
			
			if(this.WspolczynnikNakladu_w != kandydat.WspolczynnikNakladu_w)
				return false;

			if(this.RodzajPaliwaWgNfos != kandydat.RodzajPaliwaWgNfos)
				return false;

			if(this.Nazwa != kandydat.Nazwa)
				return false;

			if(this.Id != kandydat.Id)
				return false;

			if(this.SprawnoscWytworzenia != kandydat.SprawnoscWytworzenia)
				return false;

			if(this.SprawnoscWytworzeniaZnormalizowana_NUM != kandydat.SprawnoscWytworzeniaZnormalizowana_NUM)
				return false;

			if(this.SprawnosciObliczeniowe != kandydat.SprawnosciObliczeniowe)
				return false;

			if(!this.SprawnosciObliczeniowe && (this.SprawnoscAkumulacji != kandydat.SprawnoscAkumulacji))
				return false;

			if(!this.SprawnosciObliczeniowe && (this.SprawnoscTransportu != kandydat.SprawnoscTransportu))
				return false;

			if(this.SprawnosciObliczeniowe && !this.CzyIdentyczneOdcinkiSieci(kandydat))
				return false;
			
			if(this.SprawnosciObliczeniowe && !this.CzyIdentyczneElementyPojemnosciowe(kandydat))
				return false;

			return true;
		}

		#region TemperaturaWody
		public decimal TemperaturaWody
		{
			get { return temperaturaWody; }
			set
			{
				// Stores the value without any validation and always raises the change event.
				temperaturaWody = value;
				FireTemperaturaWodyChangedEvent(EventArgs.Empty);
			}
		}

		public event TemperaturaWodyDelegate TemperaturaWodyChanged;
		private void FireTemperaturaWodyChangedEvent(EventArgs e)
		{
			if(TemperaturaWodyChanged != null)
				TemperaturaWodyChanged(this, e);
		}
		#endregion

		#region MnoznikKorekcyjny_kt
		public decimal MnoznikKorekcyjny_kt
		{
			get { return mnoznikKorekcyjny_kt; }
			// Raises no event, and OdswiezWszystkieDane never signals a change for this field.
			set { mnoznikKorekcyjny_kt = value; }
		}
		#endregion

		/// <summary>
		/// sprawnoscZrodla is a percentage. For example, a demand of 1000 at 80 gives 1000 / 0.8 =
		/// 1250. An efficiency of 0 causes a decimal divide-by-zero exception.
		/// </summary>
		public override decimal QK()
		{
			return wyniki.zapotrzebowanieNaEnergieUzytkowa_QWnd / (wyniki.sprawnoscZrodla / 100);
		}

		/// <summary>
		/// Uses the same formula, but with the caller's total efficiency in place of the stored
		/// one.
		/// </summary>
		public override decimal QK(decimal sprawnoscCalkowita)
		{
			return wyniki.zapotrzebowanieNaEnergieUzytkowa_QWnd / (sprawnoscCalkowita / 100);
		}
	}
}
