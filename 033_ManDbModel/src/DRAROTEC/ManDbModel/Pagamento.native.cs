namespace DRAROTEC.ManDbModel
{
    using System;

    /// <summary>
    /// Native half of Pagamento: allocation of the record and access to its code.
    /// </summary>
    public unsafe partial class Pagamento
    {
        static CPagamento* AllocateNative(uint size) { return (CPagamento*)NativeHeap.New(size); }
        static CPagamento* ConstructNative(CPagamento* native) { return native->Construct(); }
        static void FreeNative(CPagamento* native, uint size) { NativeHeap.Delete(native, size); }

        static int get_Cod(CPagamento* native) { return native->Cod; }
        static void set_Cod(CPagamento* native, int value) { native->Cod = value; }
    }
}
