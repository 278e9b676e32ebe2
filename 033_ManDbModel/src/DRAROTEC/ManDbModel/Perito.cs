/*
 * Wraps a native CPerito record behind an unmanaged pointer as an object that raises
 * PropertyChanged and keeps an EntityStates value. The constructor allocates and constructs the
 * record and marks it Added. Each setter stores into the record, requests Modified and then
 * notifies, and the EntityState setter refuses Modified for Added, Deleted or Detached objects.
 * Getters return zero or false when no record exists.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DRAROTEC.ManDbModel
{
    public class Perito : INotifyPropertyChanged
    {
        PropertyChangedEventHandler PropertyChangedEvent;
        /// <summary>
        /// Public native pointer; when it is null, getters return defaults and setters do nothing.
        /// </summary>
        unsafe public CPerito* m_pNativePerito;
        EntityStates entityState;
        unsafe public Perito()
        {
            // The same fixed byte count is used here and in the Delete on failure.
            m_pNativePerito = ((CPerito*)NativeHeap.New(120u));
            try
            {
                // Construct runs only on a non-null block, and its returned pointer replaces the
                // field.
                if (m_pNativePerito != null)
                    m_pNativePerito = m_pNativePerito->Construct();
            }
            catch
            {
                // Frees the block and rethrows, so a failed Construct returns no wrapper.
                NativeHeap.Delete(m_pNativePerito, 120u);
                throw;
            }
            EntityState = EntityStates.Added;
            GC.KeepAlive(this);
        }
        unsafe public int Cod
        {
            get
            {
                if (m_pNativePerito != null)
                {
                    int r = m_pNativePerito->Cod;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativePerito != null)
                {
                    m_pNativePerito->Cod = value;
                    String PropName = "Cod";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// A short code with range -32768 to 32767; 0 without a record.
        /// </summary>
        unsafe public short ProtocolloTipoDefault
        {
            get
            {
                if (m_pNativePerito != null)
                {
                    short r = m_pNativePerito->ProtocolloTipoDefault;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativePerito != null)
                {
                    m_pNativePerito->ProtocolloTipoDefault = value;
                    String PropName = "ProtocolloTipoDefault";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// A 0/1 byte shown as a boxed bool; without a record the getter gives false.
        /// </summary>
        unsafe public System.ValueType Azienda
        {
            get
            {
                if (m_pNativePerito != null)
                {
                    // Any nonzero byte reads as true, for example 3 gives true.
                    System.ValueType r = m_pNativePerito->Azienda != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativePerito != null)
                {
                    CPerito* pNativePerito = m_pNativePerito;
                    // Only a boxed bool is accepted: a boxed int throws InvalidCastException and
                    // null throws NullReferenceException, before any write.
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativePerito).Azienda = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "Azienda";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        unsafe public EntityStates EntityState
        {
            get
            {
                return entityState;
            }
            set
            {
                // With no native record, every assignment yields Added.
                if (m_pNativePerito == null) entityState = EntityStates.Added;
                else
                {
                    // A Modified request is ignored from Added, Deleted or Detached. Example:
                    // setting Cod on a new Perito keeps it Added, while from Unchanged it becomes
                    // Modified.
                    if (!(value == EntityStates.Modified
                          && (entityState == EntityStates.Added
                              || entityState == EntityStates.Deleted
                              || entityState == EntityStates.Detached)
                        )
                    ) entityState = value;
                }
            }
        }
        /// <summary>
        /// Each accessor locks this instance, so handler-list updates from several threads are
        /// serialized.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // teoricamente dovrebbe mettere in lock lo stesso oggetto che genera l'evento, ma qui l'object non esiste
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                PropertyChangedEvent = (PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                PropertyChangedEvent = (PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedEvent, value);
            }
        }
        protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
        {
            // The local copy avoids invoking null if the last handler is removed between the check
            // and the call.
            PropertyChangedEventHandler r = PropertyChangedEvent;
            if (r != null) r(value0, value1);
        }
        protected void OnPropertyChanged(string propertyName)
        {
            // Obeys the same state rule before notifying, so it only marks Modified from Unchanged
            // or Modified.
            EntityState = EntityStates.Modified;
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
