/*
 * Keeps a description, a length, a loss value and a source name as strings, and raises that
 * property's change event after every set. Length and losses are parsed only on demand by the _NUM
 * properties, where unparseable text reads as zero. Sprawdz treats zero as invalid, and
 * SprawdzZeZrodlem adds the rule that the source name must not be blank. StratyZyskiCiepla
 * combines the two parsed numbers with an operating time, and OdswiezWszystkieDane re-raises all
 * four events so listeners can reload every field.
 */
using System;
using System.Windows.Forms;

namespace ALLARA.Model
{
    public class OdcinekSieci : KlasaModelu
    {
        /// <summary>
        /// Each property below follows the same pattern: a display name, a default, backing text
        /// and a change event.
        /// </summary>
        internal const string Opis_NAZWA = "opis";
        internal const string Opis_DOMYSLNA = "";
        private string opis = Opis_DOMYSLNA;
        public delegate void OpisDelegate(object sender, EventArgs e);
        public event OpisDelegate OpisChanged;

        internal const string Dlugosc_NAZWA = "długość";
        /// <summary>
        /// Zero doubles as the marker for unparseable text, so a length of exactly 0 also fails
        /// Sprawdz.
        /// </summary>
        internal static readonly decimal dlugosc_NIEPOPRAWNY = 0M;
        internal const string Dlugosc_DOMYSLNA = "";
        private string dlugosc = Dlugosc_DOMYSLNA;
        public delegate void DlugoscDelegate(object sender, EventArgs e);
        public event DlugoscDelegate DlugoscChanged;

        internal const string StratyCiepla_NAZWA = "straty ciepła";
        internal static readonly decimal stratyCiepla_NIEPOPRAWNY = 0M;
        internal const string StratyCiepla_DOMYSLNA = "";
        private string stratyCiepla = StratyCiepla_DOMYSLNA;
        public delegate void StratyCieplaDelegate(object sender, EventArgs e);
        public event StratyCieplaDelegate StratyCieplaChanged;

        internal const string ZrodloCiepla_NAZWA = "źródło ciepła";
        internal const string ZrodloCiepla_DOMYSLNA = "";
        private string zrodloCiepla = ZrodloCiepla_DOMYSLNA;
        public delegate void ZrodloCieplaDelegate(object sender, EventArgs e);
        public event ZrodloCieplaDelegate ZrodloCieplaChanged;

        public OdcinekSieci()
        {
        }

        /// <summary>
        /// Raises all four change events in a fixed order so that every listener reloads its field.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            FireOpisChangedEvent(EventArgs.Empty);
            FireDlugoscChangedEvent(EventArgs.Empty);
            FireStratyCieplaChangedEvent(EventArgs.Empty);
            FireZrodloCieplaChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Returns the name of the first invalid field, checking length before losses, or an empty
        /// string when both parse to non-zero values.
        /// </summary>
        internal override string Sprawdz()
        {
            if (Dlugosc_NUM.Equals(dlugosc_NIEPOPRAWNY))
                return (Dlugosc_NAZWA);
            else if (StratyCiepla_NUM.Equals(stratyCiepla_NIEPOPRAWNY))
                return (StratyCiepla_NAZWA);
            else
                return string.Empty;
        }

        /// <summary>
        /// Compares trimmed descriptions and parsed numbers, so "5" and "5.0" count as equal
        /// lengths; ZrodloCiepla is not compared.
        /// </summary>
        internal bool CzyIdentyczny(OdcinekSieci kandydat)
        {
            if (this.Opis.Trim().Equals(kandydat.Opis.Trim()) &&
                this.Dlugosc_NUM.Equals(kandydat.Dlugosc_NUM) &&
                this.StratyCiepla_NUM.Equals(kandydat.StratyCiepla_NUM)
            )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Runs Sprawdz first so numeric errors take priority; only then does a blank or
        /// whitespace-only source name count as invalid.
        /// </summary>
        internal string SprawdzZeZrodlem()
        {
            string s= Sprawdz();
            if (s != string.Empty)
                return s;
            else if (ZrodloCiepla.Trim() == string.Empty)
                return ZrodloCiepla_NAZWA;
            else return string.Empty;
        }

        public string Opis
        {
            get { return opis; }
            set
            {
                opis = value;
                FireOpisChangedEvent(EventArgs.Empty);
            }
        }
        private void FireOpisChangedEvent(EventArgs e)
        {
            if (this.OpisChanged != null)
                this.OpisChanged(this, e);
        }

        /// <summary>
        /// Parses with the current culture's number format; text that fails, including an empty
        /// string, reads as dlugosc_NIEPOPRAWNY.
        /// </summary>
        public decimal Dlugosc_NUM
        {
            get
            {
                decimal dl;
                if (decimal.TryParse(this.dlugosc, out dl))
                    return dl;
                else
                    return OdcinekSieci.dlugosc_NIEPOPRAWNY;
            }
        }
        public string Dlugosc
        {
            get { return dlugosc; }
            set
            {
                // Empty input clears the value; non-empty text is stored only if it parses to a
                // non-negative decimal, so "-3" or "abc" leave the old text in place.
                if (value.Length > 0)
                {
                    decimal dl;
                    if (decimal.TryParse(value, out dl))
                        if (dl >= 0m)
                            dlugosc = value;
                }
                else
                    dlugosc = "";
                // Fires even when the input was rejected, so listeners re-read the kept text.
                FireDlugoscChangedEvent(EventArgs.Empty);
            }
        }
        private void FireDlugoscChangedEvent(EventArgs e)
        {
            if (this.DlugoscChanged != null)
                this.DlugoscChanged(this, e);
        }

        /// <summary>
        /// Same parsing rule as Dlugosc_NUM, falling back to stratyCiepla_NIEPOPRAWNY.
        /// </summary>
        public decimal StratyCiepla_NUM
        {
            get
            {
                decimal dl;
                if (decimal.TryParse(this.stratyCiepla, out dl))
                    return dl;
                else
                    return OdcinekSieci.stratyCiepla_NIEPOPRAWNY;
            }
        }
        public string StratyCiepla
        {
            get { return stratyCiepla; }
            set
            {
                // Same acceptance rule as Dlugosc: empty input clears, non-negative decimals are
                // kept, and anything else is ignored.
                if (value.Length > 0)
                {
                    decimal dl;
                    if (decimal.TryParse(value, out dl))
                        if (dl >= 0m)
                            stratyCiepla = value;
                }
                else
                    stratyCiepla = "";
                FireStratyCieplaChangedEvent(EventArgs.Empty);
            }
        }
        private void FireStratyCieplaChangedEvent(EventArgs e)
        {
            if (this.StratyCieplaChanged != null)
                this.StratyCieplaChanged(this, e);
        }

        /// <summary>
        /// Stored as given with no validation; only SprawdzZeZrodlem checks it.
        /// </summary>
        public string ZrodloCiepla
        {
            get { return zrodloCiepla; }
            set
            {
                zrodloCiepla = value;
                FireZrodloCieplaChangedEvent(EventArgs.Empty);
            }
        }
        private void FireZrodloCieplaChangedEvent(EventArgs e)
        {
            if (this.ZrodloCieplaChanged != null)
                this.ZrodloCieplaChanged(this, e);
        }

        /// <summary>
        /// Multiplies length, losses and czasDzialania, then divides by 1000; for example, 50 × 12
        /// × 100 / 1000 gives 60. An invalid field contributes 0, which makes the result 0.
        /// </summary>
        internal decimal StratyZyskiCiepla(decimal czasDzialania)
        {
            return Dlugosc_NUM * StratyCiepla_NUM * czasDzialania / 1000m;
        }
    }
}
