using System;
using System.Runtime.InteropServices;
using SuperPro;

/// <summary>
/// Native half of the hardware key: the conversation with the SuperPro key through the vendor's
/// API. The key found last is the one the SuperPro cell functions of Module1 read and write.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct SuperProSentinel
{
    /// <summary>Key in use by Module1's cell functions; null while no key is found.</summary>
    internal static SuperProSentinel* corrente;

    /// <summary>GCHandle of the API packet.</summary>
    private IntPtr pacchetto;

    internal SuperProStatus stato;

    internal int numeroSerie;

    internal static SuperProSentinel* Crea()
    {
        SuperProSentinel* s = (SuperProSentinel*)Marshal.AllocHGlobal(sizeof(SuperProSentinel));
        *s = default(SuperProSentinel);
        s->pacchetto = GCHandle.ToIntPtr(GCHandle.Alloc(new SuperProPacket()));
        s->stato = SuperProStatus.UnitNotFound;
        return s;
    }

    internal static void Distruggi(SuperProSentinel* s)
    {
        if (s == null)
        {
            return;
        }
        if (corrente == s)
        {
            corrente = null;
        }
        GCHandle handle = GCHandle.FromIntPtr(s->pacchetto);
        SuperProApi.Cleanup((SuperProPacket)handle.Target);
        handle.Free();
        Marshal.FreeHGlobal((IntPtr)s);
    }

    /// <summary>
    /// Looks for a key at the host ("no-net": this machine); the result stays in stato.
    /// </summary>
    internal static SuperProStatus Cerca(SuperProSentinel* s, string hostName)
    {
        SuperProPacket packet = Pacchetto(s);
        if (corrente == s)
        {
            corrente = null;
        }
        s->numeroSerie = 0;
        s->stato = SuperProApi.Initialize(packet);
        if (s->stato == SuperProStatus.Success)
        {
            s->stato = SuperProApi.SetContactServer(packet, hostName);
        }
        if (s->stato == SuperProStatus.Success)
        {
            s->stato = SuperProApi.FindFirstUnit(packet);
        }
        if (s->stato == SuperProStatus.Success)
        {
            s->stato = SuperProApi.GetSerialNumber(packet, out s->numeroSerie);
        }
        if (s->stato == SuperProStatus.Success)
        {
            corrente = s;
        }
        return s->stato;
    }

    internal static bool LeggiCella(SuperProSentinel* s, int cella, out ushort valore)
    {
        return SuperProApi.Read(Pacchetto(s), cella, out valore) == SuperProStatus.Success;
    }

    internal static bool ScriviCella(SuperProSentinel* s, int cella, ushort valore)
    {
        return SuperProApi.Write(Pacchetto(s), cella, valore) == SuperProStatus.Success;
    }

    private static SuperProPacket Pacchetto(SuperProSentinel* s)
    {
        return (SuperProPacket)GCHandle.FromIntPtr(s->pacchetto).Target;
    }
}
