/*
 * Declares an interface, extending ISubSin, for reading and writing the CliNome, Vei and Pra
 * fields of a document. Each field has Set and Get method overloads that take an Int32 bOwn
 * argument, and twin overloads without it. Each field also has an Own and a NotOwn property. The
 * repair list is read through GetOwnRepairCollection, and each repair's checked flag is set and
 * read by repair id. Boolean parameters and returns carry MarshalAs U1 so they cross an interop
 * boundary as one byte.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using DRAROTEC.Oltre3D.QServices;
using DRAROTEC.Oltre3D.Services.Common;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public interface IGenDoc : ISubSin
    {
        /// <summary>
        /// CliNome has only Get methods and no Set method, matching the get-only OwnCliNome and
        /// NotOwnCliNome properties. The F and L parts below do have setters.
        /// </summary>
        string GetOwnCliNome(Int32 bOwn);
        string GetOwnCliNome();
        void SetOwnCliNomeF(string CliNomeF, Int32 bOwn);
        void SetOwnCliNomeF(string CliNomeF);
        string GetOwnCliNomeF(Int32 bOwn);
        string GetOwnCliNomeF();
        void SetOwnCliNomeL(string CliNomeL, Int32 bOwn);
        void SetOwnCliNomeL(string CliNomeL);
        string GetOwnCliNomeL(Int32 bOwn);
        string GetOwnCliNomeL();
        void SetOwnVeiDescr(string VeiDescr, Int32 bOwn);
        void SetOwnVeiDescr(string VeiDescr);
        string GetOwnVeiDescr(Int32 bOwn);
        string GetOwnVeiDescr();
        void SetOwnVeiTarga(string SVeiTarga, Int32 bOwn);
        void SetOwnVeiTarga(string SVeiTarga);
        string GetOwnVeiTarga(Int32 bOwn);
        string GetOwnVeiTarga();
        void SetOwnVeiVernice(string Vernice, Int32 bOwn);
        void SetOwnVeiVernice(string Vernice);
        string GetOwnVeiVernice(Int32 bOwn);
        string GetOwnVeiVernice();
        void SetOwnVeiCodiceColore(string CodiceColore, Int32 bOwn);
        void SetOwnVeiCodiceColore(string CodiceColore);
        string GetOwnVeiCodiceColore(Int32 bOwn);
        string GetOwnVeiCodiceColore();
        void SetOwnPraCod(string PraCod, Int32 bOwn);
        void SetOwnPraCod(string PraCod);
        string GetOwnPraCod(Int32 bOwn);
        string GetOwnPraCod();
        /// <summary>
        /// The entry date is the only value-typed field here, so unlike the string getters its
        /// result can never be null.
        /// </summary>
        void SetOwnPraDataEntr(DateTime PraDataEntr, Int32 bOwn);
        void SetOwnPraDataEntr(DateTime PraDataEntr);
        DateTime GetOwnPraDataEntr(Int32 bOwn);
        DateTime GetOwnPraDataEntr();
        void SetOwnPraNote(string PraNote, Int32 bOwn);
        void SetOwnPraNote(string PraNote);
        string GetOwnPraNote(Int32 bOwn);
        string GetOwnPraNote();
        void SetOwnPraRepair(string PraRepair, Int32 bOwn);
        void SetOwnPraRepair(string PraRepair);
        string GetOwnPraRepair(Int32 bOwn);
        string GetOwnPraRepair();
        /// <summary>
        /// Returns the repairs as a Collection of IRepairXPraticaExt. The lRepairId taken by
        /// SetOwnRepairChecked and GetOwnRepairChecked is an Int32 like the RepairId each entry
        /// carries.
        /// </summary>
        Collection<IRepairXPraticaExt> GetOwnRepairCollection(Int32 bOwn);
        Collection<IRepairXPraticaExt> GetOwnRepairCollection();
        /// <summary>
        /// MarshalAs U1 makes the Boolean marshal as a single byte for interop callers, rather than
        /// as the default four-byte Win32 BOOL.
        /// </summary>
        void SetOwnRepairChecked(Int32 lRepairId, [MarshalAs(UnmanagedType.U1)] Boolean bChecked, Int32 bOwn);
        void SetOwnRepairChecked(Int32 lRepairId, [MarshalAs(UnmanagedType.U1)] Boolean bChecked);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetOwnRepairChecked(Int32 lRepairId, Int32 bOwn);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetOwnRepairChecked(Int32 lRepairId);

        /// <summary>
        /// Properties come in Own and NotOwn pairs for every field. The method overloads above
        /// expose only the Own side, with the Int32 bOwn argument optional.
        /// </summary>
        string OwnCliNome {
            get;
        }
        string NotOwnCliNome {
            get;
        }
        string OwnCliNomeF {
            get;
            set;
        }

        string NotOwnCliNomeF {
            get;
            set;
        }

        string OwnCliNomeL {
            get;
            set;
        }

        string NotOwnCliNomeL {
            get;
            set;
        }

        string OwnVeiDescr {
            get;
            set;
        }

        string NotOwnVeiDescr {
            get;
            set;
        }

        string OwnVeiTarga {
            get;
            set;
        }

        string NotOwnVeiTarga {
            get;
            set;
        }

        string OwnVeiVernice {
            get;
            set;
        }

        string NotOwnVeiVernice {
            get;
            set;
        }

        string OwnVeiCodiceColore {
            get;
            set;
        }

        string NotOwnVeiCodiceColore {
            get;
            set;
        }

        string OwnPraCod {
            get;
            set;
        }

        string NotOwnPraCod {
            get;
            set;
        }

        DateTime OwnPraDataEntr {
            get;
            set;
        }

        DateTime NotOwnPraDataEntr {
            get;
            set;
        }

        string OwnPraNote {
            get;
            set;
        }

        string NotOwnPraNote {
            get;
            set;
        }

        string OwnPraRepair {
            get;
            set;
        }

        string NotOwnPraRepair {
            get;
            set;
        }
    }
}
