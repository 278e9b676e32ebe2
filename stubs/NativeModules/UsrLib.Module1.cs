// STAND-IN (stubs/NativeModules): the global native functions 031 UsrLib was linked with; the
// native module is not in the repository. sx is UsersDbContext's destructor, delete the native
// operator delete(void*, size) for memory UsersDbContext.Create took from the native heap.
using System;
using System.Runtime.InteropServices;
using UsrDbModel;

internal static unsafe partial class Module1
{
    internal static void sx(UsersDbContext* context)
    {
        context->Destroy();
    }

    internal static void delete(void* p, uint size)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }
}
