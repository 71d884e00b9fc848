/*
 * Carries the HTTP status and, when the server supplied one, an ApiErrorCode alongside the
 * user-facing message, so handlers can branch on status or code while still showing the text.
 */
using elneLia.Exceptions;
using System;
using System.Net;
using System.Runtime.Serialization;

namespace elneLia.Services.Core
{
    [Serializable]
    public class UserNotifiableHttpException : UserNotifiableException
    {
        public HttpStatusCode StatusCode { get; }
        /// <summary>
        /// Stays Unknown unless the constructor that takes an errorCode is used.
        /// </summary>
        public ApiErrorCode ErrorCode { get; } = ApiErrorCode.Unknown;

        public UserNotifiableHttpException(HttpStatusCode statusCode, string message) : base(message)
        { StatusCode = statusCode; }

        public UserNotifiableHttpException(HttpStatusCode statusCode, ApiErrorCode errorCode, string message) : base(message)
        { StatusCode = statusCode; ErrorCode = errorCode; }

        public UserNotifiableHttpException(HttpStatusCode statusCode, string message, Exception inner) : base(message, inner)
        { StatusCode = statusCode; }

        protected UserNotifiableHttpException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
