using System;
using System.Collections.Generic;
using System.IO;
using Lidgren.Network;

namespace DorneLix.Adam.XInput
{
    /// <summary>
    /// Where each sample of the local player's input goes. Flags: the locked-step tester adds Net
    /// to the sinks already chosen.
    /// </summary>
    [Flags]
    public enum SinkType
    {
        None = 0,
        DirectSink = 1,
        Net = 2,
    }

    public interface ISink
    {
        void Sink(InputData inputData);
    }

    public static class InputSink
    {
        /// <summary>
        /// Replaces the contents of sinks with one sink per flag set in sinkType.
        /// </summary>
        public static void Create(SinkType sinkType, List<ISink> sinks)
        {
            sinks.Clear();
            if ((sinkType & SinkType.DirectSink) != 0)
                sinks.Add(new DirectSink());
            if ((sinkType & SinkType.Net) != 0)
                sinks.Add(new NetSink());
        }
    }

    /// <summary>
    /// Hands the sample to the provider's source when that is a DirectSource; with any other source
    /// the sample goes nowhere.
    /// </summary>
    public class DirectSink : ISink
    {
        public void Sink(InputData inputData)
        {
            var source = InputSystem.Instance.inputProvider.source as DirectSource;
            if (null != source)
                source.Add(inputData);
        }
    }

    /// <summary>
    /// Sends the sample to the locked-step server: tag 2, then the MSG_CS_InputData of this input
    /// frame (its length, then its bytes). Nothing is sent while the tester has no client.
    /// </summary>
    public class NetSink : ISink
    {
        static readonly DorneLix.Serializer serializer = new DorneLix.Serializer();

        public void Sink(InputData inputData)
        {
            NetClient client = null != LockedStepTester.Instance ? LockedStepTester.Instance.netClient : null;
            if (null == client)
                return;

            var msg = new proto.MSG_CS_InputData();
            msg.input_frame = InputSystem.inputFrame;
            msg.input_data = inputData.ToProto();
            byte[] bytes;
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, msg);
                bytes = stream.ToArray();
            }

            NetOutgoingMessage message = client.CreateMessage();
            message.Write(2);
            message.Write(bytes.Length);
            message.Write(bytes);
            client.SendMessage(message, NetDeliveryMethod.ReliableOrdered);
        }
    }
}
