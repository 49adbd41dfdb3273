/*
 * A drawing label bound to an opening (Otwor): setting the opening also sets the base
 * ElementBudynku and raises the base change events. The text methods build the label caption and
 * info from the opening's data, and give empty strings when there is no opening.
 */
using System;

namespace ALLARA.Model.Obrysowywanie
{
    public class EtykietaOtworu : Etykieta
    {
        public Otwor Otwor
        {
            get { return otwor; }

            set
            {
                // The opening is stored both here and as the base element, so both views stay in
                // step; the two events fire only after both fields are set.
                otwor = value;
                ElementBudynku = value;

                FireCzyEtykietaAktywnaChangedEvent(EventArgs.Empty);
                FireElementBudynkuChangedEvent(EventArgs.Empty);
            }
        }

        private Otwor otwor = null;

        public EtykietaOtworu()
        {

        }
        public EtykietaOtworu(Otwor otwor)
        {
            this.Otwor = otwor;
        }

        public EtykietaOtworu(System.Drawing.Point punktZaczepienia, Otwor otwor)
        {
            PunktZaczepienia = punktZaczepienia;
            // The label is placed 15 pixels to the right of its anchor point, at the same height.
            Lokalizacja = new System.Drawing.Point(punktZaczepienia.X + 15, punktZaczepienia.Y);

            this.Otwor = otwor;
        }

        public EtykietaOtworu Kopiuj()
        {
            // The copy points to the same Otwor object; base KopiujDo then copies the shared label
            // state into it. It takes a ref Etykieta, hence the cast into a local variable.
            EtykietaOtworu kopia = new EtykietaOtworu(this.Otwor);

            Etykieta tmp = (Etykieta)kopia;
            this.KopiujDo(ref tmp);

            return kopia;
        }

        public override string Tekst()
        {
            string tmp = string.Empty;
            if (!(null == otwor))
            {
                tmp = otwor.Nazwa;
            }
            return tmp;
        }

        public override string getInfoNaglowek()
        {
            string tmp = string.Empty;
            if (!(null == otwor))
            {
                tmp = otwor.Nazwa;
            }
            return tmp;
        }

        public override string getInfo()
        {
            string tmp = string.Empty;
            if (!(null == otwor))
            {
                // Builds a multi-line description with \n separators; only fc is formatted to two
                // decimals, and the other numbers use their default ToString form.
                tmp = "Powierzchnia: " + otwor.Powierzchnia + "m²\n";
                tmp += "U = " + otwor.WspU + " W/m²*K\n";
                tmp += "g = " + otwor.Wsp_g + "\n";
                tmp += "fc = " + otwor.Wsp_fc.ToString("0.00") + "\n";
                tmp += "ilość: " + otwor.Ilosc.ToString();

            }
            return tmp;
        }
    }
}
