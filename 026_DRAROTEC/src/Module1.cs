/*
 * Supports startup and shutdown of a mixed managed and native module: static flags track native
 * startup state, and exit callbacks run on unload. A LanguageSupport block holds a GCHandle slot;
 * before each load step, eza writes a message describing that step into the slot, and if the step
 * throws, eyy reads the message back with eyz and passes it to exs together with the exception. A
 * shared counter is raised once loading begins and lowered on unload or failure, and only the
 * caller that brings it to zero runs eyt.
 */
#pragma warning disable

internal partial class Module1
{
    internal static void ext(System.EventHandler handler) =>
        d.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Guid exu(_GUID* guid) => new(*(uint*)guid, *(ushort*)((byte*)guid + 4), *(ushort*)((byte*)guid + 6), ((byte*)guid)[8], ((byte*)guid)[9], ((byte*)guid)[10], ((byte*)guid)[11], ((byte*)guid)[12], ((byte*)guid)[13], ((byte*)guid)[14], ((byte*)guid)[15]);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        uint num = __scrt_native_dllmain_reason;
        // Returns false while the recorded reason is 0 or 1, and true for any other value.
        return num != 0 && num != 1;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe int exx(void* cookie)
    {
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Security.SecuritySafeCritical]
    internal static bool eya()
    {
        int num;
        // && binds tighter than ||, so the result is true when exy() holds and cfi is false, or
        // when exz() holds, cfp is false and native startup is still uninitialized.
        if (exy() && !cfi || exz() && !cfp && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool eyb() => cfg;

    /// <summary>
    /// Each of these reset routines returns one flag or progress field to its starting value.
    /// </summary>
    internal static void eyd() => cfk = 0;

    internal static void eye() => cfe = 0;

    internal static void eyf() => cfn = false;

    internal static void eyg() => cfo = d.Progress.NotStarted;

    internal static void eyh() => cfl = d.Progress.NotStarted;

    internal static void eyi() => cfc = d.Progress.NotStarted;

    internal static void eyj() => cff = d.Progress.NotStarted;

    [System.Security.SecuritySafeCritical]
    internal static unsafe void eyl(d.LanguageSupport* a)
    {
        // The message is stored before eyc runs, so a failure inside eyc reports this text.
        eza((bfu*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        eyc();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void eyp(d.LanguageSupport* a)
    {
        eza((bfu*)a, "The C++ module failed to load during registration for the unload events.\n");
        // Registers eyu to run when the module is unloaded.
        ext(new System.EventHandler(eyu));
    }

    [System.Security.SecurityCritical]
    internal static void eyr() => _app_exit_callback();

    [System.Security.SecurityCritical]
    internal static unsafe int eys(void* cookie)
    {
        // The exit callback runs before the flags are cleared; _cexit runs only when cfm is set,
        // and the startup state then returns to uninitialized so that startup can run again.
        _exit_callback();
        cfi = false;
        if (cfm)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            cfm = false;
        }
        cfp = false;
        return 0;
    }

    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void eyu(object A_0, System.EventArgs A_1)
    {
        // Runs only when cfk is nonzero, and Interlocked.Exchange lets just the first caller that
        // swaps cfe from 0 to 1 through, so repeated unload events run the body once. The
        // decrement result is taken before eyr, so only the caller that reaches zero runs eyt.
        if (cfk != 0 && System.Threading.Interlocked.Exchange(ref cfe, 1) == 0)
        {
            bool flag = System.Threading.Interlocked.Decrement(ref cfj) == 0;
            eyr();
            if (flag)
                eyt();
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void eyv(d.LanguageSupport* a, System.Exception innerException)
    {
        try
        {
            bool flag = System.Threading.Interlocked.Decrement(ref cfj) == 0;
            eyr();
            if (flag)
                eyt();
        }
        catch (System.Exception ex1)
        {
            // If cleanup itself throws, both the original and the cleanup exception go to exr.
            exr(innerException, ex1);
        }
        catch
        {
            exr(innerException, null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe d.LanguageSupport* eyw(d.LanguageSupport* a)
    {
        ezc((bfu*)a);
        return a;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void eyx(d.LanguageSupport* a) => ezb((bfu*)a);

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void eyy(d.LanguageSupport* a)
    {
        bool flag = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            eza((bfu*)a, "The C++ module failed to load.\n");
            // The increment and the flag set sit in a finally block, which a thread abort cannot
            // interrupt, so the flag always matches whether the counter was raised; the catch
            // blocks lower the counter only in that case.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref cfj);
                flag = true;
            }
            eyq(a);
        }
        catch (System.Exception ex1)
        {
            if (flag)
                eyv(a, ex1);
            // eyz returns the most recent message set by eza, which names the step that failed.
            exs(eyz((bfu*)a), ex1);
        }
        catch
        {
            if (flag)
                eyv(a, null);
            exs(eyz((bfu*)a), null);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe string eyz(bfu* a)
    {
        // The handle value is read from the first four bytes of the block.
        System.IntPtr num = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)num;
        return (string)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe bfu* eza(bfu* a, string t)
    {
        System.IntPtr num = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)num;
        handle.Target = t;
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void ezb(bfu* a)
    {
        System.IntPtr num = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)num;
        // Frees the handle and zeroes the slot, so a later read cannot reach the freed handle.
        handle.Free();
        *(int*)a = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe bfu* ezc(bfu* a)
    {
        // Allocates a handle with a null target and stores it in the slot; this must happen before
        // eza or eyz use the block, which is what eyw does.
        System.IntPtr num = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)a = num.ToInt32();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle ezd() => typeof(d.ThisModule).Module.ModuleHandle;

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe delegate*<void*> eze(delegate*<void*> methodToken)
    {
        System.IntPtr num1;
        // The pointer value is a method token, which is resolved against this module to the
        // method's entry address.
        System.RuntimeMethodHandle runtimeMethodHandle = ezd().ResolveMethodHandle((int)(void*)methodToken);
        num1 = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)num1.ToPointer();
    }
}
