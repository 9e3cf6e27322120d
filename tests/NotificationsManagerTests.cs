/*
 * Checks that the notifications manager passes each subscribe and unsubscribe call to the service
 * that raises that event, using Moq mocks of all eight services.
 */
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using Moq;
using Xunit;

namespace Keysight.Uxm.Platform.Services.Instruments.Tests
{
    public class NotificationsManagerTests
    {
        [Fact]
        public void J10_NotificationsManager_ForwardsEachSubscriptionToTheServiceThatOwnsTheEvent()
        {
            var ttg = new Mock<ITtg>();
            var cw = new Mock<ICw>();
            var awg = new Mock<IAwg>();
            var gng = new Mock<IGng>();
            var ts = new Mock<ITs>();
            var daq = new Mock<IDaq>();
            var rf = new Mock<IRF>();
            var compensation = new Mock<IExternalCompensation>();
            // Constructor order is ttg, cw, awg, gng, ts, daq, rf, compensation; the mocks are
            // loose, so the void calls forwarded to them succeed without setup.
            IPlatformServicesNotifications notifications = new IPlatformServicesNotificationsManager(
                ttg.Object, cw.Object, awg.Object, gng.Object, ts.Object, daq.Object, rf.Object, compensation.Object);

            notifications.SubscribesToTriggerGenerated();
            notifications.UnsubscribesToTriggerGenerated();
            notifications.SubscribesToTsPowerAdjustedChange();
            notifications.UnsubscribesToTsPowerAdjustedChange();
            // The four power-adjusted pairs all land on methods of the same names,
            // SubscribesToPowerAdjustedChange and UnsubscribesToPowerAdjustedChange, on different
            // services, so only the per-service counts below show each went to the right one.
            notifications.SubscribesToCwPowerAdjustedChange();
            notifications.UnsubscribesToCwPowerAdjustedChange();
            notifications.SubscribesToGngPowerAdjustedChange();
            notifications.UnsubscribesToGngPowerAdjustedChange();
            notifications.SubscribesToAwgPowerAdjustedChange();
            notifications.UnsubscribesToAwgPowerAdjustedChange();
            notifications.SubscribesToCorrectionSetChange();
            notifications.UnsubscribesToCorrectionSetChange();
            // The manager's UnsubscribeToCaptureReady forwards to the service's
            // UnsubscribesToCaptureReady; the names differ between the two sides and are used as
            // they stand.
            notifications.SubscribesToCaptureReady();
            notifications.UnsubscribeToCaptureReady();
            notifications.SubscribesToConnectorStateChange();
            notifications.UnsubscribeToConnectorStateChange();

            // Times.Once on every method also catches a call routed to the wrong service, which
            // would leave one count at zero and another at two.
            ttg.Verify(s => s.SubscribesToTriggerGenerated(), Times.Once());
            ttg.Verify(s => s.UnsubscribesToTriggerGenerated(), Times.Once());
            ts.Verify(s => s.SubscribesToPowerAdjustedChange(), Times.Once());
            ts.Verify(s => s.UnsubscribesToPowerAdjustedChange(), Times.Once());
            cw.Verify(s => s.SubscribesToPowerAdjustedChange(), Times.Once());
            cw.Verify(s => s.UnsubscribesToPowerAdjustedChange(), Times.Once());
            gng.Verify(s => s.SubscribesToPowerAdjustedChange(), Times.Once());
            gng.Verify(s => s.UnsubscribesToPowerAdjustedChange(), Times.Once());
            awg.Verify(s => s.SubscribesToPowerAdjustedChange(), Times.Once());
            awg.Verify(s => s.UnsubscribesToPowerAdjustedChange(), Times.Once());
            compensation.Verify(s => s.SubscribesToCorrectionSetChange(), Times.Once());
            compensation.Verify(s => s.UnsubscribesToCorrectionSetChange(), Times.Once());
            daq.Verify(s => s.SubscribesToCaptureReady(), Times.Once());
            daq.Verify(s => s.UnsubscribesToCaptureReady(), Times.Once());
            rf.Verify(s => s.SubscribesToConnectorStateChange(), Times.Once());
            rf.Verify(s => s.UnsubscribeToConnectorStateChange(), Times.Once());
        }
    }
}
