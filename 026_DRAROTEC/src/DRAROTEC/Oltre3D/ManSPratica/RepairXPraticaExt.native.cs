/*
 * Wraps a native CRepairXPraticaExt pointer, reading the repair id and the checked flag through
 * Module1 calls and writing the flag back. With a null pointer, reads return 0 or false and writes
 * are skipped. The properties route through the Get and Set methods, so overriding those methods
 * changes the properties as well.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  public partial class RepairXPraticaExt : IRepairXPraticaExt
  {
    /// <summary>
    /// Null after the parameterless constructor, which switches every guarded call to its fallback.
    /// </summary>
    private unsafe CRepairXPraticaExt* m_pNativeRepairXPraticaExt;

    public unsafe RepairXPraticaExt(CRepairXPraticaExt* pNativeRepairXPraticaExt) => this.m_pNativeRepairXPraticaExt = pNativeRepairXPraticaExt;

    public unsafe RepairXPraticaExt()
    {
      this.m_pNativeRepairXPraticaExt = null;
    }

    public virtual unsafe int GetRepairId()
    {
      CRepairXPraticaExt* pNativeRepairXPraticaExt = this.m_pNativeRepairXPraticaExt;
      if (pNativeRepairXPraticaExt == null)
      {
        GC.KeepAlive(this);
        return 0;
      }
      // The id read takes the same address typed as CRepairXPratica*.
      int num = Module1.fik((CRepairXPratica*) pNativeRepairXPraticaExt);
      GC.KeepAlive(this);
      return num;
    }

    public virtual unsafe void SetChecked([MarshalAs(UnmanagedType.U1)] bool Checked)
    {
      CRepairXPraticaExt* pNativeRepairXPraticaExt = this.m_pNativeRepairXPraticaExt;
      if (pNativeRepairXPraticaExt != null)
        Module1.fii(pNativeRepairXPraticaExt, Checked);
      // KeepAlive holds this wrapper reachable until the native write returns.
      GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool GetChecked()
    {
      CRepairXPraticaExt* pNativeRepairXPraticaExt = this.m_pNativeRepairXPraticaExt;
      if (pNativeRepairXPraticaExt == null)
      {
        GC.KeepAlive(this);
        return false;
      }
      bool isChecked = Module1.fij(pNativeRepairXPraticaExt);
      GC.KeepAlive(this);
      return isChecked;
    }

    /// <summary>
    /// Reads and writes go through the virtual accessor methods rather than the pointer directly.
    /// </summary>
    public virtual int RepairId
    {
      get => this.GetRepairId();
      set => this.SetRepairId(value);
    }

    public virtual string RepairDescr
    {
      get => this.GetRepairDescr();
      set => this.SetRepairDescr(value);
    }

    public virtual bool Checked
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get => this.GetChecked();
      [param: MarshalAs(UnmanagedType.U1)]
      set => this.SetChecked(value);
    }
  }
}
