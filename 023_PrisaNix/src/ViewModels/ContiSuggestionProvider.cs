/*
 * Supplies drop-down suggestions by querying the Conti set of the Entity Framework context given
 * to the constructor. GetSuggestions keeps accounts whose description contains the typed filter
 * and narrows them by the current CurrentCountTable value, so that property must be set before
 * suggestions are requested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WandModel;
using WpfControls.Editors;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// Fornisce un istanza specifica di ISuggestionProvider, per ottenere una lista di suggerimenti a runtime per popolare DropDown.
    /// </summary>
    class ContiSuggestionProvider : ISuggestionProvider
    {
        private WandEfEntities entities;
        private TypeCountTableEnum _CurrentCountTable;
        public TypeCountTableEnum CurrentCountTable
        {
            get { return _CurrentCountTable; }
            set 
            { 
                if (_CurrentCountTable !=value)
                {
                    _CurrentCountTable = value;
                }
            }
        }
        public ContiSuggestionProvider(WandEfEntities entities)
        {
            this.entities = entities;
        }
        public System.Collections.IEnumerable GetSuggestions(string filter)
        {
            List<Conto> suggestions = null;
            int tipoContoClienti = (int)TipiContoEnum.Clientitipico;
            int tipoContoFornitori = (int)TipiContoEnum.Fornitoritipico;
            TipiContoEnum equivalentTipoContoEnum;
            // The mapped account type is computed for every table kind but only the Clients and
            // Providers branches use it.
            equivalentTipoContoEnum = WandModel.Utils.TypeCountTableEnumToTipiContoEnum(_CurrentCountTable);
            int idTipoConto = (int)equivalentTipoContoEnum;

            // All excludes the typical client and typical provider account types instead of
            // matching a single type.
            if (_CurrentCountTable == TypeCountTableEnum.All)
            {
                // Ordering by the match position puts earlier matches first: with filter "ca",
                // "Cassa" (index 0) comes before "Banca" (index 3).
                suggestions = entities.Conti
                .Where(c => c.Descrizione.Contains(filter)
                && c.IdTipoConto != tipoContoClienti
                && c.IdTipoConto != tipoContoFornitori)
                .OrderBy(c => c.Descrizione.IndexOf(filter))
                .ToList();
            }
            else if (_CurrentCountTable == TypeCountTableEnum.Clients)
            {
                // Clients keeps only accounts of the mapped type that have at least one related
                // client record; Providers does the same with provider records.
                suggestions = entities.Conti
                    .Where(c => c.Descrizione.Contains(filter)
                    && c.IdTipoConto == idTipoConto
                    && c.clienti.Any())
                    .OrderBy(c => c.Descrizione.IndexOf(filter))
                    .ToList();
            }
            else if (_CurrentCountTable == TypeCountTableEnum.Providers)
            {
                suggestions = entities.Conti
                    .Where(c => c.Descrizione.Contains(filter)
                    && c.IdTipoConto == idTipoConto
                    && c.fornitori.Any())
                    .OrderBy(c => c.Descrizione.IndexOf(filter))
                    .ToList();
            }


            // When CurrentCountTable is none of the three handled values, no query runs and null
            // is returned.
            return suggestions;
        }
    }
}
