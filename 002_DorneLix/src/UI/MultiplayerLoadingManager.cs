using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;

namespace DorneLix.UI
{
    /// <summary>
    /// The frames of a multiplayer battle's loading view: one per battle player, each with the
    /// player's name and how far that player's loading has come.
    /// </summary>
    public class MultiplayerLoadingManager : MonoBehaviour
    {
        /// <summary>
        /// One player's frame.
        /// </summary>
        public class Teammate
        {
            public ulong guid;
            public string step;
            public FakePercent percent;

            public void SetPercent(float value, string step)
            {
                this.step = step;
                percent.SetValue(value);
            }

            public void UpdatePercent(float inc, float to, string step)
            {
                this.step = step;
                percent.UpdateValue(inc, to);
            }
        }

        /// <summary>
        /// The frame cloned for each player; its first label shows the player's name.
        /// </summary>
        public FakePercent framePrefab;
        public UIGrid grid;

        private List<Teammate> mTeammates = new List<Teammate>();

        public void Init()
        {
            Clear();
            List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;
            for (int i = 0; i < players.Count; i++)
            {
                GameObject go = NGUITools.AddChild(grid.gameObject, framePrefab.gameObject);
                go.SetActive(true);
                Teammate teammate = new Teammate();
                teammate.guid = players[i].guid;
                teammate.percent = go.GetComponent<FakePercent>();
                teammate.percent.SetValue(0f);
                UILabel name = go.GetComponentInChildren<UILabel>();
                if (name != null && name != teammate.percent.lb_percent)
                {
                    name.text = players[i].playerName;
                }
                mTeammates.Add(teammate);
            }
            grid.Reposition();
        }

        public void Clear()
        {
            for (int i = 0; i < mTeammates.Count; i++)
            {
                if (mTeammates[i].percent != null)
                {
                    Destroy(mTeammates[i].percent.gameObject);
                }
            }
            mTeammates.Clear();
        }

        /// <summary>
        /// The frame of the player with this guid; null when no frame shows that player.
        /// </summary>
        public Teammate GetTeammate(ulong guid)
        {
            for (int i = 0; i < mTeammates.Count; i++)
            {
                if (mTeammates[i].guid == guid)
                {
                    return mTeammates[i];
                }
            }
            return null;
        }

        /// <summary> Called every frame by the loading view. </summary>
        public void CUpdate()
        {
            for (int i = 0; i < mTeammates.Count; i++)
            {
                mTeammates[i].percent.CUpdate();
            }
        }
    }
}
