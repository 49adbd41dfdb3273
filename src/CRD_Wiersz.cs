using System;
using ALLARA;

/// <summary>
/// Klasa przechowuje zsumowany wiersz tabeli przegród w raporcie
/// </summary>
class CRD_Wiersz
{
    public RodzajePrzegrod RodzajPrzegrody { get; set; }

    public Decimal U { get; set; }

    public Decimal G { get; set; }

    public Decimal A { get; set; }

    public Decimal HtrObiektu { get; set; }

    public Decimal HtrMostkowLiniowych { get; set; }

    public Decimal HtrLaczne { get; set; }

    public Decimal FRsi { get; set; }
}
