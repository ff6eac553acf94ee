/*
 * Exception for refused access, with the usual constructors passing the message and the inner
 * exception to Exception.
 */
namespace MOM.External.API.Objects
{
    using System;

    public class AccessDeniedException : Exception
    {
        public AccessDeniedException() { }

        public AccessDeniedException(string message) : base(message) { }
        
        public AccessDeniedException(string message, Exception innerException) : base(message, innerException) { }
    }
}
