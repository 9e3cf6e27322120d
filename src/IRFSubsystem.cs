/*
 * Declares a WCF contract that disables and restores signals per connector number and resets the
 * subsystem.
 */
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    [ServiceContract()]
    public interface IRFSubsystem
    {
        [OperationContract()]
        void DisableSignals(int connector);

        [OperationContract()]
        void RestoreSignals(int connector);

        [OperationContract()]
        void Reset();
    }
}
