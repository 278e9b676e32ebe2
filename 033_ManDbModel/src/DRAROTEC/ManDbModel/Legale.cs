/*
 * Wraps a natively allocated record in a managed class that reports edits through
 * INotifyPropertyChanged and keeps an EntityStates value. The constructor allocates and constructs
 * the native record, then marks the object Added. Each property reads or writes through the stored
 * pointer with the matching get_ or set_ helper, and every write that reaches native code requests
 * Modified and raises PropertyChanged. The EntityState setter decides which requested states take
 * effect, so a new object stays Added after edits. With a null pointer, getters return zero and
 * setters do nothing.
 */
namespace DRAROTEC.ManDbModel
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public unsafe partial class Legale : INotifyPropertyChanged
    {
        public CLegale* m_pNativeLegale;
    
        public Legale()
        {
            // If ConstructNative throws, constructed stays false and the finally block passes the
            // same pointer and the same 104u back to FreeNative before the exception leaves. If
            // AllocateNative returns null, construction is skipped, no free happens and the
            // pointer field stays null.
            CLegale* native = AllocateNative(104u);
            CLegale* created;
            bool constructed = false;
            try
            {
                created = (native != null) ? ConstructNative(native) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    FreeNative(native, 104u);
                }
            }
            this.m_pNativeLegale = created;
            // This runs after the pointer is stored so that the setter sees it. With a null
            // pointer the setter would force Added anyway.
            this.EntityState = EntityStates.Added;
            GC.KeepAlive(this);
        }
        public int Cod
        {
        	
    	    get
    	    {
                CLegale* pin_ptr;
    	        pin_ptr = this.m_pNativeLegale;
    	        if (pin_ptr == null)
    	        {
    	            return 0;
    	        }
    	        int cod = get_Cod(pin_ptr);
    	        // Keeps this reachable until the native call has returned, so the object cannot be
    	        // collected while the pointer read from it is still in use.
    	        GC.KeepAlive(this);
    	        return cod;
    	    }
    
    	    set
    	    {
    	        CLegale* pin_ptr;
    	        pin_ptr = this.m_pNativeLegale;
    	        if (pin_ptr != null)
    	        {
    	            set_Cod(pin_ptr, value);
    	            String propname = "Cod";
                    // On a new object this request is ignored and the state stays Added. After
                    // EntityState has been set to Unchanged, it becomes Modified.
                    this.EntityState = EntityStates.Modified;
                    this.OnPropertyChanged(propname);
    	        }
    	        GC.KeepAlive(this);
    	    }
        }

        public short ProtocolloTipoDefault
        {
        	
    	    get
    	    {
                CLegale* pin_ptr;
    	        pin_ptr = this.m_pNativeLegale;
    	        if (pin_ptr == null)
    	        {
    	            return 0;
    	        }
    	        short protocolloTipo = get_ProtocolloTipoDefault(pin_ptr);
    	        GC.KeepAlive(this);
    	        return protocolloTipo;
    	    }
    
    	    set
    	    {
    	        CLegale* pin_ptr;
    	        pin_ptr = this.m_pNativeLegale;
    	        if (pin_ptr != null)
    	        {
    	            set_ProtocolloTipoDefault(pin_ptr, value);
    	            String propname = "ProtocolloTipoDefault";
                    this.EntityState = EntityStates.Modified;
                    this.OnPropertyChanged(propname);
    	        }
    	        GC.KeepAlive(this);
    	    }
        }

        public ValueType RowVer
        {
        	
    	    get
    	    {
                CLegale* pin_ptr;
    	        pin_ptr = this.m_pNativeLegale;
    	        if (pin_ptr == null)
    	        {
    	            // A null pointer yields a boxed ulong zero, the same boxed type that the
    	            // setter unboxes.
    	            return 0UL;
    	        }
    	        ValueType rowVer = get_RowVer(pin_ptr);
    	        GC.KeepAlive(this);
    	        return rowVer;
    	    }
    
    	    set
    	    {
    	        CLegale* pin_ptr;
    	        pin_ptr = this.m_pNativeLegale;
    	        if (pin_ptr != null)
    	        {
    	            // The cast unboxes, so value must hold a ulong. Any other boxed type, even an
    	            // int, throws InvalidCastException before the native write.
    	            set_RowVer(pin_ptr, (ulong)value);
    	            String propname = "RowVer";
                    this.EntityState = EntityStates.Modified;
                    this.OnPropertyChanged(propname);
    	        }
    	        GC.KeepAlive(this);
    	    }
        }

        private EntityStates entityState;


        public virtual event PropertyChangedEventHandler PropertyChanged;


        public EntityStates EntityState
        {
        	
    	    get
    	    {
    	        return this.entityState;
    	    }
    
    	    set
    	    {
    	        // Without a native record the state is always forced to Added. Otherwise a request
    	        // for Modified is dropped while the state is Added, Deleted or Detached: Added
    	        // plus Modified stays Added, and Unchanged plus Modified becomes Modified. Every
    	        // other requested value is stored as given.
    	        if (this.m_pNativeLegale == null)
    	        {
    	            this.entityState = EntityStates.Added;
    	        }
    	        else if (!(value == EntityStates.Modified && (this.entityState == EntityStates.Added || this.entityState == EntityStates.Deleted || this.entityState == EntityStates.Detached)))
    	        {
    	            this.entityState = value;
    	        }
    	    }
        }

        protected void OnPropertyChanged(String propertyName)
        {
            // The property setters have already made this request, so repeating it gives the same
            // state.
            this.EntityState = EntityStates.Modified;
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        protected virtual void raise_PropertyChanged(Object value_, PropertyChangedEventArgs value__)
        {
        	PropertyChangedEventHandler handler;
        	// Reading the delegate once into a local means a handler removed on another thread
        	// between the check and the call cannot turn the call into a null invocation.
        	handler = this.PropertyChanged;
        	if (handler != null)
        	{
        		handler(value_, value__);
        	}
        }
    }
}
