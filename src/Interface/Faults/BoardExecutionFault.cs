/*
 * Builds WCF typed faults for board execution errors that carry a message and a numeric error code
 * as serialized detail. ThrowNew returns the FaultException with the message as its reason, and
 * the caller throws it.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults
{
    [DataContract]
    public class BoardExecutionFault
    {
        [DataMember]
        public string Message;

        [DataMember]
        public int ErrorCode;


        private BoardExecutionFault(string message, int errorCode)
        {
            this.Message = message;
            this.ErrorCode = errorCode;
        }

        /// <summary>
        /// The error code is left out of this text; only the detail's ErrorCode field carries it.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Board Execution Fault: {0}", this.Message);
        }

        public static FaultException<BoardExecutionFault> ThrowNew(string message, int errorCode)
        {
            FaultReason reason = new FaultReason(message);

            return new FaultException<BoardExecutionFault>(new BoardExecutionFault(message, errorCode), reason);
        }
    }
}
