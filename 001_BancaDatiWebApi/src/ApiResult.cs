using System.Collections.Generic;

namespace BancaDatiWebApi
{
    /// <summary>
    /// Classe per gestire i risultati degli articoli con paginazione e filtri
    /// </summary>
    public class ApiResult<T>
    {
        /// <summary>
        /// Paging and filter values returned with the page. Only data holds the articles, and the
        /// serializer fills each field by its JSON key.
        /// </summary>
        public int totalCount;
        public int totalPages;
        public int pageIndex;
        public int pageSize;
        public string sortColumn;
        public string sortOrder;
        public string filterColumn;
        public string filterQuery;
        public List<T> data;
    }
}
