/*
 * Wraps a board communication error message in a WCF typed fault. ThrowNew builds the
 * FaultException with the same text as the serialized detail and as the fault reason, and returns
 * it for the caller to throw.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults
{
    [DataContract]
    public class BoardCommunicationFault
    {
        [DataMember]
        public string message;

        private BoardCommunicationFault(string message)
        {
            this.message = message;
        }

        public override string ToString()
        {
            return string.Format("Board Communication Fault: {0}", message);
        }

        public static FaultException<BoardCommunicationFault> ThrowNew(string message)
        {
            FaultReason reason = new FaultReason(message);
            return new FaultException<BoardCommunicationFault>(new BoardCommunicationFault(message), reason);
        }
    }
}
