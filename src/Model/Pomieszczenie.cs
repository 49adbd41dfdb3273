namespace ALLARA.Model
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Derives from KlasaModelu and overrides its OdswiezWszystkieDane and parameterless Sprawdz;
	/// the real room validation lives in the Sprawdz overload that takes two lokal flags. Apart
	/// from the constants, all state is per instance; the only outside objects consulted are the
	/// room's own child objects (partitions, openings, bridges) and the Lokal passed to the
	/// comparison methods and StrumienPowWentylacyjnego.
	/// </summary>
	public class Pomieszczenie : KlasaModelu
	{
		#region Nazwy i domyślne wartości właściwości

		/// <summary>
		/// Constants follow one scheme per input: X_NAZWA is the human-readable name the check
		/// methods return to identify a missing input, X_DOMYSLNA seeds the backing field, and
		/// lower-case x_NIEPOPRAWNY is the sentinel the X_NUM getter returns when the stored text
		/// does not parse.
		/// </summary>
		internal const string Nazwa_NAZWA = "nazwa pomieszczenia";
		/// <summary>
		/// An empty default name means a fresh room fails the very first test of
		/// SprawdzNieogrzewane until a name is set; a name of spaces only fails too, because that
		/// test trims.
		/// </summary>
		internal const string Nazwa_DOMYSLNA = "";

		internal const string Przeznaczenie_NAZWA = "przeznaczenie pomieszczenia";
		internal const string Przeznaczenie_DOMYSLNA = "";

		/// <summary>
		/// Flags whose name constant is empty are not returned by either check method here.
		/// StrumienPow_Vue_Reczny defaults to true, so for a room of an unheated lokal
		/// SprawdzNieogrzewane asks for the Vue flow itself rather than the conventional exchange
		/// rate nue.
		/// </summary>
		internal const string StrumienPow_Vue_Reczny_NAZWA = "";
		internal const bool StrumienPow_Vue_Reczny_DOMYSLNA = true;

		/// <summary>
		/// Flow values are stored as text; the default is empty text, so the flow counts as missing
		/// until something is entered.
		/// </summary>
		internal const string StrumienPow_Vue_NAZWA = "strumień powietrza między przestrzenią nieogrzewaną a środowiskiem zewnętrznym";
		internal const string StrumienPow_Vue_DOMYSLNA = "";

		/// <summary>
		/// decimal.MinValue works as an unambiguous missing marker: the setter refuses negative
		/// numbers, so no stored text can parse to it, while 0 stays a legitimate entered flow.
		/// </summary>
		internal const decimal strumienPow_Vue_NIEPOPRAWNY = decimal.MinValue;

		internal const string UmownaKrotnoscWymianyPow_nue_NAZWA = "umowna krotność wymiany powietrza";
		internal const string UmownaKrotnoscWymianyPow_nue_DOMYSLNA = "";

		/// <summary>
		/// Unlike the flows, this sentinel is 0, so an entered rate of 0 reads back equal to the
		/// sentinel and SprawdzNieogrzewane treats it exactly like an empty field.
		/// </summary>
		internal const decimal umownaKrotnoscWymianyPow_nue_NIEPOPRAWNY = 0;

		internal const string StrumienPow_Viu_NAZWA = "strumień powietrza między przestrzenią ogrzewaną i nieogrzewaną";
		internal const string StrumienPow_Viu_DOMYSLNA = "";

		/// <summary>
		/// Same MinValue scheme as Vue; SprawdzNieogrzewane requires this flow for every room of an
		/// unheated lokal, whatever the Reczny flag says.
		/// </summary>
		internal const decimal strumienPow_Viu_NIEPOPRAWNY = decimal.MinValue;

		internal const string TemperaturaWewnetrzna_NAZWA = "temperatura zadana dla trybu ogrzewania";
		/// <summary>
		/// The heating set-point is held as a plain decimal, not text, so it has no sentinel and no
		/// range check; the default is 20 and the three-argument constructor overrides it.
		/// </summary>
		internal const decimal TemperaturaWewnetrzna_DOMYSLNA = 20;

		internal const string TemperaturaWewnetrznaChlodzenie_NAZWA = "temperatura zadana dla trybu chłodzenia";
		/// <summary>
		/// The cooling set-point is text because its setter also accepts a lone minus sign and
		/// negative numbers; both empty text and the lone '-' fail to parse and read back as the
		/// MinValue sentinel below.
		/// </summary>
		internal const string TemperaturaWewnetrznaChlodzenie_DOMYSLNA = "";

		/// <summary>
		/// Sprawdz(bool, bool) demands a parseable cooling set-point only when the room lists at
		/// least one cooling source.
		/// </summary>
		internal const decimal temperaturaWewnetrznaChlodzenie_NIEPOPRAWNY = decimal.MinValue;

		/// <summary>
		/// Stored as free text with no parsing at all; Sprawdz(bool, bool) rejects only the exact
		/// empty string, so text of spaces passes.
		/// </summary>
		internal const string IloscOdslonietychOtworow_NAZWA = "ilość odsłoniętych otworów";
		internal const string IloscOdslonietychOtworow_DOMYSLNA = "";

		/// <summary>
		/// Required only when at least one month holds heating breaks, as reported by
		/// CzySaPrzerwyWogrzewaniu; otherwise it may stay empty.
		/// </summary>
		internal const string CzasNagrzewaniaCO_NAZWA = "czas nagrzewania";
		internal const string CzasNagrzewaniaCO_DOMYSLNA = "";

		internal const string RodzajWentylacji_NAZWA = "rodzaj wentylacji";
		/// <summary>
		/// The literal 'naturalna' doubles as the natural-ventilation marker: Sprawdz(bool, bool)
		/// and StrumienPowWentylacyjnego compare RodzajWentylacji against it by exact,
		/// case-sensitive equality. In StrumienPowWentylacyjnego any other text takes the
		/// mechanical branch, while Sprawdz checks mechanical flows only for four specific texts.
		/// </summary>
		internal const string RodzajWentylacji_DOMYSLNA = "naturalna";

		internal const string WymiarA_NAZWA = "wymiar A";
		internal const string WymiarA_DOMYSLNA = "";

		/// <summary>
		/// Dimension sentinels are 0, so empty, unparsable and zero dimensions all read back as 0;
		/// neither check method in this class reads WymiarA, WymiarB or Wysokosc.
		/// </summary>
		internal const decimal wymiarA_NIEPOPRAWNY = 0;

		internal const string WymiarB_NAZWA = "wymiar B";
		internal const string WymiarB_DOMYSLNA = "";

		internal const decimal wymiarB_NIEPOPRAWNY = 0;

		internal const string Wysokosc_NAZWA = "wysokość";
		internal const string Wysokosc_DOMYSLNA = "";

		internal const decimal wysokosc_NIEPOPRAWNY = 0;

		/// <summary>
		/// Area and volume are tested by comparing their _NUM values with 0 directly, so empty,
		/// unparsable and zero entries all make SprawdzNieogrzewane report these names.
		/// </summary>
		internal const string Powierzchnia_NAZWA = "powierzchnia";
		internal const string Powierzchnia_DOMYSLNA = "";

		internal const decimal powierzchnia_NIEPOPRAWNY = 0;

		internal const string Kubatura_NAZWA = "kubatura";
		internal const string Kubatura_DOMYSLNA = "";

		internal const decimal kubatura_NIEPOPRAWNY = 0;

		/// <summary>
		/// With this flag false, CzyIdentyczneZrodlaCieplaNaCO takes the lokal's CO sources for the
		/// room; with it true, Sprawdz(bool, bool) requires the room's own list to be non-empty.
		/// </summary>
		internal const string IndywidualneZrodlaCieplaNaCO_NAZWA = "";
		internal const bool IndywidualneZrodlaCieplaNaCO_DOMYSLNA = false;

		/// <summary>
		/// List-valued inputs have a name constant but no default: their backing lists start empty
		/// and the monthly break arrays start as twelve nulls.
		/// </summary>
		internal const string ZrodlaCieplaNaCO_NAZWA = "źródła ciepła na c.o.";

		/// <summary>
		/// When set, Sprawdz(bool, bool) requires SposobOgrzewania to be non-empty; that comparison
		/// does not trim, so text of spaces is accepted.
		/// </summary>
		internal const string OgrzewanieInneNizWlokalu_NAZWA = "sposób ogrzewania inny niż przyjęto dla lokalu";
		internal const bool OgrzewanieInneNizWlokalu_DOMYSLNA = false;

		internal const string SposobOgrzewania_NAZWA = "sposób ogrzewania oraz typ i lokalizacja grzejników";
		internal const string SposobOgrzewania_DOMYSLNA = "";

		internal const string ZrodlaChlodu_NAZWA = "źródła chłodu";

		internal const string PrzerwyWogrzewaniu_NAZWA = "przerwy w ogrzewaniu";

		internal const string PrzerwyWchlodzeniu_NAZWA = "przerwy w chłodzeniu";

		internal const string TrybWewnetrznychZyskow_NAZWA = "tryb wewnętrznych zysków ciepła";
		/// <summary>
		/// With the default Wspolny mode no room-level gain power is required; only
		/// TrybyDanych.Indywidualny makes SprawdzNieogrzewane demand MocWewnetrznychZyskow.
		/// </summary>
		internal const TrybyDanych TrybWewnetrznychZyskow_DOMYSLNA = TrybyDanych.Wspolny;

		internal const string MocWewnetrznychZyskow_NAZWA = "moc wewnętrznych zysków ciepła";
		internal const string MocWewnetrznychZyskow_DOMYSLNA = "";

		/// <summary>
		/// MinValue sentinel, so an entered power of 0 is valid; SprawdzNieogrzewane also hands
		/// this same constant to each linear bridge's Sprawdz call.
		/// </summary>
		internal const decimal mocWewnetrznychZyskow_NIEPOPRAWNY = decimal.MinValue;

		internal const string ZyskiMieszkancy_NAZWA = "";
		/// <summary>
		/// The five gain-category switches all default to true and are stored as plain booleans
		/// with change events and no validation.
		/// </summary>
		internal const bool ZyskiMieszkancy_DOMYSLNA = true;

		internal const string ZyskiCWU_NAZWA = "";
		internal const bool ZyskiCWU_DOMYSLNA = true;

		internal const string ZyskiGotowanie_NAZWA = "";
		internal const bool ZyskiGotowanie_DOMYSLNA = true;

		internal const string ZyskiOswietlenie_NAZWA = "";
		internal const bool ZyskiOswietlenie_DOMYSLNA = true;

		internal const string ZyskiUrzadzeniaElektr_NAZWA = "";
		internal const bool ZyskiUrzadzeniaElektr_DOMYSLNA = true;

		internal const string ZrodlaZyskowCiepla_NAZWA = "źródła zysków ciepła";

		internal const string CzyParametryOswietleniaWspolneDlaLokalu_NAZWA = "";
		/// <summary>
		/// Lighting parameters are demanded by SprawdzNieogrzewane only when both this flag and
		/// CzyParametryOswietleniaZzyskow are false; with the defaults true and false those
		/// lighting checks are skipped.
		/// </summary>
		internal const bool CzyParametryOswietleniaWspolneDlaLokalu_DOMYSLNA = true;

		internal const string CzyParametryOswietleniaZzyskow_NAZWA = "";
		internal const bool CzyParametryOswietleniaZzyskow_DOMYSLNA = false;

		internal const string MocOswietlenia_PN_NAZWA = "moc jednostkowa opraw oświetlenia podstawowego wbudowanego";
		internal const string MocOswietlenia_PN_DOMYSLNA = "";

		/// <summary>
		/// Unit power and the two usage times share the MinValue scheme, so 0 watts or 0 hours is a
		/// valid entry while empty text counts as missing.
		/// </summary>
		internal const decimal mocOswietlenia_PN_NIEPOPRAWNY = decimal.MinValue;

		internal const string CzasUzytkowanaOswietleniaDzien_tD_NAZWA = "czas użytkowania oświetlenia w ciągu dnia";
		internal const string CzasUzytkowanaOswietleniaDzien_tD_DOMYSLNA = "";

		internal const decimal czasUzytkowanaOswietleniaDzien_tD_NIEPOPRAWNY = decimal.MinValue;

		internal const string CzasUzytkowanaOswietleniaNoc_tN_NAZWA = "czas użytkowania oświetlenia w ciągu nocy";
		internal const string CzasUzytkowanaOswietleniaNoc_tN_DOMYSLNA = "";

		internal const decimal czasUzytkowanaOswietleniaNoc_tN_NIEPOPRAWNY = decimal.MinValue;

		internal const string WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF_NAZWA = "współczynnik utrzymania poziomu natężenia oświetlenia";
		/// <summary>
		/// The MF, FO and FD coefficients are held as plain decimals defaulting to 1, with no range
		/// check in their setters.
		/// </summary>
		internal const decimal WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF_DOMYSLNA = 1M;

		internal const string WspNieobecnoscUzytkownikow_FO_NAZWA = "współczynnik uwzględniający nieobecność użytkowników w miejscu pracy";
		internal const decimal WspNieobecnoscUzytkownikow_FO_DOMYSLNA = 1M;

		internal const string WspWykorzystanieSwiatlaDziennego_FD_NAZWA = "współczynnik uwzględniający wykorzystanie światła dziennego w oświetleniu";
		internal const decimal WspWykorzystanieSwiatlaDziennego_FD_DOMYSLNA = 1M;

		/// <summary>
		/// Exchange-rate text; for natural ventilation StrumienPowWentylacyjnego multiplies its
		/// parsed value by Kubatura_NUM.
		/// </summary>
		internal const string KrotnoscWymian_NAZWA = "krotność wymian do zapotrzebowania na energię";
		internal const string KrotnoscWymian_DOMYSLNA = "";

		/// <summary>
		/// MinValue sentinel, which Sprawdz(bool, bool) reports as missing in the
		/// natural-ventilation cases it covers; left in place, StrumienPowWentylacyjnego would
		/// multiply it by the volume, and decimal.MinValue times any volume above 1 overflows with
		/// OverflowException.
		/// </summary>
		internal const decimal krotnoscWymian_NIEPOPRAWNY = decimal.MinValue;

		internal const string KrotnoscWymianMoc_NAZWA = "krotność wymian do projektowego obciążenia cieplnego";
		/// <summary>
		/// A separate exchange rate, checked only for natural ventilation and only when the caller
		/// passes wentylacjaWg12831 as true.
		/// </summary>
		internal const string KrotnoscWymianMoc_DOMYSLNA = "";

		internal const decimal krotnoscWymianMoc_NIEPOPRAWNY = decimal.MinValue;

		internal const string Brudne_NAZWA = "pomieszczenie brudne";
		/// <summary>
		/// Brudne switches natural-ventilation rooms outside the OgrzewanyNiemieszkalny branch from
		/// the volume-times-rate flow to the fixed WymaganaWymianaBrudnego flow, and for
		/// residential rooms it makes the dirty-room type and required exchange mandatory in
		/// Sprawdz(bool, bool).
		/// </summary>
		internal const bool Brudne_DOMYSLNA = false;

		internal const string RodzajBrudnego_NAZWA = "rodzaj pomieszczenia brudnego";
		internal const string RodzajBrudnego_DOMYSLNA = "";

		internal const string WymaganaWymianaBrudnego_NAZWA = "wymagana wymiana pomieszczenia brudnego";
		internal const string WymaganaWymianaBrudnego_DOMYSLNA = "";

		/// <summary>
		/// 0 sentinel, so a required exchange of 0 counts as missing for a dirty room.
		/// </summary>
		internal const decimal wymaganaWymianaBrudnego_NIEPOPRAWNY = 0;

		internal const string LiczZwymianyNaOsobe_NAZWA = "licz z wymiany na osobę";
		/// <summary>
		/// For non-residential rooms with natural ventilation this flag selects LiczbaOsob times
		/// WymianaNaOsobe instead of volume times rate.
		/// </summary>
		internal const bool LiczZwymianyNaOsobe_DOMYSLNA = false;

		internal const string WymianaNaOsobe_NAZWA = "wymiana na osobę";
		internal const string WymianaNaOsobe_DOMYSLNA = "";

		/// <summary>
		/// 0 sentinel: an entered per-person exchange of 0 is reported as missing.
		/// </summary>
		internal const decimal wymianaNaOsobe_NIEPOPRAWNY = 0;

		internal const string LiczbaOsob_NAZWA = "liczba osób";
		/// <summary>
		/// The people count is a plain decimal defaulting to 1 and is not validated; with the
		/// per-person option it scales WymianaNaOsobe, so 4 people at 30 give 120.
		/// </summary>
		internal const decimal LiczbaOsob_DOMYSLNA = 1;

		internal const string StrumienPowWywiewMech_NAZWA = "strumień powietrza wywiewanego mechanicznie";
		internal const string StrumienPowWywiewMech_DOMYSLNA = "";

		/// <summary>
		/// Mechanical flows use the MinValue sentinel; StrumienPowWentylacyjnego takes the larger
		/// of supply and exhaust, so an empty one drops out there, while Sprawdz(bool, bool) still
		/// reports it for the four mechanical types.
		/// </summary>
		internal const decimal strumienPowWywiewMech_NIEPOPRAWNY = decimal.MinValue;

		internal const string StrumienPowNawiewMech_NAZWA = "strumień powietrza nawiewanego mechanicznie";
		internal const string StrumienPowNawiewMech_DOMYSLNA = "";

		internal const decimal strumienPowNawiewMech_NIEPOPRAWNY = decimal.MinValue;

		internal const string ObecnoscUrzadzenDoOdzyskuCiepla_NAZWA = "obecność urządzeń do odzysku ciepła";
		/// <summary>
		/// The heat-recovery flag and the three efficiencies below are unvalidated plain values
		/// defaulting to false and 0.
		/// </summary>
		internal const bool ObecnoscUrzadzenDoOdzyskuCiepla_DOMYSLNA = false;

		internal const string SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew_NAZWA = "średnioroczna skuteczność wymiennika do odzysku ciepła z powietrza wywiewanego";
		internal const decimal SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew_DOMYSLNA = 0;

		internal const string SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew_NAZWA = "temperaturowa skuteczność wymiennika do odzysku ciepła z powietrza wywiewanego";
		internal const decimal SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew_DOMYSLNA = 0;

		internal const string SkutecznoscGruntowegoPowWymCiepla_NAZWA = "skuteczność gruntowego powietrznego wymiennika ciepła";
		internal const decimal SkutecznoscGruntowegoPowWymCiepla_DOMYSLNA = 0;

		internal const string UdzialCzasuWlaczeniaWentylatorow_NAZWA = "udział czasu włączenia wentylatorów";
		internal const string UdzialCzasuWlaczeniaWentylatorow_DOMYSLNA = "";

		/// <summary>
		/// 0 sentinel, so a fan-on share of 0 counts as missing; it is required only for the
		/// periodically run supply-exhaust type.
		/// </summary>
		internal const decimal udzialCzasuWlaczeniaWentylatorow_NIEPOPRAWNY = 0;

		internal const string StrumienPowPrzezKanaly_NAZWA = "strumień powietrza wentylacji kanałowej przy wyłączonych wentylatorach";
		internal const string StrumienPowPrzezKanaly_DOMYSLNA = "";

		/// <summary>
		/// MinValue sentinel for the duct flow with fans off, required for the same periodically
		/// run type.
		/// </summary>
		internal const decimal strumienPowPrzezKanaly_NIEPOPRAWNY = decimal.MinValue;

		internal const string IndywidualneZrodlaCieplaNaWent_NAZWA = "";
		/// <summary>
		/// Works like the CO flag: false means the lokal's ventilation sources are used in
		/// comparisons, true requires a non-empty room list in Sprawdz(bool, bool).
		/// </summary>
		internal const bool IndywidualneZrodlaCieplaNaWent_DOMYSLNA = false;

		internal const string ZrodlaCieplaNaWent_NAZWA = "źródła ciepła na wentylację";

		internal const string Przegrody_NAZWA = "przegrody";

		internal const string OdcinkiSieci_NAZWA = "odcinki sieci";

		internal const string ElementyPojemnosciowe_NAZWA = "elementy pojemnościowe";

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every field at its constant default, every list empty and both monthly break
		/// arrays holding twelve nulls.
		/// </summary>
		public Pomieszczenie() { }

		/// <summary>
		/// Assigns through the public setters, so the cooling set-point goes through the
		/// minus-tolerant validation and the height through the non-negative check: the height is
		/// kept only if it parses as a decimal of 0 or more in the current culture, otherwise it
		/// stays empty. A null string for either text argument throws NullReferenceException in the
		/// setter's Length test. The events raised here reach no listener, since none can be
		/// attached yet.
		/// </summary>
		public Pomieszczenie(decimal tempWewn, string tempWewnetrznaChlodzenie, string wysokosc)
		{
			this.TemperaturaWewnetrzna = tempWewn;
			this.TemperaturaWewnetrznaChlodzenie = tempWewnetrznaChlodzenie;
			this.Wysokosc = wysokosc;
		}

		#endregion

		#region Metody

		/// <summary>
		/// Raises every property's change event once, in a fixed sequence, with EventArgs.Empty, so
		/// listeners can re-read the whole room after changes that raised no event, such as
		/// replacing lists or writing into the break arrays. The sequence mostly follows
		/// declaration order, but RodzajWentylacji is raised right after StrumienPow_Viu and the
		/// supply flow before the exhaust flow; listeners that depend on one another see that
		/// order.
		/// </summary>
		internal override void OdswiezWszystkieDane()
		{
			FireNazwaChangedEvent(EventArgs.Empty);
			FirePrzeznaczenieChangedEvent(EventArgs.Empty);
			FireStrumienPow_Vue_RecznyChangedEvent(EventArgs.Empty);
			FireStrumienPow_VueChangedEvent(EventArgs.Empty);
			FireUmownaKrotnoscWymianyPow_nueChangedEvent(EventArgs.Empty);
			FireStrumienPow_ViuChangedEvent(EventArgs.Empty);
			FireRodzajWentylacjiChangedEvent(EventArgs.Empty);
			FireTemperaturaWewnetrznaChangedEvent(EventArgs.Empty);
			FireTemperaturaWewnetrznaChlodzenieChangedEvent(EventArgs.Empty);
			FireIloscOdslonietychOtworowChangedEvent(EventArgs.Empty);
			FireCzasNagrzewaniaCOChangedEvent(EventArgs.Empty);
			FireWymiarAChangedEvent(EventArgs.Empty);
			FireWymiarBChangedEvent(EventArgs.Empty);
			FireWysokoscChangedEvent(EventArgs.Empty);
			FirePowierzchniaChangedEvent(EventArgs.Empty);
			FireKubaturaChangedEvent(EventArgs.Empty);
			FireIndywidualneZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
			FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
			FireOgrzewanieInneNizWlokaluChangedEvent(EventArgs.Empty);
			FireSposobOgrzewaniaChangedEvent(EventArgs.Empty);
			FireZrodlaChloduChangedEvent(EventArgs.Empty);
			FirePrzerwyWogrzewaniuChangedEvent(EventArgs.Empty);
			FirePrzerwyWchlodzeniuChangedEvent(EventArgs.Empty);
			FireTrybWewnetrznychZyskowChangedEvent(EventArgs.Empty);
			FireMocWewnetrznychZyskowChangedEvent(EventArgs.Empty);
			FireZyskiMieszkancyChangedEvent(EventArgs.Empty);
			FireZyskiCWUChangedEvent(EventArgs.Empty);
			FireZyskiGotowanieChangedEvent(EventArgs.Empty);
			FireZyskiOswietlenieChangedEvent(EventArgs.Empty);
			FireZyskiUrzadzeniaElektrChangedEvent(EventArgs.Empty);
			FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
			FireCzyParametryOswietleniaWspolneDlaLokaluChangedEvent(EventArgs.Empty);
			FireCzyParametryOswietleniaZzyskowChangedEvent(EventArgs.Empty);
			FireMocOswietlenia_PNChangedEvent(EventArgs.Empty);
			FireCzasUzytkowanaOswietleniaDzien_tDChangedEvent(EventArgs.Empty);
			FireCzasUzytkowanaOswietleniaNoc_tNChangedEvent(EventArgs.Empty);
			FireWspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChangedEvent(EventArgs.Empty);
			FireWspNieobecnoscUzytkownikow_FOChangedEvent(EventArgs.Empty);
			FireWspWykorzystanieSwiatlaDziennego_FDChangedEvent(EventArgs.Empty);
			FireKrotnoscWymianChangedEvent(EventArgs.Empty);
			FireKrotnoscWymianMocChangedEvent(EventArgs.Empty);
			FireBrudneChangedEvent(EventArgs.Empty);
			FireRodzajBrudnegoChangedEvent(EventArgs.Empty);
			FireWymaganaWymianaBrudnegoChangedEvent(EventArgs.Empty);
			FireLiczZwymianyNaOsobeChangedEvent(EventArgs.Empty);
			FireWymianaNaOsobeChangedEvent(EventArgs.Empty);
			FireLiczbaOsobChangedEvent(EventArgs.Empty);
			FireStrumienPowNawiewMechChangedEvent(EventArgs.Empty);
			FireStrumienPowWywiewMechChangedEvent(EventArgs.Empty);
			FireObecnoscUrzadzenDoOdzyskuCieplaChangedEvent(EventArgs.Empty);
			FireSkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChangedEvent(EventArgs.Empty);
			FireSkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChangedEvent(EventArgs.Empty);
			FireSkutecznoscGruntowegoPowWymCieplaChangedEvent(EventArgs.Empty);
			FireUdzialCzasuWlaczeniaWentylatorowChangedEvent(EventArgs.Empty);
			FireStrumienPowPrzezKanalyChangedEvent(EventArgs.Empty);
			FireIndywidualneZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
			FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
			FirePrzegrodyChangedEvent(EventArgs.Empty);
			FireOdcinkiSieciChangedEvent(EventArgs.Empty);
			FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
		}

		/// <summary>
		/// Raises only the CO-source event, which is needed after the list is changed without the
		/// Dodaj/Usun/Przesun/Podmien methods, for example through the ZrodlaCieplaNaCO setter,
		/// which raises nothing.
		/// </summary>
		internal void OdswiezZrodlaCieplaNaCO()
		{
			FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
		}

		/// <summary>
		/// Raises only the ventilation-source event, the counterpart of OdswiezZrodlaCieplaNaCO for
		/// the ventilation list.
		/// </summary>
		internal void OdswiezZrodlaCieplaNaWent()
		{
			FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
		}

		/// <summary>
		/// Raises only the gain-source event for the ZrodlaZyskowCiepla list.
		/// </summary>
		internal void OdswiezZrodlaZyskowCiepla()
		{
			FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
		}

		/// <summary>
		/// Raises both break events; UstawPrzerwyWogrzewaniu and UstawPrzerwyWchlodzeniu raise only
		/// their own, and writing into the arrays returned by the getters raises none.
		/// </summary>
		internal void OdswiezPrzerwy()
		{
			FirePrzerwyWogrzewaniuChangedEvent(EventArgs.Empty);
			FirePrzerwyWchlodzeniuChangedEvent(EventArgs.Empty);
		}
		/// <summary>
		/// Returns the display name of the first missing input for the room, or an empty string
		/// when all are present. The tests run top to bottom and stop at the first hit, so their
		/// order decides which single problem is reported. lokalOgrzewany false adds the flow
		/// checks for an unheated space; Sprawdz(bool, bool) passes true and so skips them.
		/// Example: with name and purpose set and Powierzchnia empty, Powierzchnia_NUM is 0 and the
		/// method returns "powierzchnia" without looking further.
		/// </summary>
		internal string SprawdzNieogrzewane(bool lokalOgrzewany)
		{
			// Trimmed, so names of only spaces count as empty; a null name throws
			// NullReferenceException here.
			if (this.Nazwa.Trim() == string.Empty) return Nazwa_NAZWA;
			if (this.Przeznaczenie.Trim() == string.Empty) return Przeznaczenie_NAZWA;
			if (this.Powierzchnia_NUM == 0) return Powierzchnia_NAZWA;
			if (this.Kubatura_NUM == 0) return Kubatura_NAZWA;
			// The Reczny flag picks exactly one of two alternatives: with it set the Vue flow must
			// parse, with it cleared the conventional rate nue must be non-zero instead.
			if (!lokalOgrzewany && this.StrumienPow_Vue_Reczny && this.StrumienPow_Vue_NUM == strumienPow_Vue_NIEPOPRAWNY) return StrumienPow_Vue_NAZWA;
			if (!lokalOgrzewany && !this.StrumienPow_Vue_Reczny && this.UmownaKrotnoscWymianyPow_nue_NUM == umownaKrotnoscWymianyPow_nue_NIEPOPRAWNY) return UmownaKrotnoscWymianyPow_nue_NAZWA;
			// The heated-to-unheated flow is required for every room of an unheated lokal,
			// independent of the Reczny choice.
			if (!lokalOgrzewany && this.StrumienPow_Viu_NUM == strumienPow_Viu_NIEPOPRAWNY) return StrumienPow_Viu_NAZWA;
			// Gain power is only demanded in Indywidualny mode; in Wspolny mode an empty value
			// passes.
			if (this.TrybWewnetrznychZyskow == TrybyDanych.Indywidualny && this.MocWewnetrznychZyskow_NUM == mocWewnetrznychZyskow_NIEPOPRAWNY) return MocWewnetrznychZyskow_NAZWA;
			// The three lighting tests share one guard: they apply only when neither lighting flag
			// is set, and then power, day time and night time are checked in that order.
			if (!this.CzyParametryOswietleniaWspolneDlaLokalu && !this.czyParametryOswietleniaZzyskow && this.MocOswietlenia_PN_NUM == mocOswietlenia_PN_NIEPOPRAWNY) return MocOswietlenia_PN_NAZWA;
			if (!this.CzyParametryOswietleniaWspolneDlaLokalu && !this.czyParametryOswietleniaZzyskow && this.CzasUzytkowanaOswietleniaDzien_tD_NUM == czasUzytkowanaOswietleniaDzien_tD_NIEPOPRAWNY) return CzasUzytkowanaOswietleniaDzien_tD_NAZWA;
			if (!this.CzyParametryOswietleniaWspolneDlaLokalu && !this.czyParametryOswietleniaZzyskow && this.CzasUzytkowanaOswietleniaNoc_tN_NUM == czasUzytkowanaOswietleniaNoc_tN_NIEPOPRAWNY) return CzasUzytkowanaOswietleniaNoc_tN_NAZWA;

			// Linear bridges are checked last, walking partitions, then each partition's openings,
			// then each opening's bridges in list order; the first non-empty result ends the
			// search.
			string s;
			foreach (Przegroda przeg in Przegrody)
			{
				foreach (Otwor otw in przeg.Otwory)
				{
					foreach (MostekLiniowy mostek in otw.MostkiLiniowe)
					{
						s = mostek.Sprawdz(mocWewnetrznychZyskow_NIEPOPRAWNY);
						// For bridge text T, partition name P and opening name O the result is T +
						// " mostka liniowego - " + P + " / " + O, so the caller learns both the
						// problem and where it sits.
						if (s != string.Empty) return s + " mostka liniowego - " + przeg.Nazwa + " / " + otw.Nazwa;
					}
				}
			}
			// An empty string is the success value; Sprawdz(bool, bool) tests for exactly this.
			return string.Empty;
		}

		/// <summary>
		/// The parameterless override reports success unconditionally; the meaningful validation
		/// needs the lokal flags of the overload below.
		/// </summary>
		internal override string Sprawdz()
		{
			return string.Empty;
		}

		/// <summary>
		/// Validates a room of a heated lokal: first what SprawdzNieogrzewane covers in that case,
		/// then ventilation, heating and cooling inputs, returning the first missing field's
		/// display name or an empty string. lokalMieszkalny splits the natural-ventilation rules
		/// between residential rooms (dirty-room variant) and non-residential ones (per-person
		/// variant); wentylacjaWg12831 adds the design-load exchange rate. Example: residential,
		/// 'naturalna', not dirty, KrotnoscWymian empty gives KrotnoscWymian_NUM =
		/// decimal.MinValue, so the method returns "krotność wymian do zapotrzebowania na energię".
		/// </summary>
		internal string Sprawdz(bool lokalMieszkalny, bool wentylacjaWg12831)
		{
			// Passing true skips the unheated-space flow checks, so only the common fields and the
			// bridges are examined first; any message from there is returned unchanged.
			string s = SprawdzNieogrzewane(true);
			if (s != string.Empty) return s;

			// The ventilation type is trimmed for this emptiness test only; the later tests
			// compare it untrimmed against the exact texts.
			if (this.RodzajWentylacji.Trim() == string.Empty) return RodzajWentylacji_NAZWA;
			if (this.IloscOdslonietychOtworow == string.Empty) return IloscOdslonietychOtworow_NAZWA;
			// The heating-up time is needed only when some month has heating breaks.
			if (CzySaPrzerwyWogrzewaniu() && this.CzasNagrzewaniaCO == string.Empty) return CzasNagrzewaniaCO_NAZWA;
			if (this.OgrzewanieInneNizWlokalu && this.SposobOgrzewania.Equals(string.Empty)) return SposobOgrzewania_NAZWA;
			// Any cooling source makes a parseable cooling set-point mandatory; a lone '-' or
			// empty text fails.
			if (this.ZrodlaChlodu.Count > 0 && this.TemperaturaWewnetrznaChlodzenie_NUM == temperaturaWewnetrznaChlodzenie_NIEPOPRAWNY) return TemperaturaWewnetrznaChlodzenie_NAZWA;
			// An individual CO choice with an empty list is reported as missing sources; with the
			// flag cleared the list is not examined.
			if (this.IndywidualneZrodlaCieplaNaCO && this.ZrodlaCieplaNaCO.Count == 0) return ZrodlaCieplaNaCO_NAZWA;
			// Residential rooms with natural ventilation need the energy exchange rate only when
			// not marked dirty.
			if (lokalMieszkalny && this.RodzajWentylacji == RodzajWentylacji_DOMYSLNA && !this.Brudne && this.KrotnoscWymian_NUM == krotnoscWymian_NIEPOPRAWNY) return KrotnoscWymian_NAZWA;
			// Non-residential rooms with natural ventilation need it only when the flow is not
			// computed per person.
			if (!lokalMieszkalny && this.RodzajWentylacji == RodzajWentylacji_DOMYSLNA && !this.LiczZwymianyNaOsobe && this.KrotnoscWymian_NUM == krotnoscWymian_NIEPOPRAWNY) return KrotnoscWymian_NAZWA;
			// The design-load rate is required only for natural ventilation and only when the
			// caller asks for it through wentylacjaWg12831.
			if (this.RodzajWentylacji == RodzajWentylacji_DOMYSLNA && wentylacjaWg12831 && this.KrotnoscWymianMoc_NUM == krotnoscWymianMoc_NIEPOPRAWNY) return KrotnoscWymianMoc_NAZWA;
			// Dirty residential rooms need both a type text and a non-zero required exchange,
			// checked in that order.
			if (lokalMieszkalny && this.RodzajWentylacji == RodzajWentylacji_DOMYSLNA && this.Brudne && this.RodzajBrudnego == string.Empty) return RodzajBrudnego_NAZWA;
			if (lokalMieszkalny && this.RodzajWentylacji == RodzajWentylacji_DOMYSLNA && this.Brudne && this.WymaganaWymianaBrudnego_NUM == wymaganaWymianaBrudnego_NIEPOPRAWNY) return WymaganaWymianaBrudnego_NAZWA;
			// The per-person option for non-residential rooms needs a non-zero per-person
			// exchange.
			if (!lokalMieszkalny && this.RodzajWentylacji == RodzajWentylacji_DOMYSLNA && this.LiczZwymianyNaOsobe && this.WymianaNaOsobe_NUM == wymianaNaOsobe_NIEPOPRAWNY) return WymianaNaOsobe_NAZWA;
			// Both mechanical flows are required for exactly these four ventilation texts, supply
			// checked before exhaust; other non-natural texts skip these checks.
			if ((this.RodzajWentylacji == "mechaniczna nawiewna" || this.RodzajWentylacji == "mechaniczna wywiewna" || this.RodzajWentylacji == "mechaniczna nawiewno-wywiewna" || RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo") && this.StrumienPowNawiewMech_NUM == strumienPowNawiewMech_NIEPOPRAWNY) return StrumienPowNawiewMech_NAZWA;
			if ((this.RodzajWentylacji == "mechaniczna nawiewna" || this.RodzajWentylacji == "mechaniczna wywiewna" || this.RodzajWentylacji == "mechaniczna nawiewno-wywiewna" || RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo") && this.StrumienPowWywiewMech_NUM == strumienPowWywiewMech_NIEPOPRAWNY) return StrumienPowWywiewMech_NAZWA;
			// The periodically run supply-exhaust type additionally needs the fan-on share and the
			// duct flow with fans off.
			if (this.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo" && this.UdzialCzasuWlaczeniaWentylatorow_NUM == udzialCzasuWlaczeniaWentylatorow_NIEPOPRAWNY) return UdzialCzasuWlaczeniaWentylatorow_NAZWA;
			if (this.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo" && this.StrumienPowPrzezKanaly_NUM == strumienPowPrzezKanaly_NIEPOPRAWNY) return StrumienPowPrzezKanaly_NAZWA;
			// An individual ventilation-source choice with an empty list is reported, like the CO
			// case above.
			if (this.IndywidualneZrodlaCieplaNaWent && this.ZrodlaCieplaNaWent.Count == 0) return ZrodlaCieplaNaWent_NAZWA;

			// Reached only when every applicable input is present.
			return string.Empty;

		}

		#endregion


		#region Metody wykonawcze
		#region Nazwa pomieszczenia

		#region Zmienne
		/// <summary>
		/// Backing field; the public setter stores any string, including null, without checks.
		/// </summary>
		private string nazwa = Nazwa_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Plain text property: the setter stores the value as given and raises NazwaChanged on
		/// every assignment, even when the value is unchanged.
		/// </summary>
		public string Nazwa
		{
			get { return this.nazwa; }
			set { this.nazwa = value; FireNazwaChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		/// <summary>
		/// Each property declares its own delegate type with the EventHandler signature, so
		/// handlers are typed per property but receive only the sender and EventArgs.Empty.
		/// </summary>
		public delegate void NazwaDelegate(object sender, EventArgs e);
		/// <summary>
		/// Private multicast delegate holding the subscribers; null while nobody is subscribed.
		/// </summary>
		private NazwaDelegate nazwaChanged;

		/// <summary>
		/// Explicit accessors back the event with the private delegate above and keep subscription
		/// changes serialized.
		/// </summary>
		public event NazwaDelegate NazwaChanged
		{
			// MethodImplOptions.Synchronized on an instance accessor locks on this object, so
			// concurrent add and remove calls cannot lose subscriptions; raising the event is not
			// done under that lock.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.nazwaChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.nazwaChanged -= value;
			}
		}
		/// <summary>
		/// Invokes subscribers synchronously on the caller's thread with this room as sender and
		/// does nothing when there are none. A handler that throws stops the remaining handlers and
		/// propagates out of the setter, after the new value is already stored.
		/// </summary>
		private void FireNazwaChangedEvent(EventArgs e)
		{
			if (this.nazwaChanged != null)
				this.nazwaChanged(this, e);
		}
		#endregion
		#endregion

		#region Przeznaczenie pomieszczenia

		#region Zmienne
		private string przeznaczenie = Przeznaczenie_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Same plain-text pattern as Nazwa; SprawdzNieogrzewane trims it, so spaces alone count as
		/// missing.
		/// </summary>
		public string Przeznaczenie
		{
			get { return this.przeznaczenie; }
			set { this.przeznaczenie = value; FirePrzeznaczenieChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void PrzeznaczenieDelegate(object sender, EventArgs e);
		private PrzeznaczenieDelegate przeznaczenieChanged;

		public event PrzeznaczenieDelegate PrzeznaczenieChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.przeznaczenieChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.przeznaczenieChanged -= value;
			}
		}
		private void FirePrzeznaczenieChangedEvent(EventArgs e)
		{
			if (this.przeznaczenieChanged != null)
				this.przeznaczenieChanged(this, e);
		}
		#endregion
		#endregion

		#region Strumień powietrza między przestrzenią nieogrzewaną a zewnętrznym (ręczny)

		#region Zmienne
		private bool strumienPow_Vue_Reczny = StrumienPow_Vue_Reczny_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Chooses between entering the Vue flow directly (true) and using the nue exchange rate
		/// (false) in SprawdzNieogrzewane.
		/// </summary>
		public bool StrumienPow_Vue_Reczny
		{
			get { return this.strumienPow_Vue_Reczny; }
			set { this.strumienPow_Vue_Reczny = value; FireStrumienPow_Vue_RecznyChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void StrumienPow_Vue_RecznyDelegate(object sender, EventArgs e);
		private StrumienPow_Vue_RecznyDelegate strumienPow_Vue_RecznyChanged;

		public event StrumienPow_Vue_RecznyDelegate StrumienPow_Vue_RecznyChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.strumienPow_Vue_RecznyChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.strumienPow_Vue_RecznyChanged -= value;
			}
		}
		private void FireStrumienPow_Vue_RecznyChangedEvent(EventArgs e)
		{
			if (this.strumienPow_Vue_RecznyChanged != null)
				this.strumienPow_Vue_RecznyChanged(this, e);
		}
		#endregion
		#endregion

		#region Strumień powietrza między przestrzenią nieogrzewaną a zewnętrznym

		#region Zmienne
		private string strumienPow_Vue = StrumienPow_Vue_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parses the stored text on every read with decimal.TryParse under the current culture;
		/// empty or unparsable text yields decimal.MinValue. Example: stored "12" reads 12, stored
		/// "" reads the sentinel.
		/// </summary>
		public decimal StrumienPow_Vue_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(strumienPow_Vue, out result)) return result;
				else return strumienPow_Vue_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Validating setter: empty input clears the field; non-empty input is stored only if it
		/// parses to 0 or more, otherwise the previous text is kept. Example: with "12" stored,
		/// assigning "-3" or "abc" leaves "12", and assigning "" clears it. The text kept is the
		/// caller's original string, not a normalized number; a null value throws at the Length
		/// test.
		/// </summary>
		public string StrumienPow_Vue
		{
			get { return this.strumienPow_Vue; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						// Zero is accepted; negative numbers are dropped silently.
						if (result >= 0) this.strumienPow_Vue = value;
					}
				}
				else this.strumienPow_Vue = string.Empty;
				// Raised in all three outcomes, including a rejected input, so listeners can
				// re-read and show the value that was actually kept.
				FireStrumienPow_VueChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void StrumienPow_VueDelegate(object sender, EventArgs e);
		private StrumienPow_VueDelegate strumienPow_VueChanged;

		public event StrumienPow_VueDelegate StrumienPow_VueChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.strumienPow_VueChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.strumienPow_VueChanged -= value;
			}
		}
		private void FireStrumienPow_VueChangedEvent(EventArgs e)
		{
			if (this.strumienPow_VueChanged != null)
				this.strumienPow_VueChanged(this, e);
		}
		#endregion
		#endregion

		#region umowna krotnosc wymiany powietrza w przestrzeni nieogrzewanej

		#region Zmienne
		private string umownaKrotnoscWymianyPow_nue = UmownaKrotnoscWymianyPow_nue_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parses like the other _NUM getters, but the fallback is 0, which is also what a genuine
		/// zero entry returns.
		/// </summary>
		public decimal UmownaKrotnoscWymianyPow_nue_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(umownaKrotnoscWymianyPow_nue, out result)) return result;
				else return umownaKrotnoscWymianyPow_nue_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Same validating pattern: negative or unparsable text is ignored, empty text clears the
		/// field.
		/// </summary>
		public string UmownaKrotnoscWymianyPow_nue
		{
			get { return this.umownaKrotnoscWymianyPow_nue; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.umownaKrotnoscWymianyPow_nue = value;
					}
				}
				else this.umownaKrotnoscWymianyPow_nue = string.Empty;
				FireUmownaKrotnoscWymianyPow_nueChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void UmownaKrotnoscWymianyPow_nueDelegate(object sender, EventArgs e);
		private UmownaKrotnoscWymianyPow_nueDelegate umownaKrotnoscWymianyPow_nueChanged;

		public event UmownaKrotnoscWymianyPow_nueDelegate UmownaKrotnoscWymianyPow_nueChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.umownaKrotnoscWymianyPow_nueChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.umownaKrotnoscWymianyPow_nueChanged -= value;
			}
		}
		private void FireUmownaKrotnoscWymianyPow_nueChangedEvent(EventArgs e)
		{
			if (this.umownaKrotnoscWymianyPow_nueChanged != null)
				this.umownaKrotnoscWymianyPow_nueChanged(this, e);
		}
		#endregion
		#endregion

		#region Strumień powietrza między przestrzenią ogrzewaną i nieogrzewaną

		#region Zmienne
		private string strumienPow_Viu = StrumienPow_Viu_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// MinValue fallback, so empty text is distinguishable from an entered 0.
		/// </summary>
		public decimal StrumienPow_Viu_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(strumienPow_Viu, out result)) return result;
				else return strumienPow_Viu_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Same non-negative validation as the Vue flow.
		/// </summary>
		public string StrumienPow_Viu
		{
			get { return this.strumienPow_Viu; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.strumienPow_Viu = value;
					}
				}
				else this.strumienPow_Viu = string.Empty;
				FireStrumienPow_ViuChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void StrumienPow_ViuDelegate(object sender, EventArgs e);
		private StrumienPow_ViuDelegate strumienPow_ViuChanged;

		public event StrumienPow_ViuDelegate StrumienPow_ViuChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.strumienPow_ViuChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.strumienPow_ViuChanged -= value;
			}
		}
		private void FireStrumienPow_ViuChangedEvent(EventArgs e)
		{
			if (this.strumienPow_ViuChanged != null)
				this.strumienPow_ViuChanged(this, e);
		}
		#endregion
		#endregion

		#region Temperatura wewnętrzna

		#region Zmienne
		private decimal temperaturaWewnetrzna = TemperaturaWewnetrzna_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Direct decimal property: no parsing, no range check, and the event fires on every
		/// assignment.
		/// </summary>
		public decimal TemperaturaWewnetrzna
		{
			get { return this.temperaturaWewnetrzna; }
			set { this.temperaturaWewnetrzna = value; FireTemperaturaWewnetrznaChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void TemperaturaWewnetrznaDelegate(object sender, EventArgs e);
		private TemperaturaWewnetrznaDelegate temperaturaWewnetrznaChanged;

		public event TemperaturaWewnetrznaDelegate TemperaturaWewnetrznaChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.temperaturaWewnetrznaChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.temperaturaWewnetrznaChanged -= value;
			}
		}
		private void FireTemperaturaWewnetrznaChangedEvent(EventArgs e)
		{
			if (this.temperaturaWewnetrznaChanged != null)
				this.temperaturaWewnetrznaChanged(this, e);
		}
		#endregion
		#endregion

		#region temperatura wewnetrzna chlodzenie

		#region Zmienne
		private string temperaturaWewnetrznaChlodzenie = TemperaturaWewnetrznaChlodzenie_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Returns the parsed set-point; the lone '-' and empty text both give decimal.MinValue,
		/// which Sprawdz(bool, bool) reads as missing when cooling sources exist.
		/// </summary>
		public decimal TemperaturaWewnetrznaChlodzenie_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(temperaturaWewnetrznaChlodzenie, out result)) return result;
				else return temperaturaWewnetrznaChlodzenie_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Unlike the other numeric setters this one allows negative numbers and the lone minus
		/// sign; any other unparsable text leaves the old value. Example: "-" is stored, "-5" is
		/// stored, "x" keeps the previous text.
		/// </summary>
		public string TemperaturaWewnetrznaChlodzenie
		{
			get { return this.temperaturaWewnetrznaChlodzenie; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result) || value == "-") this.temperaturaWewnetrznaChlodzenie = value;
				}
				else this.temperaturaWewnetrznaChlodzenie = string.Empty;
				FireTemperaturaWewnetrznaChlodzenieChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void TemperaturaWewnetrznaChlodzenieDelegate(object sender, EventArgs e);
		private TemperaturaWewnetrznaChlodzenieDelegate temperaturaWewnetrznaChlodzenieChanged;

		public event TemperaturaWewnetrznaChlodzenieDelegate TemperaturaWewnetrznaChlodzenieChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.temperaturaWewnetrznaChlodzenieChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.temperaturaWewnetrznaChlodzenieChanged -= value;
			}
		}
		private void FireTemperaturaWewnetrznaChlodzenieChangedEvent(EventArgs e)
		{
			if (this.temperaturaWewnetrznaChlodzenieChanged != null)
				this.temperaturaWewnetrznaChlodzenieChanged(this, e);
		}
		#endregion
		#endregion

		#region Ilość odsłoniętych otworów

		#region Zmienne
		private string iloscOdslonietychOtworow = IloscOdslonietychOtworow_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Free text with no parsing; Sprawdz(bool, bool) rejects only the exact empty string.
		/// </summary>
		public string IloscOdslonietychOtworow
		{
			get { return this.iloscOdslonietychOtworow; }
			set { this.iloscOdslonietychOtworow = value; FireIloscOdslonietychOtworowChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void IloscOdslonietychOtworowDelegate(object sender, EventArgs e);
		private IloscOdslonietychOtworowDelegate iloscOdslonietychOtworowChanged;

		public event IloscOdslonietychOtworowDelegate IloscOdslonietychOtworowChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.iloscOdslonietychOtworowChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.iloscOdslonietychOtworowChanged -= value;
			}
		}
		private void FireIloscOdslonietychOtworowChangedEvent(EventArgs e)
		{
			if (this.iloscOdslonietychOtworowChanged != null)
				this.iloscOdslonietychOtworowChanged(this, e);
		}
		#endregion
		#endregion

		#region czas nagrzewania CO

		#region Zmienne
		private string czasNagrzewaniaCO = CzasNagrzewaniaCO_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Free text; only its emptiness is checked, and only when heating breaks exist.
		/// </summary>
		public string CzasNagrzewaniaCO
		{
			get { return this.czasNagrzewaniaCO; }
			set { this.czasNagrzewaniaCO = value; FireCzasNagrzewaniaCOChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void CzasNagrzewaniaCODelegate(object sender, EventArgs e);
		private CzasNagrzewaniaCODelegate czasNagrzewaniaCOChanged;

		public event CzasNagrzewaniaCODelegate CzasNagrzewaniaCOChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.czasNagrzewaniaCOChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.czasNagrzewaniaCOChanged -= value;
			}
		}
		private void FireCzasNagrzewaniaCOChangedEvent(EventArgs e)
		{
			if (this.czasNagrzewaniaCOChanged != null)
				this.czasNagrzewaniaCOChanged(this, e);
		}
		#endregion
		#endregion

		#region Rodzaj wentylacji

		#region Zmienne
		private string rodzajWentylacji = RodzajWentylacji_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Free text compared verbatim elsewhere: 'naturalna' selects the natural-ventilation
		/// rules, and four exact mechanical texts trigger the flow checks.
		/// </summary>
		public string RodzajWentylacji
		{
			get { return this.rodzajWentylacji; }
			set { this.rodzajWentylacji = value; FireRodzajWentylacjiChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void RodzajWentylacjiDelegate(object sender, EventArgs e);
		private RodzajWentylacjiDelegate rodzajWentylacjiChanged;

		public event RodzajWentylacjiDelegate RodzajWentylacjiChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.rodzajWentylacjiChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.rodzajWentylacjiChanged -= value;
			}
		}
		private void FireRodzajWentylacjiChangedEvent(EventArgs e)
		{
			if (this.rodzajWentylacjiChanged != null)
				this.rodzajWentylacjiChanged(this, e);
		}
		#endregion
		#endregion

		#region Wymiar A

		#region Zmienne
		private string wymiarA = WymiarA_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// 0 fallback, so a missing dimension and a zero dimension read the same.
		/// </summary>
		public decimal WymiarA_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(wymiarA, out result)) return result;
				else return wymiarA_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Validating setter as for the flows: only non-negative decimal text or empty text is
		/// stored.
		/// </summary>
		public string WymiarA
		{
			get { return this.wymiarA; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.wymiarA = value;
					}
				}
				else this.wymiarA = string.Empty;
				FireWymiarAChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void WymiarADelegate(object sender, EventArgs e);
		private WymiarADelegate wymiarAChanged;

		public event WymiarADelegate WymiarAChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.wymiarAChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.wymiarAChanged -= value;
			}
		}
		private void FireWymiarAChangedEvent(EventArgs e)
		{
			if (this.wymiarAChanged != null)
				this.wymiarAChanged(this, e);
		}
		#endregion
		#endregion

		#region Wymiar B

		#region Zmienne
		private string wymiarB = WymiarB_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Same 0 fallback as WymiarA.
		/// </summary>
		public decimal WymiarB_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(wymiarB, out result)) return result;
				else return wymiarB_NIEPOPRAWNY;
			}
		}
		public string WymiarB
		{
			get { return this.wymiarB; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.wymiarB = value;
					}
				}
				else this.wymiarB = string.Empty;
				FireWymiarBChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void WymiarBDelegate(object sender, EventArgs e);
		private WymiarBDelegate wymiarBChanged;

		public event WymiarBDelegate WymiarBChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.wymiarBChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.wymiarBChanged -= value;
			}
		}
		private void FireWymiarBChangedEvent(EventArgs e)
		{
			if (this.wymiarBChanged != null)
				this.wymiarBChanged(this, e);
		}
		#endregion
		#endregion

		#region Wysokość

		#region Zmienne
		private string wysokosc = Wysokosc_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// 0 fallback; the value is passed in by the three-argument constructor.
		/// </summary>
		public decimal Wysokosc_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(wysokosc, out result)) return result;
				else return wysokosc_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Same validation, so the constructor's height argument is dropped when it is negative or
		/// not a number.
		/// </summary>
		public string Wysokosc
		{
			get { return this.wysokosc; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.wysokosc = value;
					}
				}
				else this.wysokosc = string.Empty;
				FireWysokoscChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void WysokoscDelegate(object sender, EventArgs e);
		private WysokoscDelegate wysokoscChanged;

		public event WysokoscDelegate WysokoscChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.wysokoscChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.wysokoscChanged -= value;
			}
		}
		private void FireWysokoscChangedEvent(EventArgs e)
		{
			if (this.wysokoscChanged != null)
				this.wysokoscChanged(this, e);
		}
		#endregion
		#endregion

		#region Powierzchnia

		#region Zmienne
		private string powierzchnia = Powierzchnia_DOMYSLNA;
		public KalkPowierzchni.KP powierzchnia_KP = null;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parsed area; SprawdzNieogrzewane compares it with 0 directly, so empty, unparsable and
		/// zero all fail.
		/// </summary>
		public decimal Powierzchnia_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(powierzchnia, out result)) return result;
				else return powierzchnia_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Non-negative validation; a rejected entry keeps the old area text.
		/// </summary>
		public string Powierzchnia
		{
			get { return this.powierzchnia; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.powierzchnia = value;
					}
				}
				else this.powierzchnia = string.Empty;
				FirePowierzchniaChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void PowierzchniaDelegate(object sender, EventArgs e);
		private PowierzchniaDelegate powierzchniaChanged;

		public event PowierzchniaDelegate PowierzchniaChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.powierzchniaChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.powierzchniaChanged -= value;
			}
		}
		private void FirePowierzchniaChangedEvent(EventArgs e)
		{
			if (this.powierzchniaChanged != null)
				this.powierzchniaChanged(this, e);
		}
		#endregion
		#endregion

		#region Kubatura

		#region Zmienne
		private string kubatura = Kubatura_DOMYSLNA;
		public KalkKubatury.KK kubatura_KK = null;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parsed volume, the factor StrumienPowWentylacyjnego multiplies by the exchange rate; 0
		/// when empty, which makes that product 0.
		/// </summary>
		public decimal Kubatura_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(kubatura, out result)) return result;
				else return kubatura_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Non-negative validation, as for the area.
		/// </summary>
		public string Kubatura
		{
			get { return this.kubatura; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.kubatura = value;
					}
				}
				else this.kubatura = string.Empty;
				FireKubaturaChangedEvent(EventArgs.Empty);
			}
		}

		#endregion

		#region Zdarzenia

		public delegate void KubaturaDelegate(object sender, EventArgs e);
		private KubaturaDelegate kubaturaChanged;

		public event KubaturaDelegate KubaturaChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.kubaturaChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.kubaturaChanged -= value;
			}
		}
		private void FireKubaturaChangedEvent(EventArgs e)
		{
			if (this.kubaturaChanged != null)
				this.kubaturaChanged(this, e);
		}
		#endregion
		#endregion

		#region Indywidualne źródła ciepła na c.o.

		#region Zmienne
		private bool indywidualneZrodlaCieplaNaCO = IndywidualneZrodlaCieplaNaCO_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Selects whether comparisons and validation use this room's own CO sources (true) or the
		/// lokal's (false).
		/// </summary>
		public bool IndywidualneZrodlaCieplaNaCO
		{
			get { return this.indywidualneZrodlaCieplaNaCO; }
			set { this.indywidualneZrodlaCieplaNaCO = value; FireIndywidualneZrodlaCieplaNaCOChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void IndywidualneZrodlaCieplaNaCODelegate(object sender, EventArgs e);
		private IndywidualneZrodlaCieplaNaCODelegate indywidualneZrodlaCieplaNaCOChanged;

		public event IndywidualneZrodlaCieplaNaCODelegate IndywidualneZrodlaCieplaNaCOChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.indywidualneZrodlaCieplaNaCOChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.indywidualneZrodlaCieplaNaCOChanged -= value;
			}
		}
		private void FireIndywidualneZrodlaCieplaNaCOChangedEvent(EventArgs e)
		{
			if (this.indywidualneZrodlaCieplaNaCOChanged != null)
				this.indywidualneZrodlaCieplaNaCOChanged(this, e);
		}
		#endregion
		#endregion

		#region źródła ciepła na c.o.

		#region Zmienne
		/// <summary>
		/// Created empty with the room and edited in place by the mutators below.
		/// </summary>
		private List<ZrodloCieplaNaCOlubWent> zrodlaCieplaNaCO = new List<ZrodloCieplaNaCOlubWent>();
		#endregion

		#region Funkcje
		/// <summary>
		/// Replacing the list through this setter raises no event; OdswiezZrodlaCieplaNaCO raises
		/// it on demand. Assigning null makes the mutators and the Count test in Sprawdz(bool,
		/// bool) throw NullReferenceException.
		/// </summary>
		public List<ZrodloCieplaNaCOlubWent> ZrodlaCieplaNaCO
		{
			get { return this.zrodlaCieplaNaCO; }
			set { this.zrodlaCieplaNaCO = value; }
		}
		/// <summary>
		/// Appends at the end, accepting duplicates, and raises the event.
		/// </summary>
		public void DodajZrodloCieplaNaCO(ZrodloCieplaNaCOlubWent zrodlo)
		{
			this.zrodlaCieplaNaCO.Add(zrodlo);
			FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
		}
		/// <summary>
		/// Out-of-range indexes are ignored silently and raise no event; a valid index removes that
		/// item and shifts later ones down by one.
		/// </summary>
		public void UsunZrodloCieplaNaCO(int indeks)
		{
			if (indeks >= 0 && indeks < this.zrodlaCieplaNaCO.Count)
			{
				this.zrodlaCieplaNaCO.RemoveAt(indeks);
				FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
			}
		}
		/// <summary>
		/// Swaps the item with its predecessor; valid for indexes 1 to Count-1, otherwise returns
		/// false and changes nothing. Example: [A, B, C] with indeks 2 becomes [A, C, B] and
		/// returns true; indeks 0 returns false.
		/// </summary>
		public bool PrzesunZrodloCieplaNaCOWgore(int indeks)
		{
			if (indeks >= 1 && indeks < this.zrodlaCieplaNaCO.Count)
			{
				ZrodloCieplaNaCOlubWent temp = this.zrodlaCieplaNaCO[indeks - 1];
				this.zrodlaCieplaNaCO[indeks - 1] = this.zrodlaCieplaNaCO[indeks];
				this.zrodlaCieplaNaCO[indeks] = temp;
				FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Swaps the item with its successor; valid for indexes 0 to Count-2. Example: [A, B, C]
		/// with indeks 0 becomes [B, A, C]; indeks 2 returns false because C is already last.
		/// </summary>
		public bool PrzesunZrodloCieplaNaCOWdol(int indeks)
		{
			if (indeks >= 0 && indeks < this.zrodlaCieplaNaCO.Count - 1)
			{
				ZrodloCieplaNaCOlubWent temp = this.zrodlaCieplaNaCO[indeks + 1];
				this.zrodlaCieplaNaCO[indeks + 1] = this.zrodlaCieplaNaCO[indeks];
				this.zrodlaCieplaNaCO[indeks] = temp;
				FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Replaces the item in place by RemoveAt followed by Insert at the same index, so its
		/// position is kept. There is no range check: an index outside 0 to Count-1 makes RemoveAt
		/// throw ArgumentOutOfRangeException before anything changes.
		/// </summary>
		public void PodmienZrodloCieplaNaCO(int indeks, ZrodloCieplaNaCOlubWent zrodlo)
		{
			this.zrodlaCieplaNaCO.RemoveAt(indeks);
			this.zrodlaCieplaNaCO.Insert(indeks, zrodlo);
			FireZrodlaCieplaNaCOChangedEvent(EventArgs.Empty);
		}
		#endregion

		#region Zdarzenia
		public delegate void ZrodlaCieplaNaCODelegate(object sender, EventArgs e);
		private ZrodlaCieplaNaCODelegate zrodlaCieplaNaCOChanged;

		public event ZrodlaCieplaNaCODelegate ZrodlaCieplaNaCOChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.zrodlaCieplaNaCOChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.zrodlaCieplaNaCOChanged -= value;
			}
		}
		/// <summary>
		/// Same raise pattern as the scalar properties; every mutator of this list ends here.
		/// </summary>
		private void FireZrodlaCieplaNaCOChangedEvent(EventArgs e)
		{
			if (this.zrodlaCieplaNaCOChanged != null)
				this.zrodlaCieplaNaCOChanged(this, e);
		}
		#endregion
		#endregion

		#region Sposób ogrzewania inny niż w lokalu

		#region Zmienne
		private bool ogrzewanieInneNizWlokalu = OgrzewanieInneNizWlokalu_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// When true, Sprawdz(bool, bool) requires a non-empty SposobOgrzewania.
		/// </summary>
		public bool OgrzewanieInneNizWlokalu
		{
			get { return this.ogrzewanieInneNizWlokalu; }
			set { this.ogrzewanieInneNizWlokalu = value; FireOgrzewanieInneNizWlokaluChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void OgrzewanieInneNizWlokaluDelegate(object sender, EventArgs e);
		private OgrzewanieInneNizWlokaluDelegate ogrzewanieInneNizWlokaluChanged;

		public event OgrzewanieInneNizWlokaluDelegate OgrzewanieInneNizWlokaluChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.ogrzewanieInneNizWlokaluChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.ogrzewanieInneNizWlokaluChanged -= value;
			}
		}
		private void FireOgrzewanieInneNizWlokaluChangedEvent(EventArgs e)
		{
			if (this.ogrzewanieInneNizWlokaluChanged != null)
				this.ogrzewanieInneNizWlokaluChanged(this, e);
		}
		#endregion
		#endregion

		#region Sposób ogrzewania

		#region Zmienne
		private string sposobOgrzewania = SposobOgrzewania_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Free text, checked only for exact emptiness and only when OgrzewanieInneNizWlokalu is
		/// set.
		/// </summary>
		public string SposobOgrzewania
		{
			get { return this.sposobOgrzewania; }
			set { this.sposobOgrzewania = value; FireSposobOgrzewaniaChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void SposobOgrzewaniaDelegate(object sender, EventArgs e);
		private SposobOgrzewaniaDelegate sposobOgrzewaniaChanged;

		public event SposobOgrzewaniaDelegate SposobOgrzewaniaChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.sposobOgrzewaniaChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.sposobOgrzewaniaChanged -= value;
			}
		}
		private void FireSposobOgrzewaniaChangedEvent(EventArgs e)
		{
			if (this.sposobOgrzewaniaChanged != null)
				this.sposobOgrzewaniaChanged(this, e);
		}
		#endregion
		#endregion

		#region Źródła chłodu

		#region Zmienne
		/// <summary>
		/// Cooling sources have no lokal fallback: CzyIdentyczneZrodlaChlodu compares the rooms'
		/// own lists, and any entry here makes the cooling set-point mandatory.
		/// </summary>
		private List<ZrodloChlodu> zrodlaChlodu = new List<ZrodloChlodu>();
		#endregion

		#region Funkcje
		/// <summary>
		/// The setter raises no event; only the mutators below do.
		/// </summary>
		public List<ZrodloChlodu> ZrodlaChlodu
		{
			get { return this.zrodlaChlodu; }
			set { this.zrodlaChlodu = value; }
		}
		public void DodajZrodloChlodu(ZrodloChlodu zrodlo)
		{
			this.zrodlaChlodu.Add(zrodlo);
			FireZrodlaChloduChangedEvent(EventArgs.Empty);
		}
		/// <summary>
		/// Same silent ignore of out-of-range indexes as the CO list.
		/// </summary>
		public void UsunZrodloChlodu(int indeks)
		{
			if (indeks >= 0 && indeks < this.zrodlaChlodu.Count)
			{
				this.zrodlaChlodu.RemoveAt(indeks);
				FireZrodlaChloduChangedEvent(EventArgs.Empty);
			}
		}
		/// <summary>
		/// Same swap rules as the CO list: indexes 1 to Count-1 can move up.
		/// </summary>
		public bool PrzesunZrodloChloduWgore(int indeks)
		{
			if (indeks >= 1 && indeks < this.zrodlaChlodu.Count)
			{
				ZrodloChlodu temp = this.zrodlaChlodu[indeks - 1];
				this.zrodlaChlodu[indeks - 1] = this.zrodlaChlodu[indeks];
				this.zrodlaChlodu[indeks] = temp;
				FireZrodlaChloduChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Indexes 0 to Count-2 can move down; the last item returns false.
		/// </summary>
		public bool PrzesunZrodloChloduWdol(int indeks)
		{
			if (indeks >= 0 && indeks < this.zrodlaChlodu.Count - 1)
			{
				ZrodloChlodu temp = this.zrodlaChlodu[indeks + 1];
				this.zrodlaChlodu[indeks + 1] = this.zrodlaChlodu[indeks];
				this.zrodlaChlodu[indeks] = temp;
				FireZrodlaChloduChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Same replace-in-place; an invalid index throws from RemoveAt.
		/// </summary>
		public void PodmienZrodloChlodu(int indeks, ZrodloChlodu zrodlo)
		{
			this.zrodlaChlodu.RemoveAt(indeks);
			this.zrodlaChlodu.Insert(indeks, zrodlo);
			FireZrodlaChloduChangedEvent(EventArgs.Empty);
		}
		#endregion

		#region Zdarzenia
		public delegate void ZrodlaChloduDelegate(object sender, EventArgs e);
		private ZrodlaChloduDelegate zrodlaChloduChanged;

		public event ZrodlaChloduDelegate ZrodlaChloduChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.zrodlaChloduChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.zrodlaChloduChanged -= value;
			}
		}
		private void FireZrodlaChloduChangedEvent(EventArgs e)
		{
			if (this.zrodlaChloduChanged != null)
				this.zrodlaChloduChanged(this, e);
		}
		#endregion
		#endregion

		#region Przerwy w ogrzewaniu

		#region Zmienne
		/// <summary>
		/// One slot per month, 0 for the first month to 11 for the last; slots start null, and
		/// CzyBrakPrzerw treats null and an empty break list alike as no breaks.
		/// </summary>
		private PrzerwyWregulowaniuTemperatury[] przerwyWogrzewaniu = new PrzerwyWregulowaniuTemperatury[12];

		#endregion

		#region Funkcje
		/// <summary>
		/// The setter accepts any array without a length check; the comparison methods and
		/// CzySaPrzerwyWogrzewaniu index slots 0 to 11 and throw IndexOutOfRangeException on a
		/// shorter array.
		/// </summary>
		public PrzerwyWregulowaniuTemperatury[] PrzerwyWogrzewaniu
		{
			get { return this.przerwyWogrzewaniu; }
			set { this.przerwyWogrzewaniu = value; }
		}
		/// <summary>
		/// numerMiesiaca is the 0-based slot, so the valid range is 0 to 11 and 12 throws
		/// IndexOutOfRangeException; passing null makes that month read as having no breaks.
		/// </summary>
		public void UstawPrzerwyWogrzewaniu(int numerMiesiaca, PrzerwyWregulowaniuTemperatury przerwy)
		{
			this.przerwyWogrzewaniu[numerMiesiaca] = przerwy;
			FirePrzerwyWogrzewaniuChangedEvent(EventArgs.Empty);
		}
		#endregion

		#region Zdarzenia
		public delegate void PrzerwyWogrzewaniuDelegate(object sender, EventArgs e);
		private PrzerwyWogrzewaniuDelegate przerwyWogrzewaniuChanged;

		public event PrzerwyWogrzewaniuDelegate PrzerwyWogrzewaniuChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.przerwyWogrzewaniuChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.przerwyWogrzewaniuChanged -= value;
			}
		}
		private void FirePrzerwyWogrzewaniuChangedEvent(EventArgs e)
		{
			if (this.przerwyWogrzewaniuChanged != null)
				this.przerwyWogrzewaniuChanged(this, e);
		}
		#endregion
		#endregion

		#region Przerwy w chłodzeniu

		#region Zmienne
		/// <summary>
		/// Cooling counterpart of the heating break array, with the same 0 to 11 slots and null
		/// meaning no breaks.
		/// </summary>
		private PrzerwyWregulowaniuTemperatury[] przerwyWchlodzeniu = new PrzerwyWregulowaniuTemperatury[12];

		#endregion

		#region Funkcje
		public PrzerwyWregulowaniuTemperatury[] PrzerwyWchlodzeniu
		{
			get { return this.przerwyWchlodzeniu; }
			set { this.przerwyWchlodzeniu = value; }
		}
		/// <summary>
		/// Same 0-based month index; raises only the cooling-break event.
		/// </summary>
		public void UstawPrzerwyWchlodzeniu(int numerMiesiaca, PrzerwyWregulowaniuTemperatury przerwy)
		{
			this.przerwyWchlodzeniu[numerMiesiaca] = przerwy;
			FirePrzerwyWchlodzeniuChangedEvent(EventArgs.Empty);
		}
		#endregion

		#region Zdarzenia
		public delegate void PrzerwyWchlodzeniuDelegate(object sender, EventArgs e);
		private PrzerwyWchlodzeniuDelegate przerwyWchlodzeniuChanged;

		public event PrzerwyWchlodzeniuDelegate PrzerwyWchlodzeniuChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.przerwyWchlodzeniuChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.przerwyWchlodzeniuChanged -= value;
			}
		}
		private void FirePrzerwyWchlodzeniuChangedEvent(EventArgs e)
		{
			if (this.przerwyWchlodzeniuChanged != null)
				this.przerwyWchlodzeniuChanged(this, e);
		}
		#endregion
		#endregion

		#region Tryb wewnętrznych zysków ciepła

		#region Zmienne
		private TrybyDanych trybWewnetrznychZyskow = TrybWewnetrznychZyskow_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Wspolny by default; Indywidualny makes MocWewnetrznychZyskow mandatory in
		/// SprawdzNieogrzewane.
		/// </summary>
		public TrybyDanych TrybWewnetrznychZyskow
		{
			get { return this.trybWewnetrznychZyskow; }
			set { this.trybWewnetrznychZyskow = value; FireTrybWewnetrznychZyskowChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void TrybWewnetrznychZyskowDelegate(object sender, EventArgs e);
		private TrybWewnetrznychZyskowDelegate trybWewnetrznychZyskowChanged;

		public event TrybWewnetrznychZyskowDelegate TrybWewnetrznychZyskowChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.trybWewnetrznychZyskowChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.trybWewnetrznychZyskowChanged -= value;
			}
		}
		private void FireTrybWewnetrznychZyskowChangedEvent(EventArgs e)
		{
			if (this.trybWewnetrznychZyskowChanged != null)
				this.trybWewnetrznychZyskowChanged(this, e);
		}
		#endregion
		#endregion

		#region Moc wewnętrznych zysków ciepła

		#region Zmienne
		private string mocWewnetrznychZyskow = MocWewnetrznychZyskow_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// MinValue fallback, so an entered gain power of 0 is a valid value.
		/// </summary>
		public decimal MocWewnetrznychZyskow_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(mocWewnetrznychZyskow, out result)) return result;
				else return mocWewnetrznychZyskow_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Non-negative validation; the event fires whether or not the entry was kept.
		/// </summary>
		public string MocWewnetrznychZyskow
		{
			get { return this.mocWewnetrznychZyskow; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.mocWewnetrznychZyskow = value;
					}
				}
				else this.mocWewnetrznychZyskow = string.Empty;
				FireMocWewnetrznychZyskowChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void MocWewnetrznychZyskowDelegate(object sender, EventArgs e);
		private MocWewnetrznychZyskowDelegate mocWewnetrznychZyskowChanged;

		public event MocWewnetrznychZyskowDelegate MocWewnetrznychZyskowChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.mocWewnetrznychZyskowChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.mocWewnetrznychZyskowChanged -= value;
			}
		}
		private void FireMocWewnetrznychZyskowChangedEvent(EventArgs e)
		{
			if (this.mocWewnetrznychZyskowChanged != null)
				this.mocWewnetrznychZyskowChanged(this, e);
		}
		#endregion
		#endregion

		#region Zyski ciepła od mieszkańców
		#region Zmienne
		private bool zyskiMieszkancy = ZyskiMieszkancy_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Plain switch with an event on every assignment; no validation.
		/// </summary>
		public bool ZyskiMieszkancy
		{
			get { return this.zyskiMieszkancy; }
			set { this.zyskiMieszkancy = value; FireZyskiMieszkancyChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void ZyskiMieszkancyDelegate(object sender, EventArgs e);
		private ZyskiMieszkancyDelegate zyskiMieszkancyChanged;

		public event ZyskiMieszkancyDelegate ZyskiMieszkancyChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.zyskiMieszkancyChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.zyskiMieszkancyChanged -= value;
			}
		}
		private void FireZyskiMieszkancyChangedEvent(EventArgs e)
		{
			if (this.zyskiMieszkancyChanged != null)
				this.zyskiMieszkancyChanged(this, e);
		}
		#endregion
		#endregion

		#region Zyski ciepła od ciepłej wody użytkowej
		#region Zmienne
		private bool zyskiCWU = ZyskiCWU_DOMYSLNA;

		#endregion

		#region Funkcje
		public bool ZyskiCWU
		{
			get { return this.zyskiCWU; }
			set { this.zyskiCWU = value; FireZyskiCWUChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void ZyskiCWUDelegate(object sender, EventArgs e);
		private ZyskiCWUDelegate zyskiCWUChanged;

		public event ZyskiCWUDelegate ZyskiCWUChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.zyskiCWUChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.zyskiCWUChanged -= value;
			}
		}
		private void FireZyskiCWUChangedEvent(EventArgs e)
		{
			if (this.zyskiCWUChanged != null)
				this.zyskiCWUChanged(this, e);
		}
		#endregion
		#endregion

		#region Zyski ciepła od urządzeń gotujących

		#region Zmienne
		private bool zyskiGotowanie = ZyskiGotowanie_DOMYSLNA;
		#endregion

		#region Funkcje
		public bool ZyskiGotowanie
		{
			get { return this.zyskiGotowanie; }
			set { this.zyskiGotowanie = value; FireZyskiGotowanieChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void ZyskiGotowanieDelegate(object sender, EventArgs e);
		private ZyskiGotowanieDelegate zyskiGotowanieChanged;

		public event ZyskiGotowanieDelegate ZyskiGotowanieChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.zyskiGotowanieChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.zyskiGotowanieChanged -= value;
			}
		}
		private void FireZyskiGotowanieChangedEvent(EventArgs e)
		{
			if (this.zyskiGotowanieChanged != null)
				this.zyskiGotowanieChanged(this, e);
		}
		#endregion
		#endregion

		#region zyski ciepła od oświetlenia

		#region Zmienne
		private bool zyskiOswietlenie = ZyskiOswietlenie_DOMYSLNA;
		#endregion

		#region Funkcje
		public bool ZyskiOswietlenie
		{
			get { return this.zyskiOswietlenie; }
			set { this.zyskiOswietlenie = value; FireZyskiOswietlenieChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void ZyskiOswietlenieDelegate(object sender, EventArgs e);
		private ZyskiOswietlenieDelegate zyskiOswietlenieChanged;

		public event ZyskiOswietlenieDelegate ZyskiOswietlenieChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.zyskiOswietlenieChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.zyskiOswietlenieChanged -= value;
			}
		}
		private void FireZyskiOswietlenieChangedEvent(EventArgs e)
		{
			if (this.zyskiOswietlenieChanged != null)
				this.zyskiOswietlenieChanged(this, e);
		}
		#endregion
		#endregion

		#region Zyski ciepła od urządzeń elektrycznych

		#region Zmienne
		private bool zyskiUrzadzeniaElektr = ZyskiUrzadzeniaElektr_DOMYSLNA;
		#endregion

		#region Funkcje
		public bool ZyskiUrzadzeniaElektr
		{
			get { return this.zyskiUrzadzeniaElektr; }
			set { this.zyskiUrzadzeniaElektr = value; FireZyskiUrzadzeniaElektrChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void ZyskiUrzadzeniaElektrDelegate(object sender, EventArgs e);
		private ZyskiUrzadzeniaElektrDelegate zyskiUrzadzeniaElektrChanged;

		public event ZyskiUrzadzeniaElektrDelegate ZyskiUrzadzeniaElektrChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.zyskiUrzadzeniaElektrChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.zyskiUrzadzeniaElektrChanged -= value;
			}
		}
		private void FireZyskiUrzadzeniaElektrChangedEvent(EventArgs e)
		{
			if (this.zyskiUrzadzeniaElektrChanged != null)
				this.zyskiUrzadzeniaElektrChanged(this, e);
		}
		#endregion
		#endregion

		#region Źródła zysków ciepła

		#region Zmienne
		/// <summary>
		/// Gain sources, edited by the same index-based mutators as the other lists;
		/// OdswiezZrodlaZyskowCiepla raises its event on demand.
		/// </summary>
		private List<ZrodloZyskow> zrodlaZyskowCiepla = new List<ZrodloZyskow>();
		#endregion

		#region Funkcje
		/// <summary>
		/// Replacing the list here raises no event.
		/// </summary>
		public List<ZrodloZyskow> ZrodlaZyskowCiepla
		{
			get { return this.zrodlaZyskowCiepla; }
			set { this.zrodlaZyskowCiepla = value; }
		}
		public void DodajZrodloZyskow(ZrodloZyskow zrodlo)
		{
			this.zrodlaZyskowCiepla.Add(zrodlo);
			FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
		}
		public void UsunZrodloZyskow(int indeks)
		{
			if (indeks >= 0 && indeks < this.zrodlaZyskowCiepla.Count)
			{
				this.zrodlaZyskowCiepla.RemoveAt(indeks);
				FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
			}
		}
		/// <summary>
		/// Moves a gain source up under the same 1 to Count-1 rule.
		/// </summary>
		public bool PrzesunZrodloZyskowWgore(int indeks)
		{
			if (indeks >= 1 && indeks < this.zrodlaZyskowCiepla.Count)
			{
				ZrodloZyskow temp = this.zrodlaZyskowCiepla[indeks - 1];
				this.zrodlaZyskowCiepla[indeks - 1] = this.zrodlaZyskowCiepla[indeks];
				this.zrodlaZyskowCiepla[indeks] = temp;
				FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		public bool PrzesunZrodloZyskowWdol(int indeks)
		{
			if (indeks >= 0 && indeks < this.zrodlaZyskowCiepla.Count - 1)
			{
				ZrodloZyskow temp = this.zrodlaZyskowCiepla[indeks + 1];
				this.zrodlaZyskowCiepla[indeks + 1] = this.zrodlaZyskowCiepla[indeks];
				this.zrodlaZyskowCiepla[indeks] = temp;
				FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		/// <summary>
		/// No range check; an invalid index throws from RemoveAt.
		/// </summary>
		public void PodmienZrodloZyskow(int indeks, ZrodloZyskow zrodlo)
		{
			this.zrodlaZyskowCiepla.RemoveAt(indeks);
			this.zrodlaZyskowCiepla.Insert(indeks, zrodlo);
			FireZrodlaZyskowCieplaChangedEvent(EventArgs.Empty);
		}
		#endregion

		#region Zdarzenia
		public delegate void ZrodlaZyskowCieplaDelegate(object sender, EventArgs e);
		private ZrodlaZyskowCieplaDelegate zrodlaZyskowCieplaChanged;

		public event ZrodlaZyskowCieplaDelegate ZrodlaZyskowCieplaChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.zrodlaZyskowCieplaChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.zrodlaZyskowCieplaChanged -= value;
			}
		}
		private void FireZrodlaZyskowCieplaChangedEvent(EventArgs e)
		{
			if (this.zrodlaZyskowCieplaChanged != null)
				this.zrodlaZyskowCieplaChanged(this, e);
		}
		#endregion
		#endregion

		#region Czy parametry oświetlenia wspólne dla lokalu

		#region Zmienne
		private bool czyParametryOswietleniaWspolneDlaLokalu = CzyParametryOswietleniaWspolneDlaLokalu_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// True by default, which turns off the room-level lighting checks in SprawdzNieogrzewane.
		/// </summary>
		public bool CzyParametryOswietleniaWspolneDlaLokalu
		{
			get { return this.czyParametryOswietleniaWspolneDlaLokalu; }
			set { this.czyParametryOswietleniaWspolneDlaLokalu = value; FireCzyParametryOswietleniaWspolneDlaLokaluChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void CzyParametryOswietleniaWspolneDlaLokaluDelegate(object sender, EventArgs e);
		private CzyParametryOswietleniaWspolneDlaLokaluDelegate czyParametryOswietleniaWspolneDlaLokaluChanged;

		public event CzyParametryOswietleniaWspolneDlaLokaluDelegate CzyParametryOswietleniaWspolneDlaLokaluChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.czyParametryOswietleniaWspolneDlaLokaluChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.czyParametryOswietleniaWspolneDlaLokaluChanged -= value;
			}
		}
		private void FireCzyParametryOswietleniaWspolneDlaLokaluChangedEvent(EventArgs e)
		{
			if (this.czyParametryOswietleniaWspolneDlaLokaluChanged != null)
				this.czyParametryOswietleniaWspolneDlaLokaluChanged(this, e);
		}
		#endregion
		#endregion

		#region Czy parametry oświetlenia wyłącznie na potrzeby wyznaczania zysków ciepła

		#region Zmienne
		private bool czyParametryOswietleniaZzyskow = CzyParametryOswietleniaZzyskow_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// When true the lighting checks are skipped as well; both flags must be false for power
		/// and usage times to be required.
		/// </summary>
		public bool CzyParametryOswietleniaZzyskow
		{
			get { return this.czyParametryOswietleniaZzyskow; }
			set { this.czyParametryOswietleniaZzyskow = value; FireCzyParametryOswietleniaZzyskowChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia

		public delegate void CzyParametryOswietleniaZzyskowDelegate(object sender, EventArgs e);
		private CzyParametryOswietleniaZzyskowDelegate czyParametryOswietleniaZzyskowChanged;

		public event CzyParametryOswietleniaZzyskowDelegate CzyParametryOswietleniaZzyskowChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.czyParametryOswietleniaZzyskowChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.czyParametryOswietleniaZzyskowChanged -= value;
			}
		}
		private void FireCzyParametryOswietleniaZzyskowChangedEvent(EventArgs e)
		{
			if (this.czyParametryOswietleniaZzyskowChanged != null)
				this.czyParametryOswietleniaZzyskowChanged(this, e);
		}
		#endregion
		#endregion

		#region moc jednostkowa opraw oświetlenia podstawowego wbudowanego

		#region Zmienne
		private string mocOswietlenia_PN = MocOswietlenia_PN_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parsed unit power, MinValue when empty, so 0 is accepted as an entered value.
		/// </summary>
		public decimal MocOswietlenia_PN_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(mocOswietlenia_PN, out result)) return result;
				else return mocOswietlenia_PN_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Non-negative validation shared with the other numeric text fields.
		/// </summary>
		public string MocOswietlenia_PN
		{
			get { return this.mocOswietlenia_PN; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.mocOswietlenia_PN = value;
					}
				}
				else this.mocOswietlenia_PN = string.Empty;
				FireMocOswietlenia_PNChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void MocOswietlenia_PNDelegate(object sender, EventArgs e);
		private MocOswietlenia_PNDelegate mocOswietlenia_PNChanged;

		public event MocOswietlenia_PNDelegate MocOswietlenia_PNChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.mocOswietlenia_PNChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.mocOswietlenia_PNChanged -= value;
			}
		}
		private void FireMocOswietlenia_PNChangedEvent(EventArgs e)
		{
			if (this.mocOswietlenia_PNChanged != null)
				this.mocOswietlenia_PNChanged(this, e);
		}
		#endregion
		#endregion

		#region czas użytkowania oświetlenia w ciągu dnia

		#region Zmienne
		private string czasUzytkowanaOswietleniaDzien_tD = CzasUzytkowanaOswietleniaDzien_tD_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parsed daytime usage; MinValue fallback, so 0 hours is a valid entry.
		/// </summary>
		public decimal CzasUzytkowanaOswietleniaDzien_tD_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(czasUzytkowanaOswietleniaDzien_tD, out result)) return result;
				else return czasUzytkowanaOswietleniaDzien_tD_NIEPOPRAWNY;
			}
		}
		public string CzasUzytkowanaOswietleniaDzien_tD
		{
			get { return this.czasUzytkowanaOswietleniaDzien_tD; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.czasUzytkowanaOswietleniaDzien_tD = value;
					}
				}
				else this.czasUzytkowanaOswietleniaDzien_tD = string.Empty;
				FireCzasUzytkowanaOswietleniaDzien_tDChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void CzasUzytkowanaOswietleniaDzien_tDDelegate(object sender, EventArgs e);
		private CzasUzytkowanaOswietleniaDzien_tDDelegate czasUzytkowanaOswietleniaDzien_tDChanged;

		public event CzasUzytkowanaOswietleniaDzien_tDDelegate CzasUzytkowanaOswietleniaDzien_tDChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.czasUzytkowanaOswietleniaDzien_tDChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.czasUzytkowanaOswietleniaDzien_tDChanged -= value;
			}
		}
		private void FireCzasUzytkowanaOswietleniaDzien_tDChangedEvent(EventArgs e)
		{
			if (this.czasUzytkowanaOswietleniaDzien_tDChanged != null)
				this.czasUzytkowanaOswietleniaDzien_tDChanged(this, e);
		}
		#endregion
		#endregion

		#region czas użytkowania oświetlenia w ciągu nocy

		#region Zmienne
		private string czasUzytkowanaOswietleniaNoc_tN = CzasUzytkowanaOswietleniaNoc_tN_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parsed night-time usage with the same MinValue fallback.
		/// </summary>
		public decimal CzasUzytkowanaOswietleniaNoc_tN_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(czasUzytkowanaOswietleniaNoc_tN, out result)) return result;
				else return czasUzytkowanaOswietleniaNoc_tN_NIEPOPRAWNY;
			}
		}
		public string CzasUzytkowanaOswietleniaNoc_tN
		{
			get { return this.czasUzytkowanaOswietleniaNoc_tN; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.czasUzytkowanaOswietleniaNoc_tN = value;
					}
				}
				else this.czasUzytkowanaOswietleniaNoc_tN = string.Empty;
				FireCzasUzytkowanaOswietleniaNoc_tNChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void CzasUzytkowanaOswietleniaNoc_tNDelegate(object sender, EventArgs e);
		private CzasUzytkowanaOswietleniaNoc_tNDelegate czasUzytkowanaOswietleniaNoc_tNChanged;

		public event CzasUzytkowanaOswietleniaNoc_tNDelegate CzasUzytkowanaOswietleniaNoc_tNChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.czasUzytkowanaOswietleniaNoc_tNChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.czasUzytkowanaOswietleniaNoc_tNChanged -= value;
			}
		}
		private void FireCzasUzytkowanaOswietleniaNoc_tNChangedEvent(EventArgs e)
		{
			if (this.czasUzytkowanaOswietleniaNoc_tNChanged != null)
				this.czasUzytkowanaOswietleniaNoc_tNChanged(this, e);
		}
		#endregion
		#endregion

		#region współczynnik utrzymania poziomu natężenia oświetlenia

		#region Zmienne
		private decimal wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Plain coefficient, default 1, assigned without any range check.
		/// </summary>
		public decimal WspUtrzymaniaPoziomuNatezeniaOswietlenia_MF
		{
			get { return this.wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF; }
			set { this.wspUtrzymaniaPoziomuNatezeniaOswietlenia_MF = value; FireWspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFDelegate(object sender, EventArgs e);
		private WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFDelegate wspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged;

		public event WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFDelegate WspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.wspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.wspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged -= value;
			}
		}
		private void FireWspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChangedEvent(EventArgs e)
		{
			if (this.wspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged != null)
				this.wspUtrzymaniaPoziomuNatezeniaOswietlenia_MFChanged(this, e);
		}
		#endregion
		#endregion

		#region współczynnik uwzględniający nieobecność użytkowników w miejscu pracy

		#region Zmienne
		private decimal wspNieobecnoscUzytkownikow_FO = WspNieobecnoscUzytkownikow_FO_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Plain coefficient, default 1, no range check.
		/// </summary>
		public decimal WspNieobecnoscUzytkownikow_FO
		{
			get { return this.wspNieobecnoscUzytkownikow_FO; }
			set { this.wspNieobecnoscUzytkownikow_FO = value; FireWspNieobecnoscUzytkownikow_FOChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void WspNieobecnoscUzytkownikow_FODelegate(object sender, EventArgs e);
		private WspNieobecnoscUzytkownikow_FODelegate wspNieobecnoscUzytkownikow_FOChanged;

		public event WspNieobecnoscUzytkownikow_FODelegate WspNieobecnoscUzytkownikow_FOChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.wspNieobecnoscUzytkownikow_FOChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.wspNieobecnoscUzytkownikow_FOChanged -= value;
			}
		}
		private void FireWspNieobecnoscUzytkownikow_FOChangedEvent(EventArgs e)
		{
			if (this.wspNieobecnoscUzytkownikow_FOChanged != null)
				this.wspNieobecnoscUzytkownikow_FOChanged(this, e);
		}
		#endregion
		#endregion

		#region współczynnik uwzględniający wykorzystanie światła dziennego w oświetleniu

		#region Zmienne
		private decimal wspWykorzystanieSwiatlaDziennego_FD = WspWykorzystanieSwiatlaDziennego_FD_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Plain coefficient, default 1, no range check.
		/// </summary>
		public decimal WspWykorzystanieSwiatlaDziennego_FD
		{
			get { return this.wspWykorzystanieSwiatlaDziennego_FD; }
			set { this.wspWykorzystanieSwiatlaDziennego_FD = value; FireWspWykorzystanieSwiatlaDziennego_FDChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void WspWykorzystanieSwiatlaDziennego_FDDelegate(object sender, EventArgs e);
		private WspWykorzystanieSwiatlaDziennego_FDDelegate wspWykorzystanieSwiatlaDziennego_FDChanged;

		public event WspWykorzystanieSwiatlaDziennego_FDDelegate WspWykorzystanieSwiatlaDziennego_FDChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.wspWykorzystanieSwiatlaDziennego_FDChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.wspWykorzystanieSwiatlaDziennego_FDChanged -= value;
			}
		}
		private void FireWspWykorzystanieSwiatlaDziennego_FDChangedEvent(EventArgs e)
		{
			if (this.wspWykorzystanieSwiatlaDziennego_FDChanged != null)
				this.wspWykorzystanieSwiatlaDziennego_FDChanged(this, e);
		}
		#endregion
		#endregion

		#region krotność wymian do zapotrzebowania na energię

		#region Zmienne
		private string krotnoscWymian = KrotnoscWymian_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parsed exchange rate; MinValue when empty, which Sprawdz(bool, bool) reports as missing
		/// in the natural-ventilation cases it covers.
		/// </summary>
		public decimal KrotnoscWymian_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(krotnoscWymian, out result)) return result;
				else return krotnoscWymian_NIEPOPRAWNY;
			}
		}
		/// <summary>
		/// Non-negative validation; a rate of 0 is stored and gives a zero flow.
		/// </summary>
		public string KrotnoscWymian
		{
			get { return this.krotnoscWymian; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.krotnoscWymian = value;
					}
				}
				else this.krotnoscWymian = string.Empty;
				FireKrotnoscWymianChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void KrotnoscWymianDelegate(object sender, EventArgs e);
		private KrotnoscWymianDelegate krotnoscWymianChanged;

		public event KrotnoscWymianDelegate KrotnoscWymianChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.krotnoscWymianChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.krotnoscWymianChanged -= value;
			}
		}
		private void FireKrotnoscWymianChangedEvent(EventArgs e)
		{
			if (this.krotnoscWymianChanged != null)
				this.krotnoscWymianChanged(this, e);
		}
		#endregion
		#endregion

		#region krotność wymian do projektowego obciążenia cieplnego

		#region Zmienne
		private string krotnoscWymianMoc = KrotnoscWymianMoc_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parsed design-load rate, MinValue when empty.
		/// </summary>
		public decimal KrotnoscWymianMoc_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(krotnoscWymianMoc, out result)) return result;
				else return krotnoscWymianMoc_NIEPOPRAWNY;
			}
		}
		public string KrotnoscWymianMoc
		{
			get { return this.krotnoscWymianMoc; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.krotnoscWymianMoc = value;
					}
				}
				else this.krotnoscWymianMoc = string.Empty;
				FireKrotnoscWymianMocChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void KrotnoscWymianMocDelegate(object sender, EventArgs e);
		private KrotnoscWymianMocDelegate krotnoscWymianMocChanged;

		public event KrotnoscWymianMocDelegate KrotnoscWymianMocChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.krotnoscWymianMocChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.krotnoscWymianMocChanged -= value;
			}
		}
		private void FireKrotnoscWymianMocChangedEvent(EventArgs e)
		{
			if (this.krotnoscWymianMocChanged != null)
				this.krotnoscWymianMocChanged(this, e);
		}
		#endregion
		#endregion

		#region pomieszczenie brudne

		#region Zmienne
		private bool brudne = Brudne_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Plain flag with an event; its effect is in Sprawdz(bool, bool) and
		/// StrumienPowWentylacyjnego.
		/// </summary>
		public bool Brudne
		{
			get { return this.brudne; }
			set { this.brudne = value; FireBrudneChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void BrudneDelegate(object sender, EventArgs e);
		private BrudneDelegate brudneChanged;

		public event BrudneDelegate BrudneChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.brudneChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.brudneChanged -= value;
			}
		}
		private void FireBrudneChangedEvent(EventArgs e)
		{
			if (this.brudneChanged != null)
				this.brudneChanged(this, e);
		}
		#endregion
		#endregion

		#region Rodzaj pomieszczenia brudnego

		#region Zmienne
		private string rodzajBrudnego = RodzajBrudnego_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Free text; required non-empty for dirty residential rooms with natural ventilation.
		/// </summary>
		public string RodzajBrudnego
		{
			get { return this.rodzajBrudnego; }
			set { this.rodzajBrudnego = value; FireRodzajBrudnegoChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void RodzajBrudnegoDelegate(object sender, EventArgs e);
		private RodzajBrudnegoDelegate rodzajBrudnegoChanged;

		public event RodzajBrudnegoDelegate RodzajBrudnegoChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.rodzajBrudnegoChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.rodzajBrudnegoChanged -= value;
			}
		}
		private void FireRodzajBrudnegoChangedEvent(EventArgs e)
		{
			if (this.rodzajBrudnegoChanged != null)
				this.rodzajBrudnegoChanged(this, e);
		}
		#endregion
		#endregion

		#region wymagana wymiana pomieszczenia brudnego

		#region Zmienne
		private string wymaganaWymianaBrudnego = WymaganaWymianaBrudnego_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Returned as the whole flow by StrumienPowWentylacyjnego for dirty rooms, not multiplied
		/// by the volume; 0 when empty.
		/// </summary>
		public decimal WymaganaWymianaBrudnego_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(wymaganaWymianaBrudnego, out result)) return result;
				else return wymaganaWymianaBrudnego_NIEPOPRAWNY;
			}
		}
		public string WymaganaWymianaBrudnego
		{
			get { return this.wymaganaWymianaBrudnego; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.wymaganaWymianaBrudnego = value;
					}
				}
				else this.wymaganaWymianaBrudnego = string.Empty;
				FireWymaganaWymianaBrudnegoChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void WymaganaWymianaBrudnegoDelegate(object sender, EventArgs e);
		private WymaganaWymianaBrudnegoDelegate wymaganaWymianaBrudnegoChanged;

		public event WymaganaWymianaBrudnegoDelegate WymaganaWymianaBrudnegoChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.wymaganaWymianaBrudnegoChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.wymaganaWymianaBrudnegoChanged -= value;
			}
		}
		private void FireWymaganaWymianaBrudnegoChangedEvent(EventArgs e)
		{
			if (this.wymaganaWymianaBrudnegoChanged != null)
				this.wymaganaWymianaBrudnegoChanged(this, e);
		}
		#endregion
		#endregion

		#region licz z wymiany na osobę

		#region Zmienne
		private bool liczZwymianyNaOsobe = LiczZwymianyNaOsobe_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Plain flag with an event; it only matters for non-residential rooms with natural
		/// ventilation.
		/// </summary>
		public bool LiczZwymianyNaOsobe
		{
			get { return this.liczZwymianyNaOsobe; }
			set { this.liczZwymianyNaOsobe = value; FireLiczZwymianyNaOsobeChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void LiczZwymianyNaOsobeDelegate(object sender, EventArgs e);
		private LiczZwymianyNaOsobeDelegate liczZwymianyNaOsobeChanged;

		public event LiczZwymianyNaOsobeDelegate LiczZwymianyNaOsobeChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.liczZwymianyNaOsobeChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.liczZwymianyNaOsobeChanged -= value;
			}
		}
		private void FireLiczZwymianyNaOsobeChangedEvent(EventArgs e)
		{
			if (this.liczZwymianyNaOsobeChanged != null)
				this.liczZwymianyNaOsobeChanged(this, e);
		}
		#endregion
		#endregion

		#region wymiana na osobę

		#region Zmienne
		private string wymianaNaOsobe = WymianaNaOsobe_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Per-person exchange multiplied by LiczbaOsob; 0 fallback, so a zero entry is treated as
		/// missing.
		/// </summary>
		public decimal WymianaNaOsobe_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(wymianaNaOsobe, out result)) return result;
				else return wymianaNaOsobe_NIEPOPRAWNY;
			}
		}
		public string WymianaNaOsobe
		{
			get { return this.wymianaNaOsobe; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.wymianaNaOsobe = value;
					}
				}
				else this.wymianaNaOsobe = string.Empty;
				FireWymianaNaOsobeChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void WymianaNaOsobeDelegate(object sender, EventArgs e);
		private WymianaNaOsobeDelegate wymianaNaOsobeChanged;

		public event WymianaNaOsobeDelegate WymianaNaOsobeChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.wymianaNaOsobeChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.wymianaNaOsobeChanged -= value;
			}
		}
		private void FireWymianaNaOsobeChangedEvent(EventArgs e)
		{
			if (this.wymianaNaOsobeChanged != null)
				this.wymianaNaOsobeChanged(this, e);
		}
		#endregion
		#endregion

		#region liczba osób

		#region Zmienne
		private decimal liczbaOsob = LiczbaOsob_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Unvalidated decimal; the setter stores zero or negative counts as given.
		/// </summary>
		public decimal LiczbaOsob
		{
			get { return this.liczbaOsob; }
			set { this.liczbaOsob = value; FireLiczbaOsobChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void LiczbaOsobDelegate(object sender, EventArgs e);
		private LiczbaOsobDelegate liczbaOsobChanged;

		public event LiczbaOsobDelegate LiczbaOsobChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.liczbaOsobChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.liczbaOsobChanged -= value;
			}
		}
		private void FireLiczbaOsobChangedEvent(EventArgs e)
		{
			if (this.liczbaOsobChanged != null)
				this.liczbaOsobChanged(this, e);
		}
		#endregion
		#endregion

		#region strumień powietrza wywiewanego mechanicznie

		#region Zmienne
		private string strumienPowWywiewMech = StrumienPowWywiewMech_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parsed exhaust flow, MinValue when empty so Math.Max in StrumienPowWentylacyjnego passes
		/// over it.
		/// </summary>
		public decimal StrumienPowWywiewMech_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(strumienPowWywiewMech, out result)) return result;
				else return strumienPowWywiewMech_NIEPOPRAWNY;
			}
		}
		public string StrumienPowWywiewMech
		{
			get { return this.strumienPowWywiewMech; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.strumienPowWywiewMech = value;
					}
				}
				else this.strumienPowWywiewMech = string.Empty;
				FireStrumienPowWywiewMechChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void StrumienPowWywiewMechDelegate(object sender, EventArgs e);
		private StrumienPowWywiewMechDelegate strumienPowWywiewMechChanged;

		public event StrumienPowWywiewMechDelegate StrumienPowWywiewMechChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.strumienPowWywiewMechChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.strumienPowWywiewMechChanged -= value;
			}
		}
		private void FireStrumienPowWywiewMechChangedEvent(EventArgs e)
		{
			if (this.strumienPowWywiewMechChanged != null)
				this.strumienPowWywiewMechChanged(this, e);
		}
		#endregion
		#endregion

		#region strumień powietrza nawiewanego mechanicznie

		#region Zmienne
		private string strumienPowNawiewMech = StrumienPowNawiewMech_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Parsed supply flow, with the same MinValue fallback.
		/// </summary>
		public decimal StrumienPowNawiewMech_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(strumienPowNawiewMech, out result)) return result;
				else return strumienPowNawiewMech_NIEPOPRAWNY;
			}
		}
		public string StrumienPowNawiewMech
		{
			get { return this.strumienPowNawiewMech; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.strumienPowNawiewMech = value;
					}
				}
				else this.strumienPowNawiewMech = string.Empty;
				FireStrumienPowNawiewMechChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void StrumienPowNawiewMechDelegate(object sender, EventArgs e);
		private StrumienPowNawiewMechDelegate strumienPowNawiewMechChanged;

		public event StrumienPowNawiewMechDelegate StrumienPowNawiewMechChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.strumienPowNawiewMechChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.strumienPowNawiewMechChanged -= value;
			}
		}
		private void FireStrumienPowNawiewMechChangedEvent(EventArgs e)
		{
			if (this.strumienPowNawiewMechChanged != null)
				this.strumienPowNawiewMechChanged(this, e);
		}
		#endregion
		#endregion

		#region Obecność urządzeń do odzysku ciepła

		#region Zmienne
		private bool obecnoscUrzadzenDoOdzyskuCiepla = ObecnoscUrzadzenDoOdzyskuCiepla_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Plain flag with an event; no method in this class branches on it.
		/// </summary>
		public bool ObecnoscUrzadzenDoOdzyskuCiepla
		{
			get { return this.obecnoscUrzadzenDoOdzyskuCiepla; }
			set { this.obecnoscUrzadzenDoOdzyskuCiepla = value; FireObecnoscUrzadzenDoOdzyskuCieplaChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void ObecnoscUrzadzenDoOdzyskuCieplaDelegate(object sender, EventArgs e);
		private ObecnoscUrzadzenDoOdzyskuCieplaDelegate obecnoscUrzadzenDoOdzyskuCieplaChanged;

		public event ObecnoscUrzadzenDoOdzyskuCieplaDelegate ObecnoscUrzadzenDoOdzyskuCieplaChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.obecnoscUrzadzenDoOdzyskuCieplaChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.obecnoscUrzadzenDoOdzyskuCieplaChanged -= value;
			}
		}
		private void FireObecnoscUrzadzenDoOdzyskuCieplaChangedEvent(EventArgs e)
		{
			if (this.obecnoscUrzadzenDoOdzyskuCieplaChanged != null)
				this.obecnoscUrzadzenDoOdzyskuCieplaChanged(this, e);
		}
		#endregion
		#endregion

		#region średnioroczna skuteczność wymiennika do odzysku ciepła z powietrza wywiewanego

		#region Zmienne
		private decimal skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew = SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Stored as given; the setter enforces no range.
		/// </summary>
		public decimal SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew
		{
			get { return this.skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew; }
			set { this.skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiew = value; FireSkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewDelegate(object sender, EventArgs e);
		private SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewDelegate skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged;

		public event SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewDelegate SkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged -= value;
			}
		}
		private void FireSkutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChangedEvent(EventArgs e)
		{
			if (this.skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged != null)
				this.skutecznoscWymiennikaDoOdzyskuCieplaZpowWywiewChanged(this, e);
		}
		#endregion
		#endregion

		#region temperaturowa skuteczność wymiennika do odzysku ciepła z powietrza wywiewanego

		#region Zmienne
		private decimal skutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew = SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Stored as given; the setter enforces no range.
		/// </summary>
		public decimal SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew
		{
			get { return this.skutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew; }
			set { this.skutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew = value; FireSkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewDelegate(object sender, EventArgs e);
		private SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewDelegate skutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged;

		public event SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewDelegate SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.skutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.skutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged -= value;
			}
		}
		private void FireSkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChangedEvent(EventArgs e)
		{
			if (this.skutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged != null)
				this.skutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiewChanged(this, e);
		}
		#endregion
		#endregion

		#region skuteczność gruntowego powietrznego wymiennika ciepła

		#region Zmienne
		private decimal skutecznoscGruntowegoPowWymCiepla = SkutecznoscGruntowegoPowWymCiepla_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Stored as given; the setter enforces no range.
		/// </summary>
		public decimal SkutecznoscGruntowegoPowWymCiepla
		{
			get { return this.skutecznoscGruntowegoPowWymCiepla; }
			set { this.skutecznoscGruntowegoPowWymCiepla = value; FireSkutecznoscGruntowegoPowWymCieplaChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void SkutecznoscGruntowegoPowWymCieplaDelegate(object sender, EventArgs e);
		private SkutecznoscGruntowegoPowWymCieplaDelegate skutecznoscGruntowegoPowWymCieplaChanged;

		public event SkutecznoscGruntowegoPowWymCieplaDelegate SkutecznoscGruntowegoPowWymCieplaChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.skutecznoscGruntowegoPowWymCieplaChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.skutecznoscGruntowegoPowWymCieplaChanged -= value;
			}
		}
		private void FireSkutecznoscGruntowegoPowWymCieplaChangedEvent(EventArgs e)
		{
			if (this.skutecznoscGruntowegoPowWymCieplaChanged != null)
				this.skutecznoscGruntowegoPowWymCieplaChanged(this, e);
		}
		#endregion
		#endregion

		#region udział czasu włączenia wentylatorów

		#region Zmienne
		private string udzialCzasuWlaczeniaWentylatorow = UdzialCzasuWlaczeniaWentylatorow_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// 0 fallback, so a share of 0 counts as missing in Sprawdz(bool, bool) for the periodic
		/// type.
		/// </summary>
		public decimal UdzialCzasuWlaczeniaWentylatorow_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(udzialCzasuWlaczeniaWentylatorow, out result)) return result;
				else return udzialCzasuWlaczeniaWentylatorow_NIEPOPRAWNY;
			}
		}
		public string UdzialCzasuWlaczeniaWentylatorow
		{
			get { return this.udzialCzasuWlaczeniaWentylatorow; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.udzialCzasuWlaczeniaWentylatorow = value;
					}
				}
				else this.udzialCzasuWlaczeniaWentylatorow = string.Empty;
				FireUdzialCzasuWlaczeniaWentylatorowChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void UdzialCzasuWlaczeniaWentylatorowDelegate(object sender, EventArgs e);
		private UdzialCzasuWlaczeniaWentylatorowDelegate udzialCzasuWlaczeniaWentylatorowChanged;

		public event UdzialCzasuWlaczeniaWentylatorowDelegate UdzialCzasuWlaczeniaWentylatorowChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.udzialCzasuWlaczeniaWentylatorowChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.udzialCzasuWlaczeniaWentylatorowChanged -= value;
			}
		}
		private void FireUdzialCzasuWlaczeniaWentylatorowChangedEvent(EventArgs e)
		{
			if (this.udzialCzasuWlaczeniaWentylatorowChanged != null)
				this.udzialCzasuWlaczeniaWentylatorowChanged(this, e);
		}
		#endregion
		#endregion

		#region strumień powietrza wentylacji kanałowej przy wyłączonych wentylatorach

		#region Zmienne
		private string strumienPowPrzezKanaly = StrumienPowPrzezKanaly_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// MinValue fallback, so an entered duct flow of 0 is valid.
		/// </summary>
		public decimal StrumienPowPrzezKanaly_NUM
		{
			get
			{
				decimal result;
				if (decimal.TryParse(strumienPowPrzezKanaly, out result)) return result;
				else return strumienPowPrzezKanaly_NIEPOPRAWNY;
			}
		}
		public string StrumienPowPrzezKanaly
		{
			get { return this.strumienPowPrzezKanaly; }
			set
			{
				if (value.Length > 0)
				{
					decimal result;
					if (decimal.TryParse(value, out result))
					{
						if (result >= 0) this.strumienPowPrzezKanaly = value;
					}
				}
				else this.strumienPowPrzezKanaly = string.Empty;
				FireStrumienPowPrzezKanalyChangedEvent(EventArgs.Empty);
			}
		}
		#endregion

		#region Zdarzenia
		public delegate void StrumienPowPrzezKanalyDelegate(object sender, EventArgs e);
		private StrumienPowPrzezKanalyDelegate strumienPowPrzezKanalyChanged;

		public event StrumienPowPrzezKanalyDelegate StrumienPowPrzezKanalyChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.strumienPowPrzezKanalyChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.strumienPowPrzezKanalyChanged -= value;
			}
		}
		private void FireStrumienPowPrzezKanalyChangedEvent(EventArgs e)
		{
			if (this.strumienPowPrzezKanalyChanged != null)
				this.strumienPowPrzezKanalyChanged(this, e);
		}
		#endregion
		#endregion

		#region Indywidualne źródła ciepła na wentylację

		#region Zmienne
		private bool indywidualneZrodlaCieplaNaWent = IndywidualneZrodlaCieplaNaWent_DOMYSLNA;
		#endregion

		#region Funkcje
		/// <summary>
		/// Selects the room's own ventilation sources (true) or the lokal's (false) in
		/// CzyIdentyczneZrodlaCieplaNaWentylacje.
		/// </summary>
		public bool IndywidualneZrodlaCieplaNaWent
		{
			get { return this.indywidualneZrodlaCieplaNaWent; }
			set { this.indywidualneZrodlaCieplaNaWent = value; FireIndywidualneZrodlaCieplaNaWentChangedEvent(EventArgs.Empty); }
		}
		#endregion

		#region Zdarzenia
		public delegate void IndywidualneZrodlaCieplaNaWentDelegate(object sender, EventArgs e);
		private IndywidualneZrodlaCieplaNaWentDelegate indywidualneZrodlaCieplaNaWentChanged;

		public event IndywidualneZrodlaCieplaNaWentDelegate IndywidualneZrodlaCieplaNaWentChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.indywidualneZrodlaCieplaNaWentChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.indywidualneZrodlaCieplaNaWentChanged -= value;
			}
		}
		private void FireIndywidualneZrodlaCieplaNaWentChangedEvent(EventArgs e)
		{
			if (this.indywidualneZrodlaCieplaNaWentChanged != null)
				this.indywidualneZrodlaCieplaNaWentChanged(this, e);
		}
		#endregion
		#endregion

		#region źródła ciepła na wentylację

		#region Zmienne
		/// <summary>
		/// Ventilation heat sources, created empty and edited through the same mutator family.
		/// </summary>
		private List<ZrodloCieplaNaCOlubWent> zrodlaCieplaNaWent = new List<ZrodloCieplaNaCOlubWent>();
		#endregion

		#region Funkcje
		/// <summary>
		/// Replacing the list raises no event; OdswiezZrodlaCieplaNaWent raises it on demand.
		/// </summary>
		public List<ZrodloCieplaNaCOlubWent> ZrodlaCieplaNaWent
		{
			get { return this.zrodlaCieplaNaWent; }
			set { this.zrodlaCieplaNaWent = value; }
		}
		public void DodajZrodloCieplaNaWent(ZrodloCieplaNaCOlubWent zrodlo)
		{
			this.zrodlaCieplaNaWent.Add(zrodlo);
			FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
		}
		public void UsunZrodloCieplaNaWent(int indeks)
		{
			if (indeks >= 0 && indeks < this.zrodlaCieplaNaWent.Count)
			{
				this.zrodlaCieplaNaWent.RemoveAt(indeks);
				FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
			}
		}
		/// <summary>
		/// Same up-move rule: indexes 1 to Count-1.
		/// </summary>
		public bool PrzesunZrodloCieplaNaWentWgore(int indeks)
		{
			if (indeks >= 1 && indeks < this.zrodlaCieplaNaWent.Count)
			{
				ZrodloCieplaNaCOlubWent temp = this.zrodlaCieplaNaWent[indeks - 1];
				this.zrodlaCieplaNaWent[indeks - 1] = this.zrodlaCieplaNaWent[indeks];
				this.zrodlaCieplaNaWent[indeks] = temp;
				FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		public bool PrzesunZrodloCieplaNaWentWdol(int indeks)
		{
			if (indeks >= 0 && indeks < this.zrodlaCieplaNaWent.Count - 1)
			{
				ZrodloCieplaNaCOlubWent temp = this.zrodlaCieplaNaWent[indeks + 1];
				this.zrodlaCieplaNaWent[indeks + 1] = this.zrodlaCieplaNaWent[indeks];
				this.zrodlaCieplaNaWent[indeks] = temp;
				FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		/// <summary>
		/// No range check; an invalid index throws from RemoveAt.
		/// </summary>
		public void PodmienZrodloCieplaNaWent(int indeks, ZrodloCieplaNaCOlubWent zrodlo)
		{
			this.zrodlaCieplaNaWent.RemoveAt(indeks);
			this.zrodlaCieplaNaWent.Insert(indeks, zrodlo);
			FireZrodlaCieplaNaWentChangedEvent(EventArgs.Empty);
		}
		#endregion

		#region Zdarzenia
		public delegate void ZrodlaCieplaNaWentDelegate(object sender, EventArgs e);
		private ZrodlaCieplaNaWentDelegate zrodlaCieplaNaWentChanged;

		public event ZrodlaCieplaNaWentDelegate ZrodlaCieplaNaWentChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.zrodlaCieplaNaWentChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.zrodlaCieplaNaWentChanged -= value;
			}
		}
		private void FireZrodlaCieplaNaWentChangedEvent(EventArgs e)
		{
			if (this.zrodlaCieplaNaWentChanged != null)
				this.zrodlaCieplaNaWentChanged(this, e);
		}
		#endregion
		#endregion

		#region Przegrody

		#region Zmienne
		/// <summary>
		/// SprawdzNieogrzewane walks this list and each partition's openings to check their linear
		/// bridges.
		/// </summary>
		private List<Przegroda> przegrody = new List<Przegroda>();
		#endregion

		#region Funkcje
		/// <summary>
		/// Replacing the list raises no event, and no Odswiez method covers it apart from
		/// OdswiezWszystkieDane.
		/// </summary>
		public List<Przegroda> Przegrody
		{
			get { return this.przegrody; }
			set { this.przegrody = value; }
		}
		public void DodajPrzegrode(Przegroda przegroda)
		{
			this.przegrody.Add(przegroda);
			FirePrzegrodyChangedEvent(EventArgs.Empty);
		}
		/// <summary>
		/// Out-of-range indexes are ignored without an event.
		/// </summary>
		public void UsunPrzegrode(int indeks)
		{
			if (indeks >= 0 && indeks < this.przegrody.Count)
			{
				this.przegrody.RemoveAt(indeks);
				FirePrzegrodyChangedEvent(EventArgs.Empty);
			}
		}
		public bool PrzesunPrzegrodeWgore(int indeks)
		{
			if (indeks >= 1 && indeks < this.przegrody.Count)
			{
				Przegroda temp = this.przegrody[indeks - 1];
				this.przegrody[indeks - 1] = this.przegrody[indeks];
				this.przegrody[indeks] = temp;
				FirePrzegrodyChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		public bool PrzesunPrzegrodeWdol(int indeks)
		{
			if (indeks >= 0 && indeks < this.przegrody.Count - 1)
			{
				Przegroda temp = this.przegrody[indeks + 1];
				this.przegrody[indeks + 1] = this.przegrody[indeks];
				this.przegrody[indeks] = temp;
				FirePrzegrodyChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		/// <summary>
		/// No range check; an invalid index throws from RemoveAt.
		/// </summary>
		public void PodmienPrzegrode(int indeks, Przegroda przegroda)
		{
			this.przegrody.RemoveAt(indeks);
			this.przegrody.Insert(indeks, przegroda);
			FirePrzegrodyChangedEvent(EventArgs.Empty);
		}
		#endregion

		#region Zdarzenia
		public delegate void PrzegrodyDelegate(object sender, EventArgs e);
		private PrzegrodyDelegate przegrodyChanged;

		public event PrzegrodyDelegate PrzegrodyChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.przegrodyChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.przegrodyChanged -= value;
			}
		}
		private void FirePrzegrodyChangedEvent(EventArgs e)
		{
			if (this.przegrodyChanged != null)
				this.przegrodyChanged(this, e);
		}
		#endregion
		#endregion

		#region Odcinki sieci

		#region Zmienne
		/// <summary>
		/// Network sections, with the same mutator family and event rules as the other lists.
		/// </summary>
		private List<OdcinekSieci> odcinkiSieci = new List<OdcinekSieci>();
		#endregion

		#region Funkcje
		public List<OdcinekSieci> OdcinkiSieci
		{
			get { return this.odcinkiSieci; }
			set { this.odcinkiSieci = value; }
		}
		public void DodajOdcinekSieci(OdcinekSieci odcinek)
		{
			this.odcinkiSieci.Add(odcinek);
			FireOdcinkiSieciChangedEvent(EventArgs.Empty);
		}
		public void UsunOdcinekSieci(int indeks)
		{
			if (indeks >= 0 && indeks < this.odcinkiSieci.Count)
			{
				this.odcinkiSieci.RemoveAt(indeks);
				FireOdcinkiSieciChangedEvent(EventArgs.Empty);
			}
		}
		public bool PrzesunOdcinekSieciWgore(int indeks)
		{
			if (indeks >= 1 && indeks < this.odcinkiSieci.Count)
			{
				OdcinekSieci temp = this.odcinkiSieci[indeks - 1];
				this.odcinkiSieci[indeks - 1] = this.odcinkiSieci[indeks];
				this.odcinkiSieci[indeks] = temp;
				FireOdcinkiSieciChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		public bool PrzesunOdcinekSieciWdol(int indeks)
		{
			if (indeks >= 0 && indeks < this.odcinkiSieci.Count - 1)
			{
				OdcinekSieci temp = this.odcinkiSieci[indeks + 1];
				this.odcinkiSieci[indeks + 1] = this.odcinkiSieci[indeks];
				this.odcinkiSieci[indeks] = temp;
				FireOdcinkiSieciChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		/// <summary>
		/// No range check; an invalid index throws from RemoveAt.
		/// </summary>
		public void PodmienOdcinekSieci(int indeks, OdcinekSieci odcinek)
		{
			this.odcinkiSieci.RemoveAt(indeks);
			this.odcinkiSieci.Insert(indeks, odcinek);
			FireOdcinkiSieciChangedEvent(EventArgs.Empty);
		}
		#endregion

		#region Zdarzenia
		public delegate void OdcinkiSieciDelegate(object sender, EventArgs e);
		private OdcinkiSieciDelegate odcinkiSieciChanged;

		public event OdcinkiSieciDelegate OdcinkiSieciChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.odcinkiSieciChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.odcinkiSieciChanged -= value;
			}
		}
		private void FireOdcinkiSieciChangedEvent(EventArgs e)
		{
			if (this.odcinkiSieciChanged != null)
				this.odcinkiSieciChanged(this, e);
		}
		#endregion
		#endregion

		#region Elementy pojemnościowe

		#region Zmienne
		/// <summary>
		/// Capacity elements, with the same mutator family and event rules as the other lists.
		/// </summary>
		private List<ElementPojemnosciowy> elementyPojemnosciowe = new List<ElementPojemnosciowy>();
		#endregion

		#region Funkcje
		public List<ElementPojemnosciowy> ElementyPojemnosciowe
		{
			get { return this.elementyPojemnosciowe; }
			set { this.elementyPojemnosciowe = value; }
		}
		public void DodajElementPojemnosciowy(ElementPojemnosciowy element)
		{
			this.elementyPojemnosciowe.Add(element);
			FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
		}
		public void UsunElementPojemnosciowy(int indeks)
		{
			if (indeks >= 0 && indeks < this.elementyPojemnosciowe.Count)
			{
				this.elementyPojemnosciowe.RemoveAt(indeks);
				FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
			}
		}
		public bool PrzesunElementPojemnosciowyWgore(int indeks)
		{
			if (indeks >= 1 && indeks < this.elementyPojemnosciowe.Count)
			{
				ElementPojemnosciowy temp = this.elementyPojemnosciowe[indeks - 1];
				this.elementyPojemnosciowe[indeks - 1] = this.elementyPojemnosciowe[indeks];
				this.elementyPojemnosciowe[indeks] = temp;
				FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		public bool PrzesunElementPojemnosciowyWdol(int indeks)
		{
			if (indeks >= 0 && indeks < this.elementyPojemnosciowe.Count - 1)
			{
				ElementPojemnosciowy temp = this.elementyPojemnosciowe[indeks + 1];
				this.elementyPojemnosciowe[indeks + 1] = this.elementyPojemnosciowe[indeks];
				this.elementyPojemnosciowe[indeks] = temp;
				FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
				return true;
			}
			return false;
		}
		/// <summary>
		/// No range check; an invalid index throws from RemoveAt.
		/// </summary>
		public void PodmienElementPojemnosciowy(int indeks, ElementPojemnosciowy element)
		{
			this.elementyPojemnosciowe.RemoveAt(indeks);
			this.elementyPojemnosciowe.Insert(indeks, element);
			FireElementyPojemnoscioweChangedEvent(EventArgs.Empty);
		}
		#endregion

		#region Zdarzenia
		public delegate void ElementyPojemnoscioweDelegate(object sender, EventArgs e);
		private ElementyPojemnoscioweDelegate elementyPojemnoscioweChanged;

		public event ElementyPojemnoscioweDelegate ElementyPojemnoscioweChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.elementyPojemnoscioweChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.elementyPojemnoscioweChanged -= value;
			}
		}
		private void FireElementyPojemnoscioweChangedEvent(EventArgs e)
		{
			if (this.elementyPojemnoscioweChanged != null)
				this.elementyPojemnoscioweChanged(this, e);
		}
		#endregion
		#endregion
		#endregion

		#region Wyniki

		public WynikiCieplo wynikiCieplo = null;

		public WynikiWentylacja wynikiWentylacja = null;

		public WynikiMocCO_Pomieszczenie wynikiMocCO = null;

		public WynikiNieogrz wynikiNieogrz = null;

		#endregion


		#region Inne metody

		/// <summary>
		/// Tells whether this room and pomieszczenie draw heat from the same CO sources with the
		/// same monthly heating breaks. Each side's effective list is its own when its individual
		/// flag is set, otherwise lokal.ZrodlaCieplaNaCO, so two rooms both on the lokal list
		/// compare equal on sources. Sources must match position by position through
		/// CzyIdentyczny_PodzialNaStrefy, so the same sources in a different order give false.
		/// Copying into local lists leaves the rooms' own lists untouched.
		/// </summary>
		internal bool CzyIdentyczneZrodlaCieplaNaCO(Pomieszczenie pomieszczenie, Lokal lokal)
		{
			List<ZrodloCieplaNaCOlubWent> listaZrodelPomieszczenia = new List<ZrodloCieplaNaCOlubWent>();
			List<ZrodloCieplaNaCOlubWent> listaZrodelPomieszczeniaInne = new List<ZrodloCieplaNaCOlubWent>();

			ZrodloCieplaNaCOlubWent zrodlo;

			if (this.IndywidualneZrodlaCieplaNaCO)
			{
				foreach (ZrodloCieplaNaCOlubWent iterZrodlo in this.ZrodlaCieplaNaCO)
				{
					zrodlo = iterZrodlo;
					listaZrodelPomieszczenia.Add(zrodlo);
				}
			}
			else
			{
				foreach (ZrodloCieplaNaCOlubWent iterZrodlo in lokal.ZrodlaCieplaNaCO)
				{
					zrodlo = iterZrodlo;
					listaZrodelPomieszczenia.Add(zrodlo);
				}
			}

			if (pomieszczenie.IndywidualneZrodlaCieplaNaCO)
			{
				foreach (ZrodloCieplaNaCOlubWent iterZrodlo in pomieszczenie.ZrodlaCieplaNaCO)
				{
					zrodlo = iterZrodlo;
					listaZrodelPomieszczeniaInne.Add(zrodlo);
				}
			}
			else
			{
				foreach (ZrodloCieplaNaCOlubWent iterZrodlo in lokal.ZrodlaCieplaNaCO)
				{
					zrodlo = iterZrodlo;
					listaZrodelPomieszczeniaInne.Add(zrodlo);
				}
			}


			// Different counts settle it at once; this also covers one side empty and the other
			// not.
			if (listaZrodelPomieszczenia.Count != listaZrodelPomieszczeniaInne.Count) return false;

			// Pairs are compared by index, first mismatch returns false.
			for (int i = 0; i < listaZrodelPomieszczenia.Count; i++)
			{
				if (!listaZrodelPomieszczenia[i].CzyIdentyczny_PodzialNaStrefy(listaZrodelPomieszczeniaInne[i])) return false;
			}

			// Months run 1 to 12 here and map to slots 0 to 11. Example: month 3 with null on this
			// room and two breaks on the other returns false; both null continues; both non-empty
			// defers to CzyIdentyczny of the break object.
			for (int m = 1; m <= 12; m++)
			{
				// sprawdzenie czy w tym miesiącu nie ma przerwy w ogrzewaniu i w porównywanym pomieszczeniu jest i na odwrót
				if ((CzyBrakPrzerw(this.PrzerwyWogrzewaniu[m - 1])) && !(CzyBrakPrzerw(pomieszczenie.PrzerwyWogrzewaniu[m - 1]))) return false;
				if (!(CzyBrakPrzerw(this.PrzerwyWogrzewaniu[m - 1])) && (CzyBrakPrzerw(pomieszczenie.PrzerwyWogrzewaniu[m - 1]))) return false;

				// w przypadku gdy w danym miesiącu w obu pomieszczeniach nie ma przerw to przechodzimy do innego miesiąca
				if (CzyBrakPrzerw(this.PrzerwyWogrzewaniu[m - 1]) && CzyBrakPrzerw(pomieszczenie.PrzerwyWogrzewaniu[m - 1])) continue;

				// w przypadku gdy w danym miesiącu w obu pomieszczeniach jest przerwa i nie są one identyczne to pomieszczenia nie są identyczne
				if (!this.PrzerwyWogrzewaniu[m - 1].CzyIdentyczny(pomieszczenie.PrzerwyWogrzewaniu[m - 1])) return false;
			}

			// All sources and all twelve months agreed.
			return true;
		}

		/// <summary>
		/// A month has no breaks when its slot is null or holds an empty Przerwy collection; both
		/// are treated alike, so an unset month equals a cleared one.
		/// </summary>
		private bool CzyBrakPrzerw(PrzerwyWregulowaniuTemperatury przerwa)
		{
			if (przerwa == null || przerwa.Przerwy.Count == 0) return true;
			else return false;
		}

		/// <summary>
		/// True as soon as any of the twelve heating slots holds at least one break; Sprawdz(bool,
		/// bool) uses it to decide whether CzasNagrzewaniaCO is required.
		/// </summary>
		internal bool CzySaPrzerwyWogrzewaniu()
		{
			for (int m = 0; m < 12; m++)
			{
				if (!CzyBrakPrzerw(this.PrzerwyWogrzewaniu[m])) return true;
			}
			return false;
		}


		/// <summary>
		/// Compares cooling sources the same way as the CO version, but with each room's own
		/// ZrodlaChlodu and no lokal fallback, then compares the twelve cooling break slots month
		/// by month with the same four-case rule.
		/// </summary>
		internal bool CzyIdentyczneZrodlaChlodu(Pomieszczenie pomieszczenie, Lokal lokal)
		{
			List<ZrodloChlodu> listaZrodelPomieszczenia = new List<ZrodloChlodu>();
			List<ZrodloChlodu> listaZrodelPomieszczeniaInne = new List<ZrodloChlodu>();

			ZrodloChlodu zrodlo;

			foreach (ZrodloChlodu iterZrodlo in this.ZrodlaChlodu)
			{
				zrodlo = iterZrodlo;
				listaZrodelPomieszczenia.Add(zrodlo);
			}

			foreach (ZrodloChlodu iterZrodlo in pomieszczenie.ZrodlaChlodu)
			{
				zrodlo = iterZrodlo;
				listaZrodelPomieszczeniaInne.Add(zrodlo);
			}

			// Different counts, including one side empty, give false at once.
			if (listaZrodelPomieszczenia.Count != listaZrodelPomieszczeniaInne.Count) return false;

			for (int i = 0; i < listaZrodelPomieszczenia.Count; i++)
			{
				if (!listaZrodelPomieszczenia[i].CzyIdentyczny_PodzialNaStrefy(listaZrodelPomieszczeniaInne[i])) return false;
			}

			for (int m = 1; m <= 12; m++)
			{
				// sprawdzenie czy w tym miesiącu nie ma przerwy w chłodzeniu i w porównywanym pomieszczeniu jest i na odwrót
				if ((CzyBrakPrzerw(this.PrzerwyWchlodzeniu[m - 1])) && !(CzyBrakPrzerw(pomieszczenie.PrzerwyWchlodzeniu[m - 1]))) return false;
				if (!(CzyBrakPrzerw(this.PrzerwyWchlodzeniu[m - 1])) && (CzyBrakPrzerw(pomieszczenie.PrzerwyWchlodzeniu[m - 1]))) return false;

				// w przypadku gdy w danym miesiącu w obu pomieszczeniach nie ma przerw to przechodzimy do innego miesiąca
				if (CzyBrakPrzerw(this.PrzerwyWchlodzeniu[m - 1]) && CzyBrakPrzerw(pomieszczenie.PrzerwyWchlodzeniu[m - 1])) continue;

				// w przypadku gdy w danym miesiącu w obu pomieszczeniach jest przerwa i nie są one identyczne to pomieszczenia nie są identyczne
				if (!this.PrzerwyWchlodzeniu[m - 1].CzyIdentyczny(pomieszczenie.PrzerwyWchlodzeniu[m - 1])) return false;
			}

			return true;
		}

		/// <summary>
		/// Ventilation heat-source counterpart of the CO comparison: effective lists chosen by
		/// IndywidualneZrodlaCieplaNaWent with lokal.ZrodlaCieplaNaWent as fallback, compared by
		/// count and then by position; breaks are not consulted.
		/// </summary>
		internal bool CzyIdentyczneZrodlaCieplaNaWentylacje(Pomieszczenie pomieszczenie, Lokal lokal)
		{
			List<ZrodloCieplaNaCOlubWent> listaZrodelPomieszczenia = new List<ZrodloCieplaNaCOlubWent>();
			List<ZrodloCieplaNaCOlubWent> listaZrodelPomieszczeniaInne = new List<ZrodloCieplaNaCOlubWent>();

			ZrodloCieplaNaCOlubWent zrodlo;

			if (this.IndywidualneZrodlaCieplaNaWent)
			{
				foreach (ZrodloCieplaNaCOlubWent iterZrodlo in this.ZrodlaCieplaNaWent)
				{
					zrodlo = iterZrodlo;
					listaZrodelPomieszczenia.Add(zrodlo);
				}
			}
			else
			{
				foreach (ZrodloCieplaNaCOlubWent iterZrodlo in lokal.ZrodlaCieplaNaWent)
				{
					zrodlo = iterZrodlo;
					listaZrodelPomieszczenia.Add(zrodlo);
				}
			}


			if (pomieszczenie.IndywidualneZrodlaCieplaNaWent)
			{
				foreach (ZrodloCieplaNaCOlubWent iterZrodlo in pomieszczenie.ZrodlaCieplaNaWent)
				{
					zrodlo = iterZrodlo;
					listaZrodelPomieszczeniaInne.Add(zrodlo);
				}
			}
			else
			{
				foreach (ZrodloCieplaNaCOlubWent iterZrodlo in lokal.ZrodlaCieplaNaWent)
				{
					zrodlo = iterZrodlo;
					listaZrodelPomieszczeniaInne.Add(zrodlo);
				}
			}


			// Different counts, including one side empty, give false at once.
			if (listaZrodelPomieszczenia.Count != listaZrodelPomieszczeniaInne.Count) return false;

			for (int i = 0; i < listaZrodelPomieszczenia.Count; i++)
			{
				if (!listaZrodelPomieszczenia[i].CzyIdentyczny_PodzialNaStrefy(listaZrodelPomieszczeniaInne[i])) return false;
			}

			return true;
		}

		/// <summary>
		/// Returns one air flow for the room. Natural ventilation ('naturalna') picks a formula by
		/// lokal type and room flags; any other ventilation text returns the larger of the
		/// mechanical supply and exhaust flows. The result is in the units of the inputs, with no
		/// rounding.
		/// </summary>
		internal decimal StrumienPowWentylacyjnego(Lokal lokal, PrzeznaczenieBudynku2014 przeznaczenieBudynku)
		{
			if (this.RodzajWentylacji == RodzajWentylacji_DOMYSLNA)
			{
				// Only lokals that TypLokalu2014 classes as OgrzewanyNiemieszkalny use the
				// per-person option; every other type goes to the dirty-room branch.
				if (lokal.TypLokalu2014(przeznaczenieBudynku) == TypyLokali.OgrzewanyNiemieszkalny)
				{
					// Example: volume 60 and rate 0.5 give 30; with the per-person flag, 3 people
					// at 25 each give 75. An empty rate leaves decimal.MinValue in the product,
					// and decimal.MinValue times a volume above 1 throws OverflowException.
					if (!this.LiczZwymianyNaOsobe)
						return Kubatura_NUM * KrotnoscWymian_NUM;
					else
						return LiczbaOsob * WymianaNaOsobe_NUM;
				}
				else
				{
					// Dirty rooms return WymaganaWymianaBrudnego as is, independent of the volume;
					// an empty value returns 0.
					if (!this.Brudne)
						return Kubatura_NUM * KrotnoscWymian_NUM;
					else
						return WymaganaWymianaBrudnego_NUM;
				}
			}
			else
			{
				// Empty flows read as decimal.MinValue, so Math.Max returns the other one: supply
				// 120 and exhaust 150 give 150, supply empty and exhaust 150 give 150, both empty
				// give decimal.MinValue.
				return Math.Max(StrumienPowNawiewMech_NUM, StrumienPowWywiewMech_NUM);
			}
		}

		#endregion
	}
}
