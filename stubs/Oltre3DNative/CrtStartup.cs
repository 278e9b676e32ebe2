// STAND-IN (stubs/Oltre3DNative): the smallest C runtime start-up state that 026's src/Module1.cs
// (the mixed-mode DLL's C++ start-up glue) names: the start-up flags and counters, the
// <CrtImplementationDetails> types (namespace d), the exit callbacks and the error helpers. Nothing
// starts a native C runtime here: the callbacks have nothing to run.
using System;

internal struct _GUID
{
    internal uint Data1;
    internal ushort Data2;
    internal ushort Data3;
    internal ulong Data4;
}

/// <summary>4-byte slot holding a GCHandle (the stage message of the start-up).</summary>
internal struct bfu
{
    internal int handle;
}

internal enum __scrt_native_startup_state
{
    uninitialized,
    initializing,
    initialized
}

namespace d
{
    internal enum Progress
    {
        NotStarted,
        Started,
        Finished
    }

    internal struct LanguageSupport
    {
        internal bfu message;
    }

    internal sealed class ThisModule
    {
    }

    /// <summary>Runs the registered handlers when the application domain unloads.</summary>
    internal sealed class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        internal void AddHandler(EventHandler handler)
        {
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
    }
}

internal partial class Module1
{
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static bool cfi;
    internal static bool cfp;
    internal static bool cfm;
    internal static bool cfg;
    internal static bool cfn;
    internal static int cfk;
    internal static int cfe;
    internal static int cfj;
    internal static d.Progress cfo;
    internal static d.Progress cfl;
    internal static d.Progress cfc;
    internal static d.Progress cff;

    internal static bool exy() => true;

    internal static bool exz() => true;

    internal static void eyc()
    {
    }

    internal static unsafe void eyq(d.LanguageSupport* a)
    {
        cfk = 1;
        cfg = true;
    }

    internal static void eyt()
    {
    }

    internal static void _app_exit_callback()
    {
    }

    internal static void _exit_callback()
    {
    }

    internal static void _cexit()
    {
    }

    internal static void exr(Exception innerException, Exception cleanupException) =>
        throw new InvalidOperationException(cleanupException?.Message, innerException);

    internal static void exs(string message, Exception innerException) =>
        throw new InvalidOperationException(message, innerException);
}
