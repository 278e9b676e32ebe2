/*
 * Reads and writes the header of a general document in native memory, picking one of two copies of
 * the header with the bOwn argument. All string fields go through one pair of helpers, which reach
 * a field by its HeaderField index counted from the cliNomeF slot. The entry date is stored as
 * ticks, and the repair checklist is built once into a managed collection. Every overload without
 * bOwn passes 1. Each native access ends with GC.KeepAlive(this), so the wrapper stays reachable
 * until the pointer it handed out has been used.
 */
using System;
using System.Collections.ObjectModel;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  // Header accessors of GenDoc (the other half is GenDoc.native.cs): each field has an own copy
  // (bOwn 1, the default) and a not-own copy (bOwn 0) in the native header.
  public abstract partial class GenDoc
  {
    /// <summary>
    /// Values of GetDocTipoCalcolo: data of an estimate (best-price times, complete remove-and-refit
    /// time) or of a final statement (the document's own time table).
    /// </summary>
    public static class TipoDatiDocumento
    {
      public const byte DocPreventivo = 0;
      public const byte DocConsuntivo = 1;
    }

    /// <summary>Order of the string members of the native header.</summary>
    private enum HeaderField
    {
      /// <summary>
      /// The ordinal of each name is its slot offset from cliNomeF in the native header, so this
      /// order must match the native string members exactly. For example, PraCod is 6 and reads
      /// (&amp;cliNomeF)[6]. Adding, removing or reordering a name makes every later field read or
      /// write the wrong slot.
      /// </summary>
      CliNomeF, CliNomeL, VeiDescr, VeiTarga, VeiVernice, VeiCodiceColore, PraCod, PraNote, PraRepair, VeibdDescr
    }

    /// <summary>With no native header every field reads "" and writes are dropped.</summary>
    private unsafe string GetNativeString(HeaderField field, int bOwn)
    {
      // The pointer is copied into a local once, so the null test and the access below use the
      // same value.
      CGenDoc* pNativeGenDoc = this.m_pNativeGenDoc;
      // The address of cliNomeF is used as the base of an array of string slots and indexed by the
      // field. For example, VeiTarga (3) reads the fourth slot.
      string value = pNativeGenDoc == null ? "" : Oltre3DNative.NativeString.Get((&CGenDoc.Data(pNativeGenDoc, bOwn)->cliNomeF)[(int) field]);
      GC.KeepAlive(this);
      return value;
    }

    private unsafe void SetNativeString(HeaderField field, string value, int bOwn)
    {
      CGenDoc* pNativeGenDoc = this.m_pNativeGenDoc;
      if (pNativeGenDoc != null)
        Oltre3DNative.NativeString.Set(ref (&CGenDoc.Data(pNativeGenDoc, bOwn)->cliNomeF)[(int) field], value);
      GC.KeepAlive(this);
    }

    /// <summary>The customer's full name: first name (F) and last name (L).</summary>
    public virtual string GetOwnCliNome(int bOwn) => (this.GetOwnCliNomeF(bOwn) + " " + this.GetOwnCliNomeL(bOwn)).Trim();

    /// <summary>
    /// Builds the name from the own copy. With an empty first name and last name "X", the result is
    /// " X", which is trimmed to "X". When both parts are empty, the result is "".
    /// </summary>
    public virtual string GetOwnCliNome() => this.GetOwnCliNome(1);

    public virtual string GetOwnCliNomeF(int bOwn) => this.GetNativeString(HeaderField.CliNomeF, bOwn);

    public virtual string GetOwnCliNomeF() => this.GetOwnCliNomeF(1);

    public virtual void SetOwnCliNomeF(string CliNomeF, int bOwn) => this.SetNativeString(HeaderField.CliNomeF, CliNomeF, bOwn);

    public virtual void SetOwnCliNomeF(string CliNomeF) => this.SetOwnCliNomeF(CliNomeF, 1);

    public virtual string GetOwnCliNomeL(int bOwn) => this.GetNativeString(HeaderField.CliNomeL, bOwn);

    public virtual string GetOwnCliNomeL() => this.GetOwnCliNomeL(1);

    public virtual void SetOwnCliNomeL(string CliNomeL, int bOwn) => this.SetNativeString(HeaderField.CliNomeL, CliNomeL, bOwn);

    public virtual void SetOwnCliNomeL(string CliNomeL) => this.SetOwnCliNomeL(CliNomeL, 1);

    public virtual string GetOwnVeiDescr(int bOwn) => this.GetNativeString(HeaderField.VeiDescr, bOwn);

    public virtual string GetOwnVeiDescr() => this.GetOwnVeiDescr(1);

    public virtual void SetOwnVeiDescr(string VeiDescr, int bOwn) => this.SetNativeString(HeaderField.VeiDescr, VeiDescr, bOwn);

    public virtual void SetOwnVeiDescr(string VeiDescr) => this.SetOwnVeiDescr(VeiDescr, 1);

    public virtual string GetOwnVeiTarga(int bOwn) => this.GetNativeString(HeaderField.VeiTarga, bOwn);

    public virtual string GetOwnVeiTarga() => this.GetOwnVeiTarga(1);

    public virtual void SetOwnVeiTarga(string SVeiTarga, int bOwn) => this.SetNativeString(HeaderField.VeiTarga, SVeiTarga, bOwn);

    public virtual void SetOwnVeiTarga(string SVeiTarga) => this.SetOwnVeiTarga(SVeiTarga, 1);

    public virtual string GetOwnVeiVernice(int bOwn) => this.GetNativeString(HeaderField.VeiVernice, bOwn);

    public virtual string GetOwnVeiVernice() => this.GetOwnVeiVernice(1);

    public virtual void SetOwnVeiVernice(string Vernice, int bOwn) => this.SetNativeString(HeaderField.VeiVernice, Vernice, bOwn);

    public virtual void SetOwnVeiVernice(string Vernice) => this.SetOwnVeiVernice(Vernice, 1);

    public virtual string GetOwnVeiCodiceColore(int bOwn) => this.GetNativeString(HeaderField.VeiCodiceColore, bOwn);

    public virtual string GetOwnVeiCodiceColore() => this.GetOwnVeiCodiceColore(1);

    public virtual void SetOwnVeiCodiceColore(string CodiceColore, int bOwn) => this.SetNativeString(HeaderField.VeiCodiceColore, CodiceColore, bOwn);

    public virtual void SetOwnVeiCodiceColore(string CodiceColore) => this.SetOwnVeiCodiceColore(CodiceColore, 1);

    public virtual string GetOwnPraCod(int bOwn) => this.GetNativeString(HeaderField.PraCod, bOwn);

    public virtual string GetOwnPraCod() => this.GetOwnPraCod(1);

    public virtual void SetOwnPraCod(string PraCod, int bOwn) => this.SetNativeString(HeaderField.PraCod, PraCod, bOwn);

    public virtual void SetOwnPraCod(string PraCod) => this.SetOwnPraCod(PraCod, 1);

    public virtual string GetOwnPraNote(int bOwn) => this.GetNativeString(HeaderField.PraNote, bOwn);

    public virtual string GetOwnPraNote() => this.GetOwnPraNote(1);

    public virtual void SetOwnPraNote(string PraNote, int bOwn) => this.SetNativeString(HeaderField.PraNote, PraNote, bOwn);

    public virtual void SetOwnPraNote(string PraNote) => this.SetOwnPraNote(PraNote, 1);

    public virtual string GetOwnPraRepair(int bOwn) => this.GetNativeString(HeaderField.PraRepair, bOwn);

    public virtual string GetOwnPraRepair() => this.GetOwnPraRepair(1);

    public virtual void SetOwnPraRepair(string PraRepair, int bOwn) => this.SetNativeString(HeaderField.PraRepair, PraRepair, bOwn);

    public virtual void SetOwnPraRepair(string PraRepair) => this.SetOwnPraRepair(PraRepair, 1);

    public virtual unsafe DateTime GetOwnPraDataEntr(int bOwn)
    {
      CGenDoc* pNativeGenDoc = this.m_pNativeGenDoc;
      // With no header this returns DateTime.MinValue, as the string fields return "".
      DateTime value = pNativeGenDoc == null ? DateTime.MinValue : new DateTime(CGenDoc.Data(pNativeGenDoc, bOwn)->praDataEntr);
      GC.KeepAlive(this);
      return value;
    }

    public virtual DateTime GetOwnPraDataEntr() => this.GetOwnPraDataEntr(1);

    public virtual unsafe void SetOwnPraDataEntr(DateTime PraDataEntr, int bOwn)
    {
      CGenDoc* pNativeGenDoc = this.m_pNativeGenDoc;
      if (pNativeGenDoc != null)
        CGenDoc.Data(pNativeGenDoc, bOwn)->praDataEntr = PraDataEntr.Ticks;
      GC.KeepAlive(this);
    }

    public virtual void SetOwnPraDataEntr(DateTime PraDataEntr) => this.SetOwnPraDataEntr(PraDataEntr, 1);

    /// <summary>Description of the vehicle-database vehicle the document's times come from.</summary>
    public virtual string GetOwnVeibdDescr(int bOwn) => this.GetNativeString(HeaderField.VeibdDescr, bOwn);

    public virtual void SetOwnVeibdDescr(string VeibdDescr, int bOwn) => this.SetNativeString(HeaderField.VeibdDescr, VeibdDescr, bOwn);

    /// <summary>The own repair checklist, built once over the native entries.</summary>
    public virtual unsafe Collection<IRepairXPraticaExt> GetOwnRepairCollection()
    {
      CGenDoc* pNativeGenDoc = this.m_pNativeGenDoc;
      // The collection is built on the first call that finds a header and is then returned as it
      // is. Entries added to the native header later do not appear in it. While no header exists,
      // the method returns null and tries again on the next call.
      if (this._RepairCollection == null && pNativeGenDoc != null)
      {
        this._RepairCollection = new Collection<IRepairXPraticaExt>();
        // Only the own copy (bOwn 1) of the header is read, because this method takes no bOwn
        // argument.
        CGenDocData* h = CGenDoc.Data(pNativeGenDoc, 1);
        for (int i = 0; i < h->nRepairs; i++)
          this._RepairCollection.Add(new RepairXPraticaExt(&h->repairs[i]));
      }
      GC.KeepAlive(this);
      return this._RepairCollection;
    }
  }
}
