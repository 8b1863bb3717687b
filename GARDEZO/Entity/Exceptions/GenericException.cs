/*
 * Exception that carries an HTTP-style StatusCode. The message-only constructors set it to 500.
 * The status-code constructors build the text "(code) reason - detail", pass it through a
 * message-only constructor, and then store the given code.
 */
using System;
using GARDEZO.Entity.Messages;

namespace GARDEZO.Entity.Exceptions
{
    public class GenericException : Exception
    {
        public int StatusCode { get; }
        public GenericException(string message) : base(message)
        {
            StatusCode = 500;
        }

        public GenericException(string message, Exception innerException) : base(message, innerException)
        {
            StatusCode = 500;
        }

        /// <summary>
        /// errorObject and its Error must be non-null, or building the message throws, e.g. 404,
        /// "Not Found", Code "E1", Message "x" gives "(404) Not Found - E1 : x".
        /// </summary>
        public GenericException(int statusCode, string reasonPhrase, GenericResponse errorObject) :
            this($"({statusCode}) {reasonPhrase} - {errorObject.Error.Code} : {errorObject.Error.Message}")
        {
            // Replaces the 500 that the chained constructor set.
            StatusCode = statusCode;
        }

        public GenericException(int statusCode, string reasonPhrase, string message) :
            this($"({statusCode}) {reasonPhrase} - {message}")
        {
            StatusCode = statusCode;
        }

        public GenericException(int statusCode, string reasonPhrase, GenericResponse errorObject, Exception innerException) :
            this($"({statusCode}) {reasonPhrase} - {errorObject.Error.Code} : {errorObject.Error.Message}", innerException)
        {
            StatusCode = statusCode;
        }
    }
}
