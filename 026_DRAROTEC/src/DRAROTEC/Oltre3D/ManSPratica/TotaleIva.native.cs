/*
 * Exposes a native CTotaleIva pointer as read-only tax-rate totals: description, taxable amount,
 * tax and total, each returned by a Get helper on every read. The class never raises
 * PropertyChanged on its own, so whoever changes the underlying totals must call
 * NotifyPropertyChanged for bound views to refresh.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
  public partial class TotaleIva : ITotaleIva, INotifyPropertyChanged
  {
    private unsafe CTotaleIva* m_pNativeTotaleIva;
    private PropertyChangedEventHandler PropertyChangedEvent;

    public unsafe TotaleIva(CTotaleIva* pNativeTotaleIva) => this.m_pNativeTotaleIva = pNativeTotaleIva;

    public unsafe TotaleIva()
    {
      this.m_pNativeTotaleIva = null;
    }

    /// <summary>
    /// Both accessors lock the instance, which keeps combining and removing handlers consistent
    /// across threads.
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
      // The delegate is read once into a local, so a concurrent unsubscribe cannot null it between
      // the test and the call.
      PropertyChangedEventHandler changedEventHandler = this.PropertyChangedEvent;
      if (changedEventHandler == null)
        return;
      changedEventHandler(value0, value1);
    }

    public virtual string Descrizione
    {
      get => this.GetIvaDescr();
    }

    public virtual Decimal Imponibile
    {
      get => this.GetTotivaImponibile();
    }

    public virtual Decimal Imposta
    {
      get => this.GetTotivaImposta();
    }

    public virtual Decimal Totale
    {
      get => this.GetTotivaTotale();
    }

    /// <summary>
    /// Uses this wrapper as the sender and forwards the given name as it is.
    /// </summary>
    public void NotifyPropertyChanged(string propertyName) => this.raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
  }
}
