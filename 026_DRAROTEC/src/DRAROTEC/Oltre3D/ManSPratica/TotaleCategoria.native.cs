/*
 * Wraps a native CTotaleCategoria pointer as read-only properties for description, taxable amount,
 * tax and total, each fetched through its own Get helper on every read. It implements
 * INotifyPropertyChanged, but nothing here raises the event by itself; a caller invokes
 * NotifyPropertyChanged with a property name to make bindings re-read that value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  public partial class TotaleCategoria : ITotaleCategoria, INotifyPropertyChanged
  {
    private unsafe CTotaleCategoria* m_pNativeTotaleCategoria;
    private PropertyChangedEventHandler PropertyChangedEvent;

    public unsafe TotaleCategoria(CTotaleCategoria* pNativeTotaleCategoria) => this.m_pNativeTotaleCategoria = pNativeTotaleCategoria;

    public unsafe TotaleCategoria()
    {
      this.m_pNativeTotaleCategoria = null;
    }

    /// <summary>
    /// Synchronized accessors lock the instance, so concurrent subscriptions cannot lose a handler.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged
    {
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
      add => this.PropertyChangedEvent = (PropertyChangedEventHandler) System.Delegate.Combine(this.PropertyChangedEvent, value);
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
      remove => this.PropertyChangedEvent = (PropertyChangedEventHandler) System.Delegate.Remove(this.PropertyChangedEvent, value);
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected virtual void raise_PropertyChanged(object value0, System.ComponentModel.PropertyChangedEventArgs value1)
    {
      // The local copy stops a handler removed on another thread from causing a null call between
      // the check and the invocation.
      PropertyChangedEventHandler changedEventHandler = this.PropertyChangedEvent;
      if (changedEventHandler == null)
        return;
      changedEventHandler(value0, value1);
    }

    public virtual string Descrizione
    {
      get => this.GetCatDescr();
    }

    public virtual Decimal Imponibile
    {
      get => this.GetTotcatImponibile();
    }

    public virtual Decimal Imposta
    {
      get => this.GetTotcatIva();
    }

    public virtual Decimal Totale
    {
      get => this.GetTotcatTotale();
    }

    /// <summary>
    /// The sender is always this wrapper; an unknown name is passed through unchecked.
    /// </summary>
    public void NotifyPropertyChanged(string propertyName) => this.raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
  }
}
