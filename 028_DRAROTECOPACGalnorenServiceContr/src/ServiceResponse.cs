using System.Runtime.Serialization;

namespace DRAROTEC.OPACGalnorenServiceContract
{
    /// <summary>
    /// Response envelope carried back through an out parameter, so a call can report a failure
    /// while still returning its normal result.
    /// </summary>
    [DataContractAttribute]
    public class ServiceResponse
    {
        public ServiceResponse()
        {
            // Starts empty, not null, so callers can read it with no null check when no error
            // occurred.
            this.ErrorMessage = string.Empty;
            this.HasErrors = false;
        }
        /// <summary>
        /// Passato se è stato generato eccezione
        /// </summary>
        [DataMemberAttribute]
        public bool HasErrors { get; set; }

        /// <summary>
        /// Passato se è stato generato eccezione
        /// </summary>
        [DataMemberAttribute]
        public string ErrorMessage { get; set; }
    }
}
