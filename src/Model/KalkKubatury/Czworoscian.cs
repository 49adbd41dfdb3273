/*
 * Computes a regular tetrahedron's volume a³·√2/12 from its edge, negated when Odejmij is set and
 * 0 when Sprawdz reports a problem.
 */
using System;

namespace ALLARA.Model.KalkKubatury
{
    public class Czworoscian : WieloscianForemny
    {
        public Czworoscian()
            : base()
        {
        }

        internal override float KubaturaJednostkowa()
        {
            if (Sprawdz() == string.Empty)
                return (Odejmij ? -1 : 1) * (float)(Math.Pow(KrawedzA_NUM, 3) * Math.Sqrt(2) / 12);
            return 0;
        }
    }
}
