/*
 * Mutable record for a resource, holding an id, a description, a decimal price and a category code
 * in backing fields behind virtual properties. Both constructors assign through the properties, so
 * a subclass that overrides a setter also sees the initial values; the parameterless constructor
 * yields 0, an empty string, 0M and 0.
 */
using System;
using System.Runtime.CompilerServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  public class PaintingPhaseResource : IPaintingPhaseResource
  {
    private int _Id;
    private string _Descr;
    private Decimal _Price;
    private int _CatCod;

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

    public virtual Decimal Price
    {
      get => this._Price;
      set => this._Price = value;
    }

    public virtual int CatCod
    {
      get => this._CatCod;
      set => this._CatCod = value;
    }

    public PaintingPhaseResource(int Id, string Descr, Decimal Price, int CatCod)
    {
      this.Id = Id;
      this.Descr = Descr;
      this.Price = Price;
      this.CatCod = CatCod;
    }

    public PaintingPhaseResource()
    {
      this.Id = 0;
      this.Descr = "";
      Decimal num = 0M;
      this.Price = num;
      this.CatCod = 0;
    }
  }
}
