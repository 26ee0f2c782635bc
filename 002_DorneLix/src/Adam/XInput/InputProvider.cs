using System;
using System.Collections.Generic;
using System.IO;
using Lidgren.Network;

namespace DorneLix.Adam.XInput
{
    public enum SourceType
    {
        DirectSource,
        RecordSource,
        Net,
    }

    /// <summary>
    /// Supplies every player's input frame by frame. Update moves to the next frame and Next then
    /// fills one entry per player (in the order of the guids given to Init); Next answers false
    /// while the source has no frame yet, which holds the battle logic back.
    /// </summary>
    public interface ISource
    {
        float simulateSpeed { get; }
        void Init(ulong[] playerGuids);
        bool Next(InputData[] inputData);
        void Update();
    }

    /// <summary>
    /// Holds the current frame's input of every battle player, taken from its source.
    /// </summary>
    public class InputProvider
    {
        private ulong[] mPlayerGuids;
        private InputData[] mInputData;
        private ISource mSource;

        public InputProvider(ulong[] playerGuids, SourceType sourceType)
        {
            mPlayerGuids = playerGuids;
            mInputData = new InputData[playerGuids.Length];
            InputData.Clear(mInputData);
            switch (sourceType)
            {
                case SourceType.RecordSource:
                    mSource = new RecordSource();
                    break;
                case SourceType.Net:
                    mSource = new NetSource();
                    break;
                default:
                    mSource = new DirectSource();
                    break;
            }
            mSource.Init(playerGuids);
        }

        public ISource source
        {
            get { return mSource; }
        }

        public float simulateSpeed
        {
            get { return mSource.simulateSpeed; }
        }

        /// <summary>
        /// True when the source had this frame's input.
        /// </summary>
        public bool Update()
        {
            mSource.Update();
            return mSource.Next(mInputData);
        }

        /// <summary>
        /// Copies the current frame into inputData, one entry per player.
        /// </summary>
        public void Current(InputData[] inputData)
        {
            Array.Copy(mInputData, inputData, Math.Min(mInputData.Length, inputData.Length));
        }

        /// <summary>
        /// The current input of the player with this guid; Default for a guid not in the battle.
        /// </summary>
        public InputData Get(ulong guid)
        {
            int index = Array.IndexOf(mPlayerGuids, guid);
            return index >= 0 ? mInputData[index] : InputData.Default;
        }
    }

    /// <summary>
    /// The local player's own samples, used in the frame they are taken: the latest sample added
    /// since the last Update becomes the local player's input, a frame without a sample has none,
    /// and the other players have none.
    /// </summary>
    public class DirectSource : ISource
    {
        private int mLocalIndex = -1;
        private bool mHasPending;
        private InputData mPending;
        private InputData mCurrent = InputData.Default;

        public float simulateSpeed
        {
            get { return 1f; }
        }

        public void Init(ulong[] playerGuids)
        {
            mLocalIndex = Array.IndexOf(playerGuids, DorneLix.Network.NetworkManager.Instance.Guid);
        }

        public void Add(InputData inputData)
        {
            mPending = inputData;
            mHasPending = true;
        }

        public void Update()
        {
            mCurrent = mHasPending ? mPending : InputData.Default;
            mHasPending = false;
        }

        public bool Next(InputData[] inputData)
        {
            InputData.Clear(inputData);
            if (mLocalIndex >= 0 && mLocalIndex < inputData.Length)
                inputData[mLocalIndex] = mCurrent;
            return true;
        }
    }

    /// <summary>
    /// Frames from the locked-step server: each tag-3 message holds the length and bytes of one
    /// frame's MSG_SC_InputData, one input per player guid. Without a frame Next answers false.
    /// Playback speeds up as the backlog grows, as RecordSource's does.
    /// </summary>
    public class NetSource : ISource
    {
        static readonly DorneLix.Serializer serializer = new DorneLix.Serializer();

        private ulong[] mPlayerGuids;
        private Queue<InputData[]> mFrames = new Queue<InputData[]>();
        private bool mConsumed;

        public float simulateSpeed
        {
            get { return mFrames.Count <= 2 ? 1f : mFrames.Count / 10 + 1; }
        }

        public void Init(ulong[] playerGuids)
        {
            mPlayerGuids = playerGuids;
            mFrames.Clear();
            mConsumed = false;
        }

        public void ReceiveInputData(NetIncomingMessage message)
        {
            int length = message.ReadInt32();
            proto.MSG_SC_InputData msg;
            using (var stream = new MemoryStream(message.ReadBytes(length)))
            {
                msg = (proto.MSG_SC_InputData)serializer.Deserialize(stream, null, typeof(proto.MSG_SC_InputData));
            }

            var frame = new InputData[mPlayerGuids.Length];
            InputData.Clear(frame);
            for (int i = 0; i < msg.player_guids.Count && i < msg.input_data.Count; ++i)
            {
                int index = Array.IndexOf(mPlayerGuids, msg.player_guids[i]);
                if (index >= 0)
                    frame[index] = InputData.FromProto(msg.input_data[i]);
            }
            mFrames.Enqueue(frame);
        }

        public void Update()
        {
            if (mConsumed)
            {
                mFrames.Dequeue();
                mConsumed = false;
            }
        }

        public bool Next(InputData[] inputData)
        {
            InputData.Clear(inputData);
            if (mFrames.Count == 0)
                return false;
            Array.Copy(mFrames.Peek(), inputData, Math.Min(inputData.Length, mPlayerGuids.Length));
            mConsumed = true;
            return true;
        }
    }
}
