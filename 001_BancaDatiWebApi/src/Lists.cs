/*
 * One spare-parts list entry, deserialized by getLists from the SparePartsLists JSON array.
 */
using System;

namespace BancaDatiWebApi
{
    public class Lists
    {
        public int LisId;

        public string LisName;

        public string LisDescription;

        public DateTime LisDate;

        public string LisDatabase;

        /// <summary>
        /// Stays null when the JSON omits the value.
        /// </summary>
        public bool? LisDefault;

        public int? LisMarCod;

        public int LisTipveiCod;

        public string LisSource;
    }
}
