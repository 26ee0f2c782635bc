using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// The camps' scores from conflict zone captures (OnCZCaptured carries the zone's sequence,
	/// the points and the capturing camp). Each capture fires OnScoreChange (camp, score); the first
	/// camp to reach targetScore fires OnCZTargetScoreReached (camp), once.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW ConflictZoneScore")]
	public class ConflictZoneScore : Widget
	{
		public int targetScore;

		private Dictionary<int, int> mScores = new Dictionary<int, int>();
		private bool mReached;

		private static Rig.Event[] s_emitEvents = new Rig.Event[] { Rig.Event.OnScoreChange, Rig.Event.OnCZTargetScoreReached };

		public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

		public int Score(int camp)
		{
			int score;
			return mScores.TryGetValue(camp, out score) ? score : 0;
		}

		[Widget.EventMethod]
		public void AddScore(Rig sourceRig, Rig.Event e, params object[] p)
		{
			int points = (int)p[1];
			int camp = (int)p[2];
			int score = Score(camp) + points;
			mScores[camp] = score;
			rig.Fire(Rig.Event.OnScoreChange, camp, score);
			if (!mReached && targetScore > 0 && score >= targetScore)
			{
				mReached = true;
				rig.Fire(Rig.Event.OnCZTargetScoreReached, camp);
			}
		}

		protected override IExtensible SerializeData()
		{
			return new telrelor.WidgetConflictZoneScore { target_score = targetScore };
		}

		protected override void DeserializeData(IExtensible d)
		{
			targetScore = ((telrelor.WidgetConflictZoneScore)d).target_score;
		}
	}
}
