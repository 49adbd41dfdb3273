/*
 * Base type for a named layer with a thermal resistance value. Only a change of name raises an
 * event. Derived types decide whether two layers are identical.
 */
using System;

namespace ALLARA.Model.KalkWspU
{
  public abstract class Warstwa : ICloneable
  {
    private string nazwa;
    /// <summary>
    /// Returns the same constant label for every instance.
    /// </summary>
    public string Nazwa_NAZWA { get { return "nazwa"; } }
    public string Nazwa
    {
      get { return this.nazwa; }
      set { this.nazwa = value; this.FireNazwaChangedEvent(EventArgs.Empty); }
    }

    public delegate void NazwaDelegate(Object sender, EventArgs e);
    private NazwaDelegate NazwaChangedDelegate;
    public event NazwaDelegate NazwaChanged
    {
      add { NazwaChangedDelegate += value; }
      remove { NazwaChangedDelegate -= value; }
    }
    private void FireNazwaChangedEvent(EventArgs e) { if (NazwaChangedDelegate != null) NazwaChangedDelegate(this, e); }
    
    internal abstract Boolean CzyIdentyczny(Warstwa warstwa);

    private float oporCieplny;
    public float OporCieplny
    {
      get { return this.oporCieplny; }
      // Unlike Nazwa, this setter raises no event.
      set { this.oporCieplny = value; }
    }

    public Warstwa()
    {
      this.nazwa = "";
    }

    internal virtual void OdswiezDane()
    {
      this.FireNazwaChangedEvent(EventArgs.Empty);
    }
    /// <summary>
    /// Shallow copy, so the clone keeps the source's NazwaChanged subscribers.
    /// </summary>
    public object Clone()
    {
      return this.MemberwiseClone();
    }
  }
}
