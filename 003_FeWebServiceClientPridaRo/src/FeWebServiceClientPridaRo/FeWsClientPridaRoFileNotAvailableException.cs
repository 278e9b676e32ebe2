/*
 * A second exception type with the same three constructors; it derives directly from Exception
 * rather than FeWsClientPridaRoException, so catching that type does not catch this one.
 */
using System;

namespace FeWebServiceClientPridaRo
{
    public class FeWsClientPridaRoFileNotAvailableException : Exception
    {
        public FeWsClientPridaRoFileNotAvailableException()
        {

        }

        public FeWsClientPridaRoFileNotAvailableException(string message) : base(message)
        {

        }

        public FeWsClientPridaRoFileNotAvailableException(string message, Exception innerException) : base(message, innerException)
        {

        }

    }
}
