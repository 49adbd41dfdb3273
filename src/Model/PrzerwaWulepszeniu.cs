using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace ALLARA.Model
{
	/// <summary>
	/// Opis podstawowy dla ustawień przerwy wulepaszającej
	/// </summary>
	public class PrzerwaWulepszeniu: Przerwa
	{
		
		internal const string Pomieszczenia_NAZWA = "pomieszczenia";
		
		private List<SciezkaPomieszczeniaPrzerwy> pomieszczenia = new List<SciezkaPomieszczeniaPrzerwy>();
		
		public PrzerwaWulepszeniu()
			:base()
		{ }

		public PrzerwaWulepszeniu(string dlugosc, string temp, OkresyPrzerw okresowosc, decimal liczbaOkresow)
			:base(dlugosc, temp, okresowosc, liczbaOkresow)
		{ }
		
		/// <summary>
		/// Pomieszczenia w jakich jest przerwa wulepszająca okres zalegania
		/// </summary>
		public List<SciezkaPomieszczeniaPrzerwy> Pomieszczenia {
			get{return pomieszczenia;}
			// Assigning a new list raises no change event.
			set{pomieszczenia = value;}
		}
		
		/// <summary>
		/// Dodaje pomieszczenie do kolekcji
		/// </summary>
		/// <param name="pomieszczenie">pomieszczenie do dodania</param>
		public void DodajPomieszczenie(SciezkaPomieszczeniaPrzerwy pomieszczenie)
		{
			pomieszczenia.Add(pomieszczenie);
			
			FirePomieszczeniaChangedEvent(EventArgs.Empty);
		}
		
		/// <summary>
		/// Usuwa pomieszczenie z kolekcji
		/// </summary>
		/// <param name="indeks">Index pomieszczenia do usunięcia</param>
		public void UsunPomieszczenie(int indeks)
		{
			// Out-of-range indexes are ignored and raise no event.
			if (indeks < 0 || indeks > pomieszczenia.Count - 1)
				return;
			
			pomieszczenia.RemoveAt(indeks);
			
			FirePomieszczeniaChangedEvent(EventArgs.Empty);
		}
		
		/// <summary>
		/// Przesuwa pomieszczenie do góry
		/// </summary>
		/// <param name="indeks">indeks pomieszczenia do przesunięcia</param>
		public bool PrzesunPomieszczenieWgore(int indeks)
		{
			// Index 0 has no room above it, so moving up is valid only for 1..Count-1. With three
			// rooms, indeks 2 swaps positions 1 and 2.
			if (indeks < 1 || indeks > pomieszczenia.Count - 1)
				return false;
			
			SciezkaPomieszczeniaPrzerwy p = pomieszczenia[indeks-1];
			pomieszczenia[indeks-1] = pomieszczenia[indeks];
			pomieszczenia[indeks] = p;
			
			FirePomieszczeniaChangedEvent(EventArgs.Empty);
			
			return true;
		}
		
		/// <summary>
		/// Przesuwa pomieszczenie w dół.
		/// </summary>
		/// <param name="indeks">indeks pomieszczenia do przesunięcia</param>
		public bool PrzesunPomieszczenieWdol(int indeks)
		{
			// The last room cannot move down, so only 0..Count-2 is valid. An empty or one-room
			// list always returns false.
			if (indeks < 0 || indeks > pomieszczenia.Count - 2)
				return false;
			
			SciezkaPomieszczeniaPrzerwy p = pomieszczenia[indeks+1];
			pomieszczenia[indeks+1] = pomieszczenia[indeks];
			pomieszczenia[indeks] = p;
			
			FirePomieszczeniaChangedEvent(EventArgs.Empty);
			
			return true;
		}
		
		/// <summary>
		/// Zmienia pomieszczenie na nowe o tym samym indeksie.
		/// </summary>
		/// <param name="indeks">indeks pomieszczenia do zastapienia</param>
		/// <param name="pomieszczenie">pomieszczenie do wstawienia</param>
		public void PodmienPomieszczenie(int indeks, SciezkaPomieszczeniaPrzerwy pomieszczenie)
		{
			// indeks must lie in 0..Count-1, or RemoveAt throws ArgumentOutOfRangeException before
			// the list changes. Removing and then inserting at the same index keeps the order of
			// the other rooms.
			pomieszczenia.RemoveAt(indeks);
			pomieszczenia.Insert(indeks, pomieszczenie);
			
			FirePomieszczeniaChangedEvent(EventArgs.Empty);
		}
		
		public delegate void PomieszczeniaDelegate(object sender, EventArgs e);
		PomieszczeniaDelegate pomieszczeniaChanged;
		public event PomieszczeniaDelegate PomieszczeniaChanged {
			// Synchronized accessors lock on this instance, so concurrent adds and removes do not
			// lose handlers.
			[MethodImplAttribute(MethodImplOptions.Synchronized) ]
			add {
				pomieszczeniaChanged = (PomieszczeniaDelegate)Delegate.Combine(pomieszczeniaChanged, value);
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized) ]
			remove {
				pomieszczeniaChanged = (PomieszczeniaDelegate)Delegate.Remove(pomieszczeniaChanged, value);
			}
		}
		
		void FirePomieszczeniaChangedEvent(EventArgs e)
		{
			// Null when no handler is attached.
			if (pomieszczeniaChanged != null) {
				pomieszczeniaChanged(this, e);
			}
		}
	}
	
	/// <summary>
	/// Przerwa wulepszająca okres zalegania dla obliczeń dotyczących istniejących form terenu.
	/// </summary>
	public class PrzerwaWulepszeniuIstniejaca: PrzerwaWulepszeniu
	{
		/// <summary>
		/// Liczba przerw wulepszających okręsloona przez użytkownika.
		/// </summary>
		internal decimal liczbaPrzerw = 0;
		
		/// <summary>
		/// Określa , czy przerwa ma być usunięta.
		/// </summary>
		public bool CzyUsun = false;
		
		/// <summary>
		/// Przerwa znajdująca się po przerwie
		/// Stosowana do edycji w widoku
		/// </summary>
		public Przerwa PrzerwaPo = null;
		
		public PrzerwaWulepszeniuIstniejaca()
			: base()
		{ }

		public PrzerwaWulepszeniuIstniejaca(string dlugosc, string temp, OkresyPrzerw okresowosc, decimal liczbaOkresow)
			: base(dlugosc, temp, okresowosc, liczbaOkresow)
		{ }
	}

}
