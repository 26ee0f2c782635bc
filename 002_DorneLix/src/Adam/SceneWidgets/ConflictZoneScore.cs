using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// The camps' scores from conflict zone captures (OnCZCaptured carries the zone's sequence,
	/// the points and the capturing camp, who then holds the zone); there is a score for each camp
	/// of the battle's players.
	/// Each capture fires OnScoreChange (camp, score); the first camp to reach targetScore fires
	/// OnCZTargetScoreReached (camp), once.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW ConflictZoneScore")]
	public class ConflictZoneScore : Widget
	{
		/// <summary>
		/// A camp's score and the zones (by sequence) it holds now.
		/// </summary>
		public class FactionScore
		{
			public int camp;
			public int score;
			public List<int> czSeqs = new List<int>();
		}

		public int targetScore;

		private List<FactionScore> mFactionScores = new List<FactionScore>();
		private bool mReached;

		private static Rig.Event[] s_emitEvents = new Rig.Event[] { Rig.Event.OnScoreChange, Rig.Event.OnCZTargetScoreReached };

		public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

		public List<FactionScore> factionScores
		{
			get { return mFactionScores; }
		}

		public override void Initialize()
		{
			base.Initialize();
			var players = battlefield.player.battlePlayers;
			for (int i = 0; i < players.Count; ++i)
				Faction(players[i].camp);
		}

		FactionScore Faction(int camp)
		{
			var faction = mFactionScores.Find(f => f.camp == camp);
			if (null == faction)
			{
				faction = new FactionScore { camp = camp };
				mFactionScores.Add(faction);
			}
			return faction;
		}

		[Widget.EventMethod]
		public void AddScore(Rig sourceRig, Rig.Event e, params object[] p)
		{
			int czSeq = (int)p[0];
			int camp = (int)p[2];
			var faction = Faction(camp);
			for (int i = 0; i < mFactionScores.Count; ++i)
				mFactionScores[i].czSeqs.Remove(czSeq);
			faction.czSeqs.Add(czSeq);
			faction.score += (int)p[1];
			int score = faction.score;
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
