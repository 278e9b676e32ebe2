/*
 * Reads and writes the repair id and description held in the native repair record. With no native
 * record the setters do nothing and the description reads as an empty string.
 */
using System;
using Oltre3DNative;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  // Native accessors of RepairXPraticaExt (the other half is RepairXPraticaExt.native.cs).
  public partial class RepairXPraticaExt
  {
    public virtual unsafe void SetRepairId(int RepairId)
    {
      if (this.m_pNativeRepairXPraticaExt != null)
        this.m_pNativeRepairXPraticaExt->repair.repairId = RepairId;
      // KeepAlive keeps this wrapper from being collected before the native field has been
      // written.
      GC.KeepAlive(this);
    }

    public virtual unsafe string GetRepairDescr()
    {
      string value = this.m_pNativeRepairXPraticaExt == null ? "" : NativeString.Get(this.m_pNativeRepairXPraticaExt->repair.descr);
      GC.KeepAlive(this);
      return value;
    }

    public virtual unsafe void SetRepairDescr(string RepairDescr)
    {
      if (this.m_pNativeRepairXPraticaExt != null)
        NativeString.Set(ref this.m_pNativeRepairXPraticaExt->repair.descr, RepairDescr);
      GC.KeepAlive(this);
    }
  }
}
