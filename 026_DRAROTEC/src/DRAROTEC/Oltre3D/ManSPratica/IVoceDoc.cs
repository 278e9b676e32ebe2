/*
 * Declares the RisorseVerniciatura enum and the IVoceDoc interface for one line of a document. A
 * line holds a description, note, price, quantity and Imponibile. These are exposed both as
 * Set/Get methods and as properties, and the line also has a price and quantity pair named after
 * each enum member. Integer properties link the line to a phase number, a phase id, a resource id,
 * CatCod and IvaCod, and read-only Boolean flags classify it. Implementers raise PropertyChanged
 * and hold a raw pointer to a CVoceDoc.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DRAROTEC.Oltre3D.QServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// Numbering starts at 1, so Manodopera is 1, RFU 2, Energia 3, Gas 4 and ConsumiVari 5. The
    /// default enum value 0 matches no member.
    /// </summary>
    public enum RisorseVerniciatura
    {
        Manodopera = 1,
        RFU,
        Energia,
        Gas,
        ConsumiVari,
    }

    /// <summary>
    /// The unsafe modifier is required because NativeVoceDoc has a pointer type.
    /// </summary>
    unsafe public interface IVoceDoc : INotifyPropertyChanged
    {
        void SetVocDescr(string VocDescr);
        string GetVocDescr();
        void SetVocNote(string VocNote);
        string GetVocNote();
        void SetVocPrezzo(Decimal MVocPrezzo);
        Decimal GetVocPrezzo();
        void SetVocQta(Decimal VocQta);
        Decimal GetVocQta();
        void SetVocImponibile(Decimal VocImponibile);
        Decimal GetVocImponibile();

        string Descrizione {
            get;
            set;
        }

        string CodiceCostruttore {
            get;
            set;
        }

        string Note {
            get;
            set;
        }

        decimal Prezzo {
            get;
            set;
        }

        decimal Quantita {
            get;
            set;
        }

        decimal Imponibile {
            get;
            set;
        }

        /// <summary>
        /// Each of the five RisorseVerniciatura members has its own price and quantity pair here,
        /// listed in enum order.
        /// </summary>
        decimal ManodoperaPrezzo {
            get;
            set;
        }

        decimal ManodoperaQuantita {
            get;
            set;
        }

        decimal RfuPrezzo {
            get;
            set;
        }

        decimal RfuQuantita {
            get;
            set;
        }

        decimal EnergiaPrezzo {
            get;
            set;
        }

        decimal EnergiaQuantita {
            get;
            set;
        }

        decimal GasPrezzo {
            get;
            set;
        }

        decimal GasQuantita {
            get;
            set;
        }

        decimal ConsumiVariPrezzo {
            get;
            set;
        }

        decimal ConsumiVariQuantita {
            get;
            set;
        }

        int FaseCicloVerniciaturaN {
            get;
            set;
        }

        int FaseVerniciaturaId {
            get;
            set;
        }

        int RisorsaFaseCicloVerniciaturaId {
            get;
            set;
        }

        int CatCod {
            get;
            set;
        }

        int IvaCod {
            get;
            set;
        }

        string ParCodice {
            get;
            set;
        }

        string RisorsaFaseCicloVerniciaturaDescr {
            get;
        }

        /// <summary>
        /// Each flag is get-only and marshalled as one byte, so implementers derive it rather than
        /// callers setting it.
        /// </summary>
        Boolean IsRisorsaFaseVerniciatura {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        Boolean IsVoceGroupFaseVerniciatura {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        Boolean IsRicambio {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        Boolean IsRicambioGen {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        /// <summary>
        /// Pointer types are not tracked by the garbage collector, so the CVoceDoc it points to
        /// must stay valid for as long as the property holds it.
        /// </summary>
        CVoceDoc* NativeVoceDoc {
            get;
            set;
        }
    }
}
