/*
 * Holds a native record with a single Cod property, built like the other native-backed entities.
 * The constructor allocates and constructs the native part and starts the object in Added; the
 * property forwards to the native getter and setter, and each edit requests Modified and raises
 * PropertyChanged. The managed Cod is unsigned while the native value is an int, so the property
 * casts in both directions. A null native pointer makes the getter return 0 and the setter a
 * no-op.
 */
namespace DRAROTEC.ManDbModel
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public unsafe partial class Pagamento : INotifyPropertyChanged
    {
        public CPagamento* m_pNativePagamento;
    
        public Pagamento()
        {
            // If ConstructNative throws, the pointer goes back to FreeNative with the same 64u and
            // the exception propagates. A null allocation leaves the pointer field null, which the
            // EntityState setter turns into Added.
            CPagamento* native = AllocateNative(64u);
            CPagamento* created;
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
                    FreeNative(native, 64u);
                }
            }
            this.m_pNativePagamento = created;
            this.EntityState = EntityStates.Added;
            GC.KeepAlive(this);
        }
        public UInt32 Cod
        {
        	
    	    get
    	    {
                CPagamento* pin_ptr;
    	        pin_ptr = this.m_pNativePagamento;
    	        if (pin_ptr == null)
    	        {
    	            return 0u;
    	        }
    	        int cod = get_Cod(pin_ptr);
    	        GC.KeepAlive(this);
    	        // In an unchecked context the cast keeps the bit pattern, so values round-trip.
    	        // For example, 3000000000 is stored as -1294967296 and read back as 3000000000.
    	        return (UInt32)cod;
    	    }
    
    	    set
    	    {
    	        CPagamento* pin_ptr;
    	        pin_ptr = this.m_pNativePagamento;
    	        if (pin_ptr != null)
    	        {
    	            set_Cod(pin_ptr, (int)value);
    	            String propname = "Cod";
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
    	        // Same rule as the other entities: without a native record the state is Added, and
    	        // Modified cannot replace Added, Deleted or Detached.
    	        if (this.m_pNativePagamento == null)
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
            this.EntityState = EntityStates.Modified;
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        protected virtual void raise_PropertyChanged(Object value_, PropertyChangedEventArgs value__)
        {
        	PropertyChangedEventHandler handler;
        	// The local copy ensures that a handler unsubscribed concurrently cannot make the
        	// invocation hit null.
        	handler = this.PropertyChanged;
        	if (handler != null)
        	{
        		handler(value_, value__);
        	}
        }
    }
}
