/*
 * Serializable exception with the four usual constructors, each forwarding to Exception. It adds
 * no data, so catch sites can only tell it apart by its type.
 */
using System;
using System.Runtime.Serialization;

namespace elneLia.Exceptions
{
    [Serializable]
    public class UserNotifiableException : Exception
    {
        public UserNotifiableException() {}

        public UserNotifiableException(string message) : base(message) {}

        public UserNotifiableException(string message, Exception inner) : base(message, inner) {}

        protected UserNotifiableException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}
