/*
 * Wraps a native CMandante record through an unmanaged pointer as an INotifyPropertyChanged object
 * with an EntityStates value. The constructor allocates and constructs the record and marks the
 * object Added. Every setter writes one native field, requests Modified through the EntityState
 * setter and then raises PropertyChanged with the property's name. Most of the surface is a set of
 * flags kept as 0/1 bytes in the record but shown as boxed bools, next to two byte counts, two
 * short counts and two integer codes. No database access happens here, so the state reflects only
 * edits and whatever callers assign.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DRAROTEC.ManDbModel
{
    public class Mandante : INotifyPropertyChanged
    {
        PropertyChangedEventHandler PropertyChangedEvent;
        /// <summary>
        /// Public native pointer used by every property; when it is null, getters return zero or
        /// false and setters skip the write, the state request and the event.
        /// </summary>
        unsafe public CMandante* m_pNativeMandante;
        /// <summary>
        /// Backing field of EntityState, assigned only through its setter.
        /// </summary>
        EntityStates entityState;
        unsafe public Mandante()
        {
            // The same fixed byte count is passed to New and, if construction fails, to Delete.
            m_pNativeMandante = ((CMandante*)NativeHeap.New(416u));
            try
            {
                // Construct runs only on a non-null block, and the pointer it returns replaces the
                // field.
                if (m_pNativeMandante != null)
                    m_pNativeMandante = m_pNativeMandante->Construct();
            }
            catch
            {
                // Frees the block and rethrows, so a failed Construct leaves no wrapper and no
                // allocation behind.
                NativeHeap.Delete(m_pNativeMandante, 416u);
                throw;
            }
            // Assigned once the pointer is final; a null pointer would yield Added as well.
            EntityState = EntityStates.Added;
            // Keeps the wrapper reachable until the native work above has finished; each property
            // accessor ends the same way.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Plain int code, 0 when there is no record.
        /// </summary>
        unsafe public int Cod
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    int r = m_pNativeMandante->Cod;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    m_pNativeMandante->Cod = value;
                    String PropName = "Cod";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// A byte count exposed as a boxed ValueType. Reading gives a boxed byte; writing needs
        /// exactly a boxed byte, so assigning the int 3 throws InvalidCastException while (byte)3
        /// works, and counts above 255 cannot be stored.
        /// </summary>
        unsafe public System.ValueType NumeroFoto
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->NumeroFoto;
                    GC.KeepAlive(this);
                    return r;
                }
                else return (byte)0;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    // Unboxing a null value throws NullReferenceException here, before the record
                    // is touched, so the state and event are left as they were.
                    byte v = (byte)(System.Object)value;
                    (*pNativeMandante).NumeroFoto = v;
                    String PropName = "NumeroFoto";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Same boxed-byte contract as NumeroFoto, stored in its own native field; nothing here
        /// compares the two counts.
        /// </summary>
        unsafe public System.ValueType NumeroFotoInFranchigia
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->NumeroFotoInFranchigia;
                    GC.KeepAlive(this);
                    return r;
                }
                else return (byte)0;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    byte v = (byte)(System.Object)value;
                    (*pNativeMandante).NumeroFotoInFranchigia = v;
                    String PropName = "NumeroFotoInFranchigia";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// A short, so the range is -32768 to 32767 and no unboxing is involved.
        /// </summary>
        unsafe public short NumeroKm
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    short r = m_pNativeMandante->NumeroKm;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    m_pNativeMandante->NumeroKm = value;
                    String PropName = "NumeroKm";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Independent of NumeroKm; setting either raises PropertyChanged only for its own name.
        /// </summary>
        unsafe public short NumeroKmInFranchigia
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    short r = m_pNativeMandante->NumeroKmInFranchigia;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    m_pNativeMandante->NumeroKmInFranchigia = value;
                    String PropName = "NumeroKmInFranchigia";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// First of the flag properties: the native byte reads as true when nonzero and is written
        /// as 1 or 0. The getter returns a boxed bool, or false without a record.
        /// </summary>
        unsafe public System.ValueType IncOnoForfVal
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    // Any nonzero byte, for example 255, reads as true; after a set the byte is
                    // always exactly 0 or 1.
                    System.ValueType r = m_pNativeMandante->IncOnoForfVal != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    // The value must be a boxed bool: a boxed int 1 throws InvalidCastException
                    // and null throws NullReferenceException, both before any write.
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoForfVal = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoForfVal";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Same flag pattern as IncOnoForfVal with its own byte; setting true here stores 1 without
        /// touching the other flags.
        /// </summary>
        unsafe public System.ValueType IncOnoForfPerc
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncOnoForfPerc != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoForfPerc = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoForfPerc";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Reads false both when the byte is 0 and when no native record exists, so this getter
        /// cannot tell the two cases apart.
        /// </summary>
        unsafe public System.ValueType IncOnoForfValR
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncOnoForfValR != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoForfValR = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoForfValR";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// No old-versus-new comparison is made, so setting false on a flag that is already false
        /// still requests Modified and raises PropertyChanged.
        /// </summary>
        unsafe public System.ValueType IncOnoForfPercR
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncOnoForfPercR != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoForfPercR = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoForfPercR";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Written with Convert.ToByte of 0 or 1, a conversion that cannot fail for these two
        /// inputs.
        /// </summary>
        unsafe public System.ValueType IncFoto
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncFoto != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncFoto = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncFoto";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Kept in its own byte; a boxed true set here reads back as a boxed true.
        /// </summary>
        unsafe public System.ValueType IncKm
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncKm != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncKm = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncKm";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Setting this flag on an Unchanged object moves it to Modified; on a freshly constructed
        /// object the state stays Added.
        /// </summary>
        unsafe public System.ValueType IncOnoNegativa
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncOnoNegativa != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoNegativa = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoNegativa";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Handlers receive this instance as sender and the name IncOnoInterlocutoria, after the
        /// byte has been written.
        /// </summary>
        unsafe public System.ValueType IncOnoInterlocutoria
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncOnoInterlocutoria != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoInterlocutoria = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoInterlocutoria";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// On a Deleted object the byte is still written and the event still raised, but the state
        /// stays Deleted.
        /// </summary>
        unsafe public System.ValueType IncOnoAccertamento
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncOnoAccertamento != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoAccertamento = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoAccertamento";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// With no native record the setter only reaches the KeepAlive call; nothing is written or
        /// announced.
        /// </summary>
        unsafe public System.ValueType IncOnoRiscontro
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncOnoRiscontro != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoRiscontro = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoRiscontro";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// The declared type is ValueType, so callers must cast the result to bool before using it
        /// as a condition.
        /// </summary>
        unsafe public System.ValueType IncOnoConcordato
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncOnoConcordato != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoConcordato = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoConcordato";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Uses the same 0/1 encoding and state rule as the other flags.
        /// </summary>
        unsafe public System.ValueType IncOnoLiquidato
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    System.ValueType r = m_pNativeMandante->IncOnoLiquidato != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return false;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    CMandante* pNativeMandante = m_pNativeMandante;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeMandante).IncOnoLiquidato = System.Convert.ToByte(atmp_value == false ? 0 : 1);
                    String PropName = "IncOnoLiquidato";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// A short code, 0 when no record exists.
        /// </summary>
        unsafe public short ProtTipoDefault
        {
            get
            {
                if (m_pNativeMandante != null)
                {
                    short r = m_pNativeMandante->ProtTipoDefault;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativeMandante != null)
                {
                    m_pNativeMandante->ProtTipoDefault = value;
                    String PropName = "ProtTipoDefault";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Change-tracking state shared by every setter through the Modified request.
        /// </summary>
        unsafe public EntityStates EntityState
        {
            get
            {
                return entityState;
            }
            set
            {
                // Without a native record, any assignment yields Added.
                if (m_pNativeMandante == null) entityState = EntityStates.Added;
                else
                {
                    // Modified is dropped while the object is Added, Deleted or Detached; every
                    // other assignment is taken as given. Example: Unchanged plus Modified becomes
                    // Modified, and Detached plus Modified stays Detached.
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
        /// Synchronized accessors lock this instance, so concurrent subscriptions do not overwrite
        /// each other's Combine or Remove.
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
            // Reading the field once keeps the null check and the call on the same delegate, even
            // if a handler is removed concurrently.
            PropertyChangedEventHandler r = PropertyChangedEvent;
            if (r != null) r(value0, value1);
        }
        protected void OnPropertyChanged(string propertyName)
        {
            // Follows the same state rule, so it marks Modified only from Unchanged or Modified.
            EntityState = EntityStates.Modified;
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
