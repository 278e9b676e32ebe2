// STAND-IN (stubs/ATL): replaces ATL's COleDateTime, outside code that each native module of the
// product compiles into itself (compiled here into the UsProtection assembly). Holds a date as an
// OLE Automation date value with its status.
using System;
using System.Runtime.InteropServices;

namespace ATL
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct COleDateTime
    {
        internal enum DateTimeStatus
        {
            valid = 0,
            invalid = 1
        }

        internal double m_dt;

        internal DateTimeStatus m_status;

        /// <summary>
        /// Sets the date and time; an impossible date leaves the value invalid and returns 1.
        /// </summary>
        internal int SetDateTime(int year, int month, int day, int hour, int minute, int second)
        {
            try
            {
                m_dt = new DateTime(year, month, day, hour, minute, second).ToOADate();
                m_status = DateTimeStatus.valid;
                return 0;
            }
            catch (ArgumentOutOfRangeException)
            {
                m_status = DateTimeStatus.invalid;
                return 1;
            }
        }

        internal DateTime GetDateTime()
        {
            return DateTime.FromOADate(m_dt);
        }
    }
}
