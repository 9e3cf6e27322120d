/*
 * Builds a WCF typed fault for a missing license feature. ThrowNew puts the same text in the
 * serialized detail and in the fault reason, then returns the exception for the caller to throw.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults
{
    [DataContract]
    public class LicenseFeatureNotFoundFault
    {
        [DataMember]
        public string Message;

        private LicenseFeatureNotFoundFault(string message)
        {
            Message = message;
        }

        public override string ToString()
        {
            return Message;
        }

        public static FaultException<LicenseFeatureNotFoundFault> ThrowNew(string msg)
        {
            return new FaultException<LicenseFeatureNotFoundFault>(new LicenseFeatureNotFoundFault(msg),
                new FaultReason(msg));
        }
    }
}
