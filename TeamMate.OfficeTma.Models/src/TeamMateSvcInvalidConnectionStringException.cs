/*
 * Exception type for an invalid connection string, whose four constructors only forward their
 * arguments to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace TeamMate.OfficeTma.Models
{
    [Serializable]
    public class TeamMateSvcInvalidConnectionStringException : Exception
    {
        public TeamMateSvcInvalidConnectionStringException()
        {

        }
        public TeamMateSvcInvalidConnectionStringException(string message) : base(message)
        {

        }
        public TeamMateSvcInvalidConnectionStringException(string message, Exception innerException) : base(message, innerException)
        {

        }
        /// <summary>
        /// Used when the [Serializable] exception is deserialized, restoring the message and inner
        /// exception through the base class.
        /// </summary>
        protected TeamMateSvcInvalidConnectionStringException(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }
    }
}
