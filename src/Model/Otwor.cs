/*
 * Holds the inputs for one opening in a building heat model and notifies listeners of every
 * change. Most numeric inputs are kept as the text that was entered. Each such setter stores only
 * empty text or text that Decimal.TryParse reads as a non-negative number. A matching _NUM getter
 * parses that text again on each read and returns a per-field sentinel when it cannot. Sprawdz and
 * SprawdzDlaPrzestrzeniNieogrzewanej turn those sentinels into the label of the first invalid
 * field. WspStratCieplaPrzezPrzenikanieDoSumowania only reads values from wyniki, which must be
 * assigned first.
 */
using System;
using System.Collections.Generic;

namespace ALLARA.Model
{
  /// <summary>
  /// Klasa opisująca okno.
  /// </summary>
  public class Otwor : KlasaModelu
  {
    /// <summary>
    /// Each _NAZWA constant is a human-readable label; Sprawdz and
    /// SprawdzDlaPrzestrzeniNieogrzewanej return it to name the first field that fails. Each
    /// _DOMYSLNA value initialises the matching private field below, so a new object starts from
    /// these values.
    /// </summary>
    internal const string Nazwa_NAZWA = "nazwa";
    internal const string Nazwa_DOMYSLNA = "";

    internal const string CzyDrzwiZewnetrzneLubGarazowe_NAZWA = "";
    internal const bool CzyDrzwiZewnetrzneLubGarazowe_DOMYSLNA = false;

    internal const string Id_NAZWA = "identyfikator optymalizacyjny";
    internal const string Id_DOMYSLNA = "";

    internal const string WspU_NAZWA = "współczynnik przenikania ciepła";
    internal const string WspU_DOMYSLNA = "";
    /// <summary>
    /// Sentinel returned by WspU_NUM when the text does not parse. Because it is 0, Sprawdz also
    /// rejects a WspU that parses to exactly 0. For "" and for "0" alike, WspU_NUM yields 0 and
    /// Sprawdz returns WspU_NAZWA, so a passing value must be greater than zero.
    /// </summary>
    internal static readonly decimal wspU_NIEPOPRAWNY = 0;

    internal const string Wsp_g_NAZWA = "współczynnik przepuszczalności energii promieniowania słonecznego przez oszklenie";
    internal const string Wsp_g_DOMYSLNA = "";
    /// <summary>
    /// decimal.MinValue marks unparseable text for Wsp_g. Unlike WspU, a stored "0" parses to 0,
    /// differs from this sentinel and passes Sprawdz; only empty or unparseable text fails.
    /// </summary>
    internal static readonly decimal wsp_g_NIEPOPRAWNY = decimal.MinValue;

    internal const string Wsp_fc_NAZWA = "współczynnik korekcyjny ze względu na urządzenia przeciwsłoneczne";
    internal static readonly decimal Wsp_fc_DOMYSLNA = 1;

    internal const string Emisyjnosc_NAZWA = "emisyjność powierzchni zewnętrznej otworu";
    /// <summary>
    /// Default text for the emisyjnosc field. It is read with Decimal.TryParse under the current
    /// culture, so the number that Emisyjnosc_NUM gets from it depends on that culture's decimal
    /// and group separators.
    /// </summary>
    internal const string Emisyjnosc_DOMYSLNA = "0,837";
    internal static readonly decimal emisyjnosc_NIEPOPRAWNY = decimal.MinValue;

    internal const string NazwaWymiaruTypowego_NAZWA = "nazwa wymiaru typowego";
    internal const string NazwaWymiaruTypowego_DOMYSLNA = "";

    internal const string Szerokosc_NAZWA = "szerokość";
    internal const string Szerokosc_DOMYSLNA = "";
    /// <summary>
    /// Szerokosc_NUM, Wysokosc_NUM and Powierzchnia_NUM fall back to 0 on empty or unparseable
    /// text, so the number alone does not tell a missing size from an entered zero.
    /// </summary>
    internal static readonly decimal szerokosc_NIEPOPRAWNY = 0;

    internal const string Wysokosc_NAZWA = "wysokość";
    internal const string Wysokosc_DOMYSLNA = "";
    internal static readonly decimal wysokosc_NIEPOPRAWNY = 0;

    internal const string Powierzchnia_NAZWA = "powierzchnia";
    internal const string Powierzchnia_DOMYSLNA = "";
    internal static readonly decimal powierzchnia_NIEPOPRAWNY = 0;

    internal const string UdzialPowierzchniSzklonej_NAZWA = "udział pola powierzchni płaszczyzny szklonej do całkowitego pola powierzchni okna";
    internal static readonly decimal UdzialPowierzchniSzklonej_DOMYSLNA = 70;

    internal const string Ilosc_NAZWA = "ilość";
    internal const uint Ilosc_DOMYSLNA = 1;

    internal const string NachylenieDoPoziomu_NAZWA = "nachylenie do poziomu";
    internal const uint NachylenieDoPoziomu_DOMYSLNA = 90;

    internal const string MostkiLiniowe_NAZWA = "mostki liniowe";

    internal const string CzyZacienienieWspolne_NAZWA = "";
    internal const bool CzyZacienienieWspolne_DOMYSLNA = true;

    internal const string WspolczynnikZacienienia_Z_NAZWA = "współczynnik zacienienia";
    internal static readonly decimal WspolczynnikZacienienia_Z_DOMYSLNA = 1;

    internal const string CzyZacienienieObliczeniowe_NAZWA = "";
    internal const bool CzyZacienienieObliczeniowe_DOMYSLNA = false;

    internal const string OtoczenieKat_NAZWA = "kąt - otoczenie";
    internal const uint OtoczenieKat_DOMYSLNA = 0;

    internal const string ElementPionowyKat_NAZWA = "kąt - element pionowy";
    internal const uint ElementPionowyKat_DOMYSLNA = 0;

    internal const string ElementPoziomyKat_NAZWA = "kąt - element poziomy";
    internal const uint ElementPoziomyKat_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow_NAZWA = "udział czasu użycia ruchomych elementów zacieniających";
    internal static readonly decimal UdzialCzasuUzyciaElementow_DOMYSLNA = 0;

    internal const string CzyUdzialCzasuUzyciaElementowIndywidualny_NAZWA = "";
    internal const bool CzyUdzialCzasuUzyciaElementowIndywidualny_DOMYSLNA = false;

    internal const string UdzialCzasuUzyciaElementow1_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow1_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow2_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow2_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow3_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow3_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow4_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow4_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow5_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow5_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow6_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow6_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow7_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow7_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow8_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow8_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow9_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow9_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow10_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow10_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow11_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow11_DOMYSLNA = 0;

    internal const string UdzialCzasuUzyciaElementow12_NAZWA = "";
    internal static readonly decimal UdzialCzasuUzyciaElementow12_DOMYSLNA = 0;

    internal const string Wsp_fcRuchomeElementy_NAZWA = "współczynnik korekcyjny ze względu na ruchome elementy zacieniające";
    internal const string Wsp_fcRuchomeElementy_DOMYSLNA = "";
    /// <summary>
    /// Sentinel for Wsp_fcRuchomeElementy_NUM. Sprawdz compares against decimal.MinValue, so it
    /// reports this field only when the text is empty or unparseable and the shading conditions
    /// checked there all hold.
    /// </summary>
    internal static readonly decimal wsp_fcRuchomeElementy_NIEPOPRAWNY = decimal.MinValue;

    internal const string OporRse_NAZWA = "wsp. przejmowania ciepła po stronie zewnętrznej przegrody";
    internal const string OporRse_DOMYSLNA = "0,04";
    /// <summary>
    /// Default text for oporRse, read under the current culture like Emisyjnosc_DOMYSLNA. When
    /// OporRse_NUM cannot read the text it yields this sentinel, which
    /// SprawdzDlaPrzestrzeniNieogrzewanej reports as OporRse_NAZWA.
    /// </summary>
    internal static readonly decimal oporRse_NIEPOPRAWNY = decimal.MinValue;

    internal const string Orientacja_NAZWA = "orientacja względem stron świata";
    internal const string Orientacja_DOMYSLNA = "";

    /// <summary>
    /// Backing fields start from the defaults above. The string fields hold raw entered text, and
    /// only the setters that parse guard what gets stored. The decimal, uint and bool fields are
    /// stored as given, without range checks.
    /// </summary>
    private string nazwa = Nazwa_DOMYSLNA;
    private bool czyDrzwiZewnetrzneLubGarazowe = CzyDrzwiZewnetrzneLubGarazowe_DOMYSLNA;
    private string id = Id_DOMYSLNA;
    private string wspU = WspU_DOMYSLNA;
    public ALLARA.Model.KalkUw.WspUw kalkulatorUw = null;
    private string wsp_g = Wsp_g_DOMYSLNA;
    private decimal wsp_fc = Wsp_fc_DOMYSLNA;
    private string emisyjnosc = Emisyjnosc_DOMYSLNA;
    private string nazwaWymiaruTypowego = NazwaWymiaruTypowego_DOMYSLNA;
    private string szerokosc = Szerokosc_DOMYSLNA;
    private string wysokosc = Wysokosc_DOMYSLNA;
    private string powierzchnia = Powierzchnia_DOMYSLNA;
    public ALLARA.Model.KalkPowierzchni.KP powierzchnia_KP = null;
    private decimal udzialPowierzchniSzklonej = UdzialPowierzchniSzklonej_DOMYSLNA;
    private uint ilosc = Ilosc_DOMYSLNA;
    private uint nachylenieDoPoziomu = NachylenieDoPoziomu_DOMYSLNA;
    /// <summary>
    /// Backing list for MostkiLiniowe. It starts empty and becomes null only if the MostkiLiniowe
    /// setter assigns null.
    /// </summary>
    private List<MostekLiniowy> mostkiLiniowe = new List<MostekLiniowy>();
    private bool czyZacienienieWspolne = CzyZacienienieWspolne_DOMYSLNA;
    private decimal wspolczynnikZacienienia_Z = WspolczynnikZacienienia_Z_DOMYSLNA;
    private bool czyZacienienieObliczeniowe = CzyZacienienieObliczeniowe_DOMYSLNA;
    private uint otoczenieKat = OtoczenieKat_DOMYSLNA;
    private uint elementPionowyKat = ElementPionowyKat_DOMYSLNA;
    private uint elementPoziomyKat = ElementPoziomyKat_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow = UdzialCzasuUzyciaElementow_DOMYSLNA;
    private bool czyUdzialCzasuUzyciaElementowIndywidualny = CzyUdzialCzasuUzyciaElementowIndywidualny_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow1 = UdzialCzasuUzyciaElementow1_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow2 = UdzialCzasuUzyciaElementow2_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow3 = UdzialCzasuUzyciaElementow3_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow4 = UdzialCzasuUzyciaElementow4_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow5 = UdzialCzasuUzyciaElementow5_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow6 = UdzialCzasuUzyciaElementow6_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow7 = UdzialCzasuUzyciaElementow7_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow8 = UdzialCzasuUzyciaElementow8_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow9 = UdzialCzasuUzyciaElementow9_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow10 = UdzialCzasuUzyciaElementow10_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow11 = UdzialCzasuUzyciaElementow11_DOMYSLNA;
    private decimal udzialCzasuUzyciaElementow12 = UdzialCzasuUzyciaElementow12_DOMYSLNA;
    private string wsp_fcRuchomeElementy = Wsp_fcRuchomeElementy_DOMYSLNA;
    private string oporRse = OporRse_DOMYSLNA;
    private string orientacja = Orientacja_DOMYSLNA;
    /// <summary>
    /// Computed results for this opening. It starts null and is read by
    /// WspStratCieplaPrzezPrzenikanieDoSumowania, which throws NullReferenceException while it is
    /// still null.
    /// </summary>
    public WynikiOtwor wyniki = null;

    /// <summary>
    /// There is one delegate type and one event per property, all with the usual sender and
    /// EventArgs signature. Handlers get this object as sender and EventArgs.Empty, so they must
    /// read the property again to learn the new value.
    /// </summary>
    public delegate void NazwaDelegate(object sender, EventArgs e);
    public event NazwaDelegate NazwaChanged;
    public delegate void CzyDrzwiZewnetrzneLubGarazoweDelegate(object sender, EventArgs e);
    public event CzyDrzwiZewnetrzneLubGarazoweDelegate CzyDrzwiZewnetrzneLubGarazoweChanged;
    public delegate void IdDelegate(object sender, EventArgs e);
    public event IdDelegate IdChanged;
    public delegate void WspUDelegate(object sender, EventArgs e);
    public event WspUDelegate WspUChanged;
    public delegate void Wsp_gDelegate(object sender, EventArgs e);
    public event Wsp_gDelegate Wsp_gChanged;
    public delegate void Wsp_fcDelegate(object sender, EventArgs e);
    public event Wsp_fcDelegate Wsp_fcChanged;
    public delegate void EmisyjnoscDelegate(object sender, EventArgs e);
    public event EmisyjnoscDelegate EmisyjnoscChanged;
    public delegate void NazwaWymiaruTypowegoDelegate(object sender, EventArgs e);
    public event NazwaWymiaruTypowegoDelegate NazwaWymiaruTypowegoChanged;
    public delegate void SzerokoscDelegate(object sender, EventArgs e);
    public event SzerokoscDelegate SzerokoscChanged;
    public delegate void WysokoscDelegate(object sender, EventArgs e);
    public event WysokoscDelegate WysokoscChanged;
    public delegate void PowierzchniaDelegate(object sender, EventArgs e);
    public event PowierzchniaDelegate PowierzchniaChanged;
    public delegate void UdzialPowierzchniSzklonejDelegate(object sender, EventArgs e);
    public event UdzialPowierzchniSzklonejDelegate UdzialPowierzchniSzklonejChanged;
    public delegate void IloscDelegate(object sender, EventArgs e);
    public event IloscDelegate IloscChanged;
    public delegate void NachylenieDoPoziomuDelegate(object sender, EventArgs e);
    public event NachylenieDoPoziomuDelegate NachylenieDoPoziomuChanged;
    public delegate void MostkiLinioweDelegate(object sender, EventArgs e);
    public event MostkiLinioweDelegate MostkiLinioweChanged;
    public delegate void CzyZacienienieWspolneDelegate(object sender, EventArgs e);
    public event CzyZacienienieWspolneDelegate CzyZacienienieWspolneChanged;
    public delegate void WspolczynnikZacienienia_ZDelegate(object sender, EventArgs e);
    public event WspolczynnikZacienienia_ZDelegate WspolczynnikZacienienia_ZChanged;
    public delegate void CzyZacienienieObliczenioweDelegate(object sender, EventArgs e);
    public event CzyZacienienieObliczenioweDelegate CzyZacienienieObliczenioweChanged;
    public delegate void OtoczenieKatDelegate(object sender, EventArgs e);
    public event OtoczenieKatDelegate OtoczenieKatChanged;
    public delegate void ElementPionowyKatDelegate(object sender, EventArgs e);
    public event ElementPionowyKatDelegate ElementPionowyKatChanged;
    public delegate void ElementPoziomyKatDelegate(object sender, EventArgs e);
    public event ElementPoziomyKatDelegate ElementPoziomyKatChanged;
    public delegate void UdzialCzasuUzyciaElementowDelegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementowDelegate UdzialCzasuUzyciaElementowChanged;
    public delegate void CzyUdzialCzasuUzyciaElementowIndywidualnyDelegate(object sender, EventArgs e);
    public event CzyUdzialCzasuUzyciaElementowIndywidualnyDelegate CzyUdzialCzasuUzyciaElementowIndywidualnyChanged;
    public delegate void UdzialCzasuUzyciaElementow1Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow1Delegate UdzialCzasuUzyciaElementow1Changed;
    public delegate void UdzialCzasuUzyciaElementow2Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow2Delegate UdzialCzasuUzyciaElementow2Changed;
    public delegate void UdzialCzasuUzyciaElementow3Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow3Delegate UdzialCzasuUzyciaElementow3Changed;
    public delegate void UdzialCzasuUzyciaElementow4Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow4Delegate UdzialCzasuUzyciaElementow4Changed;
    public delegate void UdzialCzasuUzyciaElementow5Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow5Delegate UdzialCzasuUzyciaElementow5Changed;
    public delegate void UdzialCzasuUzyciaElementow6Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow6Delegate UdzialCzasuUzyciaElementow6Changed;
    public delegate void UdzialCzasuUzyciaElementow7Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow7Delegate UdzialCzasuUzyciaElementow7Changed;
    public delegate void UdzialCzasuUzyciaElementow8Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow8Delegate UdzialCzasuUzyciaElementow8Changed;
    public delegate void UdzialCzasuUzyciaElementow9Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow9Delegate UdzialCzasuUzyciaElementow9Changed;
    public delegate void UdzialCzasuUzyciaElementow10Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow10Delegate UdzialCzasuUzyciaElementow10Changed;
    public delegate void UdzialCzasuUzyciaElementow11Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow11Delegate UdzialCzasuUzyciaElementow11Changed;
    public delegate void UdzialCzasuUzyciaElementow12Delegate(object sender, EventArgs e);
    public event UdzialCzasuUzyciaElementow12Delegate UdzialCzasuUzyciaElementow12Changed;
    public delegate void Wsp_fcRuchomeElementyDelegate(object sender, EventArgs e);
    public event Wsp_fcRuchomeElementyDelegate Wsp_fcRuchomeElementyChanged;
    public delegate void OporRseDelegate(object sender, EventArgs e);
    public event OporRseDelegate OporRseChanged;
    public delegate void OrientacjaDelegate(object sender, EventArgs e);
    public event OrientacjaDelegate OrientacjaChanged;

    /// <summary>
    /// Creates an opening with every field at its default; the base constructor runs first.
    /// </summary>
    public Otwor() : base()
    {
    }

    /// <summary>
    /// Assigns the inclination through the property, so NachylenieDoPoziomuChanged is raised. No
    /// handler can be attached yet during construction, so in effect the call only stores the
    /// value.
    /// </summary>
    public Otwor(uint nachylenie)
      : this()
    {
      NachylenieDoPoziomu = nachylenie;
    }

    /// <summary>
    /// Raises the Changed event of each property in turn, so attached listeners can read the whole
    /// object again. MostkiLinioweChanged is not among them, so code that shows the bridge list has
    /// to refresh it separately. Handlers run in the order of the calls below, the basic fields
    /// first and then the shading fields.
    /// </summary>
    internal override void OdswiezWszystkieDane()
    {
      FireNazwaChangedEvent(EventArgs.Empty);
      FireCzyDrzwiZewnetrzneLubGarazoweChangedEvent(EventArgs.Empty);
      FireIdChangedEvent(EventArgs.Empty);
      FireWspUChangedEvent(EventArgs.Empty);
      FireWsp_gChangedEvent(EventArgs.Empty);
      FireWsp_fcChangedEvent(EventArgs.Empty);
      FireEmisyjnoscChangedEvent(EventArgs.Empty);
      FireIloscChangedEvent(EventArgs.Empty);
      FireNachylenieDoPoziomuChangedEvent(EventArgs.Empty);
      FireNazwaWymiaruTypowegoChangedEvent(EventArgs.Empty);
      FireSzerokoscChangedEvent(EventArgs.Empty);
      FireWysokoscChangedEvent(EventArgs.Empty);
      FirePowierzchniaChangedEvent(EventArgs.Empty);
      FireUdzialPowierzchniSzklonejChangedEvent(EventArgs.Empty);
      FireOporRseChangedEvent(EventArgs.Empty);
      FireOrientacjaChangedEvent(EventArgs.Empty);

      FireCzyZacienienieWspolneChangedEvent(EventArgs.Empty);
      FireWspolczynnikZacienienia_ZChangedEvent(EventArgs.Empty);
      FireCzyZacienienieObliczenioweChangedEvent(EventArgs.Empty);
      FireOtoczenieKatChangedEvent(EventArgs.Empty);
      FireElementPionowyKatChangedEvent(EventArgs.Empty);
      FireElementPoziomyKatChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementowChangedEvent(EventArgs.Empty);
      FireCzyUdzialCzasuUzyciaElementowIndywidualnyChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow1ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow2ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow3ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow4ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow5ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow6ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow7ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow8ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow9ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow10ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow11ChangedEvent(EventArgs.Empty);
      FireUdzialCzasuUzyciaElementow12ChangedEvent(EventArgs.Empty);
      FireWsp_fcRuchomeElementyChangedEvent(EventArgs.Empty);
    }

    /// <summary>
    /// Treats two openings as identical when the text of WspU and of Wsp_g matches exactly. The
    /// comparison is ordinal string equality, not numeric, so "1,0" and "1" differ even where both
    /// parse to the same number. Name, size and shading are ignored. A null kandydat throws
    /// NullReferenceException.
    /// </summary>
    internal bool CzyIdentyczny(Otwor kandydat)
    {
      if (WspU == kandydat.WspU && Wsp_g == kandydat.Wsp_g)
        return true;
      else
        return false;
    }

    /// <summary>
    /// Adds a case-sensitive ordinal name comparison on top of CzyIdentyczny. The coefficient check
    /// runs first and short-circuits, so names are compared only for matching coefficients. A null
    /// Nazwa on this object throws once that comparison is reached.
    /// </summary>
    internal bool CzyIdentycznyNazwa(Otwor kandydat)
    {
      if (CzyIdentyczny(kandydat) && Nazwa.Equals(kandydat.Nazwa))
        return true;
      else
        return false;
    }

    /// <summary>
    /// Validates the fields a calculation needs and returns the _NAZWA label of the first one that
    /// fails, or string.Empty when all pass. Checks run in a fixed order, so each call reports one
    /// problem. With a blank name and an empty WspU the result is Nazwa_NAZWA, and WspU_NAZWA
    /// appears only after the name is filled in.
    /// </summary>
    internal override string Sprawdz()
    {
      // Because of Trim, a name made only of spaces counts as empty. WspU, Wsp_g and Emisyjnosc
      // fail when their _NUM getters return the sentinel. Wsp_fcRuchomeElementy is required only
      // when shading is not shared, is computed, and the share of use time is above 0. For
      // example, CzyZacienienieWspolne false, CzyZacienienieObliczeniowe true, a share of 0.5 and
      // empty text return Wsp_fcRuchomeElementy_NAZWA.
      if (Nazwa.Trim()==string.Empty)
        return Nazwa_NAZWA;
      else if (WspU_NUM.Equals(wspU_NIEPOPRAWNY))
        return WspU_NAZWA;
      else if (Wsp_g_NUM.Equals(decimal.MinValue))
        return Wsp_g_NAZWA;
      else if (Emisyjnosc_NUM.Equals(decimal.MinValue))
        return Emisyjnosc_NAZWA;
      else if (!CzyZacienienieWspolne && CzyZacienienieObliczeniowe && UdzialCzasuUzyciaElementow > 0 && Wsp_fcRuchomeElementy_NUM.Equals(decimal.MinValue))
        return Wsp_fcRuchomeElementy_NAZWA;
      else
        return string.Empty;
    }

    /// <summary>
    /// Extended validation for openings next to unheated space. The general Sprawdz result comes
    /// first. After that, OporRse must parse and Orientacja must not be blank after Trim.
    /// </summary>
    internal string SprawdzDlaPrzestrzeniNieogrzewanej()
    {
      string wynik = Sprawdz();
      // Returning the earlier failure keeps one label per call; the two extra checks run only once
      // every general field passes.
      if (wynik != string.Empty)
        return wynik;
      else if (OporRse_NUM.Equals(decimal.MinValue))
        return OporRse_NAZWA;
      else if (Orientacja.Trim()==string.Empty)
        return Orientacja_NAZWA;
      else
        return string.Empty;
    }

    /// <summary>
    /// Stored as given, including null or blank text. The setter does not reject a blank name;
    /// Sprawdz reports it later.
    /// </summary>
    public string Nazwa
    {
      get { return nazwa; }
      set
      {
        nazwa = value;
        FireNazwaChangedEvent(EventArgs.Empty);
      }
    }
    /// <summary>
    /// Each Fire method checks for subscribers first, because invoking an event that has no
    /// handlers would dereference null. The same pattern is used for every property.
    /// </summary>
    private void FireNazwaChangedEvent(EventArgs e)
    {
      if (NazwaChanged != null)
        NazwaChanged(this, e);
    }

    public bool CzyDrzwiZewnetrzneLubGarazowe
    {
      get { return czyDrzwiZewnetrzneLubGarazowe; }
      set
      {
        czyDrzwiZewnetrzneLubGarazowe = value;
        FireCzyDrzwiZewnetrzneLubGarazoweChangedEvent(EventArgs.Empty);
      }
    }
    private void FireCzyDrzwiZewnetrzneLubGarazoweChangedEvent(EventArgs e)
    {
      if (CzyDrzwiZewnetrzneLubGarazoweChanged != null)
        CzyDrzwiZewnetrzneLubGarazoweChanged(this, e);
    }

    public string Id
    {
      get { return id; }
      set
      {
        id = value;
        FireIdChangedEvent(EventArgs.Empty);
      }
    }
    private void FireIdChangedEvent(EventArgs e)
    {
      if (IdChanged != null)
        IdChanged(this, e);
    }

    /// <summary>
    /// Parsed on every read with no cached number, so the result always matches the text in WspU.
    /// The fallback is the sentinel described at wspU_NIEPOPRAWNY.
    /// </summary>
    public decimal WspU_NUM
    {
      get
      {
        decimal wynik;
        if (Decimal.TryParse(wspU, out wynik))
          return wynik;
        else
          return wspU_NIEPOPRAWNY;
      }
    }

    /// <summary>
    /// Accepts text in only two cases: empty text clears the field, and text that parses to a
    /// non-negative decimal replaces it. Anything else leaves the previous text unchanged and
    /// throws nothing. With "1,2" stored, assigning "-1" or "abc" keeps "1,2".
    /// </summary>
    public string WspU
    {
      get { return wspU; }
      set
      {
        // A null value throws NullReferenceException here, because Length is read before any null
        // check.
        if (value.Length > 0)
        {
          decimal dekodowana;
          // Only the parse result decides whether to store. The stored text is the caller's
          // string, not a normalised form of dekodowana, so whitespace or group separators that
          // TryParse accepts remain in the text.
          if (Decimal.TryParse(value, out dekodowana))
          {
            // Zero is allowed here, even though Sprawdz later treats a WspU of 0 as invalid.
            if (dekodowana >= 0)
              wspU = value;
          }
        }
        else
          wspU = "";
        // The event fires after every assignment, rejected ones included, so a handler that reads
        // WspU back sees the kept text rather than the rejected input.
        FireWspUChangedEvent(EventArgs.Empty);
      }
    }
    private void FireWspUChangedEvent(EventArgs e)
    {
      if (WspUChanged != null)
        WspUChanged(this, e);
    }

    /// <summary>
    /// Uses the same parse-on-read scheme as WspU_NUM, but with decimal.MinValue as the fallback,
    /// so 0 is a readable value here.
    /// </summary>
    public decimal Wsp_g_NUM
    {
      get
      {
        decimal wynik;
        if (Decimal.TryParse(wsp_g, out wynik))
          return wynik;
        else
          return wsp_g_NIEPOPRAWNY;
      }
    }

    /// <summary>
    /// Follows the same rules as the WspU setter: empty text clears, non-negative parseable text is
    /// stored, anything else is ignored, and the event still fires.
    /// </summary>
    public string Wsp_g
    {
      get { return wsp_g; }
      set
      {
        if (value.Length > 0)
        {
          decimal dekodowana;
          if (Decimal.TryParse(value, out dekodowana))
          {
            if (dekodowana >= 0)
              wsp_g = value;
          }
        }
        else
          wsp_g = "";
        FireWsp_gChangedEvent(EventArgs.Empty);
      }
    }
    private void FireWsp_gChangedEvent(EventArgs e)
    {
      if (Wsp_gChanged != null)
        Wsp_gChanged(this, e);
    }

    /// <summary>
    /// A plain decimal stored without checks, unlike the coefficients kept as text; any value,
    /// negatives included, is accepted.
    /// </summary>
    public decimal Wsp_fc
    {
      get { return wsp_fc; }
      set
      {
        wsp_fc = value;
        FireWsp_fcChangedEvent(EventArgs.Empty);
      }
    }
    private void FireWsp_fcChangedEvent(EventArgs e)
    {
      if (Wsp_fcChanged != null)
        Wsp_fcChanged(this, e);
    }

    /// <summary>
    /// Returns decimal.MinValue for empty or unparseable text, which Sprawdz reports as
    /// Emisyjnosc_NAZWA.
    /// </summary>
    public decimal Emisyjnosc_NUM
    {
      get
      {
        decimal wynik;
        if (Decimal.TryParse(emisyjnosc, out wynik))
          return wynik;
        else
          return emisyjnosc_NIEPOPRAWNY;
      }
    }

    /// <summary>
    /// Uses the same guarded assignment as WspU. Clearing it to empty text makes Sprawdz report
    /// Emisyjnosc_NAZWA until a number is entered again.
    /// </summary>
    public string Emisyjnosc
    {
      get { return emisyjnosc; }
      set
      {
        if (value.Length > 0)
        {
          decimal dekodowana;
          if (Decimal.TryParse(value, out dekodowana))
          {
            if (dekodowana >= 0)
              emisyjnosc = value;
          }
        }
        else
          emisyjnosc = "";
        FireEmisyjnoscChangedEvent(EventArgs.Empty);
      }
    }
    private void FireEmisyjnoscChangedEvent(EventArgs e)
    {
      if (EmisyjnoscChanged != null)
        EmisyjnoscChanged(this, e);
    }

    public string NazwaWymiaruTypowego
    {
      get { return nazwaWymiaruTypowego; }
      set
      {
        nazwaWymiaruTypowego = value;
        FireNazwaWymiaruTypowegoChangedEvent(EventArgs.Empty);
      }
    }
    private void FireNazwaWymiaruTypowegoChangedEvent(EventArgs e)
    {
      if (NazwaWymiaruTypowegoChanged != null)
        NazwaWymiaruTypowegoChanged(this, e);
    }

    /// <summary>
    /// Parsed on each read with 0 as the fallback; Sprawdz does not check this value.
    /// </summary>
    public decimal Szerokosc_NUM
    {
      get
      {
        decimal wynik;
        if (Decimal.TryParse(szerokosc, out wynik))
          return wynik;
        else
          return szerokosc_NIEPOPRAWNY;
      }
    }

    /// <summary>
    /// Guarded like the other text inputs. The value is not linked to Wysokosc or Powierzchnia
    /// here, so setting the width does not recompute the area.
    /// </summary>
    public string Szerokosc
    {
      get { return szerokosc; }
      set
      {
        if (value.Length > 0)
        {
          decimal dekodowana;
          if (Decimal.TryParse(value, out dekodowana))
          {
            if (dekodowana >= 0)
              szerokosc = value;
          }
        }
        else
          szerokosc = "";
        FireSzerokoscChangedEvent(EventArgs.Empty);
      }
    }
    private void FireSzerokoscChangedEvent(EventArgs e)
    {
      if (SzerokoscChanged != null)
        SzerokoscChanged(this, e);
    }

    /// <summary>
    /// Uses the same parse-on-read pattern and 0 fallback as Szerokosc_NUM.
    /// </summary>
    public decimal Wysokosc_NUM
    {
      get
      {
        decimal wynik;
        if (Decimal.TryParse(wysokosc, out wynik))
          return wynik;
        else
          return wysokosc_NIEPOPRAWNY;
      }
    }

    /// <summary>
    /// Accepts empty text or non-negative decimal text; other input is ignored, but WysokoscChanged
    /// still fires.
    /// </summary>
    public string Wysokosc
    {
      get { return wysokosc; }
      set
      {
        if (value.Length > 0)
        {
          decimal dekodowana;
          if (Decimal.TryParse(value, out dekodowana))
          {
            if (dekodowana >= 0)
              wysokosc = value;
          }
        }
        else
          wysokosc = "";
        FireWysokoscChangedEvent(EventArgs.Empty);
      }
    }
    private void FireWysokoscChangedEvent(EventArgs e)
    {
      if (WysokoscChanged != null)
        WysokoscChanged(this, e);
    }

    /// <summary>
    /// Returns 0 for empty or unparseable text. The area is stored separately from width and
    /// height, and nothing in this class multiplies them.
    /// </summary>
    public decimal Powierzchnia_NUM
    {
      get
      {
        decimal wynik;
        if (Decimal.TryParse(powierzchnia, out wynik))
          return wynik;
        else
          return powierzchnia_NIEPOPRAWNY;
      }
    }

    /// <summary>
    /// Accepts the same inputs as Szerokosc: empty text or non-negative decimal text.
    /// </summary>
    public string Powierzchnia
    {
      get { return powierzchnia; }
      set
      {
        if (value.Length > 0)
        {
          decimal dekodowana;
          if (Decimal.TryParse(value, out dekodowana))
          {
            if (dekodowana >= 0)
              powierzchnia = value;
          }
        }
        else
          powierzchnia = "";
        FirePowierzchniaChangedEvent(EventArgs.Empty);
      }
    }
    private void FirePowierzchniaChangedEvent(EventArgs e)
    {
      if (PowierzchniaChanged != null)
        PowierzchniaChanged(this, e);
    }

    /// <summary>
    /// Stored as given; no range check is applied.
    /// </summary>
    public decimal UdzialPowierzchniSzklonej
    {
      get { return udzialPowierzchniSzklonej; }
      set
      {
        udzialPowierzchniSzklonej = value;
        FireUdzialPowierzchniSzklonejChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialPowierzchniSzklonejChangedEvent(EventArgs e)
    {
      if (UdzialPowierzchniSzklonejChanged != null)
        UdzialPowierzchniSzklonejChanged(this, e);
    }

    /// <summary>
    /// The type is unsigned, so a negative value cannot be assigned; 0 is accepted.
    /// </summary>
    public uint Ilosc
    {
      get { return ilosc; }
      set
      {
        ilosc = value;
        FireIloscChangedEvent(EventArgs.Empty);
      }
    }
    private void FireIloscChangedEvent(EventArgs e)
    {
      if (IloscChanged != null)
        IloscChanged(this, e);
    }

    /// <summary>
    /// Unsigned whole number with no upper bound check; the one-argument constructor assigns it
    /// through this setter.
    /// </summary>
    public uint NachylenieDoPoziomu
    {
      get { return nachylenieDoPoziomu; }
      set
      {
        nachylenieDoPoziomu = value;
        FireNachylenieDoPoziomuChangedEvent(EventArgs.Empty);
      }
    }
    private void FireNachylenieDoPoziomuChangedEvent(EventArgs e)
    {
      if (NachylenieDoPoziomuChanged != null)
        NachylenieDoPoziomuChanged(this, e);
    }

    /// <summary>
    /// The getter returns the live list, so calling Add or Remove on it directly changes this
    /// object without raising MostkiLinioweChanged. Use the notifying methods below when listeners
    /// must see the change. The setter replaces the whole list and raises nothing.
    /// </summary>
    public List<MostekLiniowy> MostkiLiniowe
    {
      get { return mostkiLiniowe; }
      set { mostkiLiniowe = value; }
    }
    /// <summary>
    /// Appends at the end and notifies. Null or duplicate entries are not rejected, since List.Add
    /// accepts both.
    /// </summary>
    public void DodajMostekLiniowy(MostekLiniowy mostek)
    {
      mostkiLiniowe.Add(mostek);
      FireMostkiLinioweChangedEvent(EventArgs.Empty);
    }
    public void UsunMostekLiniowy(int indeks)
    {
      // An index outside 0..Count-1 is ignored without error and raises no event. After a removal,
      // later items shift down by one.
      if (indeks >= 0 && indeks < mostkiLiniowe.Count)
      {
        mostkiLiniowe.RemoveAt(indeks);
        FireMostkiLinioweChangedEvent(EventArgs.Empty);
      }
    }
    /// <summary>
    /// Swaps the entry with the one before it and returns true; for [A, B, C] and indeks 2 the list
    /// becomes [A, C, B]. Index 0, a negative index or one past the last entry returns false and
    /// leaves the list untouched, and no event fires.
    /// </summary>
    public bool PrzesunMostekLiniowyWgore(int indeks)
    {
      if (indeks >= 1 && indeks< mostkiLiniowe.Count)
      {
        MostekLiniowy temp = mostkiLiniowe[indeks - 1];
        mostkiLiniowe[indeks - 1] = mostkiLiniowe[indeks];
        mostkiLiniowe[indeks] = temp;
        FireMostkiLinioweChangedEvent(EventArgs.Empty);
        return true;
      }
      else
        return false;
    }
    /// <summary>
    /// Mirror of PrzesunMostekLiniowyWgore, valid for 0..Count-2. For [A, B, C] and indeks 0 the
    /// result is [B, A, C]. Indeks 2 returns false because nothing lies below it. For an empty list
    /// Count-1 is -1, so every index fails.
    /// </summary>
    public bool PrzesunMostekLiniowyWdol(int indeks)
    {
      if (indeks >= 0 && indeks < mostkiLiniowe.Count - 1)
      {
        MostekLiniowy temp = mostkiLiniowe[indeks + 1];
        mostkiLiniowe[indeks + 1] = mostkiLiniowe[indeks];
        mostkiLiniowe[indeks] = temp;
        FireMostkiLinioweChangedEvent(EventArgs.Empty);
        return true;
      }
      else
        return false;
    }
    /// <summary>
    /// Replaces the entry by removing it and then inserting at the same index, which keeps its
    /// position and the order of the rest. There is no range check: an index outside 0..Count-1
    /// throws ArgumentOutOfRangeException from RemoveAt before anything changes, and no event
    /// fires.
    /// </summary>
    public void PodmienMostekLiniowy(int indeks, MostekLiniowy mostek)
    {
      mostkiLiniowe.RemoveAt(indeks);
      mostkiLiniowe.Insert(indeks, mostek);
      FireMostkiLinioweChangedEvent(EventArgs.Empty);
    }
    private void FireMostkiLinioweChangedEvent(EventArgs e)
    {
      if (MostkiLinioweChanged != null)
        MostkiLinioweChanged(this, e);
    }

    /// <summary>
    /// Plain flag. When it is false and CzyZacienienieObliczeniowe is true, Sprawdz requires
    /// Wsp_fcRuchomeElementy whenever the share of use time is positive.
    /// </summary>
    public bool CzyZacienienieWspolne
    {
      get { return czyZacienienieWspolne; }
      set
      {
        czyZacienienieWspolne = value;
        FireCzyZacienienieWspolneChangedEvent(EventArgs.Empty);
      }
    }
    private void FireCzyZacienienieWspolneChangedEvent(EventArgs e)
    {
      if (CzyZacienienieWspolneChanged != null)
        CzyZacienienieWspolneChanged(this, e);
    }

    /// <summary>
    /// Stored as given, with no range check.
    /// </summary>
    public decimal WspolczynnikZacienienia_Z
    {
      get { return wspolczynnikZacienienia_Z; }
      set
      {
        wspolczynnikZacienienia_Z = value;
        FireWspolczynnikZacienienia_ZChangedEvent(EventArgs.Empty);
      }
    }
    private void FireWspolczynnikZacienienia_ZChangedEvent(EventArgs e)
    {
      if (WspolczynnikZacienienia_ZChanged != null)
        WspolczynnikZacienienia_ZChanged(this, e);
    }

    /// <summary>
    /// Stored as given; within this class it is read only by Sprawdz.
    /// </summary>
    public bool CzyZacienienieObliczeniowe
    {
      get { return czyZacienienieObliczeniowe; }
      set
      {
        czyZacienienieObliczeniowe = value;
        FireCzyZacienienieObliczenioweChangedEvent(EventArgs.Empty);
      }
    }
    private void FireCzyZacienienieObliczenioweChangedEvent(EventArgs e)
    {
      if (CzyZacienienieObliczenioweChanged != null)
        CzyZacienienieObliczenioweChanged(this, e);
    }

    /// <summary>
    /// The three angle properties are unsigned whole numbers stored without bounds, and each raises
    /// only its own event.
    /// </summary>
    public uint OtoczenieKat
    {
      get { return otoczenieKat; }
      set
      {
        otoczenieKat = value;
        FireOtoczenieKatChangedEvent(EventArgs.Empty);
      }
    }
    private void FireOtoczenieKatChangedEvent(EventArgs e)
    {
      if (OtoczenieKatChanged != null)
        OtoczenieKatChanged(this, e);
    }

    public uint ElementPionowyKat
    {
      get { return elementPionowyKat; }
      set
      {
        elementPionowyKat = value;
        FireElementPionowyKatChangedEvent(EventArgs.Empty);
      }
    }
    private void FireElementPionowyKatChangedEvent(EventArgs e)
    {
      if (ElementPionowyKatChanged != null)
        ElementPionowyKatChanged(this, e);
    }

    public uint ElementPoziomyKat
    {
      get { return elementPoziomyKat; }
      set
      {
        elementPoziomyKat = value;
        FireElementPoziomyKatChangedEvent(EventArgs.Empty);
      }
    }
    private void FireElementPoziomyKatChangedEvent(EventArgs e)
    {
      if (ElementPoziomyKatChanged != null)
        ElementPoziomyKatChanged(this, e);
    }

    /// <summary>
    /// This single share is the value Sprawdz uses to decide whether Wsp_fcRuchomeElementy is
    /// required; the twelve numbered shares below are not consulted there.
    /// </summary>
    public decimal UdzialCzasuUzyciaElementow
    {
      get { return udzialCzasuUzyciaElementow; }
      set
      {
        udzialCzasuUzyciaElementow = value;
        FireUdzialCzasuUzyciaElementowChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementowChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementowChanged != null)
        UdzialCzasuUzyciaElementowChanged(this, e);
    }

    /// <summary>
    /// Stored next to the twelve monthly shares. This class does not switch
    /// UdzialCzasuUzyciaElementowZacieniajacych between the single value and the monthly values
    /// based on it.
    /// </summary>
    public bool CzyUdzialCzasuUzyciaElementowIndywidualny
    {
      get { return czyUdzialCzasuUzyciaElementowIndywidualny; }
      set
      {
        czyUdzialCzasuUzyciaElementowIndywidualny = value;
        FireCzyUdzialCzasuUzyciaElementowIndywidualnyChangedEvent(EventArgs.Empty);
      }
    }
    private void FireCzyUdzialCzasuUzyciaElementowIndywidualnyChangedEvent(EventArgs e)
    {
      if (CzyUdzialCzasuUzyciaElementowIndywidualnyChanged != null)
        CzyUdzialCzasuUzyciaElementowIndywidualnyChanged(this, e);
    }

    /// <summary>
    /// The first of twelve numbered shares, one for each month number from 1 to 12. Each is stored
    /// without checks and read back through UdzialCzasuUzyciaElementowZacieniajacych.
    /// </summary>
    public decimal UdzialCzasuUzyciaElementow1
    {
      get { return udzialCzasuUzyciaElementow1; }
      set
      {
        udzialCzasuUzyciaElementow1 = value;
        FireUdzialCzasuUzyciaElementow1ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow1ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow1Changed != null)
        UdzialCzasuUzyciaElementow1Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow2
    {
      get { return udzialCzasuUzyciaElementow2; }
      set
      {
        udzialCzasuUzyciaElementow2 = value;
        FireUdzialCzasuUzyciaElementow2ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow2ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow2Changed != null)
        UdzialCzasuUzyciaElementow2Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow3
    {
      get { return udzialCzasuUzyciaElementow3; }
      set
      {
        udzialCzasuUzyciaElementow3 = value;
        FireUdzialCzasuUzyciaElementow3ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow3ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow3Changed != null)
        UdzialCzasuUzyciaElementow3Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow4
    {
      get { return udzialCzasuUzyciaElementow4; }
      set
      {
        udzialCzasuUzyciaElementow4 = value;
        FireUdzialCzasuUzyciaElementow4ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow4ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow4Changed != null)
        UdzialCzasuUzyciaElementow4Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow5
    {
      get { return udzialCzasuUzyciaElementow5; }
      set
      {
        udzialCzasuUzyciaElementow5 = value;
        FireUdzialCzasuUzyciaElementow5ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow5ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow5Changed != null)
        UdzialCzasuUzyciaElementow5Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow6
    {
      get { return udzialCzasuUzyciaElementow6; }
      set
      {
        udzialCzasuUzyciaElementow6 = value;
        FireUdzialCzasuUzyciaElementow6ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow6ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow6Changed != null)
        UdzialCzasuUzyciaElementow6Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow7
    {
      get { return udzialCzasuUzyciaElementow7; }
      set
      {
        udzialCzasuUzyciaElementow7 = value;
        FireUdzialCzasuUzyciaElementow7ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow7ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow7Changed != null)
        UdzialCzasuUzyciaElementow7Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow8
    {
      get { return udzialCzasuUzyciaElementow8; }
      set
      {
        udzialCzasuUzyciaElementow8 = value;
        FireUdzialCzasuUzyciaElementow8ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow8ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow8Changed != null)
        UdzialCzasuUzyciaElementow8Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow9
    {
      get { return udzialCzasuUzyciaElementow9; }
      set
      {
        udzialCzasuUzyciaElementow9 = value;
        FireUdzialCzasuUzyciaElementow9ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow9ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow9Changed != null)
        UdzialCzasuUzyciaElementow9Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow10
    {
      get { return udzialCzasuUzyciaElementow10; }
      set
      {
        udzialCzasuUzyciaElementow10 = value;
        FireUdzialCzasuUzyciaElementow10ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow10ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow10Changed != null)
        UdzialCzasuUzyciaElementow10Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow11
    {
      get { return udzialCzasuUzyciaElementow11; }
      set
      {
        udzialCzasuUzyciaElementow11 = value;
        FireUdzialCzasuUzyciaElementow11ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow11ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow11Changed != null)
        UdzialCzasuUzyciaElementow11Changed(this, e);
    }

    public decimal UdzialCzasuUzyciaElementow12
    {
      get { return udzialCzasuUzyciaElementow12; }
      set
      {
        udzialCzasuUzyciaElementow12 = value;
        FireUdzialCzasuUzyciaElementow12ChangedEvent(EventArgs.Empty);
      }
    }
    private void FireUdzialCzasuUzyciaElementow12ChangedEvent(EventArgs e)
    {
      if (UdzialCzasuUzyciaElementow12Changed != null)
        UdzialCzasuUzyciaElementow12Changed(this, e);
    }

    /// <summary>
    /// Falls back to decimal.MinValue, the value Sprawdz tests for when movable shading applies.
    /// </summary>
    public decimal Wsp_fcRuchomeElementy_NUM
    {
      get
      {
        decimal wynik;
        if (Decimal.TryParse(wsp_fcRuchomeElementy, out wynik))
          return wynik;
        else
          return wsp_fcRuchomeElementy_NIEPOPRAWNY;
      }
    }

    /// <summary>
    /// Uses the same guarded assignment as the other text coefficients. Empty text is allowed and
    /// becomes an error only under the shading conditions in Sprawdz.
    /// </summary>
    public string Wsp_fcRuchomeElementy
    {
      get { return wsp_fcRuchomeElementy; }
      set
      {
        if (value.Length > 0)
        {
          decimal dekodowana;
          if (Decimal.TryParse(value, out dekodowana))
          {
            if (dekodowana >= 0)
              wsp_fcRuchomeElementy = value;
          }
        }
        else
          wsp_fcRuchomeElementy = "";
        FireWsp_fcRuchomeElementyChangedEvent(EventArgs.Empty);
      }
    }
    private void FireWsp_fcRuchomeElementyChangedEvent(EventArgs e)
    {
      if (Wsp_fcRuchomeElementyChanged != null)
        Wsp_fcRuchomeElementyChanged(this, e);
    }

    /// <summary>
    /// Parsed on each read, giving decimal.MinValue for empty or unreadable text. Only
    /// SprawdzDlaPrzestrzeniNieogrzewanej checks this value.
    /// </summary>
    public decimal OporRse_NUM
    {
      get
      {
        decimal wynik;
        if (Decimal.TryParse(oporRse, out wynik))
          return wynik;
        else
          return oporRse_NIEPOPRAWNY;
      }
    }

    /// <summary>
    /// Guarded like the other coefficients. Clearing it makes SprawdzDlaPrzestrzeniNieogrzewanej
    /// fail, while Sprawdz on its own is unaffected.
    /// </summary>
    public string OporRse
    {
      get { return oporRse; }
      set
      {
        if (value.Length > 0)
        {
          decimal dekodowana;
          if (Decimal.TryParse(value, out dekodowana))
          {
            if (dekodowana >= 0)
              oporRse = value;
          }
        }
        else
          oporRse = "";
        FireOporRseChangedEvent(EventArgs.Empty);
      }
    }
    private void FireOporRseChangedEvent(EventArgs e)
    {
      if (OporRseChanged != null)
        OporRseChanged(this, e);
    }

    /// <summary>
    /// Free text with no validation. SprawdzDlaPrzestrzeniNieogrzewanej rejects it when it is blank
    /// after Trim, and a null value would throw there.
    /// </summary>
    public string Orientacja
    {
      get { return orientacja; }
      set
      {
        orientacja = value;
        FireOrientacjaChangedEvent(EventArgs.Empty);
      }
    }
    private void FireOrientacjaChangedEvent(EventArgs e)
    {
      if (OrientacjaChanged != null)
        OrientacjaChanged(this, e);
    }

    /// <summary>
    /// Maps a month number to its stored share. Numbers 1 to 12 return the matching field, so 3
    /// returns UdzialCzasuUzyciaElementow3. Any other number, such as 0 or 13, returns int.MinValue
    /// converted to decimal, -2147483648, which a caller can test for.
    /// </summary>
    internal decimal UdzialCzasuUzyciaElementowZacieniajacych(int numerMiesiaca)
    {
      if (numerMiesiaca==1)
        return UdzialCzasuUzyciaElementow1;
      else if (numerMiesiaca==2)
        return UdzialCzasuUzyciaElementow2;
      else if (numerMiesiaca==3)
        return UdzialCzasuUzyciaElementow3;
      else if (numerMiesiaca==4)
        return UdzialCzasuUzyciaElementow4;
      else if (numerMiesiaca==5)
        return UdzialCzasuUzyciaElementow5;
      else if (numerMiesiaca==6)
        return UdzialCzasuUzyciaElementow6;
      else if (numerMiesiaca==7)
        return UdzialCzasuUzyciaElementow7;
      else if (numerMiesiaca==8)
        return UdzialCzasuUzyciaElementow8;
      else if (numerMiesiaca==9)
        return UdzialCzasuUzyciaElementow9;
      else if (numerMiesiaca==10)
        return UdzialCzasuUzyciaElementow10;
      else if (numerMiesiaca==11)
        return UdzialCzasuUzyciaElementow11;
      else if (numerMiesiaca==12)
        return UdzialCzasuUzyciaElementow12;
      else
        return int.MinValue;
    }

    /// <summary>
    /// Picks which precomputed coefficient to report for this neighbour type. For a heated room of
    /// another unit or of another building it returns
    /// wyniki.wspStratCieplaPrzezPrzenikanieDoSumowania, and for every other neighbour it returns
    /// wyniki.wspStratCieplaPrzezPrzenikanie. Nothing is computed here, so wyniki must be filled
    /// beforehand.
    /// </summary>
    public decimal WspStratCieplaPrzezPrzenikanieDoSumowania(SasiedztwaPrzegrody sasiedztwo)
    {
      if (sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoLokalu || sasiedztwo == SasiedztwaPrzegrody.PomieszczenieOgrzewaneInnegoBudynku)
        return wyniki.wspStratCieplaPrzezPrzenikanieDoSumowania;
      else
        return wyniki.wspStratCieplaPrzezPrzenikanie;

    }
  }
}
