/*
 * Wraps a native CDocumentoDoc held in m_pNativeDocument and exposes its number, totals, lock
 * flags and time settings as managed members, most of which call a Module1 function and fall back
 * to 0, false or null when no native document is attached. The document's items live in the lazily
 * built _Voci collection. AddVoce creates the native line before the managed item is appended, and
 * VociEventHandler turns Remove notifications into native deletes. The move methods renumber
 * painting-phase items (FaseCicloVerniciaturaN) and rearrange _Voci with the stored change handler
 * detached, then call ReorderVociNativeDocument so the native order follows. AddFasiVerniciatura
 * builds new painting-phase items numbered after the current maximum, either grouped per phase or
 * as separate items, depending on GroupVociFasiVerniciatura.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.InteropServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public partial class DocumentoDoc : GenDoc,IDocumentoDoc
    {
        #region private/protected Fields

        /// <summary>
        /// Native document this object wraps; a null pointer (parameterless constructor) makes the
        /// guarded getters return 0, false or null instead of calling Module1.
        /// </summary>
        public unsafe CDocumentoDoc* m_pNativeDocument;

        /// <summary>
        /// Item list, null until GetVoci first builds it; RemoveVoce and the move methods index it
        /// directly, so GetVoci must have run before them.
        /// </summary>
        protected ObservableCollection<IVoceDoc> _Voci;
        /// <summary>
        /// Per-VAT and per-category subtotals, created on first request by GetSubTotaliXIva and
        /// GetSubTotaliXCat and reloaded through the LoadNativeTotali methods in Calcola.
        /// </summary>
        protected ObservableCollection<ITotaleIva> _TotaliIva;
        protected ObservableCollection<ITotaleCategoria> _TotaliCategoria;

        /// <summary>
        /// Handler subscribed to _Voci.CollectionChanged when set; each bulk rearrangement below
        /// removes it before shuffling items and adds it back afterwards, so it never sees the
        /// temporary RemoveAt calls.
        /// </summary>
        protected NotifyCollectionChangedEventHandler VociChangedEventHandler;

        /// <summary>
        /// True in both constructors; when true AddFasiVerniciatura wraps each phase's resources in
        /// one VoceGroupFaseVerniciatura, when false it adds one item per resource and RemoveVoce
        /// runs its extra re-append step.
        /// </summary>
        protected bool GroupVociFasiVerniciatura;

        protected HashSet<DRAROTEC.BancaDati.Modello.Modello> modelli;
        protected HashSet<DRAROTEC.BancaDati.Modello.Versione> versioni;
        #endregion

        #region construct

        /// <summary>
        /// Only Remove notifications act: each removed item's native lines are deleted and the
        /// document recalculated through DeleteNativeVoce(voce); Add, Move, Replace and Reset
        /// notifications are ignored.
        /// </summary>
        protected void VociEventHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (IVoceDoc voce in e.OldItems)
                {
                    DeleteNativeVoce(voce);
                }
            }
        }

        public unsafe DocumentoDoc(CDocumentoDoc *pNativeDocument) : base((CGenDoc *) pNativeDocument)
        {
            // Stays false if any assignment below throws, so the finally block disposes the base
            // part before the exception propagates.
            bool bInitOK = false;

            try
            {
                m_pNativeDocument = pNativeDocument;
                _Voci = null;
                _TotaliIva = null;
                _TotaliCategoria = null;
                VociChangedEventHandler = null;
                GroupVociFasiVerniciatura = true;
                modelli = new HashSet<DRAROTEC.BancaDati.Modello.Modello>();
                versioni = new HashSet<DRAROTEC.BancaDati.Modello.Versione>();
                bInitOK = true;
            }
            finally
            {
                if (!bInitOK)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Creates a wrapper with no native document; the subtotal collections then stay null and
        /// the guarded getters return defaults.
        /// </summary>
        public unsafe DocumentoDoc()
        {
            bool bInitOK = false;

            try
            {
                m_pNativeDocument = null;
                _Voci = null;
                _TotaliIva = null;
                _TotaliCategoria = null;
                VociChangedEventHandler = null;
                GroupVociFasiVerniciatura = true;
                modelli = new HashSet<DRAROTEC.BancaDati.Modello.Modello>();
                versioni = new HashSet<DRAROTEC.BancaDati.Modello.Versione>();
                bInitOK = true;
            }
            finally
            {
                if (!bInitOK)
                {
                    base.Dispose(true);
                }
            }
        }
        #endregion

        #region C++ Interface
        /// <summary>
        /// Gives GenDoc the wrapped native document viewed as a CGenDoc*.
        /// </summary>
        public override unsafe CGenDoc* GetNativeGenDoc()
        {
            return (CGenDoc*)m_pNativeDocument;
        }

        #region NUMERO
        /// <summary>
        /// Reads the number from the CDocumento reached through GetCDocumentoPtr; 0 when there is
        /// no native document.
        /// </summary>
        public virtual unsafe int GetDocNumero()
        {
            int retValue;

            if (m_pNativeDocument != null)
            {
                retValue = Module1.faf(m_pNativeDocument->GetCDocumentoPtr());
            }
            else
            {
                retValue = 0;
            }
            // Keeps this object reachable until the native call has returned, so it cannot be
            // collected while its native pointer is still in use.
            GC.KeepAlive(this);
            return retValue;
        }
        #endregion


        #region PUBLIC METHODS
        /// <summary>
        /// Native value converted to decimal; 0 without a native document.
        /// </summary>
        public virtual unsafe decimal GetDocRifiutiPerc()
        {
            decimal decValue;

            if (m_pNativeDocument != null)
            {
                decValue = (decimal) Module1.fal(m_pNativeDocument->GetCDocumentoPtr());

            }
            else
            {
                decValue = 0;
            }
            GC.KeepAlive(this);
            return decValue;
        }


        /// <summary>
        /// Native total converted through the decimal constructor; 0 without a native document.
        /// </summary>
        public virtual unsafe decimal GetDocTotTempoManodoperaFasi()
        {
            decimal retValue;

            if (m_pNativeDocument != null)
            {

                decimal oldValue = new decimal(Module1.fam(m_pNativeDocument->GetCDocumentoPtr()));
                retValue = oldValue;
            }
            else
            {
                retValue = 0;
            }
            GC.KeepAlive(this);
            return retValue;

        }


        /// <summary>
        /// Same pattern as GetDocTotTempoManodoperaFasi, for the process-time total read through
        /// Module1.fan.
        /// </summary>
        public virtual unsafe decimal GetDocTotTempoProcessoFasi()
        {
            decimal retValue;

            if (m_pNativeDocument != null)
            {
                decimal oldValue = new decimal(Module1.fan(m_pNativeDocument->GetCDocumentoPtr()));
                retValue = oldValue;
            }
            else
            {
                retValue = 0;
            }
            GC.KeepAlive(this);
            return retValue;
        }

        /// <summary>
        /// Shorthand for GetVoci(false); the Voci property and AddVoce go through here.
        /// </summary>
        public virtual ObservableCollection<IVoceDoc> GetVoci()
        {
            return GetVoci(false);
        }

        /// <summary>
        /// Creates the native line first, through VoceDoc.AddNativeVoce with the CalcolaDocumento
        /// flag, and only then appends to _Voci. Returns false and adds nothing when voce is not a
        /// VoceDoc; returns true without adding anything when there is no native document.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AddVoce(IVoceDoc voce, [MarshalAs(UnmanagedType.U1)] bool CalcolaDocumento)
        {
            bool retVal = true;
            if (m_pNativeDocument != null)
            {
                try
                {
                    // Result discarded; the call is there so _Voci is built before the Add below.
                    GetVoci();
                    ((VoceDoc)voce).AddNativeVoce(m_pNativeDocument, CalcolaDocumento);
                    _Voci.Add(voce);
                }
                catch (InvalidCastException)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Adds and recalculates the document.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool AddVoce(IVoceDoc voce)
        {
            return AddVoce(voce, true);
        }

        /// <summary>
        /// Returns the result of _Voci.Remove; native deletion is left to the CollectionChanged
        /// handler attached to _Voci.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool RemoveVoce(IVoceDoc voce)
        {
            int junkVoceIndex = -1;
            bool bRemoveJunk = false;

            // In ungrouped mode, checks before removal whether voce is the only painting or
            // group-painting item with its phase number, and remembers its index.
            if ( GroupVociFasiVerniciatura == false)
            {
                if (VociFaseVerniciaturaCount(voce.FaseCicloVerniciaturaN) == 1)
                {
                    junkVoceIndex = _Voci.IndexOf(voce);
                    bRemoveJunk = true;
                }
            }

            bool retVal = _Voci.Remove(voce);

            if (GroupVociFasiVerniciatura == false) 
            {
                if (bRemoveJunk) 
                {
                    /*
                     * Rimozione 'non atomica ma necessaria' di una voce che non è stata spezzata in voci più piccole
                     * (vedi ad esempio AddFasiVerniciatura(...) ) dalle voci del documento
                     */
                    if (VociChangedEventHandler != null)
                    {
                        _Voci.CollectionChanged -= VociChangedEventHandler;
                    }
                    // Every item from the removed item's old index to the end is taken out and
                    // appended again in the same order, so the final order equals the order after
                    // the plain Remove. Other CollectionChanged subscribers see a Remove and an
                    // Add for each of these items, while the detached handler sees none. Example:
                    // [A,B,C,D] minus B gives [A,C,D]; C and D are then removed and re-added, and
                    // the list is still [A,C,D].
                    List<IVoceDoc> bufferVoci = new List<IVoceDoc>();

                    // When the removed item was the last one, junkVoceIndex equals Count and
                    // nothing is moved.
                    if (junkVoceIndex < _Voci.Count)
                    {
                        do
                        {
                            voce = _Voci[junkVoceIndex];
                            bufferVoci.Add(voce);
                            _Voci.RemoveAt(junkVoceIndex);
                        } while (junkVoceIndex < _Voci.Count);
                    }

                    foreach (IVoceDoc voce2 in bufferVoci)
                    {
                        _Voci.Add(voce2);
                    }
                    if (VociChangedEventHandler != null)
                    {
                        _Voci.CollectionChanged += VociChangedEventHandler;
                    }
                }
            }
            return retVal;
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// The item deletes its own native lines (a group its children); an IVoceDoc that is not a
        /// VoceDoc raises InvalidCastException and returns false with no native delete.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual unsafe bool DeleteNativeVoce(IVoceDoc voce, [MarshalAs(UnmanagedType.U1)] bool CalcolaDocumento)
        {
            bool retVal = true;
            // Without a native document nothing is deleted and true is returned.
            if (m_pNativeDocument != null)
            {
                try
                {
                    // The native delete runs without its own recalculation; recalculation happens
                    // once here, through Calcola, when CalcolaDocumento is true.
                    retVal = ((VoceDoc)voce).DeleteNativeVoce(m_pNativeDocument, false);
                    if (CalcolaDocumento)
                        Calcola();
                }
                catch (InvalidCastException)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Deletes and recalculates; this is the overload VociEventHandler calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual bool DeleteNativeVoce(IVoceDoc voce)
        {
            return DeleteNativeVoce(voce, true);
        }



        /// <summary>
        /// Largest FaseCicloVerniciaturaN over all items, painting or not; 0 for an empty list or
        /// when no number is positive. AddFasiVerniciatura numbers new phases from it.
        /// </summary>
        protected int GetMaxFaseCicloVerniciaturaN()
        {
            int maxValue = 0;

            foreach (IVoceDoc voce in _Voci)
            {
                if (maxValue < voce.FaseCicloVerniciaturaN)
                {
                    maxValue = voce.FaseCicloVerniciaturaN;
                }
            }
            return maxValue;
        }

        /// <summary>
        /// Among painting-phase items, finds the smallest phase number above N and returns it in
        /// *NextN, with its index in *Index; both are -1 when none exists. The scan runs from the
        /// end and the test is strict, so on a tie the highest index wins. For example, phases
        /// [2,3,3,5] with N=2 give NextN=3 and Index=2.
        /// </summary>
        protected unsafe void LastVoceWithMinFaseCicloVerniciaturaNGreaterThan(int N, int* NextN, int* Index)
        {
            *NextN = -1;
            *Index = -1;
            int ix = _Voci.Count - 1;
            if (ix >= 0)
            {
                do
                {
                    IVoceDoc voce = _Voci[ix];
                    if (voce.isPaintingPhase() && voce.FaseCicloVerniciaturaN > N)
                    {
                        int minValue = *NextN;
                        if (voce.FaseCicloVerniciaturaN < minValue || minValue == -1)
                        {
                            *NextN = voce.FaseCicloVerniciaturaN;
                            *Index = ix;
                        }
                    }
                    ix -= 1;
                } while (ix >= 0);
            }
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Counts painting and group-painting items carrying phase number n; RemoveVoce uses it to
        /// spot a phase that has a single item.
        /// </summary>
        protected int VociFaseVerniciaturaCount(int n)
        {
            int retV = 0;

            foreach(IVoceDoc voce in _Voci) 
            {
                if (voce.isPaintingPhase() || voce.isGroupPaintingPhase())
                {
                    if (voce.FaseCicloVerniciaturaN == n)
                    {
                        retV++;
                    }
                }
            }
            GC.KeepAlive(this);
            return retV;
        }
        #endregion
        #endregion
        #region Overridden


        public virtual unsafe ObservableCollection<ITotaleIva> GetSubTotaliXIva()
        {
            // Built once, on the first call made with a native document, and filled by
            // LoadNativeTotaliIva; returns null when there is no native document.
            if (_TotaliIva == null && m_pNativeDocument != null)
            {
                _TotaliIva = new ObservableCollection<ITotaleIva>();
                LoadNativeTotaliIva();
            }
            return _TotaliIva;
        }



        public virtual unsafe ObservableCollection<ITotaleCategoria> GetSubTotaliXCat()
        {
            // Same lazy pattern as GetSubTotaliXIva, filled by LoadNativeTotaliCategoria.
            if (_TotaliCategoria == null && m_pNativeDocument != null)
            {
                _TotaliCategoria = new ObservableCollection<ITotaleCategoria>();
                LoadNativeTotaliCategoria();
            }
            return _TotaliCategoria;
        }
        #endregion

        #region Public Properties

        public virtual int Numero
        {
            get { return GetDocNumero(); }
        }


        public virtual DateTime Data
        {
            get
            {
                return GetDocData();
            }
            set
            {
                SetDocData(value);
                NotifyPropertyChanged("Data");
            }
        }

        public virtual string Note
        {
            get
            {
                return GetDocNote();
            }
            set
            {
                SetDocNote(value);
                NotifyPropertyChanged("Note");
            }
        }
        /// <summary>
        /// The setter passes the value to SetDocRifiutiPerc but, unlike Data and Note, raises no
        /// PropertyChanged.
        /// </summary>
        public virtual decimal PercentualeRifiuti
        {
            get { return GetDocRifiutiPerc(); }
            set { SetDocRifiutiPerc(value); }
        }


        public virtual decimal TotGenerale
        {
            get { return GetDocTotGenerale(); }
        }

        public virtual decimal TotImponibile
        {
            get { return GetDocTotImponibile(); }
        }

        public virtual decimal TotTempoManodoperaFasi
        {
            get { return GetDocTotTempoManodoperaFasi(); }
        }

        public virtual decimal TotTempoProcessoFasi
        {
            get { return GetDocTotTempoProcessoFasi(); }
        }

        public virtual ObservableCollection<IVoceDoc> Voci
        {
            get { return GetVoci(); }
        }


        public virtual ObservableCollection<ITotaleIva> TotaliIva
        {
            get { return GetSubTotaliXIva(); }
        }


        public virtual ObservableCollection<ITotaleCategoria> TotaliCategoria
        {
            get { return GetSubTotaliXCat(); }
        }


        /// <summary>
        /// Recomputed on each read by scanning _Voci.
        /// </summary>
        public virtual int MaxFaseCicloVerniciaturaN
        {
            get { return GetMaxFaseCicloVerniciaturaN();  }
        }

        #endregion

        /// <summary>
        /// Reloads both subtotal lists, then notifies the four total properties so bound views read
        /// them again through their getters.
        /// </summary>
        public virtual void Calcola()
        {
            LoadNativeTotaliIva();
            LoadNativeTotaliCategoria();
            NotifyPropertyChanged("TotGenerale");
            NotifyPropertyChanged("TotImponibile");
            NotifyPropertyChanged("TotTempoManodoperaFasi");
            NotifyPropertyChanged("TotTempoProcessoFasi");
        }


        /// <summary>
        /// Exchanges a painting item's phase with the nearest lower phase. Every item of the source
        /// phase and every item of that lower phase swap numbers, and the source block is
        /// reinserted where the first lower-phase item stood. Returns the new index of the item at
        /// oldIndex, or oldIndex when nothing moves (phase 1, or no lower phase exists).
        /// </summary>
        public virtual int MoveItemUp(int oldIndex)
        {
            int ix;
            int targetPhaseCicloVerniciaturaN;
            int sourceFaseCicloVerniciaturaN;
            int newIndex;
            List<VoceFaseVerniciatura> chg1 = new List<VoceFaseVerniciatura>();
            List<VoceFaseVerniciatura> chg2 = new List<VoceFaseVerniciatura>();

            // Returns before ReorderVociNativeDocument, so nothing is reordered.
            if (oldIndex == 0)
            {
                return 0;
            }

            try
            {
                // If this cast fails, the item is not a VoceFaseVerniciatura and control goes to
                // the fallback in the outer catch.
                VoceFaseVerniciatura voceSource = (VoceFaseVerniciatura)_Voci[oldIndex];
                sourceFaseCicloVerniciaturaN = voceSource.FaseCicloVerniciaturaN;

                if (voceSource.FaseCicloVerniciaturaN == 1)
                {
                    return oldIndex;
                }

                ix = 0;
                targetPhaseCicloVerniciaturaN = -1;
                {
                    int targetIndex = -1;
                    // The target is the largest FaseCicloVerniciaturaN below the source's among
                    // VoceFaseVerniciatura items; items of other types fail the cast and are
                    // skipped.
                    while (ix < _Voci.Count)
                    {
                        try
                        {
                            VoceFaseVerniciatura voceTarget = (VoceFaseVerniciatura)_Voci[ix];
                            if (voceTarget.FaseCicloVerniciaturaN < sourceFaseCicloVerniciaturaN)
                            {
                                if (voceTarget.FaseCicloVerniciaturaN > targetPhaseCicloVerniciaturaN || targetPhaseCicloVerniciaturaN == -1)
                                {
                                    targetPhaseCicloVerniciaturaN = voceTarget.FaseCicloVerniciaturaN;
                                    targetIndex = ix;
                                }
                            }
                        }
                        catch (InvalidCastException)
                        {
                        }

                        ix += 1;
                    }

                    // targetIndex only signals that some target phase was found.
                    if (targetIndex == -1)
                    {
                        return oldIndex;
                    }
                }

                if (VociChangedEventHandler != null)
                {
                    _Voci.CollectionChanged -= VociChangedEventHandler;
                }

                // One sweep moves the source-phase items into chg1 and collects target-phase items
                // into chg2, keeping in minTargetIx the post-removal index of the first target
                // item; continue skips ix++ because RemoveAt shifts the next item into position
                // ix.
                int minTargetIx = -1;
                ix = 0;
                while (ix < _Voci.Count)
                {
                    try
                    {
                        VoceFaseVerniciatura voceT = (VoceFaseVerniciatura)_Voci[ix];
                        if (voceT.FaseCicloVerniciaturaN == sourceFaseCicloVerniciaturaN)
                        {
                            chg1.Add(voceT);
                            _Voci.RemoveAt(ix);
                            continue;
                        }
                        else if (voceT.FaseCicloVerniciaturaN == targetPhaseCicloVerniciaturaN)
                        {
                            if (minTargetIx == -1)
                            {
                                minTargetIx = ix;
                            }
                            chg2.Add(voceT);
                        }
                    }
                    catch (InvalidCastException)
                    {
                    }
                    ix++;
                }

                ix = 0;
                while (ix < chg2.Count)
                {
                    chg2[ix].FaseCicloVerniciaturaN = sourceFaseCicloVerniciaturaN;
                    ix++;
                }

                // Source items take the target number and go back in as one block starting at
                // minTargetIx. Example: phases [1,2,2,3], moving index 3: target phase 2,
                // minTargetIx 1; the result is [1, moved(2), 3, 3], and the method returns 1.
                ix = 0;
                while (ix < chg1.Count)
                {
                    chg1[ix].FaseCicloVerniciaturaN = targetPhaseCicloVerniciaturaN;
                    _Voci.Insert(minTargetIx++, chg1[ix]);
                    ix++;
                }

                if (VociChangedEventHandler != null)
                {
                    _Voci.CollectionChanged += VociChangedEventHandler;
                }
                newIndex = _Voci.IndexOf(voceSource);
            }
            catch (InvalidCastException)
            {
                try
                {
                    // Fallback for an item that is not a VoceFaseVerniciatura. A
                    // VoceGroupFaseVerniciatura swaps phase numbers with the item above when that
                    // item is also a group, and then any item simply moves up one place.
                    newIndex = oldIndex - 1;
                    VoceGroupFaseVerniciatura voceGroupS = (VoceGroupFaseVerniciatura)_Voci[oldIndex];
                    try
                    {
                        sourceFaseCicloVerniciaturaN = voceGroupS.FaseCicloVerniciaturaN;
                        VoceGroupFaseVerniciatura voceGroupT = (VoceGroupFaseVerniciatura)_Voci[newIndex];

                        targetPhaseCicloVerniciaturaN = voceGroupT.FaseCicloVerniciaturaN;

                        voceGroupS.FaseCicloVerniciaturaN = targetPhaseCicloVerniciaturaN;
                        voceGroupT.FaseCicloVerniciaturaN = sourceFaseCicloVerniciaturaN;
                    }
                    catch (InvalidCastException)
                    {

                    }

                    // Move raises a Move notification, which VociEventHandler does not act on, so
                    // no native lines are deleted here.
                    _Voci.Move(oldIndex, newIndex);
                }
                catch (InvalidCastException)
                {
                    newIndex = oldIndex - 1;
                    _Voci.Move(oldIndex, newIndex);
                }
            }

            // Each path that changed _Voci ends here so the native item order follows the managed
            // one; the early returns above skip this step.
            ReorderVociNativeDocument();
            return newIndex;
        }
        
        /// <summary>
        /// Grouped variant: items from the first phase N-1 item onward are rebuilt as the phase-N
        /// items, renumbered N-1, then the phase-(N-1) items, renumbered N, together with later
        /// phases and non-phase items in their order. Painting items below N-1, or with no phase
        /// number, that come after that point keep their order in the rebuilt tail.
        /// </summary>
        public virtual int MoveItemUpGrouped(int oldIndex)
        {
            IVoceDoc voce;
            int targetFasceCicloVerniciaturaN;
            int ix;
            List<IVoceDoc> newList = new List<IVoceDoc>();

            if (oldIndex == 0)
            {
                return 0;
            }

            IVoceDoc voceSource = _Voci[oldIndex];
            if (voceSource.isPaintingPhase())
            {
                int sourceFasceCicloVerniciaturaN = voceSource.FaseCicloVerniciaturaN;
                if (sourceFasceCicloVerniciaturaN == 1)
                {
                    return oldIndex;
                }
                // Finds the first painting item of phase N-1; if there is none, ix ends at Count
                // and the rebuild below changes nothing.
                ix = 0;
                if (ix < _Voci.Count)
                {
                    do
                    {
                        voce = _Voci[ix];
                        if (voce.isPaintingPhase() && voce.FaseCicloVerniciaturaN == (sourceFasceCicloVerniciaturaN - 1))
                        {
                            break;
                        }
                        ix++;
                    } while (ix < _Voci.Count);
                }
                if (VociChangedEventHandler != null)
                {
                    _Voci.CollectionChanged -= VociChangedEventHandler;
                }
                // Items from ix onward are removed one by one. Phase-N items are inserted at
                // listIx, so they stay in their order at the head of newList, and every other item
                // is appended. Example: [A1,B2,C3,D2,E3] moving C: the tail B,C,D,E becomes
                // [C2,E2,B3,D3], giving [A1,C2,E2,B3,D3] and a return value of 1.
                int listIx = 0;
                if (ix < _Voci.Count)
                {
                    do
                    {
                        voce = _Voci[ix];
                        _Voci.RemoveAt(ix);
                        if (voce.isPaintingPhase())
                        {
                            if (voce.FaseCicloVerniciaturaN == sourceFasceCicloVerniciaturaN)
                            {
                                voce.FaseCicloVerniciaturaN = sourceFasceCicloVerniciaturaN - 1;
                                newList.Insert(listIx++, voce);
                            }
                            else if (voce.FaseCicloVerniciaturaN == sourceFasceCicloVerniciaturaN - 1)
                            {
                                voce.FaseCicloVerniciaturaN = sourceFasceCicloVerniciaturaN;
                                newList.Add(voce);
                            }
                            else
                            {
                                newList.Add(voce);
                            }
                        }
                        else
                        {
                            newList.Add(voce);
                        }
                    } while (ix < _Voci.Count);
                }
                foreach(IVoceDoc voce2 in newList)
                {
                    _Voci.Add(voce2);
                }
                if (VociChangedEventHandler != null)
                {
                    _Voci.CollectionChanged += VociChangedEventHandler;
                }
            }
            // Runs even when the item was not a painting phase and nothing moved.
            ReorderVociNativeDocument();
            GC.KeepAlive(this);
            return _Voci.IndexOf(voceSource);
        }


        /// <summary>
        /// Mirror of MoveItemUp toward the nearest higher phase number; returns oldIndex when the
        /// item is already last or no higher phase exists.
        /// </summary>
        public virtual int MoveItemDown(int oldIndex)
        {
            int newIndex;
            List<VoceFaseVerniciatura> chg1 = new List<VoceFaseVerniciatura>();
            List<VoceFaseVerniciatura> chg2 = new List<VoceFaseVerniciatura>();

            if (oldIndex >= _Voci.Count - 1)
            {
                return oldIndex;
            }

            try
            {
                VoceFaseVerniciatura voceSource = (VoceFaseVerniciatura)_Voci[oldIndex];
                int sourceFaseCicloVerniciaturaN = voceSource.FaseCicloVerniciaturaN;

                int targetPhaseCicloVerniciaturaN = -1;
                {
                    int targetIndex = -1;
                    // Scanning from the end with a strict comparison picks the smallest phase
                    // number above the source's.
                    int ix = _Voci.Count - 1;

                    while (ix >= 0)
                    {
                        try
                        {
                            VoceFaseVerniciatura voceTarget = (VoceFaseVerniciatura)_Voci[ix];
                            if (voceTarget.FaseCicloVerniciaturaN > sourceFaseCicloVerniciaturaN)
                            {
                                if (voceTarget.FaseCicloVerniciaturaN < targetPhaseCicloVerniciaturaN || targetPhaseCicloVerniciaturaN == -1)
                                {
                                    targetPhaseCicloVerniciaturaN = voceTarget.FaseCicloVerniciaturaN;
                                    targetIndex = ix;
                                }
                            }
                        }
                        catch (InvalidCastException)
                        {
                        }

                        ix -= 1;
                    }

                    if (targetIndex == -1)
                    {
                        return oldIndex;
                    }
                }

                // Alcune voci possono far riferimento alla stessa fase di verniciatura e
                // quindi individuate anche queste occorre spostare di posizione tutte le
                // parti di descrizione della fase di verniciatura
                if (VociChangedEventHandler != null)
                {
                    _Voci.CollectionChanged -= VociChangedEventHandler;
                }

                int ix2;
                int minTargetIx = -1;
                ix2 = 0;
                while (ix2 < _Voci.Count)
                {
                    try
                    {
                        VoceFaseVerniciatura voceTarget = (VoceFaseVerniciatura)_Voci[ix2];
                        if (voceTarget.FaseCicloVerniciaturaN == sourceFaseCicloVerniciaturaN)
                        {
                            chg1.Add(voceTarget);
                            _Voci.RemoveAt(ix2);
                            continue;
                        }
                        else if (voceTarget.FaseCicloVerniciaturaN == targetPhaseCicloVerniciaturaN)
                        {
                            // Each match overwrites minTargetIx, so it ends at the last target
                            // item; the inserted items go after that item, unlike in MoveItemUp.
                            minTargetIx = ix2 + 1;
                            chg2.Add(voceTarget);
                        }
                    }
                    catch (InvalidCastException)
                    {
                    }
                    ix2++;
                }

                ix2 = 0;
                while (ix2 < chg2.Count)
                {
                    chg2[ix2].FaseCicloVerniciaturaN = sourceFaseCicloVerniciaturaN;
                    ix2++;
                }

                // Example: phases [1,2,2,3], moving index 0: target phase 2; after the source item
                // is removed, minTargetIx ends at 2. The phases become [1,1,2,3], with the moved
                // item at index 2, which is returned.
                ix2 = 0;
                while (ix2 < chg1.Count)
                {
                    chg1[ix2].FaseCicloVerniciaturaN = targetPhaseCicloVerniciaturaN;
                    _Voci.Insert(minTargetIx++, chg1[ix2]);
                    ix2++;
                }

                if (VociChangedEventHandler != null)
                {
                    _Voci.CollectionChanged += VociChangedEventHandler;
                }
                newIndex = _Voci.IndexOf(voceSource);
            }
            catch (InvalidCastException)
            {
                try
                {
                    // Fallback as in MoveItemUp, swapping with the item below instead of above.
                    newIndex = oldIndex + 1;
                    VoceGroupFaseVerniciatura voceGroupS = (VoceGroupFaseVerniciatura)_Voci[oldIndex];
                    try
                    {
                        int sourceFaseCicloVerniciaturaN = voceGroupS.FaseCicloVerniciaturaN;
                        VoceGroupFaseVerniciatura voceGroupT = (VoceGroupFaseVerniciatura)_Voci[newIndex];

                        int targetPhaseCicloVerniciaturaN = voceGroupT.FaseCicloVerniciaturaN;
                        voceGroupS.FaseCicloVerniciaturaN = targetPhaseCicloVerniciaturaN;
                        voceGroupT.FaseCicloVerniciaturaN = sourceFaseCicloVerniciaturaN;
                    }
                    catch (InvalidCastException)
                    {

                    }
                    _Voci.Move(oldIndex, newIndex);
                }
                catch (InvalidCastException)
                {
                    newIndex = oldIndex + 1;
                    _Voci.Move(oldIndex, newIndex);
                }
            }

            ReorderVociNativeDocument();
            return newIndex;
        }

        public virtual void MoveItem(int oldIndex, int newIndex)
        {
        }

        /// <summary>
        /// Each phase in Fasi gets the next number after the current maximum, so with a maximum of
        /// 2, two phases become 3 and 4. Every resource in Risorse yields one VoceFaseVerniciatura
        /// with its own new native CVoceDoc, the phase's description and id, and the resource's id,
        /// price and category.
        /// </summary>
        public virtual unsafe void AddFasiVerniciatura(List<IPaintingPhase> Fasi, List<IPaintingPhaseResource> Risorse)
        {
            int nextFaseCicloVerniciaturaN = MaxFaseCicloVerniciaturaN;
            VoceGroupFaseVerniciatura voceGroup = null;

            // Read once; its IvaCod is set on every new item.
            IIva ivaOrdinaria = IvaOrdinaria;

            foreach (IPaintingPhase painting in Fasi)
            {
                nextFaseCicloVerniciaturaN += 1;

                // In grouped mode a fresh group per phase collects the items by resource id. A
                // later resource with the same id replaces the earlier one, and an id matching
                // none of the five slots leaves its item out of the group; the group is then added
                // once with AddVoce.
                if (GroupVociFasiVerniciatura)
                {
                    voceGroup = new VoceGroupFaseVerniciatura(this);
                }

                foreach (IPaintingPhaseResource ris in Risorse)
                {
                    VoceFaseVerniciatura voceFaseVerniciatura = new VoceFaseVerniciatura(CVoceDoc.New(), this);
                    voceFaseVerniciatura.Descrizione = painting.Descr;
                    voceFaseVerniciatura.FaseVerniciaturaId = painting.Id;
                    voceFaseVerniciatura.FaseCicloVerniciaturaN = nextFaseCicloVerniciaturaN;
                    voceFaseVerniciatura.RisorsaFaseCicloVerniciaturaId = ris.Id;
                    voceFaseVerniciatura.Prezzo = ris.Price;
                    voceFaseVerniciatura.CatCod = ris.CatCod;
                    voceFaseVerniciatura.IvaCod = ivaOrdinaria.IvaCod;

                    if (GroupVociFasiVerniciatura)
                    {

                        if (ris.Id == (int)RisorseVerniciatura.Manodopera)
                        {
                            voceGroup.Manodopera = voceFaseVerniciatura;
                        }
                        else if (ris.Id == (int)RisorseVerniciatura.RFU)
                        {
                            voceGroup.RFU = voceFaseVerniciatura;
                        }
                        else if (ris.Id == (int)RisorseVerniciatura.Energia)
                        {
                            voceGroup.Energia = voceFaseVerniciatura;
                        }
                        else if (ris.Id == (int)RisorseVerniciatura.Gas)
                        {
                            voceGroup.Gas = voceFaseVerniciatura;
                        }
                        else if (ris.Id == (int)RisorseVerniciatura.ConsumiVari)
                        {
                            voceGroup.ConsumiVari = voceFaseVerniciatura;
                        }

                    }
                    else
                    {
                        // Ungrouped items are added one at a time, each AddVoce recalculating the
                        // document.
                        AddVoce(voceFaseVerniciatura);
                    }
                }

                if (GroupVociFasiVerniciatura)
                {
                    AddVoce(voceGroup);
                }
            }
        }

        #region IDocumentoDoc Members
        #region Properties

        /// <summary>
        /// Returns a new Iva wrapper on each read, or null when there is no native document or the
        /// native call returns a null pointer.
        /// </summary>
        public virtual unsafe IIva IvaOrdinaria
        {
            get
            {
                if (this.m_pNativeDocument != null)
                {
                    CIva* pNativeIvaordinaria = Module1.ezw(this.m_pNativeDocument);
                    if (pNativeIvaordinaria != null)
                    {
                        Iva iva = new Iva(pNativeIvaordinaria);
                        GC.KeepAlive(this);
                        return iva;
                    }
                }
                GC.KeepAlive(this);
                return null;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Equality by native pointer, so two wrappers of the same CDocumentoDoc compare equal; D
        /// must be a DocumentoDoc, otherwise the cast throws InvalidCastException.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsEqual(IDocumentoDoc D)
        {
            return m_pNativeDocument == ((DocumentoDoc)D).m_pNativeDocument;
        }

        /// <summary>
        /// Passes the part's native CParte pointer to the native document and returns its answer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsParteInDocument(DRAROTEC.BancaDati.Modello.Parte parte)
        {
            bool retVal;
            global::BancaDati.CParte* pParte = ((global::BancaDati.CParte*)parte.getNativeParte());

            retVal = Module1.ezz(m_pNativeDocument, pParte);

            GC.KeepAlive(this);
            return retVal;
        }

        /// <summary>
        /// False without a native document; otherwise the result of Module1.fad on the CDocumento.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDocFiscLocked()
        {
            bool retVal = false;
            if (m_pNativeDocument != null)
                retVal = Module1.fad(m_pNativeDocument->GetCDocumentoPtr());
            GC.KeepAlive(this);
            return retVal;
        }

        /// <summary>
        /// False without a native document; otherwise the result of Module1.fae on the CDocumento.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOPACLocked()
        {
            bool retVal = false;
            if (m_pNativeDocument != null)
                retVal = Module1.fae(m_pNativeDocument->GetCDocumentoPtr());
            GC.KeepAlive(this);
            return retVal;
        }

        /// <summary>
        /// Native code from Module1.ezs, returned unchanged.
        /// </summary>
        public unsafe int GetStatoValoreTempi() 
        {
            int retValue;

            retValue = Module1.ezs(m_pNativeDocument);

            GC.KeepAlive(this);
            return retValue;
        }

        /// <summary>
        /// Maps the native calculation type to a TabTempi code. Type 0 gives TEMPI_MIGLIOR_PREZZO,
        /// and type 1 with a nonzero value from fah returns that value. Any other case, including
        /// type 1 with fah returning 0, keeps TEMPI_A_LISTINO.
        /// </summary>
        public unsafe int getOwnCodTempi() 
        {
            int retValue = (int)TabTempi.TEMPI_A_LISTINO;

            byte tipoCalcolo = Module1.fag(m_pNativeDocument->GetCDocumentoPtr());
            if (tipoCalcolo == 0)
            {
                retValue = (int)TabTempi.TEMPI_MIGLIOR_PREZZO;
            }
            else if (tipoCalcolo == 1 && Module1.fah(m_pNativeDocument->GetCDocumentoPtr()) != 0)
            {
                retValue = Module1.fah(m_pNativeDocument->GetCDocumentoPtr());
            }
            GC.KeepAlive(this);
            return retValue;
        }
        /// <summary>
        /// Raw calculation-type byte that getOwnCodTempi interprets.
        /// </summary>
        public unsafe byte GetDocTipoCalcolo()
        {
            byte retValue;

            retValue = Module1.fag(m_pNativeDocument->GetCDocumentoPtr());

            GC.KeepAlive(this);
            return retValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEscludiLA() 
        { 
            bool retValue;

            retValue = Module1.ezt(m_pNativeDocument);

            GC.KeepAlive(this);
            return retValue;

        }
        #endregion
        #endregion
    }
}
