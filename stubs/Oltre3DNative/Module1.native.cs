// STAND-IN (stubs/Oltre3DNative): the global Module1 thunks through which the wrappers of
// DRAROTEC.Oltre3D.ManSPratica call the native document engine (see Oltre3DNative.cs). Each does
// on the plain native structs what its wrapper shows.
using System;
using System.Runtime.InteropServices;
using Oltre3DNative;

internal partial class Module1
{
    // CDocumento: number, waste percentage, painting-phase times, fiscal and OPAC locks, calculation type and times code.
    internal static unsafe int faf(CDocumento* d) => d->numero;

    internal static unsafe double fal(CDocumento* d) => d->rifiutiPerc;

    internal static unsafe double fam(CDocumento* d) => (double)d->totTempoManodoperaFasi;

    internal static unsafe double fan(CDocumento* d) => (double)d->totTempoProcessoFasi;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fad(CDocumento* d) => d->fiscLocked != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fae(CDocumento* d) => d->opacLocked != 0;

    internal static unsafe byte fag(CDocumento* d) => d->tipoCalcolo;

    internal static unsafe int fah(CDocumento* d) => d->codTempi;

    // CDocumentoDoc: times state, "exclude LA" flag, ordinary VAT rate, part in document.
    internal static unsafe int ezs(CDocumentoDoc* d) => d->statoValoreTempi;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ezt(CDocumentoDoc* d) => d->escludiLA != 0;

    internal static unsafe CIva* ezw(CDocumentoDoc* d) => EngineTables.FindIva(EngineTables.IvaOrdinaria);

    /// <summary>True when a catalogue spare-part line of the document has the part's code.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ezz(CDocumentoDoc* d, BancaDati.CParte* parte)
    {
        if (d == null || parte == null)
            return false;
        string codice = NativeString.Get(parte->codice);
        for (int i = 0; i < d->nVoci; i++)
        {
            CVoce* v = &d->voci[i]->voce;
            if (v->tipo == (int)TipoVoce.Ricambio && NativeString.Get(v->parCodice) == codice)
                return true;
        }
        return false;
    }

    // CGenDoc: repair checklist.
    internal static unsafe void fbn(CGenDoc* g, int repairId, [MarshalAs(UnmanagedType.U1)] bool isChecked, int bOwn)
    {
        CRepairXPraticaExt* r = CGenDoc.FindRepair(g, repairId, bOwn);
        if (r != null)
            fii(r, isChecked);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fbo(CGenDoc* g, int repairId, int bOwn)
    {
        CRepairXPraticaExt* r = CGenDoc.FindRepair(g, repairId, bOwn);
        return r != null && fij(r);
    }

    internal static unsafe int fbp(CIva* iva) => iva->ivaCod;

    internal static unsafe int fik(CRepairXPratica* r) => r->repairId;

    internal static unsafe void fii(CRepairXPraticaExt* r, [MarshalAs(UnmanagedType.U1)] bool isChecked) => r->isChecked = isChecked ? (byte)1 : (byte)0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool fij(CRepairXPraticaExt* r) => r->isChecked != 0;

    // CVoce: quantity, painting phase number and ids, category, VAT code.
    internal static unsafe double fcb(CVoce* v) => (double)v->qta;

    internal static unsafe int fdq(CVoce* v) => v->faseCicloVerniciaturaN;

    internal static unsafe int fdr(CVoce* v) => v->faseVerniciaturaId;

    internal static unsafe int fds(CVoce* v) => v->risorsaFaseCicloVerniciaturaId;

    internal static unsafe int fdp(CVoce* v) => v->catCod;

    internal static unsafe int fdo(CVoce* v) => v->ivaCod;

    /// <summary>Sets the VAT code; the line's document (a CVoce is the start of its CVoceDoc) recomputes.</summary>
    internal static unsafe void fjo(CVoce* v, int ivaCod)
    {
        v->ivaCod = ivaCod;
        CVoceDoc.Changed((CVoceDoc*)v, "IvaCod");
    }

    /// <summary>ATL dp (4-byte slot) release: clears the slot.</summary>
    internal static unsafe void ezp(ATL.dp* p) => *(int*)p = 0;
}
