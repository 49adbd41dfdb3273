/// <summary>
/// Zestaw dodatkowych formatów zawartości linii raportu - czcionki i obramowania.
/// </summary>
enum EfektLiniRaportu
{
    /// <summary>
    /// Pogrubiona czcionka
    /// </summary>
    Bold = 11,
    /// <summary>
    /// Pochyła czcionka
    /// </summary>
    Italic = 12,
    /// <summary>
    /// Pochyła, pogrubiona czcionka
    /// </summary>
    BoldItalic = 13,

    /// <summary>
    /// Linia bez obramowania
    /// </summary>
    NoBorder = 30,
    /// <summary>
    /// Linia z obramowaniem u góry i u dołu
    /// </summary>
    TopAndBottomBorder = 32,
    /// <summary>
    /// Linia z obramowaniem u dołu
    /// </summary>
    BottomBorder = 31,

    /// <summary>
    /// Wymusza początek linii od nowej linii
    /// </summary>
    NowaLinia = 1
}

/// <summary>
/// Zestaw linii szablonów raportu
/// </summary>
enum StylLiniRaportu
{
    /// <summary>
    /// Values are explicit and not in declaration order. A new member needs an unused number, since
    /// a duplicate would make two names equal.
    /// </summary>
    TytulRozdzialu = 200,
    Naglowek1 = 201,
    Naglowek2 = 202,
    Naglowek3 = 203,
    Naglowek4 = 204,
    Naglowek5 = 205,
    Naglowek6 = 206,
    Naglowek7 = 207,
    Naglowek8 = 208,


    TytulTabeli = 230,
    Paragraf = 100,
    Adnotacja = 101,
    WierszTabeli_Naglowek = 3052,
    WierszTabeli_LpPlusTekst = 3042,
    WierszTabeli_1Kolumna = 301,
    WierszTabeli_2Kolumny = 302,
    WierszTabeli_2Kolumny_Schemat = 3029,
    WierszTabeli_3Kolumny = 303,
    WierszTabeli_3Kolumny_Schematy = 3039,
    WierszTabeli_3Kolumny_2 = 3031,
    WierszTabeli_3Kolumny_3 = 3032,
    WierszTabeli_4Kolumny = 304,
    WierszTabeli_4Kolumny_2 = 3041,
    WierszTabeli_5Kolumn = 305,
    WierszTabeli_6Kolumn = 306,
    /// <summary>
    /// These two values stand outside the 300 and 3000 ranges of the other table rows.
    /// </summary>
    WierszTabeli_6KolumnZiel56 = 666,
    WierszTabeli_6KolumnZiel34 = 888,
    WierszTabeli_7Kolumn = 307,
    WierszTabeli_7Kolumn_2 = 3071,
    WierszTabeli_8Kolumn = 308,
    WierszTabeli_10Kolumn = 310,
    WierszTabeli_12Kolumn = 312,
    WierszTabeli_13Kolumn = 313,
    /// <summary>
    /// 0 is the default of the enum, so an unset StylLiniRaportu reads as PustaLinia.
    /// </summary>
    PustaLinia = 0,
    WierszNaglowkaTabeli_5Kolumn = 405,
    /// <summary>
    /// Values 1 and 2 also occur in EfektLiniRaportu, but the two enums are separate types.
    /// </summary>
    OdstepPrzedNaglowkiem1 = 1,
    OdstepPrzedNaglowkiem2 = 2,
    Wykres = 500,
    Podpis = 601,
    Dummy = 999, 

    //specjalne
    ParametryMostka = 3044
}
