using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// IPlatformServicesNotificationsManager.
    /// </summary>
    [ServiceBehavior(
      InstanceContextMode = InstanceContextMode.PerSession,
      IncludeExceptionDetailInFaults = true,
      ConcurrencyMode = ConcurrencyMode.Reentrant,
      IgnoreExtensionDataObject = true)]
    public class IPlatformServicesNotificationsManager : IPlatformServicesNotifications
    {
        /// <summary>
        /// Ttg Service Reference
        /// </summary>
        private ITtg TtgService;

        /// <summary>
        /// R&amp;F Service Reference
        /// </summary>
        private IRF RfService;

        /// <summary>
        /// Daq Service Reference.
        /// </summary>
        private IDaq DAQService;

        /// <summary>
        /// Ts Service Reference
        /// </summary>
        private ITs TsService;

        /// <summary>
        /// Gng Service Reference
        /// </summary>
        private IGng GngService;

        /// <summary>
        /// Cw Service Reference
        /// </summary>
        private ICw CwService;

        /// <summary>
        /// Awg Service Reference
        /// </summary>
        private IAwg AwgService;

        /// <summary>
        /// External Compensation Service Reference
        /// </summary>
        private IExternalCompensation externalCompensation;

        /// <summary>
        /// Internal Compensation Service Reference
        /// </summary>
        private IInternalCompensation internalCompensation;

        /// <summary>
        /// IPlatformServicesNotificationsManager Constructor.
        /// </summary>
        /// <param name="ttg">Ttg service reference</param>
        /// <param name="cw">Cw service reference</param>
        /// <param name="awg">Awg service reference</param>
        /// <param name="gng">Gng service reference</param>
        /// <param name="ts">Ts service reference</param>
        /// <param name="daq">Daq Service Reference</param>
        /// <param name="rf">R&amp;F Service Reference</param>
        /// <param name="externalCompensation">External Compensation Service Reference</param>
        public IPlatformServicesNotificationsManager(
            ITtg ttg,
            ICw cw,
            IAwg awg,
            IGng gng,
            ITs ts,
            IDaq daq,
            IRF rf,
            IExternalCompensation externalCompensation)
        {
            // Each reference is kept as passed, with no null check. A missing service fails only
            // when one of its subscribe or unsubscribe calls runs. Under the PerSession behaviour,
            // one instance serves a client session.
            this.TtgService = ttg;
            this.DAQService = daq;
            this.TsService = ts;
            this.CwService = cw;
            this.AwgService = awg;
            this.GngService = gng;
            this.RfService = rf;
            this.externalCompensation = externalCompensation;
        }
        #region IPlatformServicesNotifications Members
        /// <summary>
        /// Register the client for TriggerGenerated callbacks.
        /// </summary>
        public void SubscribesToTriggerGenerated()
        {
            // Every member is a plain pass-through. Subscription state is held by the target
            // service, not by this class.
            TtgService.SubscribesToTriggerGenerated();
        }

        /// <summary>
        /// Unregister the client for TriggerGenerated callbacks.
        /// </summary>
        public void UnsubscribesToTriggerGenerated()
        {
            // Forwards to the same Ttg service that took the subscription, undoing it there.
            TtgService.UnsubscribesToTriggerGenerated();
        }

        /// <summary>
        /// SubscribesToTsPowerAdjustedChange.
        /// </summary>
        public void SubscribesToTsPowerAdjustedChange()
        {
            // The contract method carries a Ts prefix that the service method lacks, since each
            // source service exposes the same PowerAdjustedChange pair.
            TsService.SubscribesToPowerAdjustedChange();
        }

        /// <summary>
        /// UnsubscribesToTsPowerAdjustedChange.
        /// </summary>
        public void UnsubscribesToTsPowerAdjustedChange()
        {
            // Undoes only the Ts subscription. Gng, Cw and Awg subscriptions are held separately
            // by their own services.
            TsService.UnsubscribesToPowerAdjustedChange();
        }

        /// <summary>
        /// SubscribesToGngPowerAdjustedChange.
        /// </summary>
        public void SubscribesToGngPowerAdjustedChange()
        {
            // Gng power changes go to their own service and can be subscribed without the others.
            GngService.SubscribesToPowerAdjustedChange();
        }

        /// <summary>
        /// UnsubscribesToGngPowerAdjustedChange.
        /// </summary>
        public void UnsubscribesToGngPowerAdjustedChange()
        {
            // Affects only the Gng service's subscription.
            GngService.UnsubscribesToPowerAdjustedChange();
        }

        /// <summary>
        /// SubscribesToCwPowerAdjustedChange.
        /// </summary>
        public void SubscribesToCwPowerAdjustedChange()
        {
            // Cw power changes go to the Cw service alone.
            CwService.SubscribesToPowerAdjustedChange();
        }

        /// <summary>
        /// UnsubscribesToCwPowerAdjustedChange.
        /// </summary>
        public void UnsubscribesToCwPowerAdjustedChange()
        {
            // Affects only the Cw service's subscription.
            CwService.UnsubscribesToPowerAdjustedChange();
        }

        /// <summary>
        /// SubscribesToAwgPowerAdjustedChange.
        /// </summary>
        public void SubscribesToAwgPowerAdjustedChange()
        {
            // Awg power changes go to the Awg service alone.
            AwgService.SubscribesToPowerAdjustedChange();
        }

        /// <summary>
        /// UnsubscribesToAwgPowerAdjustedChange.
        /// </summary>
        public void UnsubscribesToAwgPowerAdjustedChange()
        {
            // Affects only the Awg service's subscription.
            AwgService.UnsubscribesToPowerAdjustedChange();
        }

        /// <summary>
        /// SubscribesToCorrectionSetChange.
        /// </summary>
        public void SubscribesToCorrectionSetChange()
        {
            // Correction set changes come from the external compensation service passed to the
            // constructor.
            this.externalCompensation.SubscribesToCorrectionSetChange();
        }

        /// <summary>
        /// UnsubscribesToCorrectionSetChange.
        /// </summary>
        public void UnsubscribesToCorrectionSetChange()
        {
            // Undoes the subscription on that same external compensation service.
            this.externalCompensation.UnsubscribesToCorrectionSetChange();
        }

        /// <summary>
        /// Register the client for CaptureReady callbacks.
        /// </summary>
        public void SubscribesToCaptureReady()
        {
            // CaptureReady notifications come from the Daq service.
            DAQService.SubscribesToCaptureReady();
        }

        /// <summary>
        /// Unregister the client for CaptureReady callbacks.
        /// </summary>
        public void UnsubscribeToCaptureReady()
        {
            // This contract member is named UnsubscribeToCaptureReady, while the forwarded call is
            // UnsubscribesToCaptureReady. Renaming this one changes the implemented contract
            // member.
            DAQService.UnsubscribesToCaptureReady();
        }

        /// <summary>
        /// Register the client for R&amp;F ConnectorStateChaged callbacks.
        /// </summary>
        public void SubscribesToConnectorStateChange()
        {
            // Connector state changes come from the R&F service.
            RfService.SubscribesToConnectorStateChange();
        }

        /// <summary>
        /// Unregister the client for R&amp;F ConnectorStateChaged callbacks.
        /// </summary>
        public void UnsubscribeToConnectorStateChange()
        {
            // Undoes the subscription on the same R&F service.
            RfService.UnsubscribeToConnectorStateChange();
        }
        #endregion IPlatformServicesNotifications Members
    }
}
