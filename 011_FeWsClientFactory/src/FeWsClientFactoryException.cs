/*
 * Raised by the client factory when the configured send type matches no client.
 */
using System;

namespace FeWsClientFactory
{
    public class FeWsClientFactoryException : Exception
    {
        public FeWsClientFactoryException(string message) : base(message) { }
    }
}
