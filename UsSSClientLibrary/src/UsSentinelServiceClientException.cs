using System;

namespace UsSSClientLibrary
{
    /// <summary>
    /// The licence service could not be reached or did not answer.
    /// </summary>
    public class UsSentinelServiceClientException : Exception
    {
        public UsSentinelServiceClientException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
