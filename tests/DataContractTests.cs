/*
 * Checks the data contracts of the instrument model with DataContractSerializer: each sample
 * object is written and read back while the serializer knows only its declared base type, and the
 * result must be the same subtype with the same text and, where the type defines it, an equal
 * value. Further tests pin value equality, independent default members of new triggers and the
 * inclusive bounds of Range.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using Xunit;

namespace Keysight.Uxm.Platform.Services.Instruments.Tests
{
    public class DataContractTests
    {
        /// <summary>
        /// The serializer is built for the declared base type, so a derived instance only
        /// round-trips if the base contract lists it as a known type; otherwise WriteObject throws.
        /// The stream is rewound so ReadObject starts at the written XML.
        /// </summary>
        private static object RoundTrip(Type declared, object value)
        {
            var serializer = new DataContractSerializer(declared);
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return serializer.ReadObject(stream);
            }
        }

        /// <summary>
        /// Each row pairs a declared base type with a concrete instance whose members are given
        /// values, so a member lost in the round trip can show up in ToString or Equals. The time
        /// counter is shared by three rows and not changed.
        /// </summary>
        public static IEnumerable<object[]> Families()
        {
            var time = new TimeCounter { SystemCounter = 7, Sample = 3, Packet = 1 };
            yield return new object[] { typeof(DaqTrigger), new TimerPeriodTrigger { Channel = RxChannelId.Channel_1, ArmDelay = 5, Delay = -2, Pretrigger = 4, SampleCounter = 9, PacketPeriod = 10, ActivationPeriodCounter = 11 } };
            yield return new object[] { typeof(Trigger), new TimeTrigger { Connector = TrigConnector.TRIG_B1, UnitId = 2, Delay = 8, Time = time } };
            yield return new object[] { typeof(ChannelLink), new LinkDL { Channel = RxChannelId.Channel_1, CellId = OutputCellId.DL2, ConnectorId = ConnectorId.C1 } };
            yield return new object[] { typeof(ChannelLink), new LinkUL { Channel = RxChannelId.Channel_1, CellId = InputCellId.UL2, StreamPosition = 3 } };
            yield return new object[] { typeof(AwgTrigger), new TimerTrigger { Channel = ChannelId.Channel_2, TimeCounter = time } };
            yield return new object[] { typeof(GngSource), new PatternNoise { Channel = ChannelId.Channel_2, FrequencyOffset = 1e6, CDelay = 4, Timer = time } };
            yield return new object[] { typeof(AwgSignal), new AwgSignal { Channel = ChannelId.Channel_2, PlayMode = PlayMode.Repeat, FrequencyOffset = 2e6, Backoff = 3 } };
            yield return new object[] { typeof(OutputCell), new OutputCell { Id = OutputCellId.DL1, State = true, RfFrequency = 3.5e9, Connectors = new[] { ConnectorId.C1 }, Streams = new[] { new OutputStream { Id = OutputStreamId.Stream2, RfPower = -30 } } } };
            yield return new object[] { typeof(StreamPower), new StreamPower { Id = OutputStreamId.Stream2, ActualPower = -20 } };
            yield return new object[] { typeof(InputCell), new InputCell { Id = InputCellId.UL1, Bandwidth = 1e8, Streams = new[] { new InputStream { Id = InputStreamId.Stream1, Gain = 2, ConnectorId = ConnectorId.C1 } } } };
        }

        [Theory]
        [MemberData(nameof(Families))]
        public void J9_DataContracts_RoundTripAsTheirOwnSubtype(Type declared, object value)
        {
            object read = RoundTrip(declared, value);

            Assert.IsType(value.GetType(), read);
            Assert.Equal(value.ToString(), read.ToString());
            // Equals is compared only when the runtime type overrides Equals(object); otherwise
            // the inherited reference equality would fail for any object read back.
            if (value.GetType().GetMethod("Equals", new[] { typeof(object) }).DeclaringType != typeof(object))
            {
                Assert.Equal(value, read);
            }
        }

        [Fact]
        public void Equals_TellsSubtypesAndFieldsApart()
        {
            // The generic NotEqual<DaqTrigger> compares through the base type, so equality must
            // tell two subtypes apart even with equal Delay.
            Assert.NotEqual<DaqTrigger>(new ImmediateTrigger { Delay = 1 }, new HoldTrigger { Delay = 1 });
            Assert.NotEqual<DaqTrigger>(new TimerEventTrigger { SystemCounter = 1 }, new TimerEventTrigger { SystemCounter = 2 });
            Assert.NotEqual<GngSource>(new PatternNoise { CDelay = 1 }, new PatternNoise { CDelay = 2 });
            // NaN must equal NaN here, so the comparison cannot rely on ==, under which NaN never
            // equals itself.
            Assert.Equal(new AwgSignal { Backoff = double.NaN }, new AwgSignal { Backoff = double.NaN });
            Assert.NotEqual(new AwgSignal { Backoff = double.NaN }, new AwgSignal { Backoff = 1 });
            Assert.NotEqual<DaqTrigger>(new PowerTrigger { Power = -10 }, new PowerTrigger { Power = -20 });
            Assert.Equal(new ChannelConfig { Channel = RxChannelId.Channel_1 }, new ChannelConfig { Channel = RxChannelId.Channel_1 });
            Assert.NotEqual(new ChannelConfig { EIP = -10 }, new ChannelConfig { EIP = -20 });
        }

        [Fact]
        public void NewTriggers_DoNotShareTheirDefaultPatternOrTime()
        {
            // Changing one trigger's Pattern and Time must not show in new triggers, which holds
            // only if each construction makes its own array and time object.
            var gSignal = new GSignalTrigger();
            gSignal.Pattern[0] = true;
            gSignal.Time.Packet = 5;
            var time = new TimeTrigger();
            time.Time.Sample = 6;

            Assert.False(new GSignalTrigger().Pattern[0]);
            Assert.Equal(0u, new GSignalTrigger().Time.Packet);
            Assert.Equal(0u, new TimeTrigger().Time.Sample);
        }

        [Fact]
        public void RangeIsIn_IncludesItsBounds()
        {
            // Both ends count as inside: 1 and 2 pass, 0.5 and 2.5 fail.
            var range = new Range { From = 1, To = 2 };

            Assert.True(range.IsIn(1));
            Assert.True(range.IsIn(1.5));
            Assert.True(range.IsIn(2));
            Assert.False(range.IsIn(0.5));
            Assert.False(range.IsIn(2.5));
        }
    }
}
