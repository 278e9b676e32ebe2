/*
 * WCF contract: a readiness check, a query returning bollini ranges filtered by state, lCarPiva
 * and iCarCodDrarotec, and an operation marking one range as downloaded; failures come back
 * through ServiceResponse.
 */
using System.ServiceModel;
using System.Collections.Generic;

namespace DRAROTEC.OPACGalnorenServiceContract
{
    [ServiceContract(Name = "OPACGalnorenService")]
	public interface IOPACGalnorenService
	{
        [OperationContract]
        bool IsReady();

        [OperationContract]
        List<RangeBolliniDTO> GetRangesBollini(StatiRangeBollini StatoRangeBollini, long lCarPiva, int iCarCodDrarotec, out ServiceResponse srvcResponse);

        [OperationContract]
        bool UpdateStatoBolliniToScaricati(RangeBolliniDTO RANGE_BOLL, out ServiceResponse srvcResponse);
    }
}
