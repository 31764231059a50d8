/*
 * Declares an application exception type that adds no members and forwards each standard
 * constructor to AlrilixException, including the serialization constructor used when an instance
 * is rebuilt from serialized data.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework;

namespace ALRILIX.SysObjects
{
    public class ALRILIXAppException : AlrilixException
    {
        public ALRILIXAppException()
            : base() { }

        public ALRILIXAppException(string message)
            : base(message) { }

        public ALRILIXAppException(string message, Exception innerException)
            : base(message, innerException) { }

        public ALRILIXAppException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
