// STAND-IN (stubs/Oltre3DNative): the native catalogue part of the vehicle database (BancaDati::CParte),
// compiled into each module that uses it (DRAROTEC.BancaDati creates it, the document engine of
// DRAROTEC.Oltre3D.ManSPratica compares document lines with it).
using System;
using System.Runtime.InteropServices;

namespace BancaDati
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct CParte
    {
        internal int cod;
        /// <summary>Part code (par_codice), a native wide string.</summary>
        internal IntPtr codice;
    }
}
