/*
 * Declares a one-way operation that reports a named component's new state without waiting for
 * reply.
 */
using Keysight.InstrumentServices.Common.StatusReporting;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    public interface IStatusEvents
    {
        [OperationContract(IsOneWay=true)]
        void OnStatusChange(string componentName, ComponentState state);
    }
}
