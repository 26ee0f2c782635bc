/*
 * Runs a capture point. Every fixed update it counts the live heroes of each faction within range
 * and works out how far each faction outnumbers all the others. It then raises or decays each
 * faction's integer capture progress by elapsed milliseconds. When progress reaches the threshold
 * on the master object, Capture makes that faction the occupant, resets everyone else's progress,
 * fires OnCZCaptured and sends a sync message. Factions are created from the battle players when
 * the HeroReady event arrives. Peers apply either full snapshots or incremental captures.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using PB = telrelor;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW ConflictZone")]
    public class ConflictZone : Widget
    {
        #region types
        public enum OccState
        {
            Conflict,
            Occupied,
        }

        public class Faction
        {
            public int camp;
            public Color color;
            public int playersInZone;
            /// <summary>
            /// The faction's players in the zone minus the largest count of any other faction,
            /// floored at zero.
            /// </summary>
            public int overheadCount;
            /// <summary>
            /// Kept between 0 and captureThreashold.
            /// </summary>
            public int captureProgress;
            public List<BattlePlayer> players = new List<BattlePlayer>();

            public Faction(int camp, Color color)
            {
                this.camp = camp;
                this.color = color;
            }
        }
        #endregion

        #region public data
        /// <summary>
        /// Progress gains captureSpeed per player per millisecond. For example, a captureSpeed of
        /// 10 with one uncontested player and a 0.02 s tick adds 10*20 = 200 per tick, so 100000 is
        /// reached after 500 ticks, or 10 s.
        /// </summary>
        public const int captureThreashold = 100000;
        public const int intScale = 1000;
        public static Color[] campColors = new Color[] { 
                new Color(0, 0.5f, 1), // this camp's color is blue
                Color.red, // other camp's color is red
                new Color(1, 0.65f, 0), 
                Color.yellow, Color.green, Color.blue, new Color(0.55f, 0, 1)};

        public string czName;
        public int captureSpeed;
        /// <summary>
        /// Multiplier used while other factions also have players in the zone; 0 stops all progress
        /// when the zone is contested.
        /// </summary>
        public int captureExclFlag;
        public int captureDropSpeed;
        public float range;
        public int contriPts;
        public int czSeq;
        #endregion

        #region private data

        AnimateCZFx mAnimateFx;
        internal List<Faction> mFactions = new List<Faction>();
        internal Faction mOccupiedFaction;
        internal Faction mCapturingFaction;
        internal int mPlayersInZone;

        DorneLix.Adam.Sync.Stub<MSG_CC_SyncConflictZone> mSync;
        #endregion
        #region Rig.Widget override

        private static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnCZCaptured };
        public override Rig.Event[] emitEvents
        {
            get { return s_emitEvent; }
        }
        #endregion // Rig.Widget

        #region private

        public static Color CampColor(int camp)
        {
            // Only two colors are ever returned: blue for the local player's camp and red for
            // every other camp.
            return (camp == BattlefieldManager.Instance.player.mine.camp) ? new Color(0, 0.5f, 1) : Color.red;
        }

        AnimateCZFx animateFx
        {
            get
            {
                // Looked up lazily and cached on first use.
                if (null == mAnimateFx)
                    mAnimateFx = GetComponentInChildren<AnimateCZFx>();

                return mAnimateFx;
            }
        }
        #endregion // private
        public OccState occState
        {
            get { return null != mOccupiedFaction ? OccState.Occupied : OccState.Conflict; }
        }

        public List<Faction> factions
        {
            get { return mFactions; }
        }

        public Faction occupiedFaction
        {
            get { return mOccupiedFaction; } 
        }

        public Faction capturingFaction
        {
            get { return mCapturingFaction; }
        }

        public override void Initialize()
        {
            base.Initialize();
            GameEvent.Subscribe(GameEvent.HeroReady, OnHeroReady);

            mSync = RegisterSync<MSG_CC_SyncConflictZone>(Apply, FullSyncOut);
        }

        public override void CFixedUpdate()
        {

            UpdatePlayersInZone();
            UpdateCapture();
        }

        public bool PlayerInZone(BattlePlayer player)
        {
            var hero = player.hero;
            // Inactive or dead heroes never count; the distance is a 3D one and the range check is
            // inclusive.
            if (hero.activeInHierarchy && hero.status.alive) {
                float dist = Vector3.Distance(hero.cachedTransform.position, cachedTransform.position);
                return dist <= range;
            }

            return false;
        }

        Faction GetFaction(int camp)
        {
            for (int i = 0; i < mFactions.Count; ++i) {
                if (mFactions[i].camp == camp)
                    return mFactions[i];
            }
            return null;
        }

        void UpdatePlayersInZone()
        {
            // Counts are rebuilt from scratch each tick.
            mPlayersInZone = 0;
            for (int fi = 0; fi < mFactions.Count; ++fi) {
                var faction = mFactions[fi];
                faction.playersInZone = 0;
                for (int pos = 0; pos < faction.players.Count; ++pos) {
                    var player = faction.players[pos];
                    if (PlayerInZone(player))
                        faction.playersInZone++;
                }
                mPlayersInZone += faction.playersInZone;
            }


            // Each faction is compared against every other faction by walking the list cyclically,
            // stopping once the count drops to zero. With A=3, B=1 and C=2, A gets min(3, 3-1,
            // 3-2) = 1, and B and C get 0.
            for (int fi = 0; fi < mFactions.Count; ++fi) {
                var faction = mFactions[fi];
                faction.overheadCount = faction.playersInZone;
                for (int gi = 1; gi < mFactions.Count && faction.overheadCount > 0; ++gi) {
                    var enehance_f = mFactions[(fi + gi) % mFactions.Count];
                    faction.overheadCount = Mathf.Max(0, Mathf.Min(faction.overheadCount, faction.playersInZone - enehance_f.playersInZone));
                }
            }
        }

        void UpdateCapture()
        {
            // Truncates to whole milliseconds, e.g. a tick of 0.0166 s gives 16.
            int deltaMsCount = (int)(TUpdater.deltaTime * intScale);
            // Recomputed each tick; if several factions advance, the last one in the list below
            // the threshold is kept.
            mCapturingFaction = null;
            for (int fi = 0; fi < mFactions.Count; ++fi) {
                var faction = mFactions[fi];
                // The occupant's progress stays frozen at the threshold.
                if (faction == mOccupiedFaction)
                    continue;

                // Abs makes the sign of captureDropSpeed irrelevant; progress never drops below
                // zero.
                if (faction.playersInZone == 0) {
                    int deltaProgress = Mathf.Abs(captureDropSpeed) * deltaMsCount;
                    faction.captureProgress = Mathf.Max(0, faction.captureProgress - deltaProgress);
                }
                else if (faction.overheadCount > 0) {
                    // overheadCount equals mPlayersInZone only when no other faction has anyone in
                    // the zone.
                    var exclEffect = (faction.overheadCount == mPlayersInZone) ? 1 : captureExclFlag;
                    int deltaProgress = faction.overheadCount * exclEffect * captureSpeed * deltaMsCount;
                    faction.captureProgress = Mathf.Min(captureThreashold, faction.captureProgress + deltaProgress);
                    // Reaching the threshold goes through the setter, which captures only on the
                    // master object; elsewhere progress waits at the threshold for sync.
                    if (faction.captureProgress == captureThreashold) {
                        occFaction = faction;
                    }
                    else
                        mCapturingFaction = faction;
                }
            }
        }

        public Faction occFaction
        {
            get { return mOccupiedFaction; }
            private set
            {
                if (null != value && mOccupiedFaction != value && isMasterObject) {
                    Capture(value);

                    if (multiplayer)
                        SyncOccFactionChanged();
               }
            }
        }

        void Capture(Faction faction)
        {
            if (null != faction) {
                mOccupiedFaction = faction;

                UpdateCaptureColor();

                // Rivals restart from zero, and the occupant is pinned at the threshold.
                for (int i = 0; i < mFactions.Count; ++i) {
                    if (mFactions[i] != mOccupiedFaction)
                        mFactions[i].captureProgress = 0;
                    else
                        mFactions[i].captureProgress = captureThreashold;
                }

                rig.Fire(Rig.Event.OnCZCaptured, czSeq, contriPts, mOccupiedFaction.camp);
            }
        }

        void UpdateCaptureColor()
        {
            if (null != mOccupiedFaction) {
                if (mOccupiedFaction.camp == BattlefieldManager.Instance.player.mine.camp)
                    animateFx.TransitTo("blue");
                else
                    animateFx.TransitTo("red");
            }
        }

        /// <summary>
        /// Returns the faction with the most players in the zone, or null when the zone is empty.
        /// Because of the &gt;= comparison, later factions win equal counts, and once tie is set it
        /// stays set. For counts 2, 2 and 3, this returns the third faction with tie true.
        /// </summary>
        internal Faction AdvantageousFaction(out bool tie)
        {
            tie = false;
            Faction adFaction = null;
            if (mPlayersInZone > 0) {
                for (int i = 0; i < mFactions.Count; ++i) {
                    var cur = mFactions[i];
                    if (null == adFaction )
                        adFaction = cur;
                    else if (cur.playersInZone >= adFaction.playersInZone) {
                        tie = tie || cur.playersInZone == adFaction.playersInZone;
                        adFaction = cur;
                    }
                }
            }

            return adFaction;
        }

        #region callbacks

        /// <summary>
        /// Adds every battle player to the faction for their camp, creating the faction on first
        /// sight.
        /// </summary>
        void OnHeroReady(int e, params object[] p)
        {
            var players = battlefield.player.battlePlayers;
            for (int i = 0; i < players.Count; ++i) {
                var player = players[i];

                var faction = GetFaction(player.camp);
                if (null == faction) {
                    faction = new Faction(player.camp, CampColor(player.camp));
                    mFactions.Add(faction);
                }

                faction.players.Add(player);
            }
        }

        void OnDespawned()
        {
            // Pairs with the subscription made in Initialize.
            GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
        }
        #endregion
        #region serialization

        protected override ProtoBuf.IExtensible SerializeData()
        {
            var data = new PB.WidgetConflictZone();
            data.name = czName;
            data.capture_speed = captureSpeed;
            data.capture_excl_flag = captureExclFlag;
            data.capture_drop_speed = captureDropSpeed;
            data.range = range;
            data.contri_pts = contriPts;
            data.seq = czSeq;
            return data;
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            var data = (PB.WidgetConflictZone)d;
            czName = data.name;
            captureSpeed = data.capture_speed;
            captureExclFlag = data.capture_excl_flag;
            captureDropSpeed = data.capture_drop_speed;
            range = data.range;
            contriPts = data.contri_pts;
            czSeq = data.seq;
        }
        #endregion
        #region synchronization

        void SyncOccFactionChanged()
        {
            var m = mSync.Build();
            // -1 marks "no occupant", which GetFaction maps to null unless a faction uses that
            // camp.
            m.current_camp = (null != mOccupiedFaction) ? mOccupiedFaction.camp : -1;
        }

        void Apply(ProtoBuf.IExtensible msg)
        {
            var m = (MSG_CC_SyncConflictZone)msg;
            // A full snapshot copies progress for known camps, skips unknown ones, and sets the
            // occupant without Capture, so it fires no event and changes no color.
            if (m.full) {
                for (int i = 0; i < m.factions.Count; ++i) {
                    var source = m.factions[i];
                    var target = GetFaction(source.camp);
                    if (null != target)
                        target.captureProgress = source.capture_progress;
                }
                mOccupiedFaction = GetFaction(m.current_camp);
            }
            else {
                // An incremental message replays Capture locally, which recolors the zone, resets
                // progress and fires OnCZCaptured; a null faction is ignored.
                var occ = GetFaction(m.current_camp);
                Capture(occ);
            }
        }

        ProtoBuf.IExtensible FullSyncOut()
        {
            var m = new MSG_CC_SyncConflictZone();
            m.full = true;
            m.current_camp = (null != mOccupiedFaction) ? mOccupiedFaction.camp : -1;

            for (int i = 0; i < mFactions.Count; ++i) {
                m.factions.Add(new MSG_CC_SyncConflictZone.Faction { camp = mFactions[i].camp, capture_progress = mFactions[i].captureProgress });
            }

            return m;
        }

        #endregion

    }
}
