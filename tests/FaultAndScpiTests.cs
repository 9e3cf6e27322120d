/*
 * Checks the static ThrowNew factories of the service faults, which return the FaultException for
 * the caller to throw, and the SCPI names attached to enumeration values with ScpiNameAttribute.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using Keysight.Ccl.Api.UI;
using Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;
using Xunit;

namespace Keysight.Uxm.Platform.Services.Instruments.Tests
{
    public class FaultAndScpiTests
    {
        [Fact]
        public void J7_ServiceFaults_CarryTheMessageInReasonAndDetail()
        {
            // With only an exception, its message fills both Reason and Detail.Message, and
            // ExceptionType holds the short type name.
            FaultException<PlatformSvcFault> platform = PlatformSvcFault.ThrowNew(new InvalidOperationException("no board"));
            Assert.Equal("no board", platform.Reason.ToString());
            Assert.Equal("no board", platform.Detail.Message);
            Assert.Equal("InvalidOperationException", platform.Detail.ExceptionType);

            // A message given in the call replaces the exception's message in Reason and Detail,
            // while the exception itself is kept as InnerException.
            FaultException<PlatformSvcFault> wrapped = PlatformSvcFault.ThrowNew(new TimeoutException("late"), "board 2 timed out");
            Assert.Equal("board 2 timed out", wrapped.Reason.ToString());
            Assert.Equal("board 2 timed out", wrapped.Detail.Message);
            Assert.Equal("TimeoutException", wrapped.Detail.ExceptionType);
            Assert.IsType<TimeoutException>(wrapped.Detail.InnerException);

            FaultException<BoardExecutionFault> execution = BoardExecutionFault.ThrowNew("write failed", 42);
            Assert.Equal("write failed", execution.Reason.ToString());
            Assert.Equal(42, execution.Detail.ErrorCode);
            Assert.Equal("Board Execution Fault: write failed", execution.Detail.ToString());

            FaultException<BoardCommunicationFault> communication = BoardCommunicationFault.ThrowNew("link down");
            Assert.Equal("link down", communication.Reason.ToString());
            // This fault exposes its text through the lower-case member message.
            Assert.Equal("link down", communication.Detail.message);

            FaultException<LicenseFeatureNotFoundFault> license = LicenseFeatureNotFoundFault.ThrowNew("feature missing");
            Assert.Equal("feature missing", license.Reason.ToString());
            Assert.Equal("feature missing", license.Detail.Message);
        }

        private static string ScpiName(Enum value)
        {
            // Looks the value's name up as a field of its enum type; a value without the attribute
            // makes GetCustomAttribute return null and .Name throw, and a value with no single
            // name, such as a combination, finds no field.
            return value.GetType().GetField(value.ToString()).GetCustomAttribute<ScpiNameAttribute>().Name;
        }

        [Fact]
        public void J11_ScpiNames_AreReadFromTheEnumValues()
        {
            Assert.Equal("OUTPut", ScpiName(TriggerSource.OUTP));
            Assert.Equal("ULA_Mid_A", ScpiName(CorrelationSCPI.ULA_Mid_A));
            Assert.Equal("PAUSed", ScpiName(EmulationStateSCPI.PAUSed));
        }
    }
}
