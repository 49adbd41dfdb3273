using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ALLARA.Model.KalkKubatury
{
	/// <summary>
	/// Abstrakcyjna klasa bryły.
	/// </summary>
	public abstract class Bryla : KlasaModelu, ICloneable
	{
		/// <summary>
		/// Opis właściwości "Odejmij" w oknie "Właściwości" incjatora.
		/// </summary>
		internal const string Odejmij_NAZWA = "odejmij kubaturę";

		/// <summary>
		/// Wartość domyślna właściwości "Odejmij" bryły.
		/// </summary>
		internal const bool Odejmij_DOMYSLNA = false;

		/// <summary>
		/// Defaults to 1, so a new solid counts once until Krotnosc is set.
		/// </summary>
		private uint krotnosc = 1;

		private bool odejmij = false;

		private string opis;

		/// <summary>
		/// Inicjuje nową instancję klasy <see cref="Bryla" />.
		/// </summary>
		public Bryla()
		{
			// Opis starts empty rather than null.
			opis = string.Empty;
		}

		/// <summary>
		/// Sprawdza poprawność danych wprowadzonych przez użytkownika. W przypadku nieprawidłowej wartości
		/// lub braku określonych danych zwracana jest treść informująca o tym typie błędu. W przypadku braku
		/// błedów zwracany jest ciąg znaków.Empty.
		/// </summary>
		/// <returns>
		/// Zawartość błędu lub ciąg znaków <see cref="string.Empty" />.
		/// </returns>
		internal virtual string Sprawdz()
		{
			// An empty string means no error. Derived solids override this to report their own
			// invalid fields.
			return string.Empty;
		}

		#region ICloneable
		/// <summary>
		/// Tworzy płytką kopię bryły.
		/// </summary>
		/// <returns>
		/// Płytka kopia bryły.
		/// </returns>
		public object Clone() { return MemberwiseClone(); }

		#endregion
		/// <summary>
		/// Sygnalizuje potrzebę odświeżenia danych na formularzach (ucwspolne.Wlasciwosci i ucWspolne.DrzewoBryl),
		/// które powinny być podłączone zdarzeniami do danych delegatów.
		/// <see cref="okwspolne.Wlasciwosci" />
		/// <see cref="ucWspolne.DrzewoBryl" />
		/// </summary>
		internal virtual void OdswiezDane()
		{
			// Raises all three notifications even when nothing changed, so the views reload every
			// displayed value.
			FireOpisChangedEvent(EventArgs.Empty);
			FireKrotnoscChangedEvent(EventArgs.Empty);
			FireOdejmijChangedEvent(EventArgs.Empty);
		}

		/// <summary>
		/// Typ zdarzenia przechwytywanego w przypadku zmiany właściwości "Odejmij" bryły.
		/// </summary>
		public delegate void OdejmijDelegate(object sender, EventArgs e);

		/// <summary>
		/// Typ zdarzenia przechwytywanego w przypadku zmiany właściwości "Opis" bryły.
		/// </summary>
		public delegate void OpisDelegate(object sender, EventArgs e);

		/// <summary>
		/// Typ zdarzenia przechwytywanego w przypadku zmiany właściwości "Krotnosc" bryły.
		/// </summary>
		public delegate void KrotnoscDelegate(object sender, EventArgs e);

		public uint Krotnosc
		{
			get { return krotnosc; }
			// The event fires on every assignment, even when the value is unchanged.
			set { krotnosc = value; FireKrotnoscChangedEvent(EventArgs.Empty); }
		}

		private KrotnoscDelegate krotnoscChanged;

		public event KrotnoscDelegate KrotnoscChanged
		{
			// Synchronized locks on this instance, so adding and removing handlers on one solid
			// are serialized.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { krotnoscChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { krotnoscChanged -= value; }
		}

		private void FireKrotnoscChangedEvent(EventArgs e)
		{
			if (krotnoscChanged != null) krotnoscChanged(this, e);
		}


		public string Opis
		{
			get { return opis; }
			set { opis = value; FireOpisChangedEvent(EventArgs.Empty); }
		}

		private OpisDelegate opisChanged;

		public event OpisDelegate OpisChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { opisChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { opisChanged -= value; }
		}

		private void FireOpisChangedEvent(EventArgs e)
		{
			if (opisChanged != null) opisChanged(this, e);
		}


		public bool Odejmij
		{
			get { return odejmij; }
			set { odejmij = value; FireOdejmijChangedEvent(EventArgs.Empty); }
		}

		private OdejmijDelegate odejmijChanged;

		public event OdejmijDelegate OdejmijChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { odejmijChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { odejmijChanged -= value; }
		}

		private void FireOdejmijChangedEvent(EventArgs e)
		{
			if (odejmijChanged != null) odejmijChanged(this, e);
		}


		internal float KubaturaLaczna
		{
			// Total volume is the unit volume times the count, e.g. 2.5 × 4 = 10. A count of 0
			// gives 0. The Odejmij flag is not applied here, so any subtraction must happen in the
			// caller.
			get { return KubaturaJednostkowa() * Krotnosc; }
		}

		/// <summary>
		/// Each shape computes the volume of a single piece. The count is applied in
		/// KubaturaLaczna.
		/// </summary>
		internal abstract float KubaturaJednostkowa();


	}
}
