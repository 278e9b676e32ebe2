// STAND-IN (stubs/NativeModules): the native records and heap of the C++ library that 033
// ManDbModel wraps; the native library is not in the repository. Each record has the fields its
// wrapper reads and writes and the size its wrapper allocates; Construct() gives a record its
// starting values (all zero) and returns its address. NativeHeap hands out zeroed native memory.
using System;
using System.Runtime.InteropServices;

public enum Genere
{
    Nessuno = 0,
    Maschio = 1,
    Femmina = 2,
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct CCliente
{
    public short RecIva;
    public byte PersonaFisica;
    public Genere Genere;
    public byte ValnoviktoOControparte;
    public int PagCod;
    public int BanCod;
    public int ProfCod;
    public bool ReadOnly;
    /// <summary>Key (cli_id) of the row the record was loaded from.</summary>
    public int CliId;

    public CCliente* Construct() { this = default(CCliente); fixed (CCliente* p = &this) return p; }
}

[StructLayout(LayoutKind.Sequential, Size = 680)]
public unsafe struct CFornitore
{
    public uint Cod;
    public bool PersonaFisica;
    public sbyte BancaCin;
    public uint PagCod;

    public CFornitore* Construct() { this = default(CFornitore); fixed (CFornitore* p = &this) return p; }
}

[StructLayout(LayoutKind.Sequential, Size = 416)]
public unsafe struct CMandante
{
    public int Cod;
    public byte NumeroFoto, NumeroFotoInFranchigia;
    public short NumeroKm, NumeroKmInFranchigia, ProtTipoDefault;
    public byte IncOnoForfVal, IncOnoForfPerc, IncOnoForfValR, IncOnoForfPercR, IncFoto, IncKm, IncOnoNegativa,
        IncOnoInterlocutoria, IncOnoAccertamento, IncOnoRiscontro, IncOnoConcordato, IncOnoLiquidato;

    public CMandante* Construct() { this = default(CMandante); fixed (CMandante* p = &this) return p; }
}

[StructLayout(LayoutKind.Sequential, Size = 120)]
public unsafe struct CPerito
{
    public int Cod;
    public short ProtocolloTipoDefault;
    public byte Azienda;

    public CPerito* Construct() { this = default(CPerito); fixed (CPerito* p = &this) return p; }
}

[StructLayout(LayoutKind.Sequential, Size = 104)]
public unsafe struct CLegale
{
    public int Cod;
    public short ProtocolloTipoDefault;
    public ulong RowVer;

    public CLegale* Construct() { this = default(CLegale); fixed (CLegale* p = &this) return p; }
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
public unsafe struct CPagamento
{
    public int Cod;

    public CPagamento* Construct() { this = default(CPagamento); fixed (CPagamento* p = &this) return p; }
}

public static unsafe class NativeHeap
{
    /// <summary>Zeroed native block of size bytes.</summary>
    public static void* New(uint size)
    {
        byte* p = (byte*)Marshal.AllocHGlobal((int)size);
        for (uint i = 0; i < size; i++) p[i] = 0;
        return p;
    }

    public static void Delete(void* p, uint size)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }
}
