using System;
using System.Runtime.InteropServices;
using UsProtection;
using UsSSClientLibrary;

/// <summary>
/// Native half of the software key: keeps what the licence service answered for the last product
/// asked, so the queries about one product cost one round of calls.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct UsSoftwareSentinel
{
    /// <summary>Product of the data held; -1 when nothing has been asked yet.</summary>
    internal int prodotto;

    /// <summary>Code of the service's answer to getLicenseId (0 = licence granted).</summary>
    internal int risultato;

    internal int idLicenza;

    internal ushort moduli;

    /// <summary>Ticks of the last answer of the service.</summary>
    internal long ultimaLettura;

    internal static UsSoftwareSentinel* Crea()
    {
        UsSoftwareSentinel* s = (UsSoftwareSentinel*)Marshal.AllocHGlobal(sizeof(UsSoftwareSentinel));
        *s = default(UsSoftwareSentinel);
        s->prodotto = -1;
        return s;
    }

    internal static void Distruggi(UsSoftwareSentinel* s)
    {
        if (s != null)
        {
            Marshal.FreeHGlobal((IntPtr)s);
        }
    }

    /// <summary>
    /// Forgets the data held, so the next query asks the service again.
    /// </summary>
    internal static void Svuota(UsSoftwareSentinel* s)
    {
        s->prodotto = -1;
    }

    internal static void Leggi(UsSoftwareSentinel* s, int productId)
    {
        if (s->prodotto == productId)
        {
            return;
        }
        UsSentinelServiceClientProxy servizio = UsSentinelServiceClientProxy.getDefaultSentinelService();
        if (servizio == null)
        {
            throw new ManSentinelNotFoundException("Servizio licenze non configurato: chiave software non disponibile.");
        }
        int idLicenza = 0;
        ushort moduli = 0;
        int risultato = servizio.getLicenseId(productId, ref idLicenza);
        // Modules count only for a licence the service grants.
        if (risultato != 0 || servizio.getModules(productId, ref moduli) != 0)
        {
            moduli = 0;
        }
        s->risultato = risultato;
        s->idLicenza = idLicenza;
        s->moduli = moduli;
        s->ultimaLettura = DateTime.Now.Ticks;
        s->prodotto = productId;
    }
}
