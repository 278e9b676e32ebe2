/*
 * Models one repair entry with an Int32 id, a description and a checked flag. Each value can be
 * reached both through Set/Get methods and through a read-write property.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public interface IRepairXPraticaExt
    {
        void SetRepairId(Int32 RepairId);
        Int32 GetRepairId();
        void SetRepairDescr(string RepairDescr);
        string GetRepairDescr();
        void SetChecked([MarshalAs(UnmanagedType.U1)] Boolean Checked);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetChecked();

        Int32 RepairId {
            get;
            set;
        }

        string RepairDescr {
            get;
            set;
        }

        /// <summary>
        /// MarshalAs U1 on both accessors keeps the flag a one-byte value for interop, matching
        /// SetChecked and GetChecked.
        /// </summary>
        Boolean Checked {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
    }
}
