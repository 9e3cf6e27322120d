/*
 * Declares the alignment contract as a Reset plus six groups of per-port members: LF, IF and RF
 * loopback, then LF, IF and RF alignment. Every member except Reset takes the port index as its
 * first argument. The three loopback groups share one shape and the three alignment groups share
 * another, so a member added to one group has no counterpart in the others unless it is added
 * there too.
 */
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// SCPI Subsystem contract for alignment query and command operations.
    /// </summary>
    public interface IAlignmentSubsystem
    {
        /// <summary>
        /// Restores the subsystem to its default values.
        /// </summary>
        void Reset();

        #region LF Loopback

        /// <summary>
        /// Boolean on/off command; LfLoopbackStateQuery reads the value back for the same port
        /// index.
        /// </summary>
        void LfLoopbackStateCmd(int portIndex, bool state);

        bool LfLoopbackStateQuery(int portIndex);

        /// <summary>
        /// Power queries take an eip value beside the frequency, while the gain query below takes
        /// the frequency alone.
        /// </summary>
        double LfLoopbackPowerQuery(int portIndex, double freq, double eip);

        double LfLoopbackGainQuery(int portIndex, double freq);

        /// <summary>
        /// Link gain is chosen by a PortDirection rather than a frequency, so it returns one double
        /// per port and direction.
        /// </summary>
        double LfLinkGainQuery(int portIndex, PortDirection link);

        #endregion

        #region IF Loopback

        /// <summary>
        /// Same signatures as the LF loopback group, under the If prefix.
        /// </summary>
        void IfLoopbackStateCmd(int portIndex, bool state);

        bool IfLoopbackStateQuery(int portIndex);

        double IfLoopbackPowerQuery(int portIndex, double freq, double eip);

        double IfLoopbackGainQuery(int portIndex, double freq);

        double IfLinkGainQuery(int portIndex, PortDirection link);

        #endregion

        #region RF Loopback

        /// <summary>
        /// Same signatures again, under the Rf prefix.
        /// </summary>
        void RfLoopbackStateCmd(int portIndex, bool state);

        bool RfLoopbackStateQuery(int portIndex);

        double RfLoopbackPowerQuery(int portIndex, double freq, double eip);

        double RfLoopbackGainQuery(int portIndex, double freq);

        double RfLinkGainQuery(int portIndex, PortDirection link);

        #endregion

        #region LF Alignment

        /// <summary>
        /// Tx, Rx and TxRx variants each exist for power, level and measure; only the power queries
        /// take a papr argument.
        /// </summary>
        double TxLfAlignmentPowerQuery(int portIndex, double freq, double papr);

        double RxLfAlignmentPowerQuery(int portIndex, double freq, double papr);

        double TxRxLfAlignmentPowerQuery(int portIndex, double freq, double papr);

        double TxLfAlignmentLevelQuery(int portIndex, double freq);

        double RxLfAlignmentLevelQuery(int portIndex, double freq);

        double TxRxLfAlignmentLevelQuery(int portIndex, double freq);

        /// <summary>
        /// Measure queries take only the port and frequency, like the level queries above them.
        /// </summary>
        double TxLfAlignmentMeasureQuery(int portIndex, double freq);

        double RxLfAlignmentMeasureQuery(int portIndex, double freq);

        double TxRxLfAlignmentMeasureQuery(int portIndex, double freq);

        #endregion

        #region IF Alignment

        double TxIfAlignmentPowerQuery(int portIndex, double freq, double papr);

        double RxIfAlignmentPowerQuery(int portIndex, double freq, double papr);

        double TxRxIfAlignmentPowerQuery(int portIndex, double freq, double papr);

        double TxIfAlignmentLevelQuery(int portIndex, double freq);

        double RxIfAlignmentLevelQuery(int portIndex, double freq);

        double TxRxIfAlignmentLevelQuery(int portIndex, double freq);

        double TxIfAlignmentMeasureQuery(int portIndex, double freq);

        double RxIfAlignmentMeasureQuery(int portIndex, double freq);

        double TxRxIfAlignmentMeasureQuery(int portIndex, double freq);

        #endregion

        #region RF Alignment

        /// <summary>
        /// Mirrors the LF and IF alignment groups member for member.
        /// </summary>
        double TxRfAlignmentPowerQuery(int portIndex, double freq, double papr);

        double RxRfAlignmentPowerQuery(int portIndex, double freq, double papr);

        double TxRxRfAlignmentPowerQuery(int portIndex, double freq, double papr);

        double TxRfAlignmentLevelQuery(int portIndex, double freq);

        double RxRfAlignmentLevelQuery(int portIndex, double freq);

        double TxRxRfAlignmentLevelQuery(int portIndex, double freq);

        double TxRfAlignmentMeasureQuery(int portIndex, double freq);

        double RxRfAlignmentMeasureQuery(int portIndex, double freq);

        double TxRxRfAlignmentMeasureQuery(int portIndex, double freq);

        #endregion
    }
}
