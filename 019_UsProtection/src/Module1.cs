/*
 * Turns license module and product identifiers from GestioneLicenze into bit flags, and forwards
 * date reads and writes to ReadSuperProDate, WriteSuperProDate and their DateTime variants, each
 * time with a fixed numeric argument. The two bit mappers are independent lookups that yield 0 for
 * an id they do not list. The date wrappers pass the caller's COleDateTime pointer straight
 * through, so it must stay valid for the whole call, and each returns whatever bool its helper
 * returns. Members marked MarshalAs U1 hand their bool back as a single byte for unmanaged
 * callers.
 */
using System.Runtime.InteropServices;
using ATL;
using UsSSClientLibrary;
using UsSSLicenseServiceClientLibrary;
using System.ServiceModel;
using System.ServiceModel.Configuration;


internal partial class Module1
{
    /// <summary>
    /// Compares moduleId in turn against each GestioneLicenze.Moduli value cast to int, and the
    /// first match picks a single-bit flag; for example, Statistiche gives 0x0200. Each of the five
    /// mapped flags is a distinct bit, so results for several modules can be OR-ed into one mask.
    /// </summary>
    internal static uint getModuleBit(int moduleId)
    {
        // Stays 0 when moduleId matches none of the five modules, so a caller testing a mask with
        // this value finds no bit set.
        uint bitModule = 0x0;

        if (moduleId == (int)GestioneLicenze.Moduli.Aggregator)
        {
            bitModule = 0x0002;
        }
        else if (moduleId == (int)GestioneLicenze.Moduli.Statistiche)
        {
            bitModule = 0x0200;
        }
        else if (moduleId == (int)GestioneLicenze.Moduli.Elenco)
        {
            bitModule = 0x0400;
        }
        else if (moduleId == (int)GestioneLicenze.Moduli.Metodologia)
        {
            bitModule = 0x1000;
        }
        else if (moduleId == (int)GestioneLicenze.Moduli.Upload)
        {
            bitModule = 0x2000;
        }
        return bitModule;
    }

    /// <summary>
    /// Uses the same first-match lookup over GestioneLicenze.Prodotti; for example, Carlist gives
    /// 0x100 and Thirdweb gives 0x800.
    /// </summary>
    internal static uint getProductBit(int productId)
    {
        // Returned unchanged for any productId that none of the branches names.
        uint bitProduct = 0x0;

        if (productId == (int)GestioneLicenze.Prodotti.SuperEasy)
        {
            bitProduct = 0x4;
        }
        else if (productId == (int)GestioneLicenze.Prodotti.Quattroruote)
        {
            bitProduct = 0x1;
        }
        else if (productId == (int)GestioneLicenze.Prodotti.Dat)
        {
            bitProduct = 0x8;
        }
        else if (productId == (int)GestioneLicenze.Prodotti.Ricarauto)
        {
            bitProduct = 0x40;
        }
        else if (productId == (int)GestioneLicenze.Prodotti.CinqueStelle)
        {
            bitProduct = 0x10;
        }
        else if (productId == (int)GestioneLicenze.Prodotti.ProTech)
        {
            bitProduct = 0x80;
        }
        else if (productId == (int)GestioneLicenze.Prodotti.Absolute)
        {
            bitProduct = 0x20;
        }
        else if (productId == (int)GestioneLicenze.Prodotti.Carlist)
        {
            bitProduct = 0x100;
        }
        else if (productId == (int)GestioneLicenze.Prodotti.Thirdweb)
        {
            bitProduct = 0x800;
        }
        else if (productId == (int)GestioneLicenze.Prodotti.PortaleUtente)
        {
            bitProduct = 0x4;
        }
        return bitProduct;
    }

    /// <summary>
    /// Passes 17 to ReadSuperProDate, and WriteSuperProLicenseExpiryDate passes the same value, so
    /// the two should change together.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSuperProLicenseExpiryDate(
        COleDateTime* dt)
    {
        return ReadSuperProDate(dt, 17);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteSuperProLicenseExpiryDate(
      COleDateTime* dt)
    {
        return WriteSuperProDate(dt, 17);
    }

    /// <summary>
    /// Unlike the expiry-date pairs, this pair goes through ReadSuperProDateTime and
    /// WriteSuperProDateTime, with 18 shared by the reader and the writer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSuperProLastRunDate(
      COleDateTime* dt)
    {
        return ReadSuperProDateTime(dt, 18);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteSuperProLastRunDate(
      COleDateTime* dt)
    {
        return WriteSuperProDateTime(dt, 18);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSuperProLicenseLock(
      ushort* w)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteSuperProLicenseLock(
      ushort* w)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool QuattroruoteEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DatEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ThreedEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CinquestelleEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AbsoluteEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CarGestEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ProTechEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LECEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool COLEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Us2RoEnabledSuperPro()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool RicarautoEnabledSuperPro()
    {
        return false;
    }

    /// <summary>
    /// The reader and writer share 20, and the later pairs use 22 and 23. Each of 17, 18, 20, 22
    /// and 23 is used by exactly one read/write pair in this file.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSuperProQuattroruoteExpiryDate(
      COleDateTime* dt)
    {
        return ReadSuperProDate(dt, 20);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteSuperProQuattroruoteExpiryDate(
      COleDateTime* dt)
    {
        return WriteSuperProDate(dt, 20);
    }

    /// <summary>
    /// Shares 22 with WriteSuperProCinqueStelleDemoExpiryDate, and the result comes straight from
    /// ReadSuperProDate.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSuperProCinqueStelleDemoExpiryDate(
      COleDateTime* dt)
    {
        return ReadSuperProDate(dt, 22);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteSuperProCinqueStelleDemoExpiryDate(
      COleDateTime* dt)
    {
        return WriteSuperProDate(dt, 22);
    }

    /// <summary>
    /// Shares 23 with WriteSuperProTouchExpiryDate. The bool is whatever ReadSuperProDate reports
    /// for that argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSuperProTouchExpiryDate(
      COleDateTime* dt)
    {
        return ReadSuperProDate(dt, 23);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteSuperProTouchExpiryDate(
      COleDateTime* dt)
    {
        return WriteSuperProDate(dt, 23);
    }
}
