/*
 * Extends a heat source for heating or ventilation with a regulation-and-utilisation efficiency,
 * extra validation, and two equality tests used to recognise matching sources. The QK overloads
 * turn useful energy demand from the base-class wyniki results into final energy by dividing by an
 * efficiency given in percent, and QP multiplies the zone and month figure by the input factor w
 * to get primary energy.
 */
using System;

namespace ALLARA.Model
{
    public class ZrodloCieplaNaCOlubWent : ZrodloCiepla
    {
        internal const string SprawnoscRegulacjiIwykorzystania_NAZWA = "sprawność regulacji i wykorzystania";
        /// <summary>
        /// Percent; the default of 100 means no loss from regulation and utilisation.
        /// </summary>
        internal static readonly decimal SprawnoscRegulacjiIwykorzystania_DOMYSLNA = 100.0M; //[%]
        public delegate void SprawnoscRegulacjiIwykorzystaniaDelegate(object sender, EventArgs e);
        public event SprawnoscRegulacjiIwykorzystaniaDelegate SprawnoscRegulacjiIwykorzystaniaChanged;
        private decimal sprawnoscRegulacjiIwykorzystania = SprawnoscRegulacjiIwykorzystania_DOMYSLNA; //[%]

        public WynikiZrodloCiepla wyniki_bp = null;
      
        public ZrodloCieplaNaCOlubWent()
            : base()
        {
      
        }
        internal override void OdswiezWszystkieDane()
        {
            base.OdswiezWszystkieDane();
            FireSprawnoscRegulacjiIwykorzystaniaChangedEvent(EventArgs.Empty);
        }
        /// <summary>
        /// Base checks run first; the two NFOS checks read the global Program.certyfikat.budynek,
        /// so a certificate with a building must be loaded before validation.
        /// </summary>
        internal override string Sprawdz()
        {
            String wynik = base.Sprawdz();
            if (wynik != String.Empty) return wynik;
            // Once a producer other than the default is chosen, a blank or whitespace-only name is
            // rejected.
            if (Producent != Producent_DOMYSLNA && this.Nazwa.Trim() == String.Empty) return Nazwa_NAZWA;
            if (Program.certyfikat.budynek.KlasaWgNfos != KlasaBudynkuNFOS.Nieokreslona && RodzajPaliwaWgNfos == RodzajPaliwaNFOS.Nieokreslony) return RodzajPaliwaWgNfos_NAZWA;
            // A zero normalised efficiency is accepted only when the fuel type is Inny.
            if (Program.certyfikat.budynek.KlasaWgNfos != KlasaBudynkuNFOS.Nieokreslona && RodzajPaliwaWgNfos != RodzajPaliwaNFOS.Inny && SprawnoscWytworzeniaZnormalizowana_NUM.Equals(0)) return SprawnoscWytworzeniaZnormalizowana_NAZWA;
            return String.Empty;
        }
        /// <summary>
        /// Equal when all listed properties match. When SprawnosciObliczeniowe is true on this
        /// source, storage and transport efficiencies are skipped and the network segments and
        /// capacity elements are compared instead; when it is false, the reverse holds.
        /// </summary>
        internal bool CzyIdentyczny(ZrodloCieplaNaCOlubWent kandydat)
        {
            if (Producent == kandydat.Producent
             && NosnikEnergiiKoncowej == kandydat.NosnikEnergiiKoncowej
             && WspolczynnikNakladu_w == kandydat.WspolczynnikNakladu_w
             && RodzajPaliwaWgNfos == kandydat.RodzajPaliwaWgNfos
             && Nazwa == kandydat.Nazwa
             && Id == kandydat.Id
             && SprawnoscWytworzenia == kandydat.SprawnoscWytworzenia
             && SprawnoscWytworzeniaZnormalizowana_NUM == kandydat.SprawnoscWytworzeniaZnormalizowana_NUM
             && SprawnosciObliczeniowe == kandydat.SprawnosciObliczeniowe
             && (SprawnosciObliczeniowe || SprawnoscAkumulacji == kandydat.SprawnoscAkumulacji)
             && (SprawnosciObliczeniowe || SprawnoscTransportu == kandydat.SprawnoscTransportu)
             && (!SprawnosciObliczeniowe || CzyIdentyczneOdcinkiSieci(kandydat))
             && (!SprawnosciObliczeniowe || CzyIdentyczneElementyPojemnosciowe(kandydat))
             && SprawnoscRegulacjiIwykorzystania == kandydat.SprawnoscRegulacjiIwykorzystania)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Looser test used for zone splitting: producer, name, NFOS fuel type and normalised
        /// efficiency are not compared, but the source share UdzialZrodla must match.
        /// </summary>
        internal bool CzyIdentyczny_PodzialNaStrefy(ZrodloCieplaNaCOlubWent kandydat)
        {
            if (NosnikEnergiiKoncowej == kandydat.NosnikEnergiiKoncowej
             && WspolczynnikNakladu_w == kandydat.WspolczynnikNakladu_w
             && Id == kandydat.Id
             && UdzialZrodla == kandydat.UdzialZrodla
             && SprawnoscWytworzenia == kandydat.SprawnoscWytworzenia
             && SprawnosciObliczeniowe == kandydat.SprawnosciObliczeniowe
             && (SprawnosciObliczeniowe || SprawnoscAkumulacji == kandydat.SprawnoscAkumulacji)
             && (SprawnosciObliczeniowe || SprawnoscTransportu == kandydat.SprawnoscTransportu)
             && (!SprawnosciObliczeniowe || CzyIdentyczneOdcinkiSieci(kandydat))
             && (!SprawnosciObliczeniowe || CzyIdentyczneElementyPojemnosciowe(kandydat))
             && SprawnoscRegulacjiIwykorzystania == kandydat.SprawnoscRegulacjiIwykorzystania)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Percent, stored without any range check.
        /// </summary>
        public decimal SprawnoscRegulacjiIwykorzystania
        {
           get
            {
                return sprawnoscRegulacjiIwykorzystania;
            }
           set
           {
               sprawnoscRegulacjiIwykorzystania = value;
               FireSprawnoscRegulacjiIwykorzystaniaChangedEvent(EventArgs.Empty);
           }
        }
        private void FireSprawnoscRegulacjiIwykorzystaniaChangedEvent(EventArgs e)
        {
            // Copy to a temporary variable to be thread-safe.
            SprawnoscRegulacjiIwykorzystaniaDelegate SprawnoscRegulacjiIwykorzystaniaChanged_ = SprawnoscRegulacjiIwykorzystaniaChanged;
            if (SprawnoscRegulacjiIwykorzystaniaChanged_ != null)
                SprawnoscRegulacjiIwykorzystaniaChanged_(this, e);
        }
        /// <summary>
        /// Final energy from QXnd(0) and the source efficiency in percent: a demand of 1000 at 80
        /// gives 1000 / 0.8 = 1250; an efficiency of 0 throws DivideByZeroException.
        /// </summary>
        public override decimal QK()
        {
            return wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(0) / (wyniki.sprawnoscZrodla / 100);
        }
        /// <summary>
        /// Same division, but the efficiency in percent comes from the caller instead of wyniki.
        /// </summary>
        public override decimal QK(decimal sprawnoscCalkowita)
        {
            return wyniki.ZapotrzebowanieNaEnergieUzytkowa_QXnd(0) / (sprawnoscCalkowita / 100);
        }
        /// <summary>
        /// Per-zone, per-month form using the zone demand from wyniki and the stored source
        /// efficiency.
        /// </summary>
        public decimal QK(string nazwaStrefy, int numerMiesiaca)
        {
            return wyniki.ZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(nazwaStrefy, numerMiesiaca) / (wyniki.sprawnoscZrodla / 100);
        }
        public decimal QK(decimal sprawnoscCalkowita, string nazwaStrefy, int numerMiesiaca)
        {
            return wyniki.ZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(nazwaStrefy, numerMiesiaca) / (sprawnoscCalkowita / 100);
        }
        /// <summary>
        /// Primary energy: the zone and month QK times the input factor w, so QK 1250 with w 1.1
        /// gives 1375.
        /// </summary>
        public decimal QP(string nazwaStrefy, int numerMiesiaca)
        {
            return QK(nazwaStrefy, numerMiesiaca) * WspolczynnikNakladu_w_NUM;
        }
    }
}
