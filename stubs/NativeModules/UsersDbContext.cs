// STAND-IN (stubs/NativeModules): the native class UsrDbModel::UsersDbContext that 031 UsrLib and
// UsrLibViews hold a pointer to; the native library is not in the repository. As the 4-byte size
// UsrLib frees it with shows, it only keeps a handle (gcroot) to the users' EF6 context: here an
// index into a table of the live contexts. Module1.sx (UsrLib) destroys it, Module1.delete frees it.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace UsrDbModel
{
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct UsersDbContext
    {
        static readonly List<UsrDbEntities> handles = new List<UsrDbEntities>();
        int handle;

        /// <summary>new UsersDbContext(): a new users' context (connection string UsrDbEntities).</summary>
        public static UsersDbContext* Create()
        {
            UsersDbContext* p = (UsersDbContext*)Marshal.AllocHGlobal(sizeof(UsersDbContext));
            lock (handles)
            {
                handles.Add(new UsrDbEntities());
                p->handle = handles.Count - 1;
            }
            return p;
        }

        public UsrDbEntities Context
        {
            get { lock (handles) return handles[handle]; }
        }

        /// <summary>Destructor: disposes the context and frees its handle.</summary>
        public void Destroy()
        {
            lock (handles)
            {
                handles[handle].Dispose();
                handles[handle] = null;
            }
        }

        /// <summary>Contexts created and not yet destroyed.</summary>
        public static int LiveContexts
        {
            get { lock (handles) return handles.Count(h => h != null); }
        }
    }
}
