using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// A document of the job file (estimate or final statement): header, lines, totals by VAT
    /// rate and by category, painting phases.
    /// </summary>
    public interface IDocumentoDoc : IGenDoc, INotifyPropertyChanged
    {
        void Calcola();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEqual(IDocumentoDoc D);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AddVoce(IVoceDoc voce);
        [return: MarshalAs(UnmanagedType.U1)]
        bool RemoveVoce(IVoceDoc voce);
        int MoveItemUp(int oldIndex);
        int MoveItemDown(int oldIndex);
        void AddFasiVerniciatura(List<IPaintingPhase> Fasi, List<IPaintingPhaseResource> Risorse);

        int Numero { get; }
        DateTime Data { get; set; }
        string Note { get; set; }
        decimal TotGenerale { get; }
        decimal TotImponibile { get; }
        ObservableCollection<IVoceDoc> Voci { get; }
        ObservableCollection<ITotaleIva> TotaliIva { get; }
        ObservableCollection<ITotaleCategoria> TotaliCategoria { get; }
    }

    /// <summary>
    /// A final statement (consuntivo).
    /// </summary>
    public interface IConsuntivo : IDocumentoDoc
    {
    }
}
