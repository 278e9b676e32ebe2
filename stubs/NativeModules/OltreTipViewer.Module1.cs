// STAND-IN (stubs/NativeModules): the global native function Module1.arc() that 020 OltreTipViewer
// was linked with; the native module is not in the repository. It gives the path of the compiled
// help file the tips are read from: here OltreTips.chm next to the program.
using System;
using System.IO;

internal static partial class Module1
{
    internal static string arc()
    {
        return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OltreTips.chm");
    }
}
