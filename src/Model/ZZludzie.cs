/*
 * Estimates the heat given off by people in a room, as one kind of ZrodloZyskow. It keeps the
 * simultaneity coefficient and the activity kind as text, and raises a change event on each
 * assignment. Sprawdz accepts the object only when the base checks pass, the coefficient parses to
 * a non-zero value and the activity text matches a table row. Cieplo then multiplies Ilosc_NUM by
 * the coefficient and by a table-derived per-person value, looked up by activity row and rounded
 * indoor temperature.
 */
using System;

namespace ALLARA.Model
{
    public class ZZludzie : ZrodloZyskow
    {
        #region Zmienne statyczne
        /// <summary>
        /// Each _NAZWA string is what Sprawdz returns to name the field that failed validation.
        /// </summary>
        internal const string WspJednoczesnosci_NAZWA = "współczynnik jednoczesności przebywania ludzi";
        internal const string WspJednoczesnosci_DOMYSLNA = "";
        /// <summary>
        /// Zero stands for text that will not parse, so Sprawdz cannot tell it apart from an
        /// explicit "0"; both are rejected.
        /// </summary>
        internal const decimal wspJednoczesnosci_NIEPOPRAWNY = 0;

        internal const string RodzajPracy_NAZWA = "rodzaj wykonywanej pracy";
        internal const string RodzajPracy_DOMYSLNA = "";

        

        /// <summary>
        /// Both fields start empty, so a new object cannot pass Sprawdz until both have been
        /// assigned.
        /// </summary>
        private string wspJednoczesnosci = WspJednoczesnosci_DOMYSLNA;
        private string rodzajPracy = RodzajPracy_DOMYSLNA;
        #endregion

        #region Konstruktor

        public ZZludzie()
        {

        }
        #endregion

        #region Metody dostępowe

        /// <summary>
        /// The base refresh runs first, then both events fire with no value change, so listeners
        /// re-read the current values.
        /// </summary>
        internal override void OdswiezWszystkieDane()
        {
            base.OdswiezWszystkieDane();
            FireWspJednoczesnosciChangedEvent(EventArgs.Empty);
            FireRodzajPracyChangedEvent(EventArgs.Empty);
        }

        /// <summary>
        /// Returns the name of the first invalid field, or string.Empty when everything is valid;
        /// base failures take precedence.
        /// </summary>
        internal override string Sprawdz()
        {
            string err = base.Sprawdz();
            
            if (err != string.Empty)
                return err;
            
            // An empty, unparseable or zero coefficient all arrive here as 0 and fail.
            if (WspJednoczesnosci_NUM == 0)
                return WspJednoczesnosci_NAZWA;

            // Blank text, and text that matches no activity kind, is rejected here.
            if (RodzajPracy.Trim() == string.Empty || RodzajPracyNapisNaIndeks(RodzajPracy) < 0)
                return RodzajPracy_NAZWA;

            return string.Empty;
        }

        #region Współczynnik jednoczesności przebywania ludzi
        public decimal WspJednoczesnosci_NUM
        {
            get
            {
                decimal dec;
                // Parsing uses the current culture, so the decimal separator depends on the
                // thread's settings.
                if (decimal.TryParse(wspJednoczesnosci, out dec))
                    return dec;
                else
                    return wspJednoczesnosci_NIEPOPRAWNY;
            }

        }
        public string WspJednoczesnosci
        { 
            get 
            { 
                return wspJednoczesnosci; 
            } 
            set 
            {
                // Empty text resets to the default. Unparseable or negative text is ignored and
                // keeps the previous value, but the event still fires.
                if (value.Length > 0)
                {
                    decimal dec;
                    if (decimal.TryParse(value, out dec))
                    {
                        if (dec >= 0)
                            wspJednoczesnosci = value;
                    }
                }
                else
                    wspJednoczesnosci = WspJednoczesnosci_DOMYSLNA;
                FireWspJednoczesnosciChangedEvent(EventArgs.Empty);
            } 
        }

        public event WspJednoczesnosciDelegate WspJednoczesnosciChanged;
       
        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        private void FireWspJednoczesnosciChangedEvent(EventArgs e)
        {
            if(WspJednoczesnosciChanged != null)
                this.WspJednoczesnosciChanged(this, e);   
        }
        #endregion

        #region Rodzaj wykonywanej pracy
        public string RodzajPracy
        { 
            get 
            { 
                return rodzajPracy; 
            } 
            set 
            {
                // Any text is stored without checking; Sprawdz validates it later.
                rodzajPracy = value;
                FireRodzajPracyChangedEvent(EventArgs.Empty);

                
            }
        }

        public event RodzajPracyDelegate RodzajPracyChanged;

        private void FireRodzajPracyChangedEvent(EventArgs e)
        {
            if (RodzajPracyChanged != null)
                this.RodzajPracyChanged(this, e);

           
        }
        #endregion

        /// <summary>
        /// Run Sprawdz first: an activity text with no matching row yields index -1, and the table
        /// access then throws IndexOutOfRangeException. Example: office work (row 2) at 20 °C gives
        /// 95.5 and 72.0. Then 72.0*2500/3600 = 50, and 95.5+50 = 145.5. With Ilosc_NUM 10 and
        /// coefficient 0.8, the result is 10*0.8*145.5/1000 = 1.164.
        /// </summary>
        internal override decimal Cieplo(decimal tempWewn)
        {
            return Ilosc_NUM * WspJednoczesnosci_NUM * (CieploJawne(tempWewn) + ParaWodna(tempWewn) * 2500 / 3600) / 1000;
        }
 
        #region Tablice parametrów początkowych
        /// <summary>
        /// Rows follow the indices from RodzajPracyNapisNaIndeks (0 to 8). Columns are whole
        /// temperatures from 15 to 29, as in the header comment; ParaWodnaTab uses the same layout.
        /// </summary>
        private static decimal[,] CieploJawneTab = new decimal [9,15] 
        //               15      16      17      18      19      20      21      22      23      24      25      26      27      28      29 
                     {  {95.4m,  93.8m,  92.3m,  90.7m,  88.4m,  86.0m,  82.1m,  78.3m,  74.4m,  71.7m,  69.0m,  66.3m,  59.7m,  53.1m,  46.5m},
                        {105.8m, 103.5m, 101.1m, 98.8m,  94.8m,  90.7m,  86.8m,  83.0m,  79.1m,  74.8m,  70.6m,  66.3m,  59.7m,  53.1m,  46.5m},
                        {116.3m, 113.2m, 110.1m, 107.0m, 101.3m, 95.5m,  90.8m,  86.1m,  81.4m,  76.4m,  71.3m,  66.3m,  59.7m,  53.1m,  46.5m},
                        {130.2m, 125.2m, 120.1m, 115.1m, 108.2m, 101.2m, 94.2m,  87.2m,  80.2m,  75.6m,  70.9m,  66.3m,  59.7m,  53.1m,  46.5m},
                        {134.9m, 129.9m, 124.8m, 119.8m, 114.0m, 108.1m, 100.4m, 92.6m,  84.9m,  78.7m,  72.5m,  66.3m,  59.7m,  53.1m,  46.5m},
                        {151.1m, 145.3m, 139.5m, 133.7m, 127.3m, 120.9m, 111.6m, 102.3m, 93.0m,  86.4m,  79.9m,  73.3m,  65.9m,  58.6m,  51.2m},
                        {165.1m, 158.5m, 152.0m, 145.4m, 137.8m, 130.2m, 120.5m, 110.9m, 101.2m, 94.6m,  88.0m,  81.4m,  71.7m,  62.0m,  52.3m},
                        {181.4m, 173.7m, 165.9m, 158.2m, 149.5m, 140.7m, 131.0m, 121.3m, 111.6m, 106.2m, 100.8m, 95.4m,  86.9m,  78.3m,  69.8m},
                        {238.4m, 226.8m, 215.1m, 203.5m, 191.9m, 180.3m, 170.6m, 160.9m, 151.2m, 145.4m, 139.5m, 133.7m, 123.2m, 112.8m, 102.3m}    };

        private static decimal[,] ParaWodnaTab = new decimal [9, 15] 
        //               15      16      17      18      19      20      21      22      23      24      25      26      27      28      29 
                     {  {26.0m,  28.3m,  30.7m,  33.0m,  36.5m,  40.0m,  46.0m,  52.0m,  58.0m,  62.0m,  66.0m,  70.0m,  79.3m,  88.7m,  98.0m},
                        {31.0m,  34.7m,  38.3m,  42.0m,  48.0m,  54.0m,  60.0m,  66.0m,  72.0m,  78.3m,  84.7m,  91.0m,  101.3m, 111.7m, 122.0m},
                        {42.0m,  46.7m,  51.3m,  56.0m,  64.0m,  72.0m,  79.7m,  87.3m,  95.0m,  102.3m, 109.7m, 117.0m, 127.0m, 137.0m, 147.0m},
                        {67.0m,  74.3m,  81.7m,  89.0m,  99.5m,  110.0m, 120.7m, 131.3m, 142.0m, 149.0m, 156.0m, 163.0m, 175.3m, 187.7m, 200.0m},
                        {88.0m,  95.3m,  102.7m, 110.0m, 119.0m, 128.0m, 139.7m, 151.3m, 163.0m, 172.3m, 181.7m, 191.0m, 203.0m, 215.0m, 227.0m},
                        {109.0m, 117.7m, 126.3m, 135.0m, 144.5m, 154.0m, 168.0m, 182.0m, 196.0m, 206.0m, 216.0m, 226.0m, 237.3m, 248.7m, 260.0m},
                        {130.0m, 140.0m, 150.0m, 160.0m, 171.0m, 182.0m, 196.7m, 211.3m, 226.0m, 236.0m, 246.0m, 256.0m, 270.7m, 285.3m, 300.0m},
                        {168.0m, 180.0m, 192.0m, 204.0m, 217.0m, 230.0m, 244.7m, 259.3m, 274.0m, 282.0m, 290.0m, 298.0m, 311.0m, 324.0m, 337.0m},
                        {255.0m, 272.3m, 289.7m, 307.0m, 324.5m, 342.0m, 356.7m, 371.3m, 386.0m, 394.7m, 403.3m, 412.0m, 428.0m, 444.0m, 460.0m} };
        #endregion

        private decimal CieploJawne(decimal tempWewn)
        {
            // Math.Round on a decimal rounds halves to even (20.5 becomes 20, 21.5 becomes 22).
            // The index is then clamped to 0..14, so 12 °C uses the 15 column and 33 °C uses the
            // 29 column. Example: 22.4 becomes 22, giving index 7.
            int tempindeks = Convert.ToInt32(Math.Round(tempWewn)) - 15;
            if (tempindeks < 0)
                tempindeks = 0;
            if (tempindeks > 14)
                tempindeks = 14;

            return CieploJawneTab[RodzajPracyNapisNaIndeks(rodzajPracy), tempindeks];
        }

        private decimal ParaWodna(decimal tempWewn)
        {
            // Same rounding and clamping as CieploJawne, so both lookups use the same column.
            int tempindeks = Convert.ToInt32(Math.Round(tempWewn)) - 15;
            if (tempindeks < 0)
                tempindeks = 0;
            if (tempindeks > 14)
                tempindeks = 14;

            return ParaWodnaTab[RodzajPracyNapisNaIndeks(rodzajPracy),tempindeks];
        }

        /// <summary>
        /// The comparison is exact and case-sensitive. Leading or trailing spaces fail to match
        /// even though Sprawdz trims only for its blank check.
        /// </summary>
        private int RodzajPracyNapisNaIndeks(string rodzaj)
        {


            if (rodzaj == "odpoczynek w postawie siedzącej")
                return 0;

            if (rodzaj == "odpoczynek w postawie stojącej")
                return 1;

            if (rodzaj == "praca biurowa, praca krawiecka (aktywność umiarkowana); praca lekka")
                return 2;

            if (rodzaj == "pracownik w postawie stojącej (aktywność mała); praca lekka")
                return 3;

            if (rodzaj == "pracownik w postawie stojącej (aktywność duża); praca lekka")
                return 4;

            if (rodzaj == "praca siedząca w fabryce; praca lekka")
                return 5;

            if (rodzaj == "mechanik, malarz pokojowy; praca średnio-ciężka")
                return 6;

            if (rodzaj == "obsługa w restauracji; praca bardzo aktywna; praca ciężka")
                return 7;

            if (rodzaj == "osoby w szybkim tańcu; praca bardzo ciężka")
                return 8;

            return -1;
        }
        #endregion

  
        /// <summary>
        /// Both delegates have the same signature as EventHandler.
        /// </summary>
        public delegate void WspJednoczesnosciDelegate(object sender, EventArgs e);
        public delegate void RodzajPracyDelegate(object sender, EventArgs e);
    }
}
