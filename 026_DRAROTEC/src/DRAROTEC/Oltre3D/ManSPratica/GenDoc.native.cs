/*
 * Wraps a native CGenDoc pointer and exposes its fields as paired properties: the Own form calls
 * the helper with its default argument, and the NotOwn form passes 0 as the extra argument. Every
 * Own setter except OwnVeiVernice raises PropertyChanged with its own name after writing, while
 * NotOwn setters raise nothing. Repair check state goes straight to Module1 calls, guarded by a
 * null test on the native pointer. Change names reported by the observed subject reach bindings
 * through ObservableSubjectPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  public abstract partial class GenDoc : ManagedObserver, IGenDoc, INotifyPropertyChanged
  {
    /// <summary>
    /// Null when built with the parameterless constructor; in that case SetOwnRepairChecked does
    /// nothing and GetOwnRepairChecked returns false.
    /// </summary>
    protected unsafe CGenDoc* m_pNativeGenDoc;
    /// <summary>
    /// Starts null in both constructors.
    /// </summary>
    protected Collection<IRepairXPraticaExt> _RepairCollection;
    /// <summary>
    /// Backing delegate for PropertyChanged; null while no handler is attached.
    /// </summary>
    private PropertyChangedEventHandler PropertyChangedEvent;

    public abstract unsafe CGenDoc* GetNativeGenDoc();

    /// <summary>
    /// Stores the native document and subscribes this observer to it, in that order.
    /// </summary>
    public unsafe GenDoc(CGenDoc* pNativeGenDoc)
    {
      bool flag = false;
      try
      {
        this.m_pNativeGenDoc = pNativeGenDoc;
        this._RepairCollection = null;
        this.SubscribeTo(pNativeGenDoc);
        // The flag is set only after every step succeeds; if SubscribeTo throws, the finally block
        // runs Dispose(true) before the exception propagates, so a half-built wrapper releases
        // what it acquired.
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    /// <summary>
    /// Builds a wrapper with no native document and no subscription.
    /// </summary>
    public unsafe GenDoc()
    {
      bool flag = false;
      try
      {
        this.m_pNativeGenDoc = null;
        this._RepairCollection = null;
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    public virtual event PropertyChangedEventHandler PropertyChanged
    {
      // Synchronized accessors lock the instance, so concurrent add and remove calls cannot
      // overwrite each other's combined delegate.
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
      add => this.PropertyChangedEvent = (PropertyChangedEventHandler) System.Delegate.Combine(this.PropertyChangedEvent, value);
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
      remove => this.PropertyChangedEvent = (PropertyChangedEventHandler) System.Delegate.Remove(this.PropertyChangedEvent, value);
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
    {
      // Copies the delegate to a local first, so a handler removed on another thread between the
      // check and the call cannot cause a null invocation.
      PropertyChangedEventHandler changedEventHandler = this.PropertyChangedEvent;
      if (changedEventHandler == null)
        return;
      changedEventHandler(value0, value1);
    }

    public virtual Collection<IRepairXPraticaExt> GetOwnRepairCollection(int bOwn) => this.GetOwnRepairCollection();

    public virtual unsafe void SetOwnRepairChecked(int lRepairId, [MarshalAs(UnmanagedType.U1)] bool bChecked, int bOwn)
    {
      CGenDoc* pNativeGenDoc = this.m_pNativeGenDoc;
      // With a null pointer the write is skipped silently.
      if (pNativeGenDoc != null)
        Module1.fbn(pNativeGenDoc, lRepairId, bChecked, bOwn);
      // KeepAlive keeps this wrapper reachable until the native call has returned, so finalization
      // cannot run in the middle of it.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Defaults the extra argument to 1, the same value the Own properties use.
    /// </summary>
    public virtual void SetOwnRepairChecked(int lRepairId, [MarshalAs(UnmanagedType.U1)] bool bChecked) => this.SetOwnRepairChecked(lRepairId, bChecked, 1);

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool GetOwnRepairChecked(int lRepairId, int bOwn)
    {
      CGenDoc* pNativeGenDoc = this.m_pNativeGenDoc;
      if (pNativeGenDoc == null)
      {
        GC.KeepAlive(this);
        return false;
      }
      // Returns the native answer; a null pointer yields false.
      bool ownRepairChecked = Module1.fbo(pNativeGenDoc, lRepairId, bOwn);
      GC.KeepAlive(this);
      return ownRepairChecked;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetOwnRepairChecked(int lRepairId) => this.GetOwnRepairChecked(lRepairId, 1);

    public virtual string OwnCliNome
    {
      get => this.GetOwnCliNome();
    }

    public virtual string NotOwnCliNome
    {
      // Passing 0 selects the NotOwn variant of each value, matching the other NotOwn properties.
      get => this.GetOwnCliNome(0);
    }

    public virtual string OwnCliNomeF
    {
      get => this.GetOwnCliNomeF();
      set
      {
        this.SetOwnCliNomeF(value);
        this.NotifyPropertyChanged(nameof (OwnCliNomeF));
      }
    }

    public virtual string NotOwnCliNomeF
    {
      get => this.GetOwnCliNomeF(0);
      set => this.SetOwnCliNomeF(value, 0);
    }

    public virtual string OwnCliNomeL
    {
      get => this.GetOwnCliNomeL();
      set
      {
        this.SetOwnCliNomeL(value);
        this.NotifyPropertyChanged(nameof (OwnCliNomeL));
      }
    }

    public virtual string NotOwnCliNomeL
    {
      get => this.GetOwnCliNomeL(0);
      set => this.SetOwnCliNomeL(value, 0);
    }

    public virtual string OwnVeiDescr
    {
      get => this.GetOwnVeiDescr();
      set
      {
        this.SetOwnVeiDescr(value);
        this.NotifyPropertyChanged(nameof (OwnVeiDescr));
      }
    }

    public virtual string NotOwnVeiDescr
    {
      get => this.GetOwnVeiDescr(0);
      set => this.SetOwnVeiDescr(value, 0);
    }

    public virtual string OwnVeiTarga
    {
      get => this.GetOwnVeiTarga();
      set
      {
        this.SetOwnVeiTarga(value);
        this.NotifyPropertyChanged(nameof (OwnVeiTarga));
      }
    }

    public virtual string NotOwnVeiTarga
    {
      get => this.GetOwnVeiTarga(0);
      set => this.SetOwnVeiTarga(value, 0);
    }

    public virtual string OwnVeiVernice
    {
      get => this.GetOwnVeiVernice();
      // Unlike the other Own setters, this one raises no PropertyChanged, so bound views are not
      // told that the value changed.
      set => this.SetOwnVeiVernice(value);
    }

    public virtual string NotOwnVeiVernice
    {
      get => this.GetOwnVeiVernice(0);
      set => this.SetOwnVeiVernice(value, 0);
    }

    public virtual string OwnVeiCodiceColore
    {
      get => this.GetOwnVeiCodiceColore();
      set
      {
        this.SetOwnVeiCodiceColore(value);
        this.NotifyPropertyChanged(nameof (OwnVeiCodiceColore));
      }
    }

    public virtual string NotOwnVeiCodiceColore
    {
      get => this.GetOwnVeiCodiceColore(0);
      set => this.SetOwnVeiCodiceColore(value, 0);
    }

    public virtual string OwnPraCod
    {
      get => this.GetOwnPraCod();
      set
      {
        this.SetOwnPraCod(value);
        this.NotifyPropertyChanged(nameof (OwnPraCod));
      }
    }

    public virtual string NotOwnPraCod
    {
      get => this.GetOwnPraCod(0);
      set => this.SetOwnPraCod(value, 0);
    }

    public virtual DateTime OwnPraDataEntr
    {
      get => this.GetOwnPraDataEntr();
      set
      {
        this.SetOwnPraDataEntr(value);
        this.NotifyPropertyChanged(nameof (OwnPraDataEntr));
      }
    }

    public virtual DateTime NotOwnPraDataEntr
    {
      get => this.GetOwnPraDataEntr(0);
      set => this.SetOwnPraDataEntr(value, 0);
    }

    public virtual string OwnPraNote
    {
      get => this.GetOwnPraNote();
      set
      {
        this.SetOwnPraNote(value);
        this.NotifyPropertyChanged(nameof (OwnPraNote));
      }
    }

    public virtual string NotOwnPraNote
    {
      get => this.GetOwnPraNote(0);
      set => this.SetOwnPraNote(value, 0);
    }

    public virtual string OwnPraRepair
    {
      get => this.GetOwnPraRepair();
      set
      {
        this.SetOwnPraRepair(value);
        this.NotifyPropertyChanged(nameof (OwnPraRepair));
      }
    }

    public virtual string NotOwnPraRepair
    {
      get => this.GetOwnPraRepair(0);
      set => this.SetOwnPraRepair(value, 0);
    }

    /// <summary>
    /// Raises the event with this wrapper as the sender.
    /// </summary>
    public void NotifyPropertyChanged(string propertyName) => this.raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

    public override void ObservableSubjectPropertyChanged(string PropertyName)
    {
      // Relays each name reported by the observed subject unchanged to PropertyChanged listeners.
      this.NotifyPropertyChanged(PropertyName);
    }
  }
}
