/*
 * Checks the WCF service contracts of the model assembly by building their ContractDescription,
 * which fails for a contract WCF cannot describe.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using Keysight.InstrumentServices.Common.StatusReporting;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using Xunit;

namespace Keysight.Uxm.Platform.Services.Instruments.Tests
{
    public class ServiceContractTests
    {
        [Fact]
        public void J8_EveryServiceContract_IsDescribedByWcf()
        {
            // Only interfaces carrying ServiceContractAttribute directly count; NotEmpty keeps the
            // test from passing on an empty list, and failures are collected so all bad contracts
            // are named at once.
            var contracts = typeof(IPlatformServicesNotifications).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false)).ToList();
            Assert.NotEmpty(contracts);
            var failures = contracts.Select(t =>
            {
                try { ContractDescription.GetContract(t); return null; }
                catch (Exception ex) { return t.Name + ": " + ex.Message; }
            }).Where(f => f != null).ToList();
            Assert.Empty(failures);
        }

        [Fact]
        public void J12_InstrumentStatusContract_AndItsCallback_CarryTheComponentState()
        {
            ContractDescription contract = ContractDescription.GetContract(typeof(IExtInstrumentStatus));

            Assert.Equal(typeof(IStatusEvents), contract.CallbackContractType);
            // For a request-reply operation Messages[1] is the reply, so this checks GetStatus
            // returns ComponentState; the one-way OnStatusChange has only its input message, whose
            // second body part must be ComponentState.
            Assert.Equal(typeof(ComponentState), contract.Operations.Find("GetStatus").Messages[1].Body.ReturnValue.Type);
            OperationDescription onStatusChange = contract.Operations.Find("OnStatusChange");
            Assert.True(onStatusChange.IsOneWay);
            Assert.Equal(typeof(ComponentState), onStatusChange.Messages[0].Body.Parts[1].Type);
        }
    }
}
