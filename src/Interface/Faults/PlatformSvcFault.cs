/*
 * Converts any exception into a WCF typed fault whose serialized detail holds the exception's
 * short type name, a message and the stack trace. One ThrowNew overload reuses the exception's own
 * message. The other replaces the message with caller text but keeps the type and the stack. Both
 * return the FaultException rather than throwing it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults
{
    [DataContract]
    public class PlatformSvcFault
    {
        [DataMember] public string ExceptionType;

        [DataMember] public string Message;

        [DataMember] public string StackTrace;

        /// <summary>
        /// This field is not a DataMember, so the wrapped exception stays on the service side and
        /// is not sent in the fault detail.
        /// </summary>
        public Exception InnerException;

        private PlatformSvcFault(Exception ex)
        {
            ExceptionType = ex.GetType().Name;
            InnerException = ex;
            Message = ex.Message;
            StackTrace = ex.StackTrace;
        }

        private PlatformSvcFault(Exception ex, string message)
        {
            ExceptionType = ex.GetType().Name;
            Message = message;
            InnerException = ex;
            StackTrace = ex.StackTrace;
        }

        public override string ToString()
        {
            return "Instrument Services Exception: " + "Type: " + ExceptionType + ", Message: " + Message +
                   ", StackTrace: " + StackTrace;
        }

        public static FaultException<PlatformSvcFault> ThrowNew(Exception ex)
        {
            FaultReason reason = new FaultReason(ex.Message);
            return new FaultException<PlatformSvcFault>(new PlatformSvcFault(ex), reason);
        }

        public static FaultException<PlatformSvcFault> ThrowNew(Exception ex, string message)
        {
            var reason = new FaultReason(message);
            return new FaultException<PlatformSvcFault>(new PlatformSvcFault(ex, message), reason);
        }
    }
}
