/*
 * Wraps a native CCliente record, reached through an unmanaged pointer, as a .NET object that
 * raises PropertyChanged and tracks an EntityStates value for one row of the clienti table. The
 * constructor allocates and constructs the record and marks the object Added. Load overwrites the
 * record from the database and marks it Unchanged. Each property setter writes straight into the
 * record, asks for Modified and raises PropertyChanged. SaveChanges issues an UPDATE only in the
 * Modified state and then returns to Unchanged. The EntityState setter decides which transitions
 * stick, so a fresh object that is edited but never loaded stays Added and SaveChanges skips it.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace DRAROTEC.ManDbModel
{
    public class Cliente : INotifyPropertyChanged
    {
        /// <summary>
        /// Public pointer to the native record; every property and both database methods go through
        /// it, and when it is null getters return defaults and setters do nothing.
        /// </summary>
        unsafe public CCliente* m_pNativeCliente;
        PropertyChangedEventHandler PropertyChangedEvent;
        /// <summary>
        /// Backing field of EntityState; only that property's setter assigns it.
        /// </summary>
        EntityStates entityState;
        unsafe public Cliente()
        {
            // The block is allocated with the size of CCliente; the same size is passed to Delete
            // if construction fails.
            m_pNativeCliente = ((CCliente*)NativeHeap.New((uint)sizeof(CCliente)));
            try
            {
                // Construct runs only on a non-null block, and the pointer it returns replaces the
                // field; if New yields null the field stays null and the object acts as an empty
                // record.
                if (m_pNativeCliente != null)
                    m_pNativeCliente = m_pNativeCliente->Construct();
            }
            catch
            {
                // Frees the block when Construct throws, then rethrows, so no wrapper is returned
                // holding a half-built record.
                NativeHeap.Delete(m_pNativeCliente, (uint)sizeof(CCliente));
                throw;
            }
            // Set once the pointer is final; with a null pointer the state setter would force
            // Added anyway.
            EntityState = EntityStates.Added;
            // Keeps this wrapper reachable until the native work above is done; the properties
            // repeat this call after each native access.
            GC.KeepAlive(this);
        }

        unsafe public short RecIva
        {
            get
            {
                if (m_pNativeCliente != null)
                {
                    short r = m_pNativeCliente->RecIva;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativeCliente != null)
                {
                    m_pNativeCliente->RecIva = value;
                    String PropName = "RecIva";
                    // The state setter turns this into Modified only from Unchanged or Modified.
                    // Example: after Load the state is Unchanged, so setting RecIva to 2 makes it
                    // Modified and SaveChanges will write it; on a new object it stays Added.
                    EntityState = EntityStates.Modified;
                    // Handlers run synchronously after the native field already holds the new
                    // value, so they can read it back through the getter.
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
       
        /// <summary>
        /// Exposed as a boxed ValueType. The getter yields a boxed bool, and the setter unboxes
        /// with a bool cast, so assigning anything but a boxed bool (say an int 1) throws
        /// InvalidCastException and assigning null throws NullReferenceException.
        /// </summary>
        unsafe public System.ValueType PersonaFisica
        {
            // With no native record this getter reports true, unlike the other getters, which
            // report zero or false.
            get
            {
                if (m_pNativeCliente != null)
                {
                    // Any nonzero native byte counts as true; for example, 2 reads as true.
                    System.ValueType r = m_pNativeCliente->PersonaFisica != 0;
                    GC.KeepAlive(this);
                    return r;
                }
                else return true;
            }
            set
            {
                if (m_pNativeCliente != null)
                {
                    CCliente* pNativeCliente = m_pNativeCliente;
                    // The bool is stored as byte 1 or 0, so reading back after a set yields the
                    // same bool.
                    bool v = (bool)(System.Object)value;
                    (*pNativeCliente).PersonaFisica = System.Convert.ToByte(v == false ? 0 : 1);
                    String PropName = "PersonaFisica";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Read-only: the native Genere as its integer in decimal text. For example, a row loaded
        /// with cli_sesso 'F' gives Genere 2 and Sesso "2", and no record gives "". SaveChanges
        /// never writes it back.
        /// </summary>
        unsafe public String Sesso
        {
            get
            {
                if (m_pNativeCliente != null)
                {
                    // Per l'ambiente .Net l'enumerato Genere deve essere gestito come numero
                    String r = System.Convert.ToString((int)m_pNativeCliente->Genere);
                    GC.KeepAlive(this);
                    return r;
                }
                else return "";
            }
        }
        
        /// <summary>
        /// Boxed byte: the setter's unboxing cast demands exactly a boxed byte, so a boxed int such
        /// as 3 throws InvalidCastException. The null-record getter returns a boxed byte 0 to keep
        /// the same type.
        /// </summary>
        unsafe public System.ValueType ValnoviktoOControparte
        {
            get
            {
                if (m_pNativeCliente != null)
                {
                    System.ValueType r = m_pNativeCliente->ValnoviktoOControparte;
                    GC.KeepAlive(this);
                    return r;
                }
                else return (byte)0;
            }
            set
            {
                if (m_pNativeCliente != null)
                {
                    CCliente* pNativeCliente = m_pNativeCliente;
                    byte v = (byte)(System.Object)value;
                    (*pNativeCliente).ValnoviktoOControparte = v;
                    String PropName = "ValnoviktoOControparte";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// PagCod, BanCod and ProfCod are plain ints that Load fills with 0 when the column is NULL
        /// and SaveChanges sends back as int parameters.
        /// </summary>
        unsafe public int PagCod
        {
            get
            {
                if (m_pNativeCliente != null)
                {
                    int r = m_pNativeCliente->PagCod;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativeCliente != null)
                {
                    m_pNativeCliente->PagCod = value;
                    String PropName = "PagCod";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        
        unsafe public int BanCod
        {
            get
            {
                if (m_pNativeCliente != null)
                {
                    int r = m_pNativeCliente->BanCod;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativeCliente != null)
                {
                    m_pNativeCliente->BanCod = value;
                    String PropName = "BanCod";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        
        unsafe public int ProfCod
        {
            get
            {
                if (m_pNativeCliente != null)
                {
                    int r = m_pNativeCliente->ProfCod;
                    GC.KeepAlive(this);
                    return r;
                }
                else return 0;
            }
            set
            {
                if (m_pNativeCliente != null)
                {
                    m_pNativeCliente->ProfCod = value;
                    String PropName = "ProfCod";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Part of the native record, but neither read by Load nor written by SaveChanges. Setting
        /// it still requests Modified like the other setters.
        /// </summary>
        unsafe public System.ValueType ReadOnly
        {
            get
            {
                if (m_pNativeCliente != null)
                {
                    return m_pNativeCliente->ReadOnly;
                }
                else return false;
            }
            set
            {
                if (m_pNativeCliente != null)
                {
                    CCliente* pNativeCliente = m_pNativeCliente;
                    bool atmp_value = (bool)(System.Object)value;
                    (*pNativeCliente).ReadOnly = atmp_value;
                    String PropName = "ReadOnly";
                    EntityState = EntityStates.Modified;
                    this.raise_PropertyChanged(this, new
                    PropertyChangedEventArgs(PropName));
                }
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
                // Without a native record, any assignment yields Added, whatever value was given.
                if (m_pNativeCliente == null) entityState = EntityStates.Added;
                else
                {
                    // A request for Modified is ignored while the object is Added, Deleted or
                    // Detached, so edits to a new object keep it Added and edits to a deleted one
                    // keep it Deleted. Every other assignment is accepted. Example: Added plus
                    // Modified stays Added; Unchanged plus Modified becomes Modified.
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
        /// Writes a Modified record back to its row of clienti (the row Load read); then the record
        /// is Unchanged. Other states write nothing.
        /// </summary>
        unsafe public void SaveChanges(String StrConn)
        {
            // Only Modified objects are written; every other state returns here without opening a
            // connection, so this class never issues an INSERT or DELETE.
            if (EntityState != EntityStates.Modified) return;
            using (SqlConnection cn = new SqlConnection(StrConn))
            using (SqlCommand cmd = new SqlCommand("UPDATE clienti SET cli_rec_iva = @cli_rec_iva, cli_persona_fisica = @cli_persona_fisica, cli_valnovikto_o_controparte = @cli_valnovikto_o_controparte, pag_cod = @pag_cod, ban_cod = @ban_cod, prof_cod = @prof_cod WHERE cli_id = @cli_id", cn))
            {
                // Values come from the getters, so PersonaFisica and ValnoviktoOControparte reach
                // AddWithValue as a boxed bool and a boxed byte, and the provider infers bit and
                // tinyint parameters.
                cmd.Parameters.AddWithValue("@cli_rec_iva", RecIva);
                cmd.Parameters.AddWithValue("@cli_persona_fisica", PersonaFisica);
                cmd.Parameters.AddWithValue("@cli_valnovikto_o_controparte", ValnoviktoOControparte);
                cmd.Parameters.AddWithValue("@pag_cod", PagCod);
                cmd.Parameters.AddWithValue("@ban_cod", BanCod);
                cmd.Parameters.AddWithValue("@prof_cod", ProfCod);
                // The key is the native CliId, which Load sets to the code it was called with;
                // Sesso and ReadOnly are not part of the UPDATE.
                cmd.Parameters.AddWithValue("@cli_id", m_pNativeCliente->CliId);
                cn.Open();
                // The affected-row count is not checked, so an UPDATE matching no row still leads
                // to Unchanged. If this throws, the line below is not reached and the state stays
                // Modified.
                cmd.ExecuteNonQuery();
            }
            // Unchanged is always accepted by the state setter, so later edits can move the object
            // back to Modified.
            EntityState = EntityStates.Unchanged;
        }

        /// <summary>
        /// Reads the row of clienti with cli_id LegCod into the native record, which is then
        /// Unchanged; with no such row the record stays as it was.
        /// </summary>
        unsafe public void Load(int LegCod, String DatabaseConnString)
        {
            using (SqlConnection cn = new SqlConnection(DatabaseConnString))
            using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(cli_rec_iva, 0), cli_persona_fisica, CASE cli_sesso WHEN 'M' THEN 1 WHEN 'F' THEN 2 ELSE 0 END, ISNULL(cli_valnovikto_o_controparte, 0), ISNULL(pag_cod, 0), ISNULL(ban_cod, 0), ISNULL(prof_cod, 0) FROM clienti WHERE cli_id = @cli_id", cn))
            {
                // LegCod is both the filter value and, on success, the record's CliId.
                cmd.Parameters.AddWithValue("@cli_id", LegCod);
                cn.Open();
                // Column order is fixed: positions 0 to 6 are read as smallint, bit, int, tinyint,
                // int, int, int. The CASE maps 'M' to 1, 'F' to 2 and anything else to 0, and
                // ISNULL turns NULL into 0 for the columns it wraps.
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    // With no matching row the method returns before touching the record or the
                    // state, so an Added object stays Added. Otherwise a new CCliente value
                    // replaces the whole struct, and fields missing from the initializer, such as
                    // ReadOnly, take their defaults.
                    if (!r.Read()) return;
                    *m_pNativeCliente = new CCliente { CliId = LegCod, RecIva = r.GetInt16(0), PersonaFisica = (byte)(r.GetBoolean(1) ? 1 : 0), Genere = (Genere)r.GetInt32(2),
                        ValnoviktoOControparte = r.GetByte(3), PagCod = r.GetInt32(4), BanCod = r.GetInt32(5), ProfCod = r.GetInt32(6) };
                }
            }
            // Load writes the record directly rather than through the setters, so no
            // PropertyChanged is raised and only this line changes the state.
            EntityState = EntityStates.Unchanged;
        }

        /// <summary>
        /// Synchronized makes each accessor lock this instance, so concurrent subscribe and
        /// unsubscribe calls don't lose updates to the delegate field.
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
            // Copying to a local means a handler removed on another thread between the null check
            // and the call cannot lead to invoking null.
            PropertyChangedEventHandler r = PropertyChangedEvent;
            if (r != null) r(value0, value1);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            // Follows the same state rule as the setters: Modified sticks only from Unchanged or
            // Modified.
            EntityState = EntityStates.Modified;
            raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
