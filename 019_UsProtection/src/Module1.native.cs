/*
 * Moves dates and date-times between COleDateTime values and the 16-bit cells of the key in
 * SuperProSentinel.corrente, using the packing described below. Every method returns false when no
 * key is current. Reads also fail on an unreadable cell or a date that SetDateTime rejects, and
 * writes fail on an invalid date or a failed cell write. A date-time takes two cells, cell and
 * cell + 1.
 */
using System;
using System.Runtime.InteropServices;
using ATL;

internal partial class Module1
{
    // A date cell holds the date packed as (year - 1980) << 9 | month << 5 | day. A date-time
    // uses the next cell too, for the time packed as hour << 11 | minute << 5 | second / 2.

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSuperProDate(COleDateTime* dt, int cell)
    {
        ushort date;
        if (SuperProSentinel.corrente == null || !SuperProSentinel.LeggiCella(SuperProSentinel.corrente, cell, out date))
        {
            return false;
        }
        // SetDateTime returns 0 on success; for example, 22639 unpacks to year 1980 + 44, month 3,
        // day 15.
        return dt->SetDateTime(1980 + (date >> 9), (date >> 5) & 0xF, date & 0x1F, 0, 0, 0) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteSuperProDate(COleDateTime* dt, int cell)
    {
        if (SuperProSentinel.corrente == null || dt->m_status != COleDateTime.DateTimeStatus.valid)
        {
            return false;
        }
        return SuperProSentinel.ScriviCella(SuperProSentinel.corrente, cell, PackDate(dt->GetDateTime()));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSuperProDateTime(COleDateTime* dt, int cell)
    {
        ushort date;
        ushort time;
        if (SuperProSentinel.corrente == null ||
            !SuperProSentinel.LeggiCella(SuperProSentinel.corrente, cell, out date) ||
            !SuperProSentinel.LeggiCella(SuperProSentinel.corrente, cell + 1, out time))
        {
            return false;
        }
        // Seconds are stored halved, so 14:30:59 packs to 29661 and reads back as 14:30:58.
        return dt->SetDateTime(1980 + (date >> 9), (date >> 5) & 0xF, date & 0x1F, time >> 11, (time >> 5) & 0x3F, (time & 0x1F) * 2) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteSuperProDateTime(COleDateTime* dt, int cell)
    {
        if (SuperProSentinel.corrente == null || dt->m_status != COleDateTime.DateTimeStatus.valid)
        {
            return false;
        }
        DateTime value = dt->GetDateTime();
        // The && writes the time cell only after the date cell write succeeds.
        return SuperProSentinel.ScriviCella(SuperProSentinel.corrente, cell, PackDate(value)) &&
               SuperProSentinel.ScriviCella(SuperProSentinel.corrente, cell + 1, (ushort)(value.Hour << 11 | value.Minute << 5 | value.Second / 2));
    }

    private static ushort PackDate(DateTime value)
    {
        // For example, 2024-03-15 packs to 44 << 9 | 3 << 5 | 15 = 22639.
        return (ushort)((value.Year - 1980) << 9 | value.Month << 5 | value.Day);
    }
}
