/*
 * Declares a WCF contract with one operation, which returns a unit's system time as a double.
 */
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    [ServiceContract()]
    public interface ISyncSubsystem
    {
        [OperationContract()] 
        double SystemTimeQuery(int unitID);
    }
}
