/*
 * Exposes one per-VAT-rate total of a document from its native record: the rate's description, the
 * taxable amount, the tax and the total.
 */
using System;
using Oltre3DNative;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  // Native getters of TotaleIva (the other half is TotaleIva.native.cs): "" and 0 with no native total.
  public partial class TotaleIva
  {
    public virtual unsafe string GetIvaDescr()
    {
      // The description comes from the VAT rate the total points to, not from the total record
      // itself. A null total returns "" before that pointer is followed.
      string value = this.m_pNativeTotaleIva == null ? "" : NativeString.Get(this.m_pNativeTotaleIva->iva->descr);
      GC.KeepAlive(this);
      return value;
    }

    public virtual unsafe Decimal GetTotivaImponibile()
    {
      Decimal value = this.m_pNativeTotaleIva == null ? 0M : (Decimal) this.m_pNativeTotaleIva->imponibile;
      GC.KeepAlive(this);
      return value;
    }

    public virtual unsafe Decimal GetTotivaImposta()
    {
      Decimal value = this.m_pNativeTotaleIva == null ? 0M : (Decimal) this.m_pNativeTotaleIva->imposta;
      GC.KeepAlive(this);
      return value;
    }

    public virtual unsafe Decimal GetTotivaTotale()
    {
      // The stored native value is returned as is, not recomputed from taxable amount and tax.
      Decimal value = this.m_pNativeTotaleIva == null ? 0M : (Decimal) this.m_pNativeTotaleIva->totale;
      GC.KeepAlive(this);
      return value;
    }
  }
}
