/*
 * Holds one upgrade variant's editable settings, namely thermal inputs, insulation material data,
 * costs and linear bridges, and tells listeners about each change through a separate event per
 * setting. Numeric inputs are kept as the raw text typed in. Each text setter stores only an empty
 * string or a parseable non-negative decimal, and a matching _NUM property parses the text back
 * with a fixed fallback when parsing fails. Sprawdz relies on those fallbacks: when optimisation
 * is switched on, it walks the required settings in a fixed order and returns the name of the
 * first one still at its fallback. OdswiezWszystkieDane raises every change event in one pass, and
 * the bridge list is edited through index-based methods that raise its event after each successful
 * change.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace ALLARA.Model
{
    /// <summary>
    /// Overrides the base class's refresh and check hooks. Every setting pairs a private field with
    /// a public property whose setter stores the value and then raises that setting's own Changed
    /// event.
    /// </summary>
    public class PGPopt : UlepszenieOpt
    {
        /// <summary>
        /// Each _NAZWA string names one setting. Sprawdz returns the name of the first required
        /// setting it finds missing, so renaming one changes what callers of Sprawdz receive.
        /// </summary>
        internal const string OcenaStanu_NAZWA = "ocena stanu technicznego";
        /// <summary>
        /// The _DOMYSLNA constants match the starting values of the private fields below, but those
        /// fields are initialised with their own literals, so editing a constant alone does not
        /// change the state of a new object.
        /// </summary>
        internal const string OcenaStanu_DOMYSLNA = "";

        internal const string CzyOptymalizowac_NAZWA = "czy optymalizować";
        /// <summary>
        /// Every rule in Sprawdz requires this setting to be Bool3.Tak, so with this default an
        /// object passes the check whatever its other settings hold.
        /// </summary>
        internal const Bool3 CzyOptymalizowac_DOMYSLNA = Bool3.Nieokreslono;

        internal const string TempWewn_NAZWA = "temperatura wewnętrzna";
        /// <summary>
        /// Only TrybyTempWewn.Inna makes TempWewnWartosc required in Sprawdz; in this default mode
        /// the typed temperature value is not checked.
        /// </summary>
        internal const TrybyTempWewn TempWewn_DOMYSLNA = TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku;

        internal const string TempWewnWartosc_NAZWA = "temperatura wewnętrzna - wartość";
        internal const string TempWewnWartosc_DOMYSLNA = "";
        /// <summary>
        /// The -1 fallback of TempWewnWartosc_NUM, which Sprawdz checks for.
        /// </summary>
        internal static readonly decimal tempWewnWartosc_NIEPOPRAWNY = -1;

        internal const string PowDocieplenia_NAZWA = "powierzchnia docieplenia";
        internal const string PowDocieplenia_DOMYSLNA = "";
        /// <summary>
        /// Unlike the -1 fallbacks, a zero fallback coincides with a value the setter accepts. Text
        /// "0" parses to 0, equals this constant, and so Sprawdz reports the setting as missing,
        /// exactly as it does for empty text.
        /// </summary>
        internal static readonly decimal powDocieplenia_NIEPOPRAWNY = 0;

        internal const string MatDociepleniowy_NAZWA = "materiał dociepleniowy";
        internal const string MatDociepleniowy_DOMYSLNA = "";

        internal const string WspLambdaMatDoc_NAZWA = "wsp. lambda materiału dociepleniowego - warunki średniowilgotne";
        internal const string WspLambdaMatDoc_DOMYSLNA = "";
        /// <summary>
        /// Zero fallback as for powDocieplenia_NIEPOPRAWNY, so a stored "0" and an empty value look
        /// the same to Sprawdz.
        /// </summary>
        internal static readonly decimal wspLambdaMatDoc_NIEPOPRAWNY = 0;

        internal const string WspLambdaMatDocWilgotne_NAZWA = "wsp. lambda materiału dociepleniowego - warunki wilgotne";
        internal const string WspLambdaMatDocWilgotne_DOMYSLNA = "";
        internal static readonly decimal wspLambdaMatDocWilgotne_NIEPOPRAWNY = 0;

        internal const string GestoscObjetosciowa_NAZWA = "gęstość objętościowa";
        internal const string GestoscObjetosciowa_DOMYSLNA = "";
        /// <summary>
        /// Zero fallback again: Sprawdz treats a density of 0 as missing.
        /// </summary>
        internal static readonly decimal gestoscObjetosciowa_NIEPOPRAWNY = 0;

        internal const string CieploWlasciwe_NAZWA = "ciepło właściwe";
        internal const string CieploWlasciwe_DOMYSLNA = "";
        /// <summary>
        /// Zero fallback again: Sprawdz treats a specific heat of 0 as missing.
        /// </summary>
        internal static readonly decimal cieploWlasciwe_NIEPOPRAWNY = 0;

        internal const string CzyIzolacjaPrzedWarstwaPowietrza_NAZWA = "czy izolacja przed warstwą powietrza";
        internal const bool CzyIzolacjaPrzedWarstwaPowietrza_DOMYSLNA = true;

        internal const string CzyOptAutomatyczna_NAZWA = "czy optymalizacja automatyczna";
        internal const bool CzyOptAutomatyczna_DOMYSLNA = true;

        internal const string GruboscDocieplenia_NAZWA = "grubość docieplenia";
        /// <summary>
        /// Stored as a decimal rather than as text, so it has no _NUM twin and no fallback, and
        /// Sprawdz never checks it.
        /// </summary>
        internal static readonly decimal GruboscDocieplenia_DOMYSLNA = 0.01M;

        internal const string KosztRobocizna_NAZWA = "koszt - robocizna";
        internal const string KosztRobocizna_DOMYSLNA = "";
        /// <summary>
        /// The setters reject negative numbers, so a -1 fallback can never match accepted text. For
        /// the cost and VAT settings, Sprawdz therefore flags only empty or unparseable text, and a
        /// typed "0" passes.
        /// </summary>
        internal static readonly decimal kosztRobocizna_NIEPOPRAWNY = -1;

        internal const string KosztSprzet_NAZWA = "koszt - sprzęt";
        internal const string KosztSprzet_DOMYSLNA = "";
        internal static readonly decimal kosztSprzet_NIEPOPRAWNY = -1;

        internal const string KosztMaterialDoc_NAZWA = "koszt - materiał dociepleniowy";
        internal const string KosztMaterialDoc_DOMYSLNA = "";
        internal static readonly decimal kosztMaterialDoc_NIEPOPRAWNY = -1;

        internal const string KosztMaterialNiezalezny_NAZWA = "koszt - materiał niezależny od grubości docieplenia";
        internal const string KosztMaterialNiezalezny_DOMYSLNA = "";
        internal static readonly decimal kosztMaterialNiezalezny_NIEPOPRAWNY = -1;

        internal const string StawkaVAT_NAZWA = "stawka VAT";
        internal const string StawkaVAT_DOMYSLNA = "";
        /// <summary>
        /// Same -1 fallback as the costs, so a VAT rate of "0" passes Sprawdz while an empty rate
        /// does not.
        /// </summary>
        internal static readonly decimal stawkaVAT_NIEPOPRAWNY = -1;

        internal const string PodstawaPrzyjeciaWyceny_NAZWA = "podstawa przyjęcia wyceny";
        internal const string PodstawaPrzyjeciaWyceny_DOMYSLNA = "";

        internal const string UwagiDoProjektowania_NAZWA = "uwagi";
        internal const string UwagiDoProjektowania_DOMYSLNA = "";

        /// <summary>
        /// Every setting has its own delegate type, all with the same (sender, EventArgs) shape.
        /// Each event is raised with this object as sender and EventArgs.Empty as arguments.
        /// </summary>
        public delegate void OcenaStanuDelegate(object sender, EventArgs e);
        private string ocenaStanu = "";

        public delegate void CzyOptymalizowacDelegate(object sender, EventArgs e);
        private Bool3 czyOptymalizowac = Bool3.Nieokreslono;

        public delegate void TempWewnDelegate(object sender, EventArgs e);
        private TrybyTempWewn tempWewn = TrybyTempWewn.SredniowazonaPoKubaturzeCzesciBudynku;

        public delegate void TempWewnWartoscDelegate(object sender, EventArgs e);
        /// <summary>
        /// Holds the typed text, not a decimal. TempWewnWartosc_NUM parses it on each read, so no
        /// separately stored number can fall out of step with the text.
        /// </summary>
        private string tempWewnWartosc = "";

        public delegate void PowDociepleniaDelegate(object sender, EventArgs e);
        private string powDocieplenia = "";

        public delegate void MatDociepleniowyDelegate(object sender, EventArgs e);
        private string matDociepleniowy = "";

        public delegate void WspLambdaMatDocDelegate(object sender, EventArgs e);
        private string wspLambdaMatDoc = "";

        public delegate void WspLambdaMatDocWilgotneDelegate(object sender, EventArgs e);
        private string wspLambdaMatDocWilgotne = "";

        public delegate void GestoscObjetosciowaDelegate(object sender, EventArgs e);
        private string gestoscObjetosciowa = "";

        public delegate void CieploWlasciweDelegate(object sender, EventArgs e);
        private string cieploWlasciwe = "";

        public delegate void CzyIzolacjaPrzedWarstwaPowietrzaDelegate(object sender, EventArgs e);
        private bool czyIzolacjaPrzedWarstwaPowietrza = true;

        public delegate void CzyOptAutomatycznaDelegate(object sender, EventArgs e);
        private bool czyOptAutomatyczna = true;

        public delegate void GruboscDociepleniaDelegate(object sender, EventArgs e);
        /// <summary>
        /// Starts at 0.01, matching GruboscDocieplenia_DOMYSLNA, and is the only numeric setting
        /// held directly as a decimal.
        /// </summary>
        private decimal gruboscDocieplenia = 0.01M;

        public delegate void KosztRobociznaDelegate(object sender, EventArgs e);
        private string kosztRobocizna = "";

        public delegate void KosztSprzetDelegate(object sender, EventArgs e);
        private string kosztSprzet = "";

        public delegate void KosztMaterialDocDelegate(object sender, EventArgs e);
        private string kosztMaterialDoc = "";

        public delegate void KosztMaterialNiezaleznyDelegate(object sender, EventArgs e);
        private string kosztMaterialNiezalezny = "";

        public delegate void StawkaVATDelegate(object sender, EventArgs e);
        private string stawkaVAT = "";

        public delegate void PodstawaPrzyjeciaWycenyDelegate(object sender, EventArgs e);
        private string podstawaPrzyjeciaWyceny = "";

        public delegate void UwagiDoProjektowaniaDelegate(object sender, EventArgs e);
        private string uwagiDoProjektowania = "";

        /// <summary>
        /// Public field with no change event. This class neither assigns nor reads it, so it stays
        /// null until other code sets it.
        /// </summary>
        public WynikiOptymalizacjiPGP wyniki = null;

        internal const string MostekLiniowyStolarki_NAZWA = "mostek liniowy stolarki";

        public delegate void MostekLiniowyStolarkiDelegate(object sender, EventArgs e);
        /// <summary>
        /// Starts null. The setter takes whatever it is given, null included, and raises the event.
        /// </summary>
        private MostekLiniowy mostekLiniowyStolarki = null;

        internal const string MostkiLiniowe_NAZWA = "mostki liniowe";

        public delegate void MostkiLinioweDelegate(object sender, EventArgs e);
        /// <summary>
        /// Starts as an empty list, so the add, remove and move methods work on a new object
        /// straight away.
        /// </summary>
        private List<MostekLiniowyWulepszeniu> mostkiLiniowe = new List<MostekLiniowyWulepszeniu>();

        public PGPopt()
        {
        }

        /// <summary>
        /// Raises every Changed event without altering any value, so each subscriber can reload its
        /// setting from the current state. The order of the calls here is the order in which
        /// subscribers are notified.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireOcenaStanuChangedEvent(EventArgs.Empty);
            FireCzyOptymalizowacChangedEvent(EventArgs.Empty);
            FireTempWewnChangedEvent(EventArgs.Empty);
            FireTempWewnWartoscChangedEvent(EventArgs.Empty);
            FireMatDociepleniowyChangedEvent(EventArgs.Empty);
            FireWspLambdaMatDocChangedEvent(EventArgs.Empty);
            FireWspLambdaMatDocWilgotneChangedEvent(EventArgs.Empty);
            FireGestoscObjetosciowaChangedEvent(EventArgs.Empty);
            FireCieploWlasciweChangedEvent(EventArgs.Empty);
            FirePowDociepleniaChangedEvent(EventArgs.Empty);
            FireCzyIzolacjaPrzedWarstwaPowietrzaChangedEvent(EventArgs.Empty);
            FireCzyOptAutomatycznaChangedEvent(EventArgs.Empty);
            FireGruboscDociepleniaChangedEvent(EventArgs.Empty);
            FireKosztRobociznaChangedEvent(EventArgs.Empty);
            FireKosztSprzetChangedEvent(EventArgs.Empty);
            FireKosztMaterialDocChangedEvent(EventArgs.Empty);
            FireKosztMaterialNiezaleznyChangedEvent(EventArgs.Empty);
            FireStawkaVATChangedEvent(EventArgs.Empty);
            FirePowDociepleniaChangedEvent(EventArgs.Empty);
            FirePodstawaPrzyjeciaWycenyChangedEvent(EventArgs.Empty);
            FireUwagiDoProjektowaniaChangedEvent(EventArgs.Empty);
            FireMostekLiniowyStolarkiChangedEvent(EventArgs.Empty);
            FireMostkiLinioweChangedEvent(EventArgs.Empty); 
        }

        /// <summary>
        /// Returns String.Empty when nothing is missing, otherwise the _NAZWA of the first failing
        /// setting in the order below, so a caller sees one problem at a time. Example:
        /// optimisation is Tak, the material is set, WspLambdaMatDoc is "". WspLambdaMatDoc_NUM
        /// yields 0, which equals the fallback, so the method returns WspLambdaMatDoc_NAZWA even if
        /// later costs are also empty.
        /// </summary>
        internal override string Sprawdz()
        {
            // The temperature value is required only in the Inna mode. Empty or unparseable text
            // gives -1 through TempWewnWartosc_NUM, which matches the fallback.
            if (CzyOptymalizowac == Bool3.Tak && TempWewn == TrybyTempWewn.Inna && TempWewnWartosc_NUM.Equals(tempWewnWartosc_NIEPOPRAWNY))
                return TempWewnWartosc_NAZWA;

            // The material has no numeric form and is tested only against the empty string, so any
            // non-empty text passes.
            if (CzyOptymalizowac == Bool3.Tak && MatDociepleniowy == String.Empty)
                return MatDociepleniowy_NAZWA;

            if (CzyOptymalizowac == Bool3.Tak && WspLambdaMatDoc_NUM.Equals(wspLambdaMatDoc_NIEPOPRAWNY))
                return WspLambdaMatDoc_NAZWA;

            if (CzyOptymalizowac == Bool3.Tak && WspLambdaMatDocWilgotne_NUM.Equals(wspLambdaMatDocWilgotne_NIEPOPRAWNY))
                return WspLambdaMatDocWilgotne_NAZWA;

            if (CzyOptymalizowac == Bool3.Tak && GestoscObjetosciowa_NUM.Equals(gestoscObjetosciowa_NIEPOPRAWNY))
                return GestoscObjetosciowa_NAZWA;

            if (CzyOptymalizowac == Bool3.Tak && CieploWlasciwe_NUM.Equals(cieploWlasciwe_NIEPOPRAWNY))
                return CieploWlasciwe_NAZWA;

            // The area is checked after the material properties, so it is reported only once those
            // all parse to something other than 0.
            if (CzyOptymalizowac == Bool3.Tak && PowDocieplenia_NUM.Equals(powDocieplenia_NIEPOPRAWNY))
                return PowDocieplenia_NAZWA;

            // From here on the fallbacks are -1, so a zero cost or zero VAT rate passes and only
            // empty or unparseable text stops the check.
            if (CzyOptymalizowac == Bool3.Tak && KosztRobocizna_NUM.Equals(kosztRobocizna_NIEPOPRAWNY))
                return KosztRobocizna_NAZWA;

            if (CzyOptymalizowac == Bool3.Tak && KosztSprzet_NUM.Equals(kosztSprzet_NIEPOPRAWNY))
                return KosztSprzet_NAZWA;

            if (CzyOptymalizowac == Bool3.Tak && KosztMaterialDoc_NUM.Equals(kosztMaterialDoc_NIEPOPRAWNY))
                return KosztMaterialDoc_NAZWA;

            if (CzyOptymalizowac == Bool3.Tak && KosztMaterialNiezalezny_NUM.Equals(kosztMaterialNiezalezny_NIEPOPRAWNY))
                return KosztMaterialNiezalezny_NAZWA;

            if (CzyOptymalizowac == Bool3.Tak && StawkaVAT_NUM.Equals(stawkaVAT_NIEPOPRAWNY))
                return StawkaVAT_NAZWA;

            // Reached when optimisation is not Tak, or when every required setting parsed to
            // something other than its fallback.
            return String.Empty;
        }

        /// <summary>
        /// Free text with no validation. Each assignment, even one equal to the current value, is
        /// stored and raises the event, as with every setter in this class.
        /// </summary>
        public string OcenaStanu
        {
            get
            {
                return ocenaStanu;
            }
            set
            {
                ocenaStanu = value;
                FireOcenaStanuChangedEvent(EventArgs.Empty);
            }
        }

        public event OcenaStanuDelegate OcenaStanuChanged;
        /// <summary>
        /// The null test skips raising the event when no handler is subscribed; every Fire method
        /// below follows the same pattern.
        /// </summary>
        private void FireOcenaStanuChangedEvent(EventArgs e)
        {
            if (OcenaStanuChanged != null)
                OcenaStanuChanged(this, e);
        }

        /// <summary>
        /// Changing this switch changes what Sprawdz returns, but it raises only its own event.
        /// </summary>
        public Bool3 CzyOptymalizowac
        {
            get
            {
                return czyOptymalizowac;
            }
            set
            {
                czyOptymalizowac = value;
                FireCzyOptymalizowacChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyOptymalizowacDelegate CzyOptymalizowacChanged;
        private void FireCzyOptymalizowacChangedEvent(EventArgs e)
        {
            if (CzyOptymalizowacChanged != null)
                CzyOptymalizowacChanged(this, e);
        }

        public TrybyTempWewn TempWewn
        {
            get
            {
                return tempWewn;
            }
            set
            {
                tempWewn = value;
                FireTempWewnChangedEvent(EventArgs.Empty);
            }
        }

        public event TempWewnDelegate TempWewnChanged;
        private void FireTempWewnChangedEvent(EventArgs e)
        {
            if (TempWewnChanged != null)
                TempWewnChanged(this, e);
        }

        /// <summary>
        /// Parses on every read with decimal.TryParse using the current culture, so the decimal
        /// separator follows the regional settings. "" or "abc" yields the -1 fallback. The
        /// property has no event of its own; its value changes only through TempWewnWartosc.
        /// </summary>
        public decimal TempWewnWartosc_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(tempWewnWartosc, out d))
                    return d;
                else
                    return tempWewnWartosc_NIEPOPRAWNY;
            }
        }

        public string TempWewnWartosc
        {
            get
            {
                return tempWewnWartosc;
            }
            // Empty text clears the value. Non-empty text is stored only if it parses to a decimal
            // of zero or more; otherwise the old text stays. Example: current "20", input "-5"
            // parses but is negative, so the field keeps "20"; input "x" also keeps "20". The
            // event fires in every case, so a subscriber reading the property back gets "20"
            // again.
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    // dummy carries the parsed number only for the sign test. The field keeps the
                    // original text, not the parsed decimal.
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            tempWewnWartosc = value;
                }
                else
                    tempWewnWartosc = "";

                FireTempWewnWartoscChangedEvent(EventArgs.Empty);
            }
        }

        public event TempWewnWartoscDelegate TempWewnWartoscChanged;
        private void FireTempWewnWartoscChangedEvent(EventArgs e)
        {
            if (TempWewnWartoscChanged != null)
                TempWewnWartoscChanged(this, e);
        }

        /// <summary>
        /// Returns 0 on parse failure, the same as for a typed "0", so readers of this property
        /// cannot tell the two apart.
        /// </summary>
        public decimal PowDocieplenia_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(powDocieplenia, out d))
                    return d;
                else
                    return powDocieplenia_NIEPOPRAWNY;
            }
        }

        public string PowDocieplenia
        {
            get
            {
                return powDocieplenia;
            }
            // Same empty-or-non-negative rule as TempWewnWartosc. A rejected input leaves the old
            // text in place but still raises the event.
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            powDocieplenia = value;
                }
                else
                    powDocieplenia = "";

                FirePowDociepleniaChangedEvent(EventArgs.Empty);
            }
        }

        public event PowDociepleniaDelegate PowDociepleniaChanged;
        private void FirePowDociepleniaChangedEvent(EventArgs e)
        {
            if (PowDociepleniaChanged != null)
                PowDociepleniaChanged(this, e);
        }

        /// <summary>
        /// Stored as given with no validation. Sprawdz only compares it with String.Empty.
        /// </summary>
        public string MatDociepleniowy
        {
            get
            {
                return matDociepleniowy;
            }
            set
            {
                matDociepleniowy = value;
                FireMatDociepleniowyChangedEvent(EventArgs.Empty);
            }
        }

        public event MatDociepleniowyDelegate MatDociepleniowyChanged;
        private void FireMatDociepleniowyChangedEvent(EventArgs e)
        {
            if (MatDociepleniowyChanged != null)
                MatDociepleniowyChanged(this, e);
        }

        /// <summary>
        /// Parse failure gives 0, which is also the value Sprawdz treats as missing.
        /// </summary>
        public decimal WspLambdaMatDoc_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(wspLambdaMatDoc, out d))
                    return d;
                else
                    return wspLambdaMatDoc_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Zero is accepted here, but it then fails Sprawdz because the fallback is also 0.
        /// </summary>
        public string WspLambdaMatDoc
        {
            get
            {
                return wspLambdaMatDoc;
            }
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            wspLambdaMatDoc = value;
                }
                else
                    wspLambdaMatDoc = "";

                FireWspLambdaMatDocChangedEvent(EventArgs.Empty);
            }
        }

        public event WspLambdaMatDocDelegate WspLambdaMatDocChanged;
        private void FireWspLambdaMatDocChangedEvent(EventArgs e)
        {
            if (WspLambdaMatDocChanged != null)
                WspLambdaMatDocChanged(this, e);
        }

        /// <summary>
        /// Parse failure gives 0, as for the other lambda value.
        /// </summary>
        public decimal WspLambdaMatDocWilgotne_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(wspLambdaMatDocWilgotne, out d))
                    return d;
                else
                    return wspLambdaMatDocWilgotne_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Same rule as WspLambdaMatDoc: negative or unparseable input is dropped, and "0" is kept
        /// but counts as missing in Sprawdz.
        /// </summary>
        public string WspLambdaMatDocWilgotne
        {
            get
            {
                return wspLambdaMatDocWilgotne;
            }
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            wspLambdaMatDocWilgotne = value;
                }
                else
                    wspLambdaMatDocWilgotne = "";

                FireWspLambdaMatDocWilgotneChangedEvent(EventArgs.Empty);
            }
        }

        public event WspLambdaMatDocWilgotneDelegate WspLambdaMatDocWilgotneChanged;
        private void FireWspLambdaMatDocWilgotneChangedEvent(EventArgs e)
        {
            if (WspLambdaMatDocWilgotneChanged != null)
                WspLambdaMatDocWilgotneChanged(this, e);
        }

        /// <summary>
        /// Parse failure gives 0, which Sprawdz treats as missing.
        /// </summary>
        public decimal GestoscObjetosciowa_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(gestoscObjetosciowa, out d))
                    return d;
                else
                    return gestoscObjetosciowa_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Same empty-or-non-negative rule; the raw text is stored, not the parsed number.
        /// </summary>
        public string GestoscObjetosciowa
        {
            get
            {
                return gestoscObjetosciowa;
            }
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            gestoscObjetosciowa = value;
                }
                else
                    gestoscObjetosciowa = "";

                FireGestoscObjetosciowaChangedEvent(EventArgs.Empty);
            }
        }

        public event GestoscObjetosciowaDelegate GestoscObjetosciowaChanged;
        private void FireGestoscObjetosciowaChangedEvent(EventArgs e)
        {
            if (GestoscObjetosciowaChanged != null)
                GestoscObjetosciowaChanged(this, e);
        }

        /// <summary>
        /// Parse failure gives 0, which Sprawdz treats as missing.
        /// </summary>
        public decimal CieploWlasciwe_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(cieploWlasciwe, out d))
                    return d;
                else
                    return cieploWlasciwe_NIEPOPRAWNY;
            }
        }

        /// <summary>
        /// Same empty-or-non-negative rule; a rejected input leaves the previous text and still
        /// raises the event.
        /// </summary>
        public string CieploWlasciwe
        {
            get
            {
                return cieploWlasciwe;
            }
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            cieploWlasciwe = value;
                }
                else
                    cieploWlasciwe = "";

                FireCieploWlasciweChangedEvent(EventArgs.Empty);
            }
        }

        public event CieploWlasciweDelegate CieploWlasciweChanged;
        private void FireCieploWlasciweChangedEvent(EventArgs e)
        {
            if (CieploWlasciweChanged != null)
                CieploWlasciweChanged(this, e);
        }

        /// <summary>
        /// Plain flag with no validation; neither Sprawdz nor any other member of this class reads
        /// it.
        /// </summary>
        public bool CzyIzolacjaPrzedWarstwaPowietrza
        {
            get
            {
                return czyIzolacjaPrzedWarstwaPowietrza;
            }
            set
            {
                czyIzolacjaPrzedWarstwaPowietrza = value;
                FireCzyIzolacjaPrzedWarstwaPowietrzaChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyIzolacjaPrzedWarstwaPowietrzaDelegate CzyIzolacjaPrzedWarstwaPowietrzaChanged;
        private void FireCzyIzolacjaPrzedWarstwaPowietrzaChangedEvent(EventArgs e)
        {
            if (CzyIzolacjaPrzedWarstwaPowietrzaChanged != null)
                CzyIzolacjaPrzedWarstwaPowietrzaChanged(this, e);
        }

        /// <summary>
        /// Plain flag with no validation; neither Sprawdz nor any other member of this class reads
        /// it.
        /// </summary>
        public bool CzyOptAutomatyczna
        {
            get
            {
                return czyOptAutomatyczna;
            }
            set
            {
                czyOptAutomatyczna = value;
                FireCzyOptAutomatycznaChangedEvent(EventArgs.Empty);
            }
        }

        public event CzyOptAutomatycznaDelegate CzyOptAutomatycznaChanged;
        private void FireCzyOptAutomatycznaChangedEvent(EventArgs e)
        {
            if (CzyOptAutomatycznaChanged != null)
                CzyOptAutomatycznaChanged(this, e);
        }

        /// <summary>
        /// Unlike the text-backed settings, any decimal is stored as given, including zero or
        /// negative values; no range check happens here.
        /// </summary>
        public decimal GruboscDocieplenia
        {
            get
            {
                return gruboscDocieplenia;
            }
            set
            {
               gruboscDocieplenia = value;
               FireGruboscDociepleniaChangedEvent(EventArgs.Empty);
            }
        }

        public event GruboscDociepleniaDelegate GruboscDociepleniaChanged;
        private void FireGruboscDociepleniaChangedEvent(EventArgs e)
        {
            if (GruboscDociepleniaChanged != null)
                GruboscDociepleniaChanged(this, e);
        }
        
        /// <summary>
        /// The setter rejects negatives, so a result of -1 always means the text is empty or
        /// unparseable.
        /// </summary>
        public decimal KosztRobocizna_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(kosztRobocizna, out d))
                    return d;
                else
                    return kosztRobocizna_NIEPOPRAWNY;
            }
        }

        public string KosztRobocizna
        {
            get
            {
                return kosztRobocizna;
            }
            // Same empty-or-non-negative rule; "0" is accepted and passes Sprawdz, because the
            // cost fallback is -1.
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            kosztRobocizna = value;
                }
                else
                    kosztRobocizna = "";

                FireKosztRobociznaChangedEvent(EventArgs.Empty);
            }
        }

        public event KosztRobociznaDelegate KosztRobociznaChanged;
        private void FireKosztRobociznaChangedEvent(EventArgs e)
        {
            if (KosztRobociznaChanged != null)
                KosztRobociznaChanged(this, e);
        }

        /// <summary>
        /// -1 on failure, which only empty or unparseable text can produce.
        /// </summary>
        public decimal KosztSprzet_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(kosztSprzet, out d))
                    return d;
                else
                    return kosztSprzet_NIEPOPRAWNY;
            }
        }
        
        public string KosztSprzet
        {
            get
            {
                return kosztSprzet;
            }
            // Same empty-or-non-negative rule as the other cost setters.
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            kosztSprzet = value;
                }
                else
                    kosztSprzet = "";

                FireKosztSprzetChangedEvent(EventArgs.Empty);
            }
        }

        public event KosztSprzetDelegate KosztSprzetChanged;
        private void FireKosztSprzetChangedEvent(EventArgs e)
        {
            if (KosztSprzetChanged != null)
                KosztSprzetChanged(this, e);
        }

        /// <summary>
        /// -1 on failure, which only empty or unparseable text can produce.
        /// </summary>
        public decimal KosztMaterialDoc_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(kosztMaterialDoc, out d))
                    return d;
                else
                    return kosztMaterialDoc_NIEPOPRAWNY;
            }
        }

        public string KosztMaterialDoc
        {
            get
            {
                return kosztMaterialDoc;
            }
            // Same empty-or-non-negative rule as the other cost setters.
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            kosztMaterialDoc = value;
                }
                else
                    kosztMaterialDoc = "";

                FireKosztMaterialDocChangedEvent(EventArgs.Empty);
            }
        }

        public event KosztMaterialDocDelegate KosztMaterialDocChanged;
        private void FireKosztMaterialDocChangedEvent(EventArgs e)
        {
            if (KosztMaterialDocChanged != null)
                KosztMaterialDocChanged(this, e);
        }

        /// <summary>
        /// -1 on failure, which only empty or unparseable text can produce.
        /// </summary>
        public decimal KosztMaterialNiezalezny_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(kosztMaterialNiezalezny, out d))
                    return d;
                else
                    return kosztMaterialNiezalezny_NIEPOPRAWNY;
            }
        }

        public string KosztMaterialNiezalezny
        {
            get
            {
                return kosztMaterialNiezalezny;
            }
            // Same empty-or-non-negative rule as the other cost setters.
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            kosztMaterialNiezalezny = value;
                }
                else
                    kosztMaterialNiezalezny = "";

                FireKosztMaterialNiezaleznyChangedEvent(EventArgs.Empty);
            }
        }

        public event KosztMaterialNiezaleznyDelegate KosztMaterialNiezaleznyChanged;
        private void FireKosztMaterialNiezaleznyChangedEvent(EventArgs e)
        {
            if (KosztMaterialNiezaleznyChanged != null)
                KosztMaterialNiezaleznyChanged(this, e);
        }

        /// <summary>
        /// -1 on failure. A stored rate of "0" returns 0 and passes Sprawdz.
        /// </summary>
        public decimal StawkaVAT_NUM
        {
            get
            {
                decimal d;
                if (decimal.TryParse(stawkaVAT, out d))
                    return d;
                else
                    return stawkaVAT_NIEPOPRAWNY;
            }
        }

        public string StawkaVAT
        {
            get
            {
                return stawkaVAT;
            }
            // Only the sign is checked, with no upper limit, so "150" is stored just as "23" is.
            set
            {
                // tylko niepuste wartości nieujemne dopuszczamy
                if (value.Length > 0)
                {
                    decimal dummy;
                    if (decimal.TryParse(value, out dummy))
                        // tylko niepuste wartości nieujemne dopuszczamy
                        if (dummy >= 0)
                            stawkaVAT = value;
                }
                else
                    stawkaVAT = "";

                FireStawkaVATChangedEvent(EventArgs.Empty);
            }
        }

        public event StawkaVATDelegate StawkaVATChanged;
        private void FireStawkaVATChangedEvent(EventArgs e)
        {
            if (StawkaVATChanged != null)
                StawkaVATChanged(this, e);
        }

        /// <summary>
        /// Free text, not checked by Sprawdz.
        /// </summary>
        public string PodstawaPrzyjeciaWyceny
        {
            get
            {
                return podstawaPrzyjeciaWyceny;
            }
            set
            {
                podstawaPrzyjeciaWyceny = value;
                FirePodstawaPrzyjeciaWycenyChangedEvent(EventArgs.Empty);
            }
        }

        public event PodstawaPrzyjeciaWycenyDelegate PodstawaPrzyjeciaWycenyChanged;
        private void FirePodstawaPrzyjeciaWycenyChangedEvent(EventArgs e)
        {
            if (PodstawaPrzyjeciaWycenyChanged != null)
                PodstawaPrzyjeciaWycenyChanged(this, e);
        }

        /// <summary>
        /// Free text, not checked by Sprawdz.
        /// </summary>
        public string UwagiDoProjektowania
        {
            get
            {
                return uwagiDoProjektowania;
            }
            set
            {
                uwagiDoProjektowania = value;
                FireUwagiDoProjektowaniaChangedEvent(EventArgs.Empty);
            }
        }

        public event UwagiDoProjektowaniaDelegate UwagiDoProjektowaniaChanged;
        private void FireUwagiDoProjektowaniaChangedEvent(EventArgs e)
        {
            if (UwagiDoProjektowaniaChanged != null)
                UwagiDoProjektowaniaChanged(this, e);
        }


        /// <summary>
        /// Assigning a new object raises the event; changes made inside the object it refers to do
        /// not.
        /// </summary>
        public MostekLiniowy MostekLiniowyStolarki
        {
            get
            {
                return mostekLiniowyStolarki;
            }
            set
            {
                mostekLiniowyStolarki = value;
                FireMostekLiniowyStolarkiChangedEvent(EventArgs.Empty);
            }
        }

        public event MostekLiniowyStolarkiDelegate MostekLiniowyStolarkiChanged;
        private void FireMostekLiniowyStolarkiChangedEvent(EventArgs e)
        {
            if (MostekLiniowyStolarkiChanged != null)
                MostekLiniowyStolarkiChanged(this, e);
        }


        /// <summary>
        /// The getter returns the live list, so adding or removing items through it bypasses
        /// MostkiLinioweChanged. The setter also swaps the whole list without raising the event.
        /// The methods below keep the event in step with each change.
        /// </summary>
        public List<MostekLiniowyWulepszeniu> MostkiLiniowe
        {
            get
            {
                return mostkiLiniowe;
            }
            set
            {
                mostkiLiniowe = value;
            }
        }

        /// <summary>
        /// Appends at the end, so the new bridge gets index Count - 1. Duplicates are not checked.
        /// </summary>
        public void DodajMostekLiniowy(MostekLiniowyWulepszeniu mostek)
        {
            mostkiLiniowe.Add(mostek);
            FireMostkiLinioweChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// An index outside 0..Count-1 is ignored and raises no event. A valid index shifts every
        /// later item down by one position.
        /// </summary>
        public void UsunMostekLiniowy(int indeks)
        {
            if (indeks >= 0 && indeks < mostkiLiniowe.Count)
            {
                mostkiLiniowe.RemoveAt(indeks);
                FireMostkiLinioweChangedEvent(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Swaps the item with the one before it and returns true, leaving the moved item at indeks
        /// - 1. Index 0 and out-of-range indexes return false and raise no event. Example: [A,B,C]
        /// with indeks 2 becomes [A,C,B].
        /// </summary>
        public bool PrzesunMostekLiniowyWgore(int indeks)
        {
            if (indeks >= 1 && indeks < mostkiLiniowe.Count)
            {
                // tmp holds the earlier item so that the two assignments below can swap the pair.
                MostekLiniowyWulepszeniu tmp = mostkiLiniowe[indeks - 1];
                mostkiLiniowe[indeks - 1] = mostkiLiniowe[indeks];
                mostkiLiniowe[indeks] = tmp;
                FireMostkiLinioweChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The bound Count - 1 excludes the last item, and on an empty list it is -1, so every
        /// index fails. Example: [A,B,C] with indeks 0 becomes [B,A,C] and returns true; indeks 2
        /// returns false.
        /// </summary>
        public bool PrzesunMostekLiniowyWdol(int indeks)
        {
            if (indeks >= 0 && indeks < mostkiLiniowe.Count - 1)
            {
                MostekLiniowyWulepszeniu tmp = mostkiLiniowe[indeks + 1];
                mostkiLiniowe[indeks + 1] = mostkiLiniowe[indeks];
                mostkiLiniowe[indeks] = tmp;
                FireMostkiLinioweChangedEvent(EventArgs.Empty);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Replaces in place by removing and then inserting at the same index, so the other items
        /// keep their order. There is no bounds check: an invalid index makes RemoveAt throw
        /// ArgumentOutOfRangeException before the list changes, and no event is raised.
        /// </summary>
        public void PodmienMostekLiniowy(int indeks, MostekLiniowyWulepszeniu mostek)
        {
            mostkiLiniowe.RemoveAt(indeks);
            mostkiLiniowe.Insert(indeks, mostek);
            FireMostkiLinioweChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Raised by the add, remove, move and replace methods and by OdswiezWszystkieDane, but not
        /// by the MostkiLiniowe setter.
        /// </summary>
        public event MostkiLinioweDelegate MostkiLinioweChanged;
        private void FireMostkiLinioweChangedEvent(EventArgs e)
        {
            if (MostkiLinioweChanged != null)
                MostkiLinioweChanged(this, e);
        }
    }
}
