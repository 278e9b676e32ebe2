/*
 * Static access to a raw CLegale record on NativeHeap: the record is allocated, constructed in
 * place, read and written one field at a time through the get_/set_ pairs by pointer, and finally
 * freed together with its size.
 */
namespace DRAROTEC.ManDbModel
{
    using System;

    /// <summary>
    /// Native half of Legale: allocation of the record and access to its fields.
    /// </summary>
    public unsafe partial class Legale
    {
        static CLegale* AllocateNative(uint size) { return (CLegale*)NativeHeap.New(size); }
        static CLegale* ConstructNative(CLegale* native) { return native->Construct(); }
        /// <summary>
        /// The size is passed again because NativeHeap.Delete takes it along with the pointer.
        /// </summary>
        static void FreeNative(CLegale* native, uint size) { NativeHeap.Delete(native, size); }

        static int get_Cod(CLegale* native) { return native->Cod; }
        static void set_Cod(CLegale* native, int value) { native->Cod = value; }
        static short get_ProtocolloTipoDefault(CLegale* native) { return native->ProtocolloTipoDefault; }
        static void set_ProtocolloTipoDefault(CLegale* native, short value) { native->ProtocolloTipoDefault = value; }
        static ulong get_RowVer(CLegale* native) { return native->RowVer; }
        static void set_RowVer(CLegale* native, ulong value) { native->RowVer = value; }
    }
}
