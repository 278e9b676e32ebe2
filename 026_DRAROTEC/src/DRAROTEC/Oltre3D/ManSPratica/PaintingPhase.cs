/*
 * Mutable holder pairing an integer id with a description; the parameterless constructor gives 0
 * and an empty string, so Descr starts out non-null.
 */
using System.Runtime.CompilerServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  public class PaintingPhase : IPaintingPhase
  {
    private int _Id;
    private string _Descr;

    public virtual int Id
    {
      get => this._Id;
      set => this._Id = value;
    }

    public virtual string Descr
    {
      get => this._Descr;
      set => this._Descr = value;
    }

    public PaintingPhase(int Id, string Descr)
    {
      this.Id = Id;
      this.Descr = Descr;
    }

    public PaintingPhase()
    {
      this.Id = 0;
      this.Descr = "";
    }
  }
}
