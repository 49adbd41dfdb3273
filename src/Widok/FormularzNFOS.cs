/*
 * Builds a dialog that checks a building's energy certificate against per-category limits and
 * shows a pass or fail result for each group. The constructor walks the certificate's heated
 * units, rooms and partitions. It collects deduplicated lists of opaque partitions, openings,
 * linear bridges, ventilated rooms and heat sources, fills one ListView per group with coloured
 * values and flag icons, and writes the limit labels from static lookups keyed on the building
 * class or dwelling kind. Tab captions start with "?" in the designer and are turned into an
 * empty-box or ticked-box marker. After ZasubskrybujSieNaWlasciwosci binds a model, its change
 * events copy model values into the controls, colour the limit labels and re-evaluate the project,
 * ventilation, heating and hot-water tab markers, combining them with flags the constructor
 * computed. OdsubskrybujSieOdWlasciwosci removes the same handlers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ALLARA.Model;


namespace ALLARA.Widok
{

	// ReSharper disable BitwiseOperatorOnEnumWithoutFlags
	// ReSharper disable UseObjectOrCollectionInitializer

	/// <summary>
	/// Klasa okna dialogowego do weryfikacji spełnienia wymagań NFOŚ.
	/// </summary>
	public partial class FormularzNFOS : Form, KlasaWidoku
	{
		#region POLA

		/// <summary>
		/// Wymagania na wentylację spełnione, gdy <c>true</c>.
		/// </summary>
		readonly bool czyWymaganiaSpelnioneWent = true;
		
		/// <summary>
		/// Wymagania na c.o. spełnione, gdy <c>true</c>.
		/// </summary>
		readonly bool czyWymaganiaSpelnioneCO = true;
		
		/// <summary>
		/// Wymagania na c.w.u. spełnione, gdy <c>true</c>.
		/// </summary>
		readonly bool czyWymaganiaSpelnioneCWU = true;
		
		/// <summary>
		/// Model bound in ZasubskrybujSieNaWlasciwosci. Every Sprawdz* instance method and every
		/// model event handler reads it, so they can run only after that call.
		/// </summary>
		ALLARA.Model.NFOS nfos;
		/// <summary>
		/// Building class captured in the constructor. The event handlers use it to look up minimum
		/// pump, drive and pipe-insulation values after the certificate is no longer at hand.
		/// </summary>
		KlasaBudynkuNFOS klasaBudynku;
		/// <summary>
		/// Dwelling kind captured in the constructor. It selects the ventilation limits for duct
		/// insulation and for the power and energy coefficients.
		/// </summary>
		RodzajBudynkuMieszkalnegoNFOS rodzajBudynku;
		
		#endregion POLA


		#region KONSTRUKTORY

		/// <summary>
		/// Inicjalizuje nowe wystąpienie klasy <see cref="FormularzNFOS"/>.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		internal FormularzNFOS(CertyfikatEnergetyczny certyfikat)
		{
			// Must run first: every control referenced below, including the tab pages whose
			// captions are rewritten, is created here.
			InitializeComponent();
			// Caps the maximum size at the designed size; together with the fixed tool-window
			// border this stops the dialog from being enlarged.
			this.MaximumSize = this.Size;

			this.Text = Stale.NazwaProgramu + " - weryfikacja spełnienia wymagań NFOŚ";

			// Stored in fields because the model event handlers run after the constructor and no
			// longer receive the certificate.
			klasaBudynku = certyfikat.budynek.KlasaWgNfos;
			rodzajBudynku = certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos;

			// Starts true and is AND-ed with each partition group's result, so one failing row in
			// walls, roofs or floors clears it.
			bool czyWszystkieWymaganiaSpelnione1 = true;
			// Built once and shared by the three calls below; each call filters it by its own NFOŚ
			// category.
			List<Przegroda> przegrody = UtworzListePrzegrod(certyfikat);

			// For bool, &= is not short-circuiting, so the call always runs. All three lists and
			// Umax labels are therefore filled even after an earlier group has failed.
			czyWszystkieWymaganiaSpelnione1 &= WypelnijListePrzegrod(certyfikat, przegrody, RodzajePrzegrod.ScianaZewnetrzna, L_UmaxPrzegrodySciany, LV_PrzegrodySciany, KategoriaPrzegrodyNFOS.Sciany);
			czyWszystkieWymaganiaSpelnione1 &= WypelnijListePrzegrod(certyfikat, przegrody, RodzajePrzegrod.Dach, L_UmaxPrzegrodyDachy, LV_PrzegrodyDachy, KategoriaPrzegrodyNFOS.Dachy);
			czyWszystkieWymaganiaSpelnione1 &= WypelnijListePrzegrod(certyfikat, przegrody, RodzajePrzegrod.StropNadPomieszczeniemNieogrzewanym, L_UmaxPrzegrodyStropy, LV_PrzegrodyStropy, KategoriaPrzegrodyNFOS.Stropy);
			// On a pass, "?" is first replaced by the empty marker and then by the ticked one, so
			// the caption ends ticked. On a fail, the else branch only removes a tick, which
			// leaves "?" for the final loop at the end of the constructor to turn into the empty
			// marker.
			if (czyWszystkieWymaganiaSpelnione1) this.TP_Przegrody.Text = this.TP_Przegrody.Text.Replace("?", this.CheckBoxEmpty).Replace(this.CheckBoxEmpty, this.CheckBoxPlusTick);
			else this.TP_Przegrody.Text = this.TP_Przegrody.Text.Replace(this.CheckBoxPlusTick, this.CheckBoxEmpty);

			// One shared list of openings; the two calls below split it into windows and doors by
			// the door flag.
			List<Otwor> otwory = UtworzListeOtworow(certyfikat);

			bool czyWszystkieWymaganiaSpelnione2 = true;

			// false selects openings that are not external or garage doors, that is, windows;
			// their Umax is looked up separately from doors.
			czyWszystkieWymaganiaSpelnione2 &= WypelnijListeOtworow(certyfikat, otwory, false, L_UmaxOkien, LV_Okna);
			// true selects external and garage doors, which have their own Umax and list.
			czyWszystkieWymaganiaSpelnione2 &= WypelnijListeOtworow(certyfikat, otwory, true, L_UmaxDrzwi, LV_Drzwi);
			if (czyWszystkieWymaganiaSpelnione2) this.TP_Stolarka.Text = this.TP_Stolarka.Text.Replace("?", this.CheckBoxEmpty).Replace(this.CheckBoxEmpty, this.CheckBoxPlusTick);
			else this.TP_Stolarka.Text = this.TP_Stolarka.Text.Replace(this.CheckBoxPlusTick, this.CheckBoxEmpty);

			// Each entry pairs a bridge with the U value it is evaluated against, because the
			// bridge's psi is computed from that U.
			List<ParaMostekWspUPrzegrody> mostki = UtworzListeMostkow(certyfikat);

			bool czyWszystkieWymaganiaSpelnione3 = true;

			// true shows only balcony-slab bridges against the balcony psi limit; the next call
			// shows all other bridges against the other limit.
			czyWszystkieWymaganiaSpelnione3 &= WypelnijListeMostkow(certyfikat, mostki, true, L_PsiMaxBalkony, LV_MostkiBalkonowe);
			czyWszystkieWymaganiaSpelnione3 &= WypelnijListeMostkow(certyfikat, mostki, false, L_PsiMaxInne, LV_MostkiInne);
			if (czyWszystkieWymaganiaSpelnione3) this.TP_Mostki.Text = this.TP_Mostki.Text.Replace("?", this.CheckBoxEmpty).Replace(this.CheckBoxEmpty, this.CheckBoxPlusTick);
			else this.TP_Mostki.Text = this.TP_Mostki.Text.Replace(this.CheckBoxPlusTick, this.CheckBoxEmpty);

			// The value is shown rounded to one decimal, but the test below compares the unrounded
			// value. With n50 = 1.04 and a limit of 1.0, both labels read 1.0, yet the limit label
			// turns red.
			this.L_n50.Text = System.Math.Round(certyfikat.budynek.KrotnoscWymianyPowietrza_n50_NUM, 1).ToString("0.0");
			// Limit looked up by building class through the main form's static method; the same
			// limit is presumably used wherever n50 is checked.
			decimal n50max = FormularzGlowny.N50max(certyfikat.budynek.KlasaWgNfos);
			this.L_n50max.Text = System.Math.Round(n50max, 1).ToString("0.0");
			// Equal to the limit passes; only a value strictly above it fails.
			if (certyfikat.budynek.KrotnoscWymianyPowietrza_n50_NUM <= n50max) this.L_n50max.ForeColor = Color.Green;
			else
			{
				this.L_n50max.ForeColor = Color.Red;
				// Allowed on a readonly field only because this is the constructor. From here on,
				// the ventilation result combines this airtightness test with the heat-recovery
				// list below.
				czyWymaganiaSpelnioneWent = false;
			}

			// Rooms with mechanical supply-exhaust ventilation that have heat recovery,
			// deduplicated by their displayed values.
			List<Pomieszczenie> pomieszczeniaZWentGodzinaAleBezOdzysku = UtworzListeWentylacji(certyfikat);
			// Every listed room must reach its minimum recovery efficiency; one failing row makes
			// the ventilation tab unable to tick.
			czyWymaganiaSpelnioneWent &= WypelnijListeWentylacji(certyfikat, pomieszczeniaZWentGodzinaAleBezOdzysku, LV_Wentylacja);

			// The label is "IE" plus the required class number. For a building class other than
			// NF15 or NF40 the lookup returns int.MaxValue, so the label shows that number after
			// "IE".
			this.L_WentKlasaSprawnosciMin.Text = "IE" + ALLARA.Widok.FormularzNFOS.WentKlasaSprawnosciMin(certyfikat.budynek.KlasaWgNfos).ToString();
			// Shown with two decimals. For a dwelling kind other than single- or multi-family the
			// lookup returns -1, displayed as -1.00.
			this.L_WentWspPoboruMocyMax.Text = System.Math.Round(ALLARA.Widok.FormularzNFOS.WentWspPoboruMocyMax(certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos), 2).ToString("0.00");
			this.L_WentWspNakladuMax.Text = System.Math.Round(ALLARA.Widok.FormularzNFOS.WentWspNakladuMax(certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos), 2).ToString("0.00");
			// Duct insulation minimum in cm, shown with one decimal; 10 for single-family and 12
			// for multi-family.
			this.L_WentGruboscIzolacjiMin.Text = System.Math.Round(ALLARA.Widok.FormularzNFOS.WentGruboscIzolacjiMin(certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos), 1).ToString("0.0");

			// Sources for space heating and ventilation from units and from individual rooms,
			// merged into one deduplicated list.
			List<ALLARA.Model.ZrodloCieplaNaCOlubWent> zrodlaCOiWent = UtworzListeZrodelCOwent(certyfikat);
			// Only the list results enter the heating flag here; pump class, drive class,
			// insulation and controls are added later by SprawdzCO.
			this.czyWymaganiaSpelnioneCO &= WypelnijListeZrodelCOwent(certyfikat, zrodlaCOiWent, LV_ZrodlaCOwent);

			// Pipe insulation minimum in mm as a plain integer: 25 for NF15 and 20 for NF40.
			this.L_COgruboscIzolacjiMin.Text = ALLARA.Widok.FormularzNFOS.COgruboscIzolacjiMin(certyfikat.budynek.KlasaWgNfos).ToString();
			this.L_COklasaSprawnosciMin.Text = "IE" + ALLARA.Widok.FormularzNFOS.COklasaSprawnosciMin(certyfikat.budynek.KlasaWgNfos).ToString();
			// Minimum pump efficiency letter, or an empty label for classes other than NF15 and
			// NF40.
			this.L_COklasaEfektywnosciMin.Text = ALLARA.Widok.FormularzNFOS.COklasaEfektywnosciMin(certyfikat.budynek.KlasaWgNfos);

			// Hot-water sources from heated units only, deduplicated on fuel and efficiencies.
			List<ALLARA.Model.ZrodloCieplaNaCWU> zrodlaCWU = UtworzListeZrodelCWU(certyfikat);
			// Only the generation efficiency of each source is tested; the model-entered
			// requirements are combined later in SprawdzCWU.
			this.czyWymaganiaSpelnioneCWU &= WypelnijListeZrodelCWU(certyfikat, zrodlaCWU, LV_ZrodlaCWU);

			// Hot-water pipe insulation minimum in mm: 40 for NF15 and 30 for NF40.
			this.L_CWUgruboscIzolacjiMin.Text = ALLARA.Widok.FormularzNFOS.CWUgruboscIzolacjiMin(certyfikat.budynek.KlasaWgNfos).ToString();
			this.L_CWUklasaSprawnosciMin.Text = "IE" + ALLARA.Widok.FormularzNFOS.CWUklasaSprawnosciMin(certyfikat.budynek.KlasaWgNfos).ToString();
			this.L_CWUklasaEfektywnosciMin.Text = ALLARA.Widok.FormularzNFOS.CWUklasaEfektywnosciMin(certyfikat.budynek.KlasaWgNfos);

			// usuń "?" z nagłówków
			TP_ProjektBudowlany.Text = TP_ProjektBudowlany.Text.Replace("?", CheckBoxEmpty);
			// Tabs already ticked above no longer contain "?", so these replacements leave them
			// alone. The project, ventilation, heating and hot-water tabs always get the empty
			// marker here and only become ticked when a model event handler calls the matching
			// Sprawdz method.
			TP_Przegrody.Text = TP_Przegrody.Text.Replace("?", CheckBoxEmpty);
			TP_Stolarka.Text = TP_Stolarka.Text.Replace("?", CheckBoxEmpty);
			TP_Mostki.Text = TP_Mostki.Text.Replace("?", CheckBoxEmpty);
			TP_Wentylacja.Text = TP_Wentylacja.Text.Replace("?", CheckBoxEmpty);
			TP_CO.Text = TP_CO.Text.Replace("?", CheckBoxEmpty);
			TP_CWU.Text = TP_CWU.Text.Replace("?", CheckBoxEmpty);
		}

		#endregion KONSTRUKTORY


		#region FUNKCJE

		/// <summary>
		/// Reports true for an NT-platform OS with major version 5 and a nonzero minor version; the
		/// tab markers then use ASCII brackets instead of Unicode ballot-box characters.
		/// </summary>
		bool czyWinXP()
		{
			System.OperatingSystem System_OS = System.Environment.OSVersion;
			System.Version System_Version = System_OS.Version;

			if (System_OS.Platform == System.PlatformID.Win32NT)
			{
				// Version 5.0 is excluded, so only 5.1 and later 5.x versions take the ASCII
				// branch.
				if (System_Version.Major == 5 && System_Version.Minor != 0) // Windows XP
				{
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// Marker for a tab whose checks are not all met. It is recomputed on every read, but
		/// always from the same OS test, so Replace calls find the marker written earlier.
		/// </summary>
		private string CheckBoxEmpty
		{
			get
			{
				if (czyWinXP()) return "[ ]";
				else return "☐";
			}
		}

		/// <summary>
		/// Marker for a fully satisfied tab; it has the same form as the empty marker, so swapping
		/// the two keeps the rest of the caption intact.
		/// </summary>
		private string CheckBoxPlusTick
		{
			get
			{
				if (czyWinXP()) return "[√]";
				else return "☑";
			}
		}


		/// <summary>
		/// Zwraca dopuszczalną klasę efektywności energetycznej pompy w kategorii budynków NFOŚiGW.
		/// </summary>
		/// <param name="klasaBudynkuNFOS">Kategoria budynków wg NFOŚiGW.</param>
		/// <returns>Dopuszczalna klasa efektywności energetycznej pompy w kategorii budynków NFOŚiGW.</returns>
		internal static string CWUklasaEfektywnosciMin(KlasaBudynkuNFOS klasaBudynkuNFOS)
		{
			// NF15 requires pump class A and NF40 allows B. Any other class yields an empty
			// string, and SprawdzCWUklasaEfektywnosci then fails every selected letter, because a
			// non-empty string compares greater than an empty one.
			if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF15) return "A";
			else if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF40) return "B";
			else return string.Empty;
		}

		/// <summary>
		/// Zwraca dopuszczalną klasę sprawności energetycznej napędów elektrycznych w kategorii NFOŚiGW.
		/// </summary>
		/// <param name="klasaBudynkuNFOS">Kategoria budynków wg NFOŚiGW.</param>
		/// <returns>Dopuszczalna klasa sprawności energetycznej napędów elektrycznych w kategorii budynków NFOŚiGW.</returns>
		internal static int CWUklasaSprawnosciMin(KlasaBudynkuNFOS klasaBudynkuNFOS)
		{
			// Minimum IE number: 3 for NF15 and 2 for NF40. int.MaxValue for any other class makes
			// every parsed class fall below the minimum.
			if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF15) return 3;
			else if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF40) return 2;
			else return int.MaxValue;
		}

		/// <summary>
		/// Zwraca dopuszczalną [w mm] grubość izolacji cieplnej rurociągów i armatury w instalacji cwu w kategorii budynków NFOŚiGW.
		/// </summary>
		/// <param name="klasaBudynkuNFOS">Kategoria budynków wg NFOŚiGW.</param>
		/// <returns>Dopuszczalna grubość izolacji cieplnej rurociągów i armatury w instalacji cwu w kategorii budynków NFOŚiGW.</returns>
		internal static int CWUgruboscIzolacjiMin(KlasaBudynkuNFOS klasaBudynkuNFOS)
		{
			// Minimum hot-water pipe insulation in mm. int.MaxValue for other classes means no
			// entered thickness can pass.
			if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF15) return 40;
			else if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF40) return 30;
			else return int.MaxValue;
		}

		/// <summary>
		/// Zwraca dopuszczalną klasę efektywności energetycznej pompy w kategorii budynków NFOŚiGW.
		/// </summary>
		/// <param name="klasaBudynkuNFOS">Kategoria budynków wg NFOŚiGW.</param>
		/// <returns>Dopuszczalna klasa efektywności energetycznej pompy w kategorii budynków NFOŚiGW.</returns>
		internal static string COklasaEfektywnosciMin(KlasaBudynkuNFOS klasaBudynkuNFOS)
		{
			// Same letter thresholds as for hot water: A for NF15 and B for NF40, with an empty
			// string otherwise.
			if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF15) return "A";
			else if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF40) return "B";
			else return string.Empty;
		}

		/// <summary>
		/// Zwraca dopuszczalną klasę sprawności energetycznej napędów elektrycznych w kategorii NFOŚiGW.
		/// </summary>
		/// <param name="klasaBudynkuNFOS">Kategoria budynków wg NFOŚiGW.</param>
		/// <returns>Dopuszczalna klasa sprawności energetycznej napędów elektrycznych w kategorii budynków NFOŚiGW.</returns>
		internal static int COklasaSprawnosciMin(KlasaBudynkuNFOS klasaBudynkuNFOS)
		{
			// Same IE thresholds as for hot water and ventilation: 3 for NF15 and 2 for NF40.
			if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF15) return 3;
			else if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF40) return 2;
			else return int.MaxValue;
		}

		/// <summary>
		/// Zwraca dopuszczalną [w mm] grubość izolacji cieplnej rurociągów i armatury w instalacji c.o. w kategorii budynków NFOŚiGW.
		/// </summary>
		/// <param name="klasaBudynkuNFOS">Kategoria budynków wg NFOŚiGW.</param>
		/// <returns>Dopuszczalna grubość izolacji cieplnej rurociągów i armatury w instalacji c.o. w kategorii budynków NFOŚiGW.</returns>
		internal static int COgruboscIzolacjiMin(KlasaBudynkuNFOS klasaBudynkuNFOS)
		{
			// Heating pipes need less insulation than hot-water pipes in both classes: 25 mm
			// against 40, and 20 mm against 30.
			if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF15) return 25;
			else if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF40) return 20;
			else return int.MaxValue;
		}

		/// <summary>
		/// Zwraca dopuszczalną grubość [w cm] izolacji cieplnej przewodów wentylacyjnych w kategorii budynków NFOŚiGW.
		/// </summary>
		/// <param name="rodzajBudynkuMieszkalnegoNFOS">Rodzaj budynku mieszkalnego wg NFOŚiGW.</param>
		/// <returns>Dopuszczalna grubość izolacji cieplnej przewodów wentylacyjnych w kategorii budynków NFOŚiGW.</returns>
		internal static decimal WentGruboscIzolacjiMin(RodzajBudynkuMieszkalnegoNFOS rodzajBudynkuMieszkalnegoNFOS)
		{
			// Keyed on dwelling kind, not on building class. decimal.MaxValue for other kinds
			// makes every entered thickness fail.
			if (rodzajBudynkuMieszkalnegoNFOS == RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny) return 10;
			else if (rodzajBudynkuMieszkalnegoNFOS == RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny) return 12;
			else return decimal.MaxValue;
		}

		/// <summary>
		/// Zwraca dopuszczalny współczynnik nakładu energii elektrycznej w wentylacji OWP [Wh/m³] w kategorii budynków NFOŚiGW.
		/// </summary>
		/// <param name="rodzajBudynkuMieszkalnegoNFOS">Rodzaj budynku mieszkalnego wg NFOŚiGW.</param>
		/// <returns>Dopuszczalny współczynnik nakładu energii elektrycznej w wentylacji OWP [Wh/m³] w kategorii budynków NFOŚiGW.</returns>
		internal static decimal WentWspNakladuMax(RodzajBudynkuMieszkalnegoNFOS rodzajBudynkuMieszkalnegoNFOS)
		{
			// This is a maximum, so the fallback -1 makes any non-negative coefficient exceed it
			// and fail.
			if (rodzajBudynkuMieszkalnegoNFOS == RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny) return (decimal)0.40;
			else if (rodzajBudynkuMieszkalnegoNFOS == RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny) return (decimal)0.30;
			else return -1;
		}

		/// <summary>
		/// Zwraca dopuszczalny współczynnik poboru mocy w wentylacji OWP [W/(m³/h)] w kategorii budynków NFOŚiGW.
		/// </summary>
		/// <param name="rodzajBudynkuMieszkalnegoNFOS">Rodzaj budynku mieszkalnego wg NFOŚiGW.</param>
		/// <returns>Dopuszczalny współczynnik poboru mocy w wentylacji OWP [W/(m³/h)] w kategorii budynków NFOŚiGW.</returns>
		internal static decimal WentWspPoboruMocyMax(RodzajBudynkuMieszkalnegoNFOS rodzajBudynkuMieszkalnegoNFOS)
		{
			// Same values and -1 fallback as the energy-use coefficient; here the unit is W per
			// m³/h.
			if (rodzajBudynkuMieszkalnegoNFOS == RodzajBudynkuMieszkalnegoNFOS.Jednorodzinny) return (decimal)0.40;
			else if (rodzajBudynkuMieszkalnegoNFOS == RodzajBudynkuMieszkalnegoNFOS.Wielorodzinny) return (decimal)0.30;
			else return -1;
		}

		/// <summary>
		/// Zwraca dopuszczalną klasę sprawności silników wentylatorów w kategorii budynków NFOŚiGW.
		/// </summary>
		/// <param name="klasaBudynkuNFOS">Kategoria budynków wg NFOŚiGW.</param>
		/// <returns>Klasa sprawności silników wentylatorów w kategorii budynków NFOŚiGW.</returns>
		internal static int WentKlasaSprawnosciMin(KlasaBudynkuNFOS klasaBudynkuNFOS)
		{
			// Ventilation fan drives share the IE thresholds used for the heating and hot-water
			// drives.
			if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF15) return 3;
			else if (klasaBudynkuNFOS == KlasaBudynkuNFOS.NF40) return 2;
			else return int.MaxValue;
		}

		/// <summary>
		/// Utwórz listę źródeł ciepła na c.w.u. bez powtórzeń.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <returns>Lista źródeł ciepła na c.w.u. bez powtórzeń.</returns>
		internal static List<ZrodloCieplaNaCWU> UtworzListeZrodelCWU(CertyfikatEnergetyczny certyfikat)
		{
			// utwórz listę źródeł cwu
			List<ZrodloCieplaNaCWU> zrodla = new List<ALLARA.Model.ZrodloCieplaNaCWU>();
			// Only heated units are scanned, so sources that appear only in unheated units never
			// reach the list.
			foreach (Lokal lokal in certyfikat.budynek.Lokale)
			{
				if (lokal.CzyLokalOgrzewany)
				{
					foreach (ZrodloCieplaNaCWU zrodloCieplaNaCWU in lokal.ZrodlaCieplaNaCWU)
					{
						// CzyJestZrodloCWU also reports true for fuels Inny and Nieokreslony, so
						// such sources are never added. Sources with equal parameters in different
						// units collapse into the first one found.
						if (!CzyJestZrodloCWU(zrodloCieplaNaCWU, zrodla)) zrodla.Add(zrodloCieplaNaCWU);
					}
				}
			}
			return zrodla;
		}

		/// <summary>
		/// Utwórz listę źródeł ciepła na c.o. lub wentylację bez powtórzeń.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <returns>Lista źródeł ciepła na c.o. lub wentylację bez powtórzeń.</returns>
		internal static List<ZrodloCieplaNaCOlubWent> UtworzListeZrodelCOwent(CertyfikatEnergetyczny certyfikat)
		{
			// utwórz listę źródeł c.o. i wentylacji
			List<ZrodloCieplaNaCOlubWent> zrodla = new List<ALLARA.Model.ZrodloCieplaNaCOlubWent>();
			// A single variable of the common source type receives both heating and ventilation
			// sources, so one dedup routine serves both loops.
			ALLARA.Model.ZrodloCieplaNaCOlubWent zrodloCieplaNaCOlubWent;
			foreach (Lokal lokal in certyfikat.budynek.Lokale)
			{
				if (lokal.CzyLokalOgrzewany)
				{
					// Unit-level heating sources go in first, then ventilation sources into the
					// same list. A source with the same parameters used for both purposes appears
					// once.
					foreach (ZrodloCieplaNaCOlubWent zrodloCieplaNaCO in lokal.ZrodlaCieplaNaCO)
					{
						zrodloCieplaNaCOlubWent = zrodloCieplaNaCO;
						if (!CzyJestZrodloCOwent(zrodloCieplaNaCOlubWent, zrodla)) zrodla.Add(zrodloCieplaNaCOlubWent);
					}
					foreach (ZrodloCieplaNaCOlubWent zrodloCieplaNaWent in lokal.ZrodlaCieplaNaWent)
					{
						zrodloCieplaNaCOlubWent = zrodloCieplaNaWent;
						if (!CzyJestZrodloCOwent(zrodloCieplaNaCOlubWent, zrodla)) zrodla.Add(zrodloCieplaNaCOlubWent);
					}
					foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
					{
						// Room-level sources are taken only when the room's individual-source flag
						// is set; otherwise the room's lists are ignored even if they are filled.
						if (pomieszczenie.IndywidualneZrodlaCieplaNaCO)
						{
							foreach (ZrodloCieplaNaCOlubWent zrodloCieplaNaCO in pomieszczenie.ZrodlaCieplaNaCO)
							{
								zrodloCieplaNaCOlubWent = zrodloCieplaNaCO;
								if (!CzyJestZrodloCOwent(zrodloCieplaNaCOlubWent, zrodla)) zrodla.Add(zrodloCieplaNaCOlubWent);
							}
						}
						if (pomieszczenie.IndywidualneZrodlaCieplaNaWent)
						{
							foreach (ZrodloCieplaNaCOlubWent zrodloCieplaNaWent in pomieszczenie.ZrodlaCieplaNaWent)
							{
								zrodloCieplaNaCOlubWent = zrodloCieplaNaWent;
								if (!CzyJestZrodloCOwent(zrodloCieplaNaCOlubWent, zrodla)) zrodla.Add(zrodloCieplaNaCOlubWent);
							}
						}
					}
				}
			}
			return zrodla;
		}

		/// <summary>
		/// Utwórz listę pomieszczeń z wentylacją mechaniczną nawiewno-wywiewną bez powtórzeń.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <returns>Lista pomieszczeń bez powtórzeń.</returns>
		internal static List<Pomieszczenie> UtworzListeWentylacji(CertyfikatEnergetyczny certyfikat)
		{
			// utwórz listę pomieszczeń
			List<Pomieszczenie> pomieszczenia = new List<Pomieszczenie>();
			foreach (Lokal lokal in certyfikat.budynek.Lokale)
			{
				if (lokal.CzyLokalOgrzewany)
				{
					foreach (ALLARA.Model.Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
					{
						// Matches the ventilation kind by exact text, covering the continuous and
						// the periodic supply-exhaust variants, and also requires heat-recovery
						// equipment to be present.
						if ((pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna" || pomieszczenie.RodzajWentylacji == "mechaniczna nawiewno-wywiewna działająca okresowo")
						    && pomieszczenie.ObecnoscUrzadzenDoOdzyskuCiepla)
						{
							// Rooms with identical kind, ground-exchanger efficiency and recovery
							// efficiency would produce identical rows, so only the first is kept.
							if (!CzyJestWentylacja(pomieszczenie, pomieszczenia)) pomieszczenia.Add(pomieszczenie);
						}
					}
				}
			}
			return pomieszczenia;
		}

		/// <summary>
		/// Utwórz listę mostków liniowych bez powtórzeń.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <returns>Lista mostków liniowych bez powtórzeń.</returns>
		internal static List<ParaMostekWspUPrzegrody> UtworzListeMostkow(CertyfikatEnergetyczny certyfikat)
		{
			// utwórz listę mostków
			List<ParaMostekWspUPrzegrody> mostki = new List<ParaMostekWspUPrzegrody>();
			ALLARA.Model.MostekLiniowy mostekLiniowy;
			foreach (Lokal lokal in certyfikat.budynek.Lokale)
			{
				if (lokal.CzyLokalOgrzewany)
				{
					foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
					{
						foreach (Przegroda przegroda in pomieszczenie.Przegrody)
						{
							// Only partitions bordering unheated space are scanned for bridges,
							// the same filter used for openings.
							if (SasiedztwaPrzegrody.PrzestrzenNieogrzewana == przegroda.Sasiedztwo)
							{
								foreach (MostekLiniowy ml in przegroda.MostkiLiniowe)
								{
									mostekLiniowy = ml;
									// The partition's U is stored with its bridge because WspPsi
									// takes it as input. Dedup compares the bridge name and the
									// psi rounded to three decimals.
									if (!CzyJestMostek(mostekLiniowy, przegroda.WspU, mostki)) mostki.Add(new ParaMostekWspUPrzegrody() { mostek = mostekLiniowy, wspUPrzegrody = przegroda.WspU });
								}
								foreach (Otwor otwor in przegroda.Otwory)
								{
									foreach (MostekLiniowy ml in otwor.MostkiLiniowe)
									{
										mostekLiniowy = ml;
										// Bridges around openings are paired with -1 instead of a
										// partition U, and that -1 is what WspPsi receives for
										// them both here and when the list is filled.
										if (!CzyJestMostek(mostekLiniowy, -1, mostki)) mostki.Add(new ParaMostekWspUPrzegrody() { mostek = mostekLiniowy, wspUPrzegrody = -1 });
									}
								}
							}
						}
					}
				}
			}
			return mostki;
		}

		/// <summary>
		/// Utwórz listę otworów okiennych i drzwiowych bez powtórzeń.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <returns>Lista otworów bez powtórzeń.</returns>
		internal static List<Otwor> UtworzListeOtworow(CertyfikatEnergetyczny certyfikat)
		{
			// utwórz listę otworów
			List<Otwor> otwory = new List<Otwor>();
			foreach (Lokal lokal in certyfikat.budynek.Lokale)
			{
				if (lokal.CzyLokalOgrzewany)
				{
					foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
					{
						foreach (Przegroda przegroda in pomieszczenie.Przegrody)
						{
							if (SasiedztwaPrzegrody.PrzestrzenNieogrzewana == przegroda.Sasiedztwo)
							{
								foreach (Otwor otwor in przegroda.Otwory)
								{
									// Dedup uses the door flag and U rounded to three decimals.
									// Two windows with U 0.9001 and 0.9004 both round to 0.900 and
									// give one row.
									if (!CzyJestOtwor(otwor, otwory)) otwory.Add(otwor);
								}
							}
						}
					}
				}
			}
			return otwory;
		}

		/// <summary>
		/// Utwórz listę przegród nieprzezroczystych bez powtórzeń.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <returns>Lista przegród bez powtórzeń.</returns>
		internal static List<Przegroda> UtworzListePrzegrod(CertyfikatEnergetyczny certyfikat)
		{
			// utwórz listę przegród
			List<Przegroda> przegrody = new List<Przegroda>();
			KategoriaPrzegrodyNFOS kategoriaPrzegrodyNFOS;
			foreach (Lokal lokal in certyfikat.budynek.Lokale)
			{
				if (lokal.CzyLokalOgrzewany)
				{
					foreach (Pomieszczenie pomieszczenie in lokal.Pomieszczenia)
					{
						foreach (Przegroda przegroda in pomieszczenie.Przegrody)
						{
							// The category depends on both the partition kind and its adjacency.
							// Partitions mapping to Nieokreslona fall outside every group and are
							// skipped.
							kategoriaPrzegrodyNFOS = FormularzPrzegroda.JakaKategoriaPrzegrodyNFOS(przegroda.RodzajPrzegrody, przegroda.Sasiedztwo);
							if (kategoriaPrzegrodyNFOS != KategoriaPrzegrodyNFOS.Nieokreslona)
							{
								// Dedup by partition kind and U rounded to three decimals, so
								// repeated identical walls across rooms become a single row.
								if (!CzyJestPrzegroda(przegroda, przegrody)) przegrody.Add(przegroda);
							}
						}
					}
				}
			}
			return przegrody;
		}

		#region LISTA ŹRÓDEŁ CIEPŁA NA CWU

		/// <summary>
		/// Wypełnij listę źródeł ciepła na c.w.u.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <param name="zrodla">Lista źródeł ciepła na c.w.u. do wypełnienia.</param>
		/// <param name="lista">Lista podlegająca wypełnieniu.</param>
		/// <returns>Zwraca true, gdy wszystkie wymagania są spełnione.</returns>
		private bool WypelnijListeZrodelCWU(CertyfikatEnergetyczny certyfikat, List<ZrodloCieplaNaCWU> zrodla, ListView lista)
		{
			bool czyWymaganiaSpelnioneNFOS = true;
			int minSprWytworzenia;
			decimal sprAkumulacji;
			decimal sprTransportu;

			foreach (ZrodloCieplaNaCWU zrodlo in zrodla)
			{
				// The required generation efficiency depends on building class, dwelling kind and
				// the source itself.
				minSprWytworzenia = FormularzZrodloCiepla.MinSprWytworzenia(certyfikat.budynek.KlasaWgNfos, certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, zrodlo);
				// Declared storage and transport efficiencies are used unless the source uses
				// calculated values, in which case the calculation results are read.
				sprAkumulacji = !zrodlo.SprawnosciObliczeniowe ? zrodlo.SprawnoscAkumulacji : zrodlo.wyniki.obliczeniowaSprAkumulacji;
				sprTransportu = !zrodlo.SprawnosciObliczeniowe ? zrodlo.SprawnoscTransportu : zrodlo.wyniki.obliczeniowaSprTransportu;

				// Columns are fuel name, normalised generation efficiency, its minimum, storage
				// and transport, each rounded to a whole percent.
				ListViewItem lvi = new ListViewItem(new string[] {FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(zrodlo.RodzajPaliwaWgNfos),
                                                                  System.Math.Round(zrodlo.SprawnoscWytworzeniaZnormalizowana_NUM, 0).ToString(),
                                                                  System.Math.Round((double)minSprWytworzenia, 0).ToString(),
			                                                      System.Math.Round(sprAkumulacji, 0).ToString(),
			                                                      System.Math.Round(sprTransportu, 0).ToString()});
				// Without this, the subitems take the item's colour and the per-cell ForeColor
				// settings below would have no effect.
				lvi.UseItemStyleForSubItems = false;

				// The minimum column is always blue, marking it as a limit rather than a tested
				// value.
				lvi.SubItems[2].ForeColor = Color.Blue;

				// Only generation efficiency is tested, and against the unrounded value: 89.6 is
				// displayed as 90 against a minimum of 90, yet it fails.
				if (zrodlo.SprawnoscWytworzeniaZnormalizowana_NUM < (decimal)minSprWytworzenia)
				{
					// Image index 1 is the red-flag entry and 2 the green-flag entry in
					// IL_Optymalizacja, which all the lists use as their small image list.
					lvi.ImageIndex = 1;
					lvi.SubItems[1].ForeColor = Color.Red;
					czyWymaganiaSpelnioneNFOS = false;
				}
				else
				{
					lvi.ImageIndex = 2;
					lvi.SubItems[1].ForeColor = Color.Green;
				}

				lista.Items.Add(lvi);
			}

			return czyWymaganiaSpelnioneNFOS;
		}

		/// <summary>
		/// Sprawdza czy w liście już jest this ZCCWU.
		/// </summary>
		/// <param name="zrodlo">ZCCWU do poszukania.</param>
		/// <param name="zrodla">Lista ubogich ZCCWU.</param>
		/// <returns>Zwraca true, gdy this jest w liście już.</returns>
		private static bool CzyJestZrodloCWU(ZrodloCieplaNaCWU zrodlo, List<ZrodloCieplaNaCWU> zrodla)
		{
			// Treating these two fuel kinds as already present is what keeps them out of the list.
			if (zrodlo.RodzajPaliwaWgNfos == RodzajPaliwaNFOS.Inny || zrodlo.RodzajPaliwaWgNfos == RodzajPaliwaNFOS.Nieokreslony) return true;

			foreach (ZrodloCieplaNaCWU zrodlo1 in zrodla)
			{
				// A duplicate needs the same fuel, normalised efficiency and
				// declared-or-calculated mode. Declared storage and transport must then match
				// exactly, while calculated ones must match after rounding to whole percent.
				if (zrodlo1.RodzajPaliwaWgNfos == zrodlo.RodzajPaliwaWgNfos
				    && zrodlo1.SprawnoscWytworzeniaZnormalizowana_NUM == zrodlo.SprawnoscWytworzeniaZnormalizowana_NUM
				    && zrodlo1.SprawnosciObliczeniowe == zrodlo.SprawnosciObliczeniowe
				    && ((!zrodlo1.SprawnosciObliczeniowe && zrodlo1.SprawnoscAkumulacji == zrodlo.SprawnoscAkumulacji && zrodlo1.SprawnoscTransportu == zrodlo.SprawnoscTransportu)
				        || (zrodlo1.SprawnosciObliczeniowe && System.Math.Round(zrodlo1.wyniki.obliczeniowaSprAkumulacji, 0) == System.Math.Round(zrodlo.wyniki.obliczeniowaSprAkumulacji, 0) && System.Math.Round(zrodlo1.wyniki.obliczeniowaSprTransportu, 0) == System.Math.Round(zrodlo.wyniki.obliczeniowaSprTransportu, 0))))
				{
					return true;
				}
			}
			return false;
		}

		#endregion LISTA ŹRÓDEŁ CIEPŁA NA CWU

		#region LISTA ŹRÓDEŁ CIEPŁA NA CO LUB WENTYLACJĘ

		/// <summary>
		/// Wypełnij listę źródeł ciepła na c.o. lub wentylację.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <param name="zrodla">lista źródeł ciepła na c.o. lub wentylację do wypełnienia.</param>
		/// <param name="lista">Lista podlegająca wypełnieniu.</param>
		/// <returns>Zwraca true, gdy wszystkie wymagania są spełnione.</returns>
		private bool WypelnijListeZrodelCOwent(CertyfikatEnergetyczny certyfikat, List<ZrodloCieplaNaCOlubWent> zrodla, ListView lista)
		{
			bool czyWymaganiaSpelnioneNFOS = true;

			int minSprWytworzenia;
			int minSprWytworzeniaOprocz;
			decimal sprAkumulacji;
			decimal sprTransportu;

			foreach (ZrodloCieplaNaCOlubWent zrodlo in zrodla)
			{
				minSprWytworzenia = FormularzZrodloCiepla.MinSprWytworzenia(certyfikat.budynek.KlasaWgNfos, certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, zrodlo);
				// A second minimum applies to the combined storage, transport and regulation
				// efficiency, shown in the last column.
				minSprWytworzeniaOprocz = FormularzZrodloCiepla.MinSprOproczWytworzenia(certyfikat.budynek.KlasaWgNfos, certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, zrodlo);
				sprAkumulacji = !zrodlo.SprawnosciObliczeniowe ? zrodlo.SprawnoscAkumulacji : zrodlo.wyniki.obliczeniowaSprAkumulacji;
				sprTransportu = !zrodlo.SprawnosciObliczeniowe ? zrodlo.SprawnoscTransportu : zrodlo.wyniki.obliczeniowaSprTransportu;

				// The fourth column is the product of three percentages divided by 10000, again a
				// percentage. For example, 95 × 90 × 98 / 10000 = 83.79, displayed as 84.
				ListViewItem lvi = new ListViewItem(new string[] {FormularzZrodloCiepla.RodzajPaliwaWgNfosEnumNaNapis(zrodlo.RodzajPaliwaWgNfos),
                                                                  System.Math.Round(zrodlo.SprawnoscWytworzeniaZnormalizowana_NUM, 0).ToString(),
                                                                  System.Math.Round((double)minSprWytworzenia, 0).ToString(),
			                                                      System.Math.Round(sprAkumulacji * sprTransportu * zrodlo.SprawnoscRegulacjiIwykorzystania / 10000, 0).ToString(),
			                                                      System.Math.Round((double)minSprWytworzeniaOprocz, 0).ToString()});
				lvi.UseItemStyleForSubItems = false;

				lvi.SubItems[2].ForeColor = Color.Blue;
				lvi.SubItems[4].ForeColor = Color.Blue;

				// The row starts with the green flag; either failing test below switches it to
				// red, so both tests must pass for the flag to stay green.
				lvi.ImageIndex = 2;
				if (zrodlo.SprawnoscWytworzeniaZnormalizowana_NUM < (decimal)minSprWytworzenia)
				{
					lvi.ImageIndex = 1;
					lvi.SubItems[1].ForeColor = Color.Red;
					czyWymaganiaSpelnioneNFOS = false;
				}
				else
				{
					lvi.SubItems[1].ForeColor = Color.Green;
				}

				// The same product is recomputed without rounding for the test. 83.79 against a
				// minimum of 84 fails, even though the cell shows 84.
				decimal ileProcentPradu = sprAkumulacji * sprTransportu * zrodlo.SprawnoscRegulacjiIwykorzystania / 10000;
				if (ileProcentPradu < (decimal)minSprWytworzeniaOprocz)
				{
					lvi.ImageIndex = 1;
					lvi.SubItems[3].ForeColor = Color.Red;
					czyWymaganiaSpelnioneNFOS = false;
				}
				else
				{
					lvi.SubItems[3].ForeColor = Color.Green;
				}

				lista.Items.Add(lvi);
			}

			return czyWymaganiaSpelnioneNFOS;
		}

		/// <summary>
		/// Sprawdza czy w liście już jest this ZCCOlubWENT.
		/// </summary>
		/// <param name="zrodlo">ZCCOlubWENT do poszukania.</param>
		/// <param name="zrodla">Lista ubogich ZCCWU.</param>
		/// <returns>Zwraca true, gdy this jest w liście już.</returns>
		private static bool CzyJestZrodloCOwent(ZrodloCieplaNaCOlubWent zrodlo, List<ZrodloCieplaNaCOlubWent> zrodla)
		{
			// The rule matches the hot-water version: sources with these fuel kinds are never
			// listed.
			if (zrodlo.RodzajPaliwaWgNfos == RodzajPaliwaNFOS.Inny || zrodlo.RodzajPaliwaWgNfos == RodzajPaliwaNFOS.Nieokreslony) return true;

			foreach (ZrodloCieplaNaCOlubWent zrodlo1 in zrodla)
			{
				// Same criteria as for hot water, plus an exact match of the regulation-and-use
				// efficiency, since that value enters the combined column.
				if (zrodlo1.RodzajPaliwaWgNfos == zrodlo.RodzajPaliwaWgNfos
				    && zrodlo1.SprawnoscWytworzeniaZnormalizowana_NUM == zrodlo.SprawnoscWytworzeniaZnormalizowana_NUM
				    && zrodlo1.SprawnosciObliczeniowe == zrodlo.SprawnosciObliczeniowe
				    && ((!zrodlo1.SprawnosciObliczeniowe && zrodlo1.SprawnoscAkumulacji == zrodlo.SprawnoscAkumulacji && zrodlo1.SprawnoscTransportu == zrodlo.SprawnoscTransportu)
				        || (zrodlo1.SprawnosciObliczeniowe && System.Math.Round(zrodlo1.wyniki.obliczeniowaSprAkumulacji, 0) == System.Math.Round(zrodlo.wyniki.obliczeniowaSprAkumulacji, 0) && System.Math.Round(zrodlo1.wyniki.obliczeniowaSprTransportu, 0) == System.Math.Round(zrodlo.wyniki.obliczeniowaSprTransportu, 0)))
				    && zrodlo1.SprawnoscRegulacjiIwykorzystania == zrodlo.SprawnoscRegulacjiIwykorzystania)
				{
					return true;
				}
			}
			return false;
		}

		#endregion LISTA ŹRÓDEŁ CIEPŁA NA CO LUB WENTYLACJĘ

		#region LISTA POMIESZCZEŃ Z WENTYLACJĄ MECHANICZNĄ NAWIEWNO-WYWIEWNĄ

		/// <summary>
		/// Wypełnij listę pomieszczeń z wentylacją mechaniczną nawiewno-wywiewną.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <param name="pomieszczenia">Lista pomieszczeń do wypełnienia.</param>
		/// <param name="lista">Lista podlegająca wypełnieniu.</param>
		/// <returns>Zwraca true, gdy wszystkie wymagania są spełnione.</returns>
		private bool WypelnijListeWentylacji(CertyfikatEnergetyczny certyfikat, List<Pomieszczenie> pomieszczenia, ListView lista)
		{
			bool czyWymaganiaSpelnioneNFOS = true;
			decimal minTempSprOdzysku;
			foreach (ALLARA.Model.Pomieszczenie pomieszczenie in pomieszczenia)
			{
				// The minimum recovery efficiency depends on building class, dwelling kind,
				// climate zone and this room's ground heat exchanger efficiency, so it can differ
				// from row to row.
				minTempSprOdzysku = (decimal)FormularzPomieszczenie.MinTempSprOdzysku(certyfikat.budynek.KlasaWgNfos, certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, certyfikat.srodowisko.StrefaKlimatyczna, pomieszczenie.SkutecznoscGruntowegoPowWymCiepla);

				// Columns are ventilation kind, ground exchanger efficiency, recovery efficiency
				// and the room's minimum, with numbers rounded to whole percent.
				ListViewItem lvi = new ListViewItem(new string[] {pomieszczenie.RodzajWentylacji,
                                                                  System.Math.Round(pomieszczenie.SkutecznoscGruntowegoPowWymCiepla, 0).ToString(),
                                                                  System.Math.Round(pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew, 0).ToString(),
			                                                      System.Math.Round(minTempSprOdzysku, 0).ToString()});
				lvi.UseItemStyleForSubItems = false;
				lvi.SubItems[3].ForeColor = Color.Blue;
				// Only the recovery efficiency is tested. The ground exchanger value only feeds
				// the minimum above.
				if (pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew < minTempSprOdzysku)
				{
					lvi.ImageIndex = 1;
					lvi.SubItems[2].ForeColor = Color.Red;
					czyWymaganiaSpelnioneNFOS = false;
				}
				else
				{
					lvi.ImageIndex = 2;
					lvi.SubItems[2].ForeColor = Color.Green;
				}
				lista.Items.Add(lvi);
			}
			return czyWymaganiaSpelnioneNFOS;
		}

		/// <summary>
		/// Sprawdza czy w liście już jest this Pomieszczenie.
		/// </summary>
		/// <param name="pomieszczenie">Pomieszczenie do poszukania.</param>
		/// <param name="pomieszczenia">Lista ubogich pomieszczeń.</param>
		/// <returns>Zwraca true, gdy this jest w liście już.</returns>
		private static bool CzyJestWentylacja(Pomieszczenie pomieszczenie, List<Pomieszczenie> pomieszczenia)
		{
			foreach (ALLARA.Model.Pomieszczenie pomieszczenie1 in pomieszczenia)
			{
				// Compares exactly the three values shown in a row, so the list never has two
				// visually identical rows from this check.
				if (pomieszczenie1.RodzajWentylacji == pomieszczenie.RodzajWentylacji
				    && pomieszczenie1.SkutecznoscGruntowegoPowWymCiepla == pomieszczenie.SkutecznoscGruntowegoPowWymCiepla
				    && pomieszczenie1.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew == pomieszczenie.SkutecznoscTempWymiennikaDoOdzyskuCieplaZpowWywiew) return true;
			}
			return false;
		}

		#endregion LISTA POMIESZCZEŃ Z WENTYLACJĄ MECHANICZNĄ NAWIEWNO-WYWIEWNĄ

		#region LISTA MOSTKÓW

		/// <summary>
		/// Wypełnia listę mostków.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <param name="mostki">Lista mostków do wypełnienia.</param>
		/// <param name="czyBalkonowe">Stan oflagowania grupy mostków liniowych - balkonowe lub inne.</param>
		/// <param name="lPsiMax">Etykieta podlegająca wypełnieniu wartością maks. Psi.</param>
		/// <param name="lista">Lista podlegająca wypełnieniu.</param>
		/// <returns>Zwraca true, gdy wszystkie wymagania są spełnione.</returns>
		private bool WypelnijListeMostkow(CertyfikatEnergetyczny certyfikat, List<ParaMostekWspUPrzegrody> mostki, bool czyBalkonowe, Label lPsiMax, ListView lista)
		{
			bool czyWymaganiaSpelnioneNFOS = true;

			// uzupełnij wartość maks. Psi
			decimal psiMax = FormularzMostekLiniowy.PsiMax(certyfikat.budynek.KlasaWgNfos, czyBalkonowe);
			// The limit is shown with three decimals, like the psi values in the rows.
			lPsiMax.Text = System.Math.Round(psiMax, 3).ToString("0.000");

			// uzupełnij tabelę
			foreach (ParaMostekWspUPrzegrody mostek in mostki)
			{
				// The shared list holds both bridge groups; filtering on the balcony flag gives
				// each call only its own half.
				if (czyBalkonowe == mostek.mostek.CzyMostekBalkonowy)
				{
					// Psi is computed from the paired U, which is -1 for bridges around openings.
					ListViewItem lvi = new ListViewItem(new string[] {mostek.mostek.RodzajNapis,
						System.Math.Round(mostek.mostek.WspPsi(mostek.wspUPrzegrody), 3).ToString("0.000")});
					lvi.UseItemStyleForSubItems = false;
					// Only psi strictly above the limit fails; a value equal to psiMax passes and
					// gets the green flag.
					if (mostek.mostek.WspPsi(mostek.wspUPrzegrody) > psiMax)
					{
						lvi.ImageIndex = 1;
						lvi.SubItems[1].ForeColor = Color.Red;
						czyWymaganiaSpelnioneNFOS = false;
					}
					else
					{
						lvi.ImageIndex = 2;
						lvi.SubItems[1].ForeColor = Color.Green;
					}
					lista.Items.Add(lvi);
				}

			}

			return czyWymaganiaSpelnioneNFOS;
		}

		/// <summary>
		/// Sprawdza czy w liście już jest this MostekLiniowy.
		/// </summary>
		/// <param name="mostek">MostekLiniowy do poszukania.</param>
		/// <param name="wspUPrzegrody">Współczynnik U przegrody, w której leży mostek.</param>
		/// <param name="mostki">Lista mostków.</param>
		/// <returns>Zwraca true, gdy this jest w liście już.</returns>
		private static bool CzyJestMostek(MostekLiniowy mostek, decimal wspUPrzegrody, List<ParaMostekWspUPrzegrody> mostki)
		{
			foreach (ParaMostekWspUPrzegrody m in mostki)
			{
				// Two bridges count as the same when their names match and their psi values, each
				// computed with its own paired U, agree to three decimals.
				if (m.mostek.RodzajNapis == mostek.RodzajNapis
				    && System.Math.Round(m.mostek.WspPsi(m.wspUPrzegrody), 3) == System.Math.Round(mostek.WspPsi(wspUPrzegrody), 3)) return true;
			}
			return false;
		}

		#endregion LISTA MOSTKÓW

		#region LISTA OTWORÓW

		/// <summary>
		/// Wypełnia listę otworów.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <param name="otwory">Lista otworów do wypełnienia.</param>
		/// <param name="czyDrzwi">Stan oflagowania grupy przegród nieprzezroczystych - drzwi lub okna.</param>
		/// <param name="lUmax">Etykieta podlegająca wypełnieniu wartością Umax.</param>
		/// <param name="lista">Lista podlegająca wypełnieniu.</param>
		/// <returns>Zwraca true, gdy wszystkie wymagania są spełnione.</returns>
		private bool WypelnijListeOtworow(CertyfikatEnergetyczny certyfikat, List<Otwor> otwory, bool czyDrzwi, Label lUmax, ListView lista)
		{
			bool czyWymaganiaSpelnioneNFOS = true;

			// uzupełnij wartość Umax
			decimal Umax = FormularzOtwor.Umax(certyfikat.budynek.KlasaWgNfos, certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, certyfikat.srodowisko.StrefaKlimatyczna, czyDrzwi);
			// The limit depends on class, dwelling kind, climate zone and whether doors or windows
			// are being checked.
			lUmax.Text = System.Math.Round(Umax, 3).ToString("0.000");

			// uzupełnij tabelę
			int i = 1;
			foreach (Otwor otwor in otwory)
			{
				// Keeps only openings of the requested kind, since the list mixes windows and
				// doors.
				if (otwor.CzyDrzwiZewnetrzneLubGarazowe == czyDrzwi)
				{
					// Rows are named "okna N" or "drzwi N". The post-increment gives 1 to the
					// first matching row, and the counter advances only on rows of the requested
					// kind.
					ListViewItem lvi = new ListViewItem(new string[] {(czyDrzwi ? "drzwi " : "okna ") + i++.ToString(),
						System.Math.Round(otwor.WspU_NUM, 3).ToString("0.000")});
					lvi.UseItemStyleForSubItems = false;
					// U above Umax fails; equal passes. The comparison uses the unrounded value,
					// not the three-decimal text shown.
					if (otwor.WspU_NUM > Umax)
					{
						lvi.ImageIndex = 1;
						lvi.SubItems[1].ForeColor = Color.Red;
						czyWymaganiaSpelnioneNFOS = false;
					}
					else
					{
						lvi.ImageIndex = 2;
						lvi.SubItems[1].ForeColor = Color.Green;
					}
					lista.Items.Add(lvi);
				}
			}

			return czyWymaganiaSpelnioneNFOS;
		}

		/// <summary>
		/// Sprawdza czy w liście już jest this Otwór.
		/// </summary>
		/// <param name="otwor">Otwór do poszukania.</param>
		/// <param name="otwory">Lista otworów.</param>
		/// <returns>Zwraca true, gdy this jest w liście już.</returns>
		private static bool CzyJestOtwor(Otwor otwor, List<Otwor> otwory)
		{
			foreach (Otwor o in otwory)
			{
				// The door flag is part of the key, so a window and a door with the same U are
				// both kept.
				if (o.CzyDrzwiZewnetrzneLubGarazowe == otwor.CzyDrzwiZewnetrzneLubGarazowe
				    && System.Math.Round(o.WspU_NUM, 3) == System.Math.Round(otwor.WspU_NUM, 3)) return true;
			}
			return false;
		}

		#endregion LISTA OTWORÓW

		#region LISTA PRZEGRÓD

		/// <summary>
		/// Wypełnij listę przegród nieprzezroczystych.
		/// </summary>
		/// <param name="certyfikat">Certyfikat energetyczny.</param>
		/// <param name="przegrody">Lista przegród do wypełnienia.</param>
		/// <param name="rodzajPrzegrody">Rodzaj przegrody do wypełnienia.</param>
		/// <param name="lUmax">Etykieta podlegająca wypełnieniu wartością Umax.</param>
		/// <param name="lista">Lista podlegająca wypełnieniu.</param>
		/// <param name="kategoriaPrzegrody">Kategoria przegrody NFOŚiGW.</param>
		/// <returns>Zwraca true, gdy wszystkie wymagania są spełnione.</returns>
		private bool WypelnijListePrzegrod(CertyfikatEnergetyczny certyfikat, List<Przegroda> przegrody, RodzajePrzegrod rodzajPrzegrody, Label lUmax, ListView lista, KategoriaPrzegrodyNFOS kategoriaPrzegrody)
		{
			bool czyWymaganiaSpelnioneNFOS = true;

			// uzupełnij wartość Umax
			decimal Umax = FormularzPrzegroda.Umax(certyfikat.budynek.KlasaWgNfos, certyfikat.budynek.RodzajBudynkuMieszkalnegoNfos, certyfikat.srodowisko.StrefaKlimatyczna, rodzajPrzegrody, SasiedztwaPrzegrody.PrzestrzenNieogrzewana);
			// Umax is looked up for the given partition kind against unheated space and shown with
			// three decimals.
			lUmax.Text = System.Math.Round(Umax, 3).ToString("0.000");

			// uzupełnij tabelę
			foreach (Przegroda przegroda in przegrody)
			{
				// Filters by NFOŚ category rather than by the kind passed in, so every kind that
				// maps to this category shows in this list.
				if (FormularzPrzegroda.JakaKategoriaPrzegrodyNFOS(przegroda.RodzajPrzegrody, przegroda.Sasiedztwo) == kategoriaPrzegrody)
				{
					// The first column is the kind's display text, not a partition name;
					// deduplication ensures each kind and U pair appears once.
					ListViewItem lvi = new ListViewItem(new string[] {Program.RodzajPrzegrodyLiteralNaNapis(przegroda.RodzajPrzegrody),
						System.Math.Round(przegroda.WspU, 3).ToString("0.000")});
					lvi.UseItemStyleForSubItems = false;
					// Strictly greater fails, so a U exactly at Umax passes.
					if (przegroda.WspU > Umax)
					{
						lvi.ImageIndex = 1;
						lvi.SubItems[1].ForeColor = Color.Red;
						czyWymaganiaSpelnioneNFOS = false;
					}
					else
					{
						lvi.ImageIndex = 2;
						lvi.SubItems[1].ForeColor = Color.Green;
					}
					lista.Items.Add(lvi);
				}
			}

			return czyWymaganiaSpelnioneNFOS;
		}

		/// <summary>
		/// Sprawdza czy w liście już jest this Przegroda.
		/// </summary>
		/// <param name="przegroda">Przegroda do poszukania.</param>
		/// <param name="przegrody">Lista przegród.</param>
		/// <returns>Zwraca true, gdy this jest w liście już.</returns>
		private static bool CzyJestPrzegroda(Przegroda przegroda, List<Przegroda> przegrody)
		{
			foreach (Przegroda p in przegrody)
			{
				// Dedup uses the partition kind, not the category, so different kinds in one
				// category keep their own rows.
				if (p.RodzajPrzegrody == przegroda.RodzajPrzegrody
				    && System.Math.Round(p.WspU, 3) == System.Math.Round(przegroda.WspU, 3)) return true;
			}
			return false;
		}

		#endregion LISTA PRZEGRÓD

		#region WYMAGANIA

		/// <summary>
		/// Zainicjalizuj pola klasy widoku.
		/// </summary>
		public void ReinicjalizujKomponenty()
		{
		}

		/// <summary>
		/// Zasubskrybuj się na zdarzenia.
		/// </summary>
		/// <param name="obiektModelu">Model w tle widoku.</param>
		public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
		{
			// The cast throws if the object is not an NFOS model, so this view can be bound only
			// to that type.
			nfos = (ALLARA.Model.NFOS)obiektModelu;

			// Project-section events. Each handler mirrors a model flag into its checkbox, colours
			// it and re-evaluates the project tab.
			nfos.CzyPrzedstawionoOswiadczenieChanged += new NFOS.CzyPrzedstawionoOswiadczenieDelegate(nfos_CzyPrzedstawionoOswiadczenieChanged);
			nfos.CzyProjektZawieraCzescChanged += new NFOS.CzyProjektZawieraCzescDelegate(nfos_CzyProjektZawieraCzescChanged);
			nfos.CzyObliczenZapotrzebowaniaNaCieploChanged += new NFOS.CzyObliczenZapotrzebowaniaNaCieploDelegate(nfos_CzyObliczenZapotrzebowaniaNaCieploChanged);
			nfos.CzyObliczeniaMostkowCieplnychChanged += new NFOS.CzyObliczeniaMostkowCieplnychDelegate(nfos_CzyObliczeniaMostkowCieplnychChanged);
			nfos.CzyObliczeniaInstalacjiChanged += new NFOS.CzyObliczeniaInstalacjiDelegate(nfos_CzyObliczeniaInstalacjiChanged);
			nfos.CzyUrzadzenGrzewczychChanged += new NFOS.CzyUrzadzenGrzewczychDelegate(nfos_CzyUrzadzenGrzewczychChanged);
			nfos.CzyElementowGrzejnychChanged += new NFOS.CzyElementowGrzejnychDelegate(nfos_CzyElementowGrzejnychChanged);
			nfos.CzyNapedowIsilnikowChanged += new NFOS.CzyNapedowIsilnikowDelegate(nfos_CzyNapedowIsilnikowChanged);
			nfos.CzyPompChanged += new NFOS.CzyPompDelegate(nfos_CzyPompChanged);
			nfos.CzyInstalacjiKolektorowChanged += new NFOS.CzyInstalacjiKolektorowDelegate(nfos_CzyInstalacjiKolektorowChanged);
			nfos.CzyInnychUrzadzenChanged += new NFOS.CzyInnychUrzadzenDelegate(nfos_CzyInnychUrzadzenChanged);
			nfos.CzyObliczeniaZostalyUdokumentowaneChanged += new NFOS.CzyObliczeniaZostalyUdokumentowaneDelegate(nfos_CzyObliczeniaZostalyUdokumentowaneChanged);

			// Ventilation events. Their handlers colour the matching limit label and call
			// SprawdzWentylacje.
			nfos.WentKlasaSprawnosciChanged += new NFOS.WentKlasaSprawnosciDelegate(nfos_WentKlasaSprawnosciChanged);
			nfos.WentWspPoboruMocyElektrChanged += new NFOS.WentWspPoboruMocyElektrDelegate(nfos_WentWspPoboruMocyElektrChanged);
			nfos.WentWspNakladuEnergiiElektrChanged += new NFOS.WentWspNakladuEnergiiElektrDelegate(nfos_WentWspNakladuEnergiiElektrChanged);
			nfos.WentGruboscIzolacjiPrzewodowChanged += new NFOS.WentGruboscIzolacjiPrzewodowDelegate(nfos_WentGruboscIzolacjiPrzewodowChanged);
			nfos.WentCzyAutomatykaSterujacaChanged += new NFOS.WentCzyAutomatykaSterujacaDelegate(nfos_WentCzyAutomatykaSterujacaChanged);

			// Heating events, routed to SprawdzCO.
			nfos.COGruboscIzolacjiChanged += new NFOS.COGruboscIzolacjiDelegate(nfos_COGruboscIzolacjiChanged);
			nfos.COKlasaSprawnosciChanged += new NFOS.COKlasaSprawnosciDelegate(nfos_COKlasaSprawnosciChanged);
			nfos.COKlasaEfektywnosciEnergetycznejPompChanged += new NFOS.COKlasaEfektywnosciEnergetycznejPompDelegate(nfos_COKlasaEfektywnosciEnergetycznejPompChanged);
			nfos.COCzyAutomatykaChanged += new NFOS.COCzyAutomatykaDelegate(nfos_COCzyAutomatykaChanged);

			// Hot-water events, routed to SprawdzCWU.
			nfos.CWUGruboscIzolacjiChanged += new NFOS.CWUGruboscIzolacjiDelegate(nfos_CWUGruboscIzolacjiChanged);
			nfos.CWUKlasaSprawnosciChanged += new NFOS.CWUKlasaSprawnosciDelegate(nfos_CWUKlasaSprawnosciChanged);
			nfos.CWUKlasaEfektywnosciEnergetycznejPompChanged += new NFOS.CWUKlasaEfektywnosciEnergetycznejPompDelegate(nfos_CWUKlasaEfektywnosciEnergetycznejPompChanged);
			nfos.CWUCzyAutomatykaChanged += new NFOS.CWUCzyAutomatykaDelegate(nfos_CWUCzyAutomatykaChanged);
		}

		/// <summary>
		/// Sprawdź wymagany stan automatyki pogodowej CWU.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzCWUautomatyka(ALLARA.Model.NFOS nfos)
		{
			// The requirement is simply that the controls flag is set; the label shows "TAK" as
			// the required value.
			return nfos.CWUCzyAutomatyka;
		}

		/// <summary>
		/// Sprawdź wymaganą klasę efektywności energetycznej pomp CWU.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="klasaBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzCWUklasaEfektywnosci(ALLARA.Model.NFOS nfos, KlasaBudynkuNFOS klasaBudynku)
		{
			// An empty selection fails. Letters compare in order, so with minimum "B", "A" and "B"
			// pass while "C" fails because "C".CompareTo("B") > 0.
			if (nfos.CWUKlasaEfektywnosciEnergetycznejPomp == string.Empty) return false;
			else if (nfos.CWUKlasaEfektywnosciEnergetycznejPomp.CompareTo(CWUklasaEfektywnosciMin(klasaBudynku)) > 0) return false;
			else return true;
		}

		/// <summary>
		/// Sprawdź wymaganą klasę sprawności silników CWU.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="klasaBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzCWUklasaSprawnosci(ALLARA.Model.NFOS nfos, KlasaBudynkuNFOS klasaBudynku)
		{
			if (nfos.CWUKlasaSprawnosci == string.Empty) return false;
			else
			{
				// "IE2" becomes 2 after removing the prefix. Under NF15 the minimum is 3, so it
				// fails; under NF40 it passes.
				int dataCWUkSp = int.Parse(nfos.CWUKlasaSprawnosci.Replace("IE", ""));
				if (dataCWUkSp < CWUklasaSprawnosciMin(klasaBudynku)) return false;
				else return true;
			}
		}

		/// <summary>
		/// Sprawdź wymaganą grubość izolacji rurociągów CWU.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="klasaBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzCWUgruboscIzolacji(ALLARA.Model.NFOS nfos, KlasaBudynkuNFOS klasaBudynku)
		{
			// An empty text fails before the numeric value is read.
			if (nfos.CWUGruboscIzolacji == string.Empty) return false;
			else
			{
				// For example, 35 mm under NF15 is below 40 and fails; under NF40 it meets 30 and
				// passes.
				if (nfos.CWUGruboscIzolacji_NUM < (decimal)CWUgruboscIzolacjiMin(klasaBudynku)) return false;
				else return true;
			}
		}

		/// <summary>
		/// Sprawdź wymagania na instalację CWU.
		/// </summary>
		private void SprawdzCWU()
		{
			// The constructor's list result is checked first and && short-circuits, so a failing
			// source list skips the model checks.
			if (czyWymaganiaSpelnioneCWU &&
			    SprawdzCWUautomatyka(nfos) &&
			    SprawdzCWUklasaEfektywnosci(nfos, klasaBudynku) &&
			    SprawdzCWUklasaSprawnosci(nfos, klasaBudynku) &&
			    SprawdzCWUgruboscIzolacji(nfos, klasaBudynku))
			{
				// Replace changes the caption only when the other marker is present, so repeated
				// calls keep whichever marker is already there.
				this.TP_CWU.Text = this.TP_CWU.Text.Replace(CheckBoxEmpty, CheckBoxPlusTick);
			}
			else
			{
				this.TP_CWU.Text = this.TP_CWU.Text.Replace(CheckBoxPlusTick, CheckBoxEmpty);
			}
		}

		/// <summary>
		/// Sprawdź wymagany stan automatyki pogodowej C.O.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzCOautomatyka(ALLARA.Model.NFOS nfos)
		{
			return nfos.COCzyAutomatyka;
		}

		/// <summary>
		/// Sprawdź wymaganą klasę efektywności energetycznej pomp C.O.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="klasaBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzCOklasaEfektywnosci(ALLARA.Model.NFOS nfos, KlasaBudynkuNFOS klasaBudynku)
		{
			// Same letter ordering as for hot water, against the heating minimum.
			if (nfos.COKlasaEfektywnosciEnergetycznejPomp == string.Empty) return false;
			else if (nfos.COKlasaEfektywnosciEnergetycznejPomp.CompareTo(COklasaEfektywnosciMin(klasaBudynku)) > 0) return false;
			else return true;
		}

		/// <summary>
		/// Sprawdź wymaganą klasę sprawności silników C.O.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="klasaBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzCOklasaSprawnosci(ALLARA.Model.NFOS nfos, KlasaBudynkuNFOS klasaBudynku)
		{
			if (nfos.COKlasaSprawnosci == string.Empty) return false;
			else
			{
				// Same "IE" prefix stripping as for hot water; the number is compared with the
				// heating minimum.
				int dataCOkSp = int.Parse(nfos.COKlasaSprawnosci.Replace("IE", ""));
				if (dataCOkSp < COklasaSprawnosciMin(klasaBudynku)) return false;
				else return true;
			}
		}

		/// <summary>
		/// Sprawdź wymaganą grubość izolacji rurociągów C.O.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="klasaBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzCOgruboscIzolacji(ALLARA.Model.NFOS nfos, KlasaBudynkuNFOS klasaBudynku)
		{
			if (nfos.COGruboscIzolacji == string.Empty) return false;
			else
			{
				// For example, 22 mm passes under NF40 (minimum 20) but fails under NF15 (minimum
				// 25).
				if (nfos.COGruboscIzolacji_NUM < (decimal)COgruboscIzolacjiMin(klasaBudynku)) return false;
				else return true;
			}
		}

		/// <summary>
		/// Sprawdź wymagania na instalację C.O.
		/// </summary>
		private void SprawdzCO()
		{
			// All four model checks must pass together with the constructor's heat-source result.
			if (czyWymaganiaSpelnioneCO &&
			    SprawdzCOautomatyka(nfos) &&
			    SprawdzCOklasaEfektywnosci(nfos, klasaBudynku) &&
			    SprawdzCOklasaSprawnosci(nfos, klasaBudynku) &&
			    SprawdzCOgruboscIzolacji(nfos, klasaBudynku))
			{
				this.TP_CO.Text = this.TP_CO.Text.Replace(CheckBoxEmpty, CheckBoxPlusTick);
			}
			else
			{
				this.TP_CO.Text = this.TP_CO.Text.Replace(CheckBoxPlusTick, CheckBoxEmpty);
			}
		}

		/// <summary>
		/// Sprawdź wymagany stan automatyki sterującej wentylacji.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzWentCzyAutomatyka(ALLARA.Model.NFOS nfos)
		{
			return nfos.WentCzyAutomatykaSterujaca;
		}

		/// <summary>
		/// Sprawdź wymaganą grubość izolacji rurociągów wentylacji.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="rodzajBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzWentGruboscIzolacji(ALLARA.Model.NFOS nfos, RodzajBudynkuMieszkalnegoNFOS rodzajBudynku)
		{
			if (nfos.WentGruboscIzolacjiPrzewodow == string.Empty) return false;
			else
			{
				// Duct insulation is compared in cm against the dwelling-kind minimum: 11 passes
				// for single-family (10) and fails for multi-family (12).
				if (nfos.WentGruboscIzolacjiPrzewodow_NUM < WentGruboscIzolacjiMin(rodzajBudynku)) return false;
				else return true;
			}
		}

		/// <summary>
		/// Sprawdź wymaganą wielkość nakładu energii elektrycznej wentylacji.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="rodzajBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzWentWspNakladuEnergiiElektr(ALLARA.Model.NFOS nfos, RodzajBudynkuMieszkalnegoNFOS rodzajBudynku)
		{
			if (nfos.WentWspNakladuEnergiiElektr == string.Empty) return false;
			else
			{
				// This is a maximum. 0.45 Wh/m³ fails for single-family (0.40), while 0.30 passes
				// for multi-family (0.30), because equality is allowed.
				if (nfos.WentWspNakladuEnergiiElektr_NUM > WentWspNakladuMax(rodzajBudynku)) return false;
				else return true;
			}
		}

		/// <summary>
		/// Sprawdź wymagane parametry poboru mocy elektrycznej wentylacji.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="rodzajBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzWentWspPoboruMocyElektr(ALLARA.Model.NFOS nfos, RodzajBudynkuMieszkalnegoNFOS rodzajBudynku)
		{
			if (nfos.WentWspPoboruMocyElektr == string.Empty) return false;
			else
			{
				// Same maximum rule and values as the energy-use coefficient.
				if (nfos.WentWspPoboruMocyElektr_NUM > WentWspPoboruMocyMax(rodzajBudynku)) return false;
				else return true;
			}
		}

		/// <summary>
		/// Sprawdź wymaganą klasę sprawności silników wentylacji.
		/// </summary>
		/// <param name="nfos">Model NFOŚ.</param>
		/// <param name="klasaBudynku">Kategoria NFOŚ.</param>
		/// <returns>Zwraca true, gdy wymaganie jest spełnione.</returns>
		internal static bool SprawdzWentKlasaSprawnosci(ALLARA.Model.NFOS nfos, KlasaBudynkuNFOS klasaBudynku)
		{
			if (nfos.WentKlasaSprawnosci == string.Empty) return false;
			else
			{
				// Same IE parsing as the heating and hot-water drive checks.
				int dataVentkSp = int.Parse(nfos.WentKlasaSprawnosci.Replace("IE", ""));
				if (dataVentkSp < WentKlasaSprawnosciMin(klasaBudynku)) return false;
				else return true;
			}
		}

		/// <summary>
		/// Sprawdź wymagania na instalację wentylacji.
		/// </summary>
		private void SprawdzWentylacje()
		{
			// Five model checks plus the constructor's airtightness and heat-recovery result must
			// all pass for the ventilation tab to tick.
			if (czyWymaganiaSpelnioneWent &&
			    SprawdzWentCzyAutomatyka(nfos) &&
			    SprawdzWentGruboscIzolacji(nfos, rodzajBudynku) &&
			    SprawdzWentWspNakladuEnergiiElektr(nfos, rodzajBudynku) &&
			    SprawdzWentWspPoboruMocyElektr(nfos, rodzajBudynku) &&
			    SprawdzWentKlasaSprawnosci(nfos, klasaBudynku))
			{
				this.TP_Wentylacja.Text = this.TP_Wentylacja.Text.Replace(CheckBoxEmpty, CheckBoxPlusTick);
			}
			else
			{
				this.TP_Wentylacja.Text = this.TP_Wentylacja.Text.Replace(CheckBoxPlusTick, CheckBoxEmpty);
			}
		}

		/// <summary>
		/// The checkbox mirrors the sender's value; the requirement label turns green or red, and
		/// then the whole hot-water tab is re-evaluated.
		/// </summary>
		void nfos_CWUCzyAutomatykaChanged(object sender, System.EventArgs e)
		{
			this.CHB_CWUautomatyka.Checked = (sender as ALLARA.Model.NFOS).CWUCzyAutomatyka;
			if (SprawdzCWUautomatyka(this.nfos)) this.L_CWUautomatykaWymog.ForeColor = Color.Green;
			else this.L_CWUautomatykaWymog.ForeColor = Color.Red;
			SprawdzCWU();
		}

		void nfos_CWUKlasaEfektywnosciEnergetycznejPompChanged(object sender, System.EventArgs e)
		{
			// The combo shows the model's letter; the minimum label is coloured by the same check
			// SprawdzCWU uses.
			this.CB_CWUklasaEfektywnosci.Text = (sender as ALLARA.Model.NFOS).CWUKlasaEfektywnosciEnergetycznejPomp;
			if (SprawdzCWUklasaEfektywnosci(this.nfos, this.klasaBudynku)) this.L_CWUklasaEfektywnosciMin.ForeColor = Color.Green;
			else this.L_CWUklasaEfektywnosciMin.ForeColor = Color.Red;
			SprawdzCWU();
		}

		void nfos_CWUKlasaSprawnosciChanged(object sender, System.EventArgs e)
		{
			this.CB_CWUklasaSprawnosci.Text = (sender as ALLARA.Model.NFOS).CWUKlasaSprawnosci;
			if (SprawdzCWUklasaSprawnosci(this.nfos, this.klasaBudynku)) this.L_CWUklasaSprawnosciMin.ForeColor = Color.Green;
			else this.L_CWUklasaSprawnosciMin.ForeColor = Color.Red;
			SprawdzCWU();
		}

		void nfos_CWUGruboscIzolacjiChanged(object sender, System.EventArgs e)
		{
			// The text box shows the model's raw text, which the check reads through its numeric
			// property.
			this.TB_CWUgruboscIzolacji.Text = (sender as ALLARA.Model.NFOS).CWUGruboscIzolacji;
			if (SprawdzCWUgruboscIzolacji(this.nfos, this.klasaBudynku)) this.L_CWUgruboscIzolacjiMin.ForeColor = Color.Green;
			else this.L_CWUgruboscIzolacjiMin.ForeColor = Color.Red;
			SprawdzCWU();
		}

		void nfos_COCzyAutomatykaChanged(object sender, System.EventArgs e)
		{
			// Same pattern as the hot-water handlers, feeding SprawdzCO.
			this.CHB_COautomatyka.Checked = (sender as ALLARA.Model.NFOS).COCzyAutomatyka;
			if (SprawdzCOautomatyka(this.nfos)) this.L_COautomatykaWymog.ForeColor = Color.Green;
			else this.L_COautomatykaWymog.ForeColor = Color.Red;
			SprawdzCO();
		}

		void nfos_COKlasaEfektywnosciEnergetycznejPompChanged(object sender, System.EventArgs e)
		{
			this.CB_COklasaEfektywnosci.Text = (sender as ALLARA.Model.NFOS).COKlasaEfektywnosciEnergetycznejPomp;
			if (SprawdzCOklasaEfektywnosci(this.nfos, this.klasaBudynku)) this.L_COklasaEfektywnosciMin.ForeColor = Color.Green;
			else this.L_COklasaEfektywnosciMin.ForeColor = Color.Red;
			SprawdzCO();
		}

		void nfos_COKlasaSprawnosciChanged(object sender, System.EventArgs e)
		{
			this.CB_COklasaSprawnosci.Text = (sender as ALLARA.Model.NFOS).COKlasaSprawnosci;
			if (SprawdzCOklasaSprawnosci(this.nfos, this.klasaBudynku)) this.L_COklasaSprawnosciMin.ForeColor = Color.Green;
			else this.L_COklasaSprawnosciMin.ForeColor = Color.Red;
			SprawdzCO();
		}

		void nfos_COGruboscIzolacjiChanged(object sender, System.EventArgs e)
		{
			this.TB_COgruboscIzolacji.Text = (sender as ALLARA.Model.NFOS).COGruboscIzolacji;
			if (SprawdzCOgruboscIzolacji(this.nfos, this.klasaBudynku)) this.L_COgruboscIzolacjiMin.ForeColor = Color.Green;
			else this.L_COgruboscIzolacjiMin.ForeColor = Color.Red;
			SprawdzCO();
		}

		void nfos_WentCzyAutomatykaSterujacaChanged(object sender, System.EventArgs e)
		{
			// The automation requirement is shown as "TAK"; it turns red while the flag is off.
			this.CHB_WentAutomatyka.Checked = (sender as ALLARA.Model.NFOS).WentCzyAutomatykaSterujaca;
			if (SprawdzWentCzyAutomatyka(this.nfos)) this.L_WentAutomatykaWymog.ForeColor = Color.Green;
			else this.L_WentAutomatykaWymog.ForeColor = Color.Red;
			SprawdzWentylacje();
		}

		void nfos_WentGruboscIzolacjiPrzewodowChanged(object sender, System.EventArgs e)
		{
			// Each ventilation handler writes the control, colours its limit label and then
			// re-evaluates all ventilation conditions.
			this.TB_WentGruboscIzolacji.Text = (sender as ALLARA.Model.NFOS).WentGruboscIzolacjiPrzewodow;
			if (SprawdzWentGruboscIzolacji(this.nfos, this.rodzajBudynku)) this.L_WentGruboscIzolacjiMin.ForeColor = Color.Green;
			else this.L_WentGruboscIzolacjiMin.ForeColor = Color.Red;
			SprawdzWentylacje();
		}

		void nfos_WentWspNakladuEnergiiElektrChanged(object sender, System.EventArgs e)
		{
			this.TB_WentWspNakladu.Text = (sender as ALLARA.Model.NFOS).WentWspNakladuEnergiiElektr;
			if (SprawdzWentWspNakladuEnergiiElektr(this.nfos, this.rodzajBudynku)) this.L_WentWspNakladuMax.ForeColor = Color.Green;
			else this.L_WentWspNakladuMax.ForeColor = Color.Red;
			SprawdzWentylacje();
		}

		void nfos_WentWspPoboruMocyElektrChanged(object sender, System.EventArgs e)
		{
			this.TB_WentWspPoboruMocy.Text = (sender as ALLARA.Model.NFOS).WentWspPoboruMocyElektr;
			if (SprawdzWentWspPoboruMocyElektr(this.nfos, this.rodzajBudynku)) this.L_WentWspPoboruMocyMax.ForeColor = Color.Green;
			else this.L_WentWspPoboruMocyMax.ForeColor = Color.Red;
			SprawdzWentylacje();
		}

		void nfos_WentKlasaSprawnosciChanged(object sender, System.EventArgs e)
		{
			this.CB_WentKlasaSprawnosci.Text = (sender as ALLARA.Model.NFOS).WentKlasaSprawnosci;
			// Repeats the logic of SprawdzWentKlasaSprawnosci inline: an empty value or an IE
			// number below the minimum gives red.
			if ((sender as ALLARA.Model.NFOS).WentKlasaSprawnosci == string.Empty) this.L_WentKlasaSprawnosciMin.ForeColor = Color.Red;
			else
			{
				int dataVentkSp = int.Parse((sender as ALLARA.Model.NFOS).WentKlasaSprawnosci.Replace("IE", ""));
				if (dataVentkSp < WentKlasaSprawnosciMin(this.klasaBudynku)) this.L_WentKlasaSprawnosciMin.ForeColor = Color.Red;
				else this.L_WentKlasaSprawnosciMin.ForeColor = Color.Green;
			}
			SprawdzWentylacje();
		}

		/// <summary>
		/// Project handlers mirror the flag, re-evaluate the tab and then colour the checkbox
		/// caption green when set and red when not.
		/// </summary>
		void nfos_CzyObliczeniaZostalyUdokumentowaneChanged(object sender, System.EventArgs e)
		{
			this.CHB_ObliczeniaZostalyUdokumentowane.Checked = (sender as ALLARA.Model.NFOS).CzyObliczeniaZostalyUdokumentowane;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyObliczeniaZostalyUdokumentowane) this.CHB_ObliczeniaZostalyUdokumentowane.ForeColor = Color.Green;
			else this.CHB_ObliczeniaZostalyUdokumentowane.ForeColor = Color.Red;
		}

		void nfos_CzyInnychUrzadzenChanged(object sender, System.EventArgs e)
		{
			this.CHB_InnychUrzadzen.Checked = (sender as ALLARA.Model.NFOS).CzyInnychUrzadzen;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyInnychUrzadzen) this.CHB_InnychUrzadzen.ForeColor = Color.Green;
			else this.CHB_InnychUrzadzen.ForeColor = Color.Red;
		}

		/// <summary>
		/// The collectors flag is only mirrored. It is not part of SprawdzProjekt and gets no
		/// colour, so it never affects the project tab marker.
		/// </summary>
		void nfos_CzyInstalacjiKolektorowChanged(object sender, System.EventArgs e)
		{
			this.CHB_InstalacjiKolektorow.Checked = (sender as ALLARA.Model.NFOS).CzyInstalacjiKolektorow;
		}

		void nfos_CzyPompChanged(object sender, System.EventArgs e)
		{
			this.CHB_Pomp.Checked = (sender as ALLARA.Model.NFOS).CzyPomp;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyPomp) this.CHB_Pomp.ForeColor = Color.Green;
			else this.CHB_Pomp.ForeColor = Color.Red;
		}

		void nfos_CzyNapedowIsilnikowChanged(object sender, System.EventArgs e)
		{
			this.CHB_NapedowIsilnikow.Checked = (sender as ALLARA.Model.NFOS).CzyNapedowIsilnikow;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyNapedowIsilnikow) this.CHB_NapedowIsilnikow.ForeColor = Color.Green;
			else this.CHB_NapedowIsilnikow.ForeColor = Color.Red;
		}

		void nfos_CzyElementowGrzejnychChanged(object sender, System.EventArgs e)
		{
			this.CHB_ElementowGrzejnych.Checked = (sender as ALLARA.Model.NFOS).CzyElementowGrzejnych;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyElementowGrzejnych) this.CHB_ElementowGrzejnych.ForeColor = Color.Green;
			else this.CHB_ElementowGrzejnych.ForeColor = Color.Red;
		}

		void nfos_CzyUrzadzenGrzewczychChanged(object sender, System.EventArgs e)
		{
			this.CHB_UrzadzenGrzewczych.Checked = (sender as ALLARA.Model.NFOS).CzyUrzadzenGrzewczych;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyUrzadzenGrzewczych) this.CHB_UrzadzenGrzewczych.ForeColor = Color.Green;
			else this.CHB_UrzadzenGrzewczych.ForeColor = Color.Red;
		}

		void nfos_CzyObliczeniaInstalacjiChanged(object sender, System.EventArgs e)
		{
			this.CHB_ObliczeniaInstalacji.Checked = (sender as ALLARA.Model.NFOS).CzyObliczeniaInstalacji;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyObliczeniaInstalacji) this.CHB_ObliczeniaInstalacji.ForeColor = Color.Green;
			else this.CHB_ObliczeniaInstalacji.ForeColor = Color.Red;
		}

		void nfos_CzyObliczeniaMostkowCieplnychChanged(object sender, System.EventArgs e)
		{
			this.CHB_ObliczeniaMostkow.Checked = (sender as ALLARA.Model.NFOS).CzyObliczeniaMostkowCieplnych;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyObliczeniaMostkowCieplnych) this.CHB_ObliczeniaMostkow.ForeColor = Color.Green;
			else this.CHB_ObliczeniaMostkow.ForeColor = Color.Red;
		}

		void nfos_CzyObliczenZapotrzebowaniaNaCieploChanged(object sender, System.EventArgs e)
		{
			this.CHB_ObliczenZapotrzebowaniaNaCieplo.Checked = (sender as ALLARA.Model.NFOS).CzyObliczenZapotrzebowaniaNaCieplo;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyObliczenZapotrzebowaniaNaCieplo) this.CHB_ObliczenZapotrzebowaniaNaCieplo.ForeColor = Color.Green;
			else this.CHB_ObliczenZapotrzebowaniaNaCieplo.ForeColor = Color.Red;
		}

		void nfos_CzyProjektZawieraCzescChanged(object sender, System.EventArgs e)
		{
			this.CHB_ProjektZawieraCzesc.Checked = (sender as ALLARA.Model.NFOS).CzyProjektZawieraCzesc;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyProjektZawieraCzesc) this.CHB_ProjektZawieraCzesc.ForeColor = Color.Green;
			else this.CHB_ProjektZawieraCzesc.ForeColor = Color.Red;
		}

		void nfos_CzyPrzedstawionoOswiadczenieChanged(object sender, System.EventArgs e)
		{
			this.CHB_PrzedstawionoOswiadczenie.Checked = (sender as ALLARA.Model.NFOS).CzyPrzedstawionoOswiadczenie;
			this.SprawdzProjekt();
			if ((sender as ALLARA.Model.NFOS).CzyPrzedstawionoOswiadczenie) this.CHB_PrzedstawionoOswiadczenie.ForeColor = Color.Green;
			else this.CHB_PrzedstawionoOswiadczenie.ForeColor = Color.Red;
		}

		/// <summary>
		/// The project tab ticks only when all eleven listed flags are set.
		/// </summary>
		private void SprawdzProjekt()
		{
			if (nfos.CzyPrzedstawionoOswiadczenie && nfos.CzyProjektZawieraCzesc && nfos.CzyObliczenZapotrzebowaniaNaCieplo && nfos.CzyObliczeniaMostkowCieplnych && nfos.CzyObliczeniaInstalacji && nfos.CzyUrzadzenGrzewczych && nfos.CzyElementowGrzejnych && nfos.CzyNapedowIsilnikow && nfos.CzyPomp && nfos.CzyInnychUrzadzen && nfos.CzyObliczeniaZostalyUdokumentowane)
			{
				this.TP_ProjektBudowlany.Text = this.TP_ProjektBudowlany.Text.Replace(CheckBoxEmpty, CheckBoxPlusTick);
			}
			else
			{
				this.TP_ProjektBudowlany.Text = this.TP_ProjektBudowlany.Text.Replace(CheckBoxPlusTick, CheckBoxEmpty);
			}
		}

		/// <summary>
		/// Odsubskrybuj się na zdarzenia.
		/// </summary>
		public void OdsubskrybujSieOdWlasciwosci()
		{
			// Removal works with new delegate instances because delegates compare equal when their
			// target and method match.
			nfos.CzyPrzedstawionoOswiadczenieChanged -= new NFOS.CzyPrzedstawionoOswiadczenieDelegate(nfos_CzyPrzedstawionoOswiadczenieChanged);
			nfos.CzyProjektZawieraCzescChanged -= new NFOS.CzyProjektZawieraCzescDelegate(nfos_CzyProjektZawieraCzescChanged);
			nfos.CzyObliczenZapotrzebowaniaNaCieploChanged -= new NFOS.CzyObliczenZapotrzebowaniaNaCieploDelegate(nfos_CzyObliczenZapotrzebowaniaNaCieploChanged);
			nfos.CzyObliczeniaMostkowCieplnychChanged -= new NFOS.CzyObliczeniaMostkowCieplnychDelegate(nfos_CzyObliczeniaMostkowCieplnychChanged);
			nfos.CzyObliczeniaInstalacjiChanged -= new NFOS.CzyObliczeniaInstalacjiDelegate(nfos_CzyObliczeniaInstalacjiChanged);
			nfos.CzyUrzadzenGrzewczychChanged -= new NFOS.CzyUrzadzenGrzewczychDelegate(nfos_CzyUrzadzenGrzewczychChanged);
			nfos.CzyElementowGrzejnychChanged -= new NFOS.CzyElementowGrzejnychDelegate(nfos_CzyElementowGrzejnychChanged);
			nfos.CzyNapedowIsilnikowChanged -= new NFOS.CzyNapedowIsilnikowDelegate(nfos_CzyNapedowIsilnikowChanged);
			nfos.CzyPompChanged -= new NFOS.CzyPompDelegate(nfos_CzyPompChanged);
			nfos.CzyInstalacjiKolektorowChanged -= new NFOS.CzyInstalacjiKolektorowDelegate(nfos_CzyInstalacjiKolektorowChanged);
			nfos.CzyInnychUrzadzenChanged -= new NFOS.CzyInnychUrzadzenDelegate(nfos_CzyInnychUrzadzenChanged);
			nfos.CzyObliczeniaZostalyUdokumentowaneChanged -= new NFOS.CzyObliczeniaZostalyUdokumentowaneDelegate(nfos_CzyObliczeniaZostalyUdokumentowaneChanged);

			nfos.WentKlasaSprawnosciChanged -= new NFOS.WentKlasaSprawnosciDelegate(nfos_WentKlasaSprawnosciChanged);
			nfos.WentWspPoboruMocyElektrChanged -= new NFOS.WentWspPoboruMocyElektrDelegate(nfos_WentWspPoboruMocyElektrChanged);
			nfos.WentWspNakladuEnergiiElektrChanged -= new NFOS.WentWspNakladuEnergiiElektrDelegate(nfos_WentWspNakladuEnergiiElektrChanged);
			nfos.WentGruboscIzolacjiPrzewodowChanged -= new NFOS.WentGruboscIzolacjiPrzewodowDelegate(nfos_WentGruboscIzolacjiPrzewodowChanged);
			nfos.WentCzyAutomatykaSterujacaChanged -= new NFOS.WentCzyAutomatykaSterujacaDelegate(nfos_WentCzyAutomatykaSterujacaChanged);

			nfos.COGruboscIzolacjiChanged -= new NFOS.COGruboscIzolacjiDelegate(nfos_COGruboscIzolacjiChanged);
			nfos.COKlasaSprawnosciChanged -= new NFOS.COKlasaSprawnosciDelegate(nfos_COKlasaSprawnosciChanged);
			nfos.COKlasaEfektywnosciEnergetycznejPompChanged -= new NFOS.COKlasaEfektywnosciEnergetycznejPompDelegate(nfos_COKlasaEfektywnosciEnergetycznejPompChanged);
			nfos.COCzyAutomatykaChanged -= new NFOS.COCzyAutomatykaDelegate(nfos_COCzyAutomatykaChanged);

			nfos.CWUGruboscIzolacjiChanged -= new NFOS.CWUGruboscIzolacjiDelegate(nfos_CWUGruboscIzolacjiChanged);
			nfos.CWUKlasaSprawnosciChanged -= new NFOS.CWUKlasaSprawnosciDelegate(nfos_CWUKlasaSprawnosciChanged);
			nfos.CWUKlasaEfektywnosciEnergetycznejPompChanged -= new NFOS.CWUKlasaEfektywnosciEnergetycznejPompDelegate(nfos_CWUKlasaEfektywnosciEnergetycznejPompChanged);
			nfos.CWUCzyAutomatykaChanged -= new NFOS.CWUCzyAutomatykaDelegate(nfos_CWUCzyAutomatykaChanged);
		}

		#endregion WYMAGANIA

		#region ZDARZENIA SKŁADOWE OKNA

		/// <summary>
		/// Fills the whole form with one solid colour before the child controls paint.
		/// </summary>
		private void FormularzNFOS_Paint(object sender, PaintEventArgs e)
		{
			Rectangle panelBounds = new Rectangle(0, 0, (sender as Form).Width, (sender as Form).Height);
			Brush gradientBrush = new SolidBrush(Color.FromArgb(150, 173, 189));
			e.Graphics.FillRectangle(gradientBrush, panelBounds);
		}

		/// <summary>
		/// Invalidates after a resize so the fill covers the new area rather than only the newly
		/// exposed strip.
		/// </summary>
		private void FormularzNFOS_Resize(object sender, System.EventArgs e)
		{
			(sender as Form).Invalidate();
		}

		private void SS_PasekStatusu_Paint(object sender, PaintEventArgs e)
		{
			Rectangle panelBounds = new Rectangle(0, 0, (sender as StatusStrip).Width, (sender as StatusStrip).Height);
			// Vertical gradient from light at the top to the darker form colour at the bottom.
			Brush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(panelBounds,
			                                                                       Color.FromArgb(223, 230, 235),
			                                                                       Color.FromArgb(150, 173, 189),
			                                                                       System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(gradientBrush, panelBounds);
		}

		private void SS_PasekStatusu_Resize(object sender, System.EventArgs e)
		{
			(sender as StatusStrip).Invalidate();
		}

		private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
		{
			Rectangle panelBounds = new Rectangle(0, 0, (sender as Panel).Width, (sender as Panel).Height);
			// The gradient runs the reverse way to the status bar, darker at the top, so the
			// button panel blends from the form colour above it.
			Brush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(panelBounds,
			                                                                       Color.FromArgb(150, 173, 189),
			                                                                       Color.FromArgb(223, 230, 235),
			                                                                       System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(gradientBrush, panelBounds);
		}

		private void P_OKanuluj_Resize(object sender, System.EventArgs e)
		{
			(sender as Panel).Invalidate();
		}

		/// <summary>
		/// Copies the tooltip of the control gaining focus into the status bar; it is wired to the
		/// heating and hot-water insulation boxes and pump-class combos.
		/// </summary>
		private void KontrolkaTT_Enter(object sender, System.EventArgs e)
		{
			this.TSSL.Text = TT.GetToolTip(sender as Control);
		}

		private void KontrolkaTT_Leave(object sender, System.EventArgs e)
		{
			// Clears the status text when focus leaves, so it never describes a control that is no
			// longer active.
			this.TSSL.Text = string.Empty;
		}

		#endregion ZDARZENIA SKŁADOWE OKNA
		#endregion FUNKCJE
	}
}
