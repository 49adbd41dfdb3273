using System.Collections.Generic;

namespace ALLARA.Model
{
    /// <summary>
    /// Zapotrzebowanie na energię użytkową źródła w jednej strefie termicznej, w podziale na miesiące
    /// (indeks 0 - suma roczna, indeksy 1..12 - miesiące).
    /// </summary>
    public class QXndWstrefach
    {
        public string nazwaStrefy = string.Empty;
        public decimal[] QXnd = new decimal[13];

        public QXndWstrefach()
        {

        }

        public QXndWstrefach(string nazwaStrefy)
        {
            this.nazwaStrefy = nazwaStrefy;
        }
    }

    /*
     * Klasa przechowuje wyniki obliczeń dla pojedynczego źródła ciepła (lub chłodu).
     */
    public class WynikiZrodloCiepla
    {
        /// <summary>
        /// zapotrzebowanie na moc źródła [W]
        /// </summary>
        public decimal moc = 0M;
        /// <summary>
        /// sprawność całkowita źródła [%]
        /// </summary>
        public decimal sprawnoscZrodla = 0M;
        /// <summary>
        /// sprawności transportu i akumulacji wyliczone przez program [%]
        /// </summary>
        public decimal obliczeniowaSprTransportu = 0M;
        public decimal obliczeniowaSprAkumulacji = 0M;
        /// <summary>
        /// roczne zapotrzebowanie na energię użytkową na c.w.u. (QW,nd) [kWh/rok]
        /// </summary>
        public decimal zapotrzebowanieNaEnergieUzytkowa_QWnd = 0M;
        /// <summary>
        /// zapotrzebowanie na energię użytkową (QH,nd lub QC,nd) w poszczególnych strefach
        /// </summary>
        public List<QXndWstrefach> zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd = new List<QXndWstrefach>();

        public WynikiZrodloCiepla()
        {

        }

        private QXndWstrefach ZnajdzStrefe(string nazwaStrefy)
        {
            foreach (QXndWstrefach wQXnd in zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd)
            {
                if (wQXnd.nazwaStrefy == nazwaStrefy)
                    return wQXnd;
            }
            return null;
        }

        /// <summary>
        /// Dodaje porcję zapotrzebowania na energię użytkową w strefie w danym miesiącu (i do sumy rocznej).
        /// </summary>
        public void ZwiekszZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(string nazwaStrefy, int numerMiesiaca, decimal wartosc)
        {
            QXndWstrefach wQXnd = ZnajdzStrefe(nazwaStrefy);
            if (wQXnd == null)
            {
                wQXnd = new QXndWstrefach(nazwaStrefy);
                zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd.Add(wQXnd);
            }
            wQXnd.QXnd[numerMiesiaca] += wartosc;
            if (numerMiesiaca != 0)
                wQXnd.QXnd[0] += wartosc;
        }

        /// <summary>
        /// Zapotrzebowanie na energię użytkową w strefie w danym miesiącu (0 - suma roczna).
        /// </summary>
        public decimal ZapotrzebowanieNaEnergieUzytkowaWstrefie_QXnd(string nazwaStrefy, int numerMiesiaca)
        {
            QXndWstrefach wQXnd = ZnajdzStrefe(nazwaStrefy);
            return (wQXnd == null) ? 0M : wQXnd.QXnd[numerMiesiaca];
        }

        /// <summary>
        /// Zapotrzebowanie na energię użytkową we wszystkich strefach w danym miesiącu (0 - suma roczna).
        /// </summary>
        public decimal ZapotrzebowanieNaEnergieUzytkowa_QXnd(int numerMiesiaca)
        {
            decimal suma = 0M;
            foreach (QXndWstrefach wQXnd in zapotrzebowanieNaEnergieUzytkowaWstrefach_QXnd)
                suma += wQXnd.QXnd[numerMiesiaca];
            return suma;
        }
    }
}
