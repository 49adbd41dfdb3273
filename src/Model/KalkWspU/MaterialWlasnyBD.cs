/*
 * Keeps a layer type's four physical values as the text that was entered, and validates each value
 * as it is set. Each text setter accepts only an empty string or a non-negative number, then
 * raises its own change event. Each _NUM getter parses the stored text back into a float and falls
 * back to zero. Sprawdz checks the fields in a fixed order and returns the label of the first one
 * that is missing. OdswiezDane re-raises every change event at once.
 */
using System;

namespace ALLARA.Model.KalkWspU
{
	/// <summary>
	/// Materiał własny (definiowany przez użytkownika) powiązany z bazą danych katalogowych.
	/// </summary>
	public class MaterialWlasnyBD : WarstwaZ_Gruboscia, KlasaModelu
	{
		#region Stałe prywatne

		/// <summary>
		/// Zero is what the _NUM getters return for empty or unparseable text, and Sprawdz compares
		/// against it, so an entered value of exactly 0 is also reported as missing.
		/// </summary>
		private const float lambdaSredniowilgotne_NIEPOPRAWNY = 0;
		private const float lambdaWilgotne_NIEPOPRAWNY = 0;
		internal const float gestoscObjetosciowa_NIEPOPRAWNY = 0;
		internal const float cieploWlasciwe_NIEPOPRAWNY = 0;

		#endregion

		/// <summary>
		/// Each of these is either empty or text that parsed as a non-negative float when it was
		/// set.
		/// </summary>
		private string lambdaSredniowilgotne;
		private string lambdaWilgotne;
		private string gestoscObjetosciowa;
		private string cieploWlasciwe;
		
		//przełącznik typ izolacyjna/konstrukcyjna
		private bool izolacyjna;

		/// <summary>
		/// With every field empty, all _NUM getters return zero until values are entered.
		/// </summary>
		public MaterialWlasnyBD() : base()
		{
			//inicializacja zmiennych prywatnych
			lambdaSredniowilgotne = "";
			lambdaWilgotne = "";
			gestoscObjetosciowa = "";
			cieploWlasciwe = "";
		}

		#region Metody zadeklarowane w WarstwaZ_Gruboscia

		/// <summary>
		/// The base call comes first, and every event fires even though no value has changed,
		/// including IzolacyjnaChanged.
		/// </summary>
		internal override void OdswiezDane()
		{
			//wyzerowanie informacji o błędnym wypełnienu (przywrócenie cyklicznego sprawdzania poprawności danych)
			base.OdswiezDane();

			//wyemitowanie zdarzeń powodujących odświeżenie GUI
			FireLambdaWilgotneChangedEvent(EventArgs.Empty);
			FireLambdaSredniowilgotneChangedEvent(EventArgs.Empty);
			FireGestoscObjetosciowaChangedEvent(EventArgs.Empty);
			FireCieploWlasciweChangedEvent(EventArgs.Empty);
			FireIzolacyjnaChangedEvent(EventArgs.Empty);
		}

		internal override bool CzyIdentyczny(Warstwa warstwa)
		{
			return true;
		}

		#endregion

		#region Metody zadeklarowane w KlasaModelu

		/// <summary>
		/// Sprawdza plik pod kątem obecności wszystkich potrzebnych danych i ew. zwraca error_code w takiej postaci w jakiej jest potrzebny do wstawienia w treść komunikatu.
		/// </summary>
		/// <returns>kod błędu w formie gotowej do wstawienia w treść komunikatu</returns>
		internal string Sprawdz()
		{
			// Checks stop at the first failure, so at most one label is returned, and an empty
			// result means every check passed. For example, with a non-blank name, a positive
			// first lambda and an empty wet lambda, the result is LambdaWilgotne_NAZWA, because
			// empty text parses to zero.
			String zwrot = String.Empty;

			//jeżeli nazwa jest pusta...
			if(Nazwa.Trim() == String.Empty)
				zwrot = Nazwa_NAZWA;
			//jeżeli współczynnik przewodzenia ciepła przy wilgotności średniowilgotnej nie podany
			else if(LambdaSredniowilgotne_NUM.Equals(lambdaSredniowilgotne_NIEPOPRAWNY))
				zwrot = LambdaSredniowilgotne_NAZWA;
			//jeżeli współczynnik przewodzenia ciepła przy wilgotności wilgotnej nie podany
			else if(LambdaWilgotne_NUM.Equals(lambdaWilgotne_NIEPOPRAWNY))
				zwrot = LambdaWilgotne_NAZWA;
			//jeżeli gęstość objętościowa nie podana
			else if(GestoscObjetosciowa_NUM.Equals(gestoscObjetosciowa_NIEPOPRAWNY))
				zwrot = GestoscObjetosciowa_NAZWA;
			//jeżeli ciepło właściwe nie podane
			else if(CieploWlasciwe_NUM.Equals(cieploWlasciwe_NIEPOPRAWNY))
				zwrot = CieploWlasciwe_NAZWA;
			//jeżeli grubość jest określona, a wskazuje na obszar nieprawidłowości
			else if(Grubosc.Trim() != String.Empty && Grubosc_NUM.Equals(grubosc_NIEPOPRAWNA))
				zwrot = Grubosc_NAZWA;

			// Thickness is the only optional field: blank thickness passes, and non-blank
			// thickness is flagged only when Grubosc_NUM equals grubosc_NIEPOPRAWNA.
			return zwrot;
		}

		#endregion

		#region Definicja eventu LambdaSredniowilgotneChanged

		public delegate void LambdaSredniowilgotneDelegate(object sender, EventArgs e); 
		public event LambdaSredniowilgotneDelegate LambdaSredniowilgotneChanged;
		
		/// <summary>
		/// The event is raised only when at least one handler is attached, and the four events
		/// below follow the same pattern.
		/// </summary>
		private void FireLambdaSredniowilgotneChangedEvent(EventArgs e)
		{
			if(LambdaSredniowilgotneChanged != null)
			{
				LambdaSredniowilgotneChanged(this, e);
			}
		}

		#endregion

		#region Definicja eventu LambdaWilgotneChanged

		public delegate void LambdaWilgotneDelegate(object sender, EventArgs e); 
		public event LambdaWilgotneDelegate LambdaWilgotneChanged;
		
		private void FireLambdaWilgotneChangedEvent(EventArgs e)
		{
			if(LambdaWilgotneChanged != null)
			{
				LambdaWilgotneChanged(this, e);
			}
		}

		#endregion

		#region Definicja eventu GestoscObjetosciowaChanged

		public delegate void GestoscObjetosciowaDelegate(object sender, EventArgs e); 
		public event GestoscObjetosciowaDelegate GestoscObjetosciowaChanged;
		
		private void FireGestoscObjetosciowaChangedEvent(EventArgs e)
		{
			if(GestoscObjetosciowaChanged != null)
			{
				GestoscObjetosciowaChanged(this, e);
			}
		}

		#endregion

		#region Definicja eventu CieploWlasciweChanged

		public delegate void CieploWlasciweDelegate(object sender, EventArgs e); 
		public event CieploWlasciweDelegate CieploWlasciweChanged;
		
		private void FireCieploWlasciweChangedEvent(EventArgs e)
		{
			if(CieploWlasciweChanged != null)
			{
				CieploWlasciweChanged(this, e);
			}
		}

		#endregion

		#region Definicja eventu IzolacyjnaChanged

		public delegate void IzolacyjnaDelegate(object sender, EventArgs e); 
		public event IzolacyjnaDelegate IzolacyjnaChanged;
		
		private void FireIzolacyjnaChangedEvent(EventArgs e)
		{
			if(IzolacyjnaChanged != null)
			{
				IzolacyjnaChanged(this, e);
			}
		}

		#endregion

		#region Właściwości publiczne

		/// <summary>
		/// Sprawdz returns this label when the value is missing, in a form ready to put into a
		/// message.
		/// </summary>
		public string LambdaSredniowilgotne_NAZWA
		{
			get {return "lambda w warunkach średniowilgotnych";}
		}

		public float LambdaSredniowilgotne_NUM
		{
			get
			{
				float zwrot;

				// TryParse uses the current culture, so which decimal separator is accepted
				// depends on system settings.
				if(float.TryParse(lambdaSredniowilgotne, out zwrot))
					return zwrot;
				else
					return lambdaSredniowilgotne_NIEPOPRAWNY;
			}
		}

		public string LambdaSredniowilgotne
		{
			get
			{
				return lambdaSredniowilgotne;
			}
			set
			{
				// Non-empty text is stored only if it parses to a non-negative float, and anything
				// else leaves the previous text in place. For example, "-2" or "abc" keeps the old
				// value, but the event below still fires, so listeners reload the kept text.
				if(value.Length > 0)
				{
					float tmp;
					if(float.TryParse(value, out tmp))
						if(tmp >= 0)
							lambdaSredniowilgotne = value;
				}
				else
					lambdaSredniowilgotne = "";

				FireLambdaSredniowilgotneChangedEvent(EventArgs.Empty);
			}
		}

		public string LambdaWilgotne_NAZWA
		{
			get {return "lambda w warunkach wilgotnych";}
		}

		public float LambdaWilgotne_NUM
		{
			get
			{
				float zwrot;

				if (float.TryParse(lambdaWilgotne, out zwrot))
					return zwrot;
				else
					return lambdaWilgotne_NIEPOPRAWNY;
			}
		}
		public string LambdaWilgotne
		{
			get
			{
				return lambdaWilgotne;
			}
			set
			{
				// The rule is the same as for LambdaSredniowilgotne: empty text clears the field,
				// a non-negative number replaces it, and anything else is ignored.
				if(value.Length > 0)
				{
					float tmp;
					if(float.TryParse(value, out tmp))
						if(tmp >=0)
							lambdaWilgotne = value;
				}
				else
					lambdaWilgotne = "";

				FireLambdaWilgotneChangedEvent(EventArgs.Empty);
			}
		}

		public string GestoscObjetosciowa_NAZWA
		{
			get {return "gęstość objętościowa";}
		}

		public float GestoscObjetosciowa_NUM
		{
			get
			{
				float zwrot;

				if (float.TryParse(gestoscObjetosciowa, out zwrot))
					return zwrot;
				else
					return gestoscObjetosciowa_NIEPOPRAWNY;
			}
		}
		public string GestoscObjetosciowa
		{
			get
			{
				return gestoscObjetosciowa;
			}
			set
			{
				if(value.Length > 0)
				{
					float tmp;
					if(float.TryParse(value, out tmp))
						if(tmp >= 0)
							gestoscObjetosciowa = value;
				}
				else
					gestoscObjetosciowa = "";

				FireGestoscObjetosciowaChangedEvent(EventArgs.Empty);
			}
		}

		public string CieploWlasciwe_NAZWA
		{
			get {return "ciepło właściwe";}
		}

		public float CieploWlasciwe_NUM
		{
			get
			{
				float zwrot;

				if (float.TryParse(cieploWlasciwe, out zwrot))
					return zwrot;
				else
					return cieploWlasciwe_NIEPOPRAWNY;
			}
		}
		public string CieploWlasciwe
		{
			get
			{
				return cieploWlasciwe;
			}
			set
			{
				if(value.Length > 0)
				{
					float tmp;
					if(float.TryParse(value, out tmp))
						if(tmp >= 0)
							cieploWlasciwe = value;
				}
				else
					cieploWlasciwe = "";

				FireCieploWlasciweChangedEvent(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Sprawdz does not check this flag, and the setter raises IzolacyjnaChanged on every
		/// assignment, even an unchanged one.
		/// </summary>
		public bool Izolacyjna
		{
			get{return izolacyjna;}
			set
			{
				 izolacyjna = value;

				FireIzolacyjnaChangedEvent(EventArgs.Empty);
			}
		}

		#endregion
	}
}
