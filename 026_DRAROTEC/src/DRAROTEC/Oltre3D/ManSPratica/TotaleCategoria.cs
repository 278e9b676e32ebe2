/*
 * Exposes one per-category total of a document, read straight from its native total record:
 * description, taxable amount, tax and total. Each call reads the native field again, and nothing
 * is cached here.
 */
using System;
using Oltre3DNative;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  // Native getters of TotaleCategoria (the other half is TotaleCategoria.native.cs): "" and 0 with no native total.
  public partial class TotaleCategoria
  {
    public virtual unsafe string GetCatDescr()
    {
      string value = this.m_pNativeTotaleCategoria == null ? "" : NativeString.Get(this.m_pNativeTotaleCategoria->descr);
      // KeepAlive keeps this wrapper reachable until the native string has been read.
      GC.KeepAlive(this);
      return value;
    }

    public virtual unsafe Decimal GetTotcatImponibile()
    {
      Decimal value = this.m_pNativeTotaleCategoria == null ? 0M : (Decimal) this.m_pNativeTotaleCategoria->imponibile;
      GC.KeepAlive(this);
      return value;
    }

    public virtual unsafe Decimal GetTotcatIva()
    {
      Decimal value = this.m_pNativeTotaleCategoria == null ? 0M : (Decimal) this.m_pNativeTotaleCategoria->imposta;
      GC.KeepAlive(this);
      return value;
    }

    public virtual unsafe Decimal GetTotcatTotale()
    {
      // The total is taken from its own native field; it is not summed here from the taxable
      // amount and the tax.
      Decimal value = this.m_pNativeTotaleCategoria == null ? 0M : (Decimal) this.m_pNativeTotaleCategoria->totale;
      GC.KeepAlive(this);
      return value;
    }
  }
}
