using System;
using System.Runtime.Serialization;

namespace elneLia.Exceptions
{
    /// <summary>
    /// Thrown before a web request when the device has no internet access; its message is shown to the user.
    /// </summary>
    [Serializable]
    public class NoInternetConnectionException : UserNotifiableException
    {
        public NoInternetConnectionException(string message) : base(message) {}

        protected NoInternetConnectionException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}
