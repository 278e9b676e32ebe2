/*
 * Defines an exception type for the client, with constructors that pass an optional message and
 * inner exception straight to Exception.
 */
using System;

namespace FeWebServiceClientPridaRo
{
    public class FeWsClientPridaRoException : Exception
    {
        public FeWsClientPridaRoException()
        {

        }

        public FeWsClientPridaRoException(string message) : base(message)
        {

        }

        public FeWsClientPridaRoException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
