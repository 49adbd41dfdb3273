/*
 * Base type for shapes that carry a count of identical pieces, a description and a flag marking
 * the shape's area for subtraction. Setting any of these three properties raises its own change
 * event. Derived types supply the area of one piece, and PowierzchniaLaczna multiplies it by the
 * count. OdswiezDane re-raises all three events so listeners can re-read the current values.
 */
using System;

namespace ALLARA.Model.KalkPowierzchni
{
  public abstract class FiguraGeometryczna : KlasaModelu, ICloneable
  {
    private uint krotnosc;
    public delegate void KrotnoscDelegate(Object sender, EventArgs e);
    private KrotnoscDelegate KrotnoscChangedDelegate;
    public event KrotnoscDelegate KrotnoscChanged
    {
      add { KrotnoscChangedDelegate += value; }
      remove { KrotnoscChangedDelegate -= value; }
    }
    /// <summary>
    /// With no subscribers the delegate field is null, so nothing is raised.
    /// </summary>
    private void FireKrotnoscChangedEvent(EventArgs e) { if (KrotnoscChangedDelegate != null) KrotnoscChangedDelegate(this, e); }

    private string opis;
    public delegate void OpisDelegate(Object sender, EventArgs e);
    private OpisDelegate OpisChangedDelegate;
    public event OpisDelegate OpisChanged
    {
      add { OpisChangedDelegate += value; }
      remove { OpisChangedDelegate -= value; }
    }
    private void FireOpisChangedEvent(EventArgs e) { if (OpisChangedDelegate != null) OpisChangedDelegate(this, e); }

    private Boolean odejmij = Odejmij_DOMYSLNA;
    internal const string Odejmij_NAZWA = "odejmij powierzchnię";
    internal const Boolean Odejmij_DOMYSLNA = false;
    public delegate void OdejmijDelegate(Object sender, EventArgs e);
    private OdejmijDelegate OdejmijChangedDelegate;
    public event OdejmijDelegate OdejmijChanged
    {
      add { OdejmijChangedDelegate += value; }
      remove { OdejmijChangedDelegate -= value; }
    }
    private void FireOdejmijChangedEvent(EventArgs e) { if (OdejmijChangedDelegate != null) OdejmijChangedDelegate(this, e); }

    public FiguraGeometryczna()
    {
      this.opis = String.Empty;
    }

    /// <summary>
    /// Returns an empty string unless a derived type overrides it.
    /// </summary>
    internal virtual String Sprawdz()
    {
      return String.Empty;
    }

    internal abstract float PowierzchniaJednostkowa();

    /// <summary>
    /// Shallow copy: the delegate fields are copied too, so the clone notifies the same subscribers
    /// as the source.
    /// </summary>
    public object Clone()
    {
      return this.MemberwiseClone();
    }

    /// <summary>
    /// Raises the events in the order Opis, Krotnosc, Odejmij without changing any value.
    /// </summary>
    internal virtual void OdswiezDane()
    {
      this.FireOpisChangedEvent(EventArgs.Empty);
      this.FireKrotnoscChangedEvent(EventArgs.Empty);
      this.FireOdejmijChangedEvent(EventArgs.Empty);
    }

    /// <summary>
    /// Przedstawia ilość jednakowych, dostępnych kształtów.
    /// </summary>
    public uint Krotnosc
    {
      get { return this.krotnosc; }
      // The event fires on every assignment, even when the value is unchanged.
      set { this.krotnosc = value; this.FireKrotnoscChangedEvent(EventArgs.Empty); }
    }
    /// <summary>
    /// Zawiera opis kształtu figury.
    /// </summary>
    public string Opis
    {
      get { return this.opis; }
      set { this.opis = value; this.FireOpisChangedEvent(EventArgs.Empty); }
    }
    /// <summary>
    /// Określa, czy obiekt ma być ujmowany przy wyliczaniu powierzchni ogółem.
    /// </summary>
    public Boolean Odejmij
    {
      get { return this.odejmij; }
      set { this.odejmij = value; this.FireOdejmijChangedEvent(EventArgs.Empty); }
    }
    /// <summary>
    /// The uint count is converted to float, e.g. unit area 2.5 with Krotnosc 4 gives 10, and
    /// Krotnosc 0 gives 0. Odejmij is not applied here.
    /// </summary>
    internal float PowierzchniaLaczna
    { get { return this.PowierzchniaJednostkowa() * this.Krotnosc; } }
  }
}
