/*
 * Shows a user-defined material's fields (name, two λ coefficients, density, specific heat,
 * thickness, insulating flag) and keeps them in step with a model object.
 * ZasubskrybujSieNaWlasciwosci stores the model and attaches seven change handlers, and each
 * handler copies one model value into its control. Data flows one way only, from model to
 * controls. OdsubskrybujSieOdWlasciwosci detaches the same handlers and relies on the stored
 * model, so it must follow a subscribe call. The bottom button panel is filled with a vertical
 * gradient and is repainted whenever it is resized.
 */
namespace ALLARA.Widok.KalkWspU
{
  using System;
  using System.Windows.Forms;
  using System.Drawing;

  using ALLARA.Model.KalkWspU;

  public partial class FormularzMaterialBD : Form, KlasaWidoku
  {
    /// <summary>
    /// Null until ZasubskrybujSieNaWlasciwosci runs, so unsubscribing first throws
    /// NullReferenceException.
    /// </summary>
    private MaterialWlasnyBD material;

    public FormularzMaterialBD()
    {
      InitializeComponent();
      // Caps the form at the size InitializeComponent gave it, so it cannot be enlarged.
      this.MaximumSize = Size;
    }

    public void ReinicjalizujKomponenty()
    { }

    /// <summary>
    /// Funkcja odpowiedzialna za subskrybcje zdarzen obiektu mojej klasy
    /// </summary>
    /// <param name="obiektModelu">obiekt ktorego wlasciwosci beda podlegaly subskrybcji</param>
    public void ZasubskrybujSieNaWlasciwosci(KlasaModelu obiektModelu)
    {
      // Throws InvalidCastException for any other model type, before any handler is attached;
      // calling this twice attaches every handler twice.
      material = (MaterialWlasnyBD) obiektModelu;

      material.NazwaChanged += new Warstwa.NazwaDelegate(material_NazwaChanged);
      material.GruboscChanged += new WarstwaZ_Gruboscia.GruboscDelegate(material_GruboscChanged);
      material.LambdaSredniowilgotneChanged +=
        new MaterialWlasnyBD.LambdaSredniowilgotneDelegate(material_LambdaSredniowilgotneChanged);
      material.LambdaWilgotneChanged += new MaterialWlasnyBD.LambdaWilgotneDelegate(material_LambdaWilgotneChanged);
      material.GestoscObjetosciowaChanged +=
        new MaterialWlasnyBD.GestoscObjetosciowaDelegate(material_GestoscObjetosciowaChanged);
      material.CieploWlasciweChanged += new MaterialWlasnyBD.CieploWlasciweDelegate(material_CieploWlasciweChanged);
      material.IzolacyjnaChanged += new MaterialWlasnyBD.IzolacyjnaDelegate(material_IzolacyjnaChanged);
    }

    /// <summary>
    /// Funkcja odpowiedzialna za odsubskrybcje zdarzen obiektu mojej klasy
    /// </summary>
    public void OdsubskrybujSieOdWlasciwosci()
    {
      // Removal works with a new delegate instance because delegates compare equal by target and
      // method.
      material.NazwaChanged -= new Warstwa.NazwaDelegate(material_NazwaChanged);
      material.GruboscChanged -= new WarstwaZ_Gruboscia.GruboscDelegate(material_GruboscChanged);
      material.LambdaSredniowilgotneChanged -=
        new MaterialWlasnyBD.LambdaSredniowilgotneDelegate(material_LambdaSredniowilgotneChanged);
      material.LambdaWilgotneChanged -= new MaterialWlasnyBD.LambdaWilgotneDelegate(material_LambdaWilgotneChanged);
      material.GestoscObjetosciowaChanged -=
        new MaterialWlasnyBD.GestoscObjetosciowaDelegate(material_GestoscObjetosciowaChanged);
      material.CieploWlasciweChanged -= new MaterialWlasnyBD.CieploWlasciweDelegate(material_CieploWlasciweChanged);
      material.IzolacyjnaChanged -= new MaterialWlasnyBD.IzolacyjnaDelegate(material_IzolacyjnaChanged);
    }



    private void material_NazwaChanged(object sender, EventArgs e)
    {
      // Reads from the sender rather than the field, so the control shows whichever material
      // raised the event.
      TB_NazwaMaterialu.Text = ((MaterialWlasnyBD) sender).Nazwa;
    }

    private void material_GruboscChanged(object sender, EventArgs e)
    {
      TB_Grubosc.Text = ((MaterialWlasnyBD) sender).Grubosc;
    }

    private void material_LambdaSredniowilgotneChanged(object sender, EventArgs e)
    {
      TB_LambdaSW.Text = ((MaterialWlasnyBD) sender).LambdaSredniowilgotne;
    }

    private void material_LambdaWilgotneChanged(object sender, EventArgs e)
    {
      TB_LambdaW.Text = ((MaterialWlasnyBD) sender).LambdaWilgotne;
    }

    private void material_GestoscObjetosciowaChanged(object sender, EventArgs e)
    {
      TB_Gestosc.Text = ((MaterialWlasnyBD) sender).GestoscObjetosciowa;
    }

    private void material_CieploWlasciweChanged(object sender, EventArgs e)
    {
      TB_CieploWlasciwe.Text = ((MaterialWlasnyBD) sender).CieploWlasciwe;
    }

    private void material_IzolacyjnaChanged(object sender, EventArgs e)
    {
      // The only handler that sets a bool control rather than text.
      CHB_Izolacyjna.Checked = ((MaterialWlasnyBD) sender).Izolacyjna;
    }



    private void P_OKanuluj_Paint(object sender, PaintEventArgs e)
    {
      // The gradient spans the whole panel, light at the top and darker at the bottom.
      Rectangle r = new Rectangle(0, 0, ((Panel) sender).Width, ((Panel) sender).Height);
      Brush b = new
        System.Drawing.Drawing2D.LinearGradientBrush(r, Color.FromArgb(223
                                                                     , 230
                                                                     , 235), Color.FromArgb(150
                                                                                            , 173
                                                                                            , 189),
                                                     System.Drawing.Drawing2D.LinearGradientMode.Vertical);
      e.Graphics.FillRectangle(b, r);
    }

    /// <summary>
    /// The gradient is scaled to the panel size, so the whole panel is repainted; otherwise only
    /// newly exposed strips would be redrawn.
    /// </summary>
    private void P_OKanuluj_Resize(object sender, EventArgs e)
    {
      ((Panel) sender).Invalidate();
    }
  }
}
