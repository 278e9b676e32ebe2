/*
 * Wraps a native CFornitore record behind an unmanaged pointer as an object that raises
 * PropertyChanged and tracks an EntityStates value. The constructor allocates and constructs the
 * record and marks it Added. Each setter writes the native field, requests Modified and raises
 * PropertyChanged, while getters fall back to zero, false or an empty string when no record
 * exists. Nothing here reads or writes a database, so the state only records edits and whatever
 * callers assign; a fresh object edited in place stays Added.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAROTEC.ManDbModel
{
    public class Fornitore : INotifyPropertyChanged
    {
        PropertyChangedEventHandler PropertyChangedEvent;
        /// <summary>
        /// Public native pointer; when it is null, every getter returns a default and every setter
        /// does nothing.
        /// </summary>
        unsafe public CFornitore* m_pNativeFornitore;
        EntityStates entityState;
        unsafe public Fornitore()
        {
            // The same fixed byte count is passed to New here and to Delete on failure.
            m_pNativeFornitore = ((CFornitore*)NativeHeap.New(680u));
            try
            {
                // Construct runs only on a non-null block, and its returned pointer replaces the
                // field.
                if (m_pNativeFornitore != null)
                    m_pNativeFornitore = m_pNativeFornitore->Construct();
            }
            catch
            {
                // If Construct throws, the block is freed and the exception rethrown, so no
                // wrapper escapes with a half-built record.
                NativeHeap.Delete(m_pNativeFornitore, 680u);
                throw;
            }
            EntityState = EntityStates.Added;
            GC.KeepAlive(this);
        }
        unsafe public uint Cod
        {
            get
            {
                if (m_pNativeFornitore != null)
                {
                    uint r = m_pNativeFornitore->Cod;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0U;
            }
            set
            {
                if (m_pNativeFornitore != null)
                {
                    m_pNativeFornitore->Cod = value;
                    String PropName = "Cod";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// A plain bool rather than a boxed ValueType, so it needs no unboxing and accepts any
        /// bool.
        /// </summary>
        unsafe public bool PersonaFisica
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                if (m_pNativeFornitore != null)
                {
                    bool r = m_pNativeFornitore->PersonaFisica;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (m_pNativeFornitore != null)
                {
                    m_pNativeFornitore->PersonaFisica = value;
                    string PropName = "PersonaFisica";
                    EntityState = EntityStates.Modified;
                    raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Read-only: the native value cast to int and written as decimal text, for example 5 gives
        /// "5"; with no record the result is empty.
        /// </summary>
        unsafe public String BancaCin
        {
            get
            {
                if (m_pNativeFornitore != null)
                {
                    String r = System.Convert.ToString((int)m_pNativeFornitore->BancaCin);
                    GC.KeepAlive(this);
                    return r;
                }
                else return "";
            }
        }
        /// <summary>
        /// Unsigned, so a negative code can only be assigned through an explicit cast.
        /// </summary>
        unsafe public uint PagCod
        {
            get
            {
                if (m_pNativeFornitore != null)
                {
                    uint r = m_pNativeFornitore->PagCod;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0U;
            }
            set
            {
                if (m_pNativeFornitore != null)
                {
                    m_pNativeFornitore->PagCod = value;
                    String PropName = "PagCod";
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
                // With no native record, the state is forced to Added whatever is assigned.
                if (m_pNativeFornitore == null) entityState = EntityStates.Added;
                else
                {
                    // Modified is refused while the object is Added, Deleted or Detached. For
                    // example, setting PagCod on a new object keeps it Added, while after a caller
                    // sets Unchanged the next edit makes it Modified.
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
        /// Each accessor locks this instance, serializing changes to the handler list.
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
            // The local copy invokes the handlers present at the check, even if another thread
            // unsubscribes meanwhile.
            PropertyChangedEventHandler r = PropertyChangedEvent;
            if (r != null) r(value0, value1);
        }
        protected void OnPropertyChanged(string propertyName)
        {
            // Subject to the same state rule, so it marks Modified only from Unchanged or
            // Modified.
            EntityState = EntityStates.Modified;
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
