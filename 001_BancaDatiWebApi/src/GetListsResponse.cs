/*
 * Body returned by getLists: the ApiResponse status plus the SparePartsLists entries.
 */
using System.Collections.Generic;

namespace BancaDatiWebApi
{
    public class GetListsResponse : ApiResponse
    {
        public List<Lists> SparePartsLists;
    }
}
