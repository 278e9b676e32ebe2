/*
 * Wraps a native CIva pointer and exposes its code through IvaCod, which is read by a Module1
 * call; a wrapper built without a pointer reports 0 instead.
 */
using System;
using System.Runtime.CompilerServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  public class Iva : IIva
  {
    private unsafe CIva* m_pNativeIva;

    public unsafe Iva(CIva* pNativeIva) => this.m_pNativeIva = pNativeIva;

    public unsafe Iva()
    {
      this.m_pNativeIva = null;
    }

    public virtual unsafe int IvaCod
    {
      get
      {
        CIva* pNativeIva = this.m_pNativeIva;
        if (pNativeIva == null)
        {
          GC.KeepAlive(this);
          return 0;
        }
        int num = Module1.fbp(pNativeIva);
        GC.KeepAlive(this);
        return num;
      }
    }
  }
}
