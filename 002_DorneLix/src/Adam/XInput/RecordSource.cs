/*
 * Plays back InputData frames appended by Add: Update moves a cursor one frame and Next copies
 * that frame into the caller's array, with pause freezing both. count is the backlog past the
 * cursor, which drives simulateSpeed.
 */
using System;
using System.Collections.Generic;
using DorneLix.Packet;

namespace DorneLix.Adam.XInput
{
    public class RecordSource : IDisposable, ISource
    {
        private int mIndex = -1;
        private List<InputData[]> mInputData = new List<InputData[]>();

        public RecordSource()
        {
        }

        public bool pause { get; set; }

        public int count
        {
            get { return mInputData.Count - (mIndex + 1); }
        }

        public void Init(ulong[] playerGuids)
        {
        }

        public void Dispose()
        {
        }

        public float simulateSpeed
        {
            get
            {
                if (pause || count <= 2)
                    return 1f;
                // Integer division: a backlog of 25 gives 25 / 10 + 1 = 3; two or fewer, or pause,
                // gives 1.
                return count / 10 + 1;
            }
        }

        public void Add(InputData[] inputData)
        {
            mInputData.Add(inputData);
        }

        public bool Next(InputData[] inputData)
        {
            // Output is cleared first, so a false result leaves it cleared; each recorded frame
            // needs at least inputData.Length entries.
            InputData.Clear(inputData);
            if (!pause && mIndex < mInputData.Count)
            {
                for (int i = 0; i < inputData.Length; ++i)
                    inputData[i] = mInputData[mIndex][i];
                return true;
            }
            return false;
        }
        public void Update()
        {
            if (!pause && mIndex < mInputData.Count)
                ++mIndex;
        }
    }
}
