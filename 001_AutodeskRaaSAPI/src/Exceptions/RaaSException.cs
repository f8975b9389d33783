/*
 * Exception type that the render service API raises for serialization failures, unsuccessful
 * service replies and failed status queries, with the usual constructors, including the protected
 * one used during deserialization.
 */
using System;

namespace Autodesk.RaaS.API.Exceptions
{
    /// <summary>
    /// Render service exception
    /// </summary>
    [Serializable]  
    public class RaaSException : System.Exception
    {
        public RaaSException() : base()
        {

        }

        public RaaSException(string errMsg)
            : base(errMsg)
        {

        }

        public RaaSException(string errMsg, Exception innerException)
            : base(errMsg, innerException)
        {

        }

        protected RaaSException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
 }
