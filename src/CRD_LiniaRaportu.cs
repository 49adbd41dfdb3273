/*
 * Holds the data of one printed report line: an optional logo and picture, a style and an effect
 * kept as raw integers, and thirteen text fields. The text fields start as empty strings and the
 * byte arrays start as null, so a line built by any constructor has no null text until a caller
 * assigns one. The style and effect can be read as plain integers through Styl and Efekt, or as
 * enum values through StylLini and EfektLini, which convert to and from the same stored integer.
 */
using System;
using ALLARA.Model;
using ALLARA.Kontroler;

/// <summary>
/// Klasa przechowuje dane linii wydruku w raporcie
/// </summary>
class CRD_LiniaRaportu
{
    #region Stałe i zmienne

    private byte[] logo = null;

    private byte[] obrazek = null;

    /// <summary>
    /// Stored as the integer value of a StylLiniRaportu member; only StylLini and the constructors
    /// write it, and it stays 0 when no style is given.
    /// </summary>
    private int styl = 0;

    private int efekt = 0;

    private String pole01 = "";

    private String pole02 = "";

    private String pole03 = "";

    private String pole04 = "";

    private String pole05 = "";

    private String pole06 = "";

    private String pole07 = "";

    private String pole08 = "";

    private String pole09 = "";

    private String pole10 = "";

    private String pole11 = "";

    private String pole12 = "";

    private String pole13 = "";

    #endregion

    #region Wlasnosci

    public byte[] Logo
    {
        get { return logo; }
        set { logo = value; }
    }

    public byte[] Obrazek
    {
        get { return obrazek; }
        set { obrazek = value; }
    }

    /// <summary>
    /// Read-only integer view of the same style that StylLini exposes; the style can only be
    /// changed through StylLini or a constructor.
    /// </summary>
    public int Styl
    {
        get { return styl; }
    }

    public StylLiniRaportu StylLini
    {
        // Enum.ToObject does not check the number, so an integer with no matching member comes
        // back as an unnamed enum value rather than throwing.
        get { return (StylLiniRaportu)Enum.ToObject(typeof(StylLiniRaportu), styl); }
        set { styl = (int)value; }
    }

    public int Efekt
    {
        get { return efekt; }
    }

    public EfektLiniRaportu EfektLini
    {
        get { return (EfektLiniRaportu)Enum.ToObject(typeof(EfektLiniRaportu), efekt); }
        set { efekt = (int)value; }
    }

    public string Pole01
    {
        get { return pole01; }
        set { pole01 = value; }
    }

    public string Pole02
    {
        get { return pole02; }
        set { pole02 = value; }
    }

    public string Pole03
    {
        get { return pole03; }
        set { pole03 = value; }
    }

    public string Pole04
    {
        get { return pole04; }
        set { pole04 = value; }
    }

    public string Pole05
    {
        get { return pole05; }
        set { pole05 = value; }
    }

    public string Pole06
    {
        get { return pole06; }
        set { pole06 = value; }
    }

    public string Pole07
    {
        get { return pole07; }
        set { pole07 = value; }
    }

    public string Pole08
    {
        get { return pole08; }
        set { pole08 = value; }
    }

    public string Pole09
    {
        get { return pole09; }
        set { pole09 = value; }
    }

    public string Pole10
    {
        get { return pole10; }
        set { pole10 = value; }
    }

    public string Pole11
    {
        get { return pole11; }
        set { pole11 = value; }
    }

    public string Pole12
    {
        get { return pole12; }
        set { pole12 = value; }
    }

    public string Pole13
    {
        get { return pole13; }
        set { pole13 = value; }
    }

    #endregion

    #region Konstruktory

    public CRD_LiniaRaportu()
    {

    }

    /// <summary>
    /// Each overload sets the style plus only the values it takes; every field it leaves out keeps
    /// its default, an empty string for text fields and zero for the effect.
    /// </summary>
    public CRD_LiniaRaportu(StylLiniRaportu styl)
    {
        this.styl = (int)styl;
    }

    public CRD_LiniaRaportu(StylLiniRaportu styl, String pole1)
    {
        this.styl = (int)styl;
        this.pole01 = pole1;
    }

    public CRD_LiniaRaportu(StylLiniRaportu styl, byte[] obrazek)
    {
        this.styl = (int)styl;
        this.logo = obrazek;
    }

    public CRD_LiniaRaportu(StylLiniRaportu styl, EfektLiniRaportu efekt, String pole1)
    {
        this.styl = (int)styl;
        this.pole01 = pole1;
        this.efekt = (int)efekt;
    }

    public CRD_LiniaRaportu(StylLiniRaportu styl, EfektLiniRaportu efekt)
    {
        this.styl = (int)styl;
        this.efekt = (int)efekt;
    }

    /// <summary>
    /// Fills the first two text fields only, so fields three to thirteen print as empty strings.
    /// </summary>
    public CRD_LiniaRaportu(StylLiniRaportu styl, String pole1, String pole2)
    {
        this.styl = (int)styl;
        this.pole01 = pole1;
        this.pole02 = pole2;
    }

    #endregion
}
