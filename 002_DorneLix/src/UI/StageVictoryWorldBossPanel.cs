using UnityEngine;
using System;
using System.Collections.Generic;
using divine;
using proto;
using DorneLix.TableMetaInfo;
using table;
using DorneLix;
using DorneLix.Locale;

#if UNITY_IOS || UNITY_ANDROID
using SA.iOS.StoreKit;
#endif

namespace DorneLix.UI
{
    public class StageVictoryWorldBossPanel : Panel
    {
        public UILabel lastRank = null;
        public UILabel currentRank = null;
        public UILabel lbCurrentDamage = null;
        public UILabel lbTotalDamage = null;
        public UILabel lbConsumeTime = null;

        public List<Transform> awardPos = null;
        public List<Transform> extraAwardPOS = null;

        public GameObject objClose = null;

        private MSG_SC_EndBattle mEndBattleMsg = null;

        private GridAwardSquare awardPrefab = null;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            GameObject awardPrefeb = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            awardPrefab = awardPrefeb.GetComponent<GridAwardSquare>();

            UIEventListener.Get(objClose).onClick = g => { LeaveBattle(); };
        }

        public void Open(MSG_SC_EndBattle message)
        {
            mEndBattleMsg = message;
            Show = true;
            UpdateInfo();
        }

        private void UpdateInfo()
        {
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_WORLDBOSS);
            if (null == adapter)
            {
                return;
            }

            ActivityAdapterWorldBoss worldBoss = adapter as ActivityAdapterWorldBoss;

            if (null == worldBoss)
            {
                return;
            }

            List<int> counters = worldBoss.Info.counters;
            lbTotalDamage.text = worldBoss.Info.world_boss_info.total_damage.ToString();
            lbCurrentDamage.text = worldBoss.Info.world_boss_info.damage.ToString();

            int lastRankValue = counters[3];
            lastRank.text = 0 == lastRankValue ? Text.team_no_password : lastRankValue.ToString();
            currentRank.text = counters[4].ToString();
            lbConsumeTime.text = string.Format("{0}:{1}", mEndBattleMsg.finish_time / 60, mEndBattleMsg.finish_time % 60);

            UpdateAward();
            UpdateExtraAward();
        }

        private void LeaveBattle()
        {            
            Show = false;

            SceneConfigRecord record = TableManager.Instance.interact_scene_config.GetRecord((int)InteractSceneType.kBoss);
            if (null == record)
            {
                Debug.Log(GetType().Name + " LeaveBattle():The SceneConfigRecord isn't exist");
                return;
            }

            BattlesceneResRecord battleRecord = TableManager.Instance.battlescene_res_.GetRecord(record.scene_id);
            if (null == battleRecord)
            {
                Debug.Log(GetType().Name + " LeaveBattle(): The BattlesceneResRecord isn't exist");
                return;
            }

            ActivityAdapterWorldBoss adapter = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_WORLDBOSS) as ActivityAdapterWorldBoss;
            if (null == adapter)
            {
                DorneLix.Scene.SceneManager.Instance.Load<DorneLix.Scene.MainScene>(null);
                Debug.LogError(GetType().Name + "LeaveBattle(): back to interact scene failed");
            }
            else
            {
                DorneLix.Interact.InterActSceneManager.Instance.Enter(InteractSceneType.kBoss, new object[] { adapter.openMsg });
            }
        }

        private void UpdateAward()
        {
            StageResultData stageResultData = mEndBattleMsg.stage_result_data;
            List<StageResultAward> awards = stageResultData.awards;
            int awardPosIndex = 0;
            for (int i = 0; i < awards.Count; i++)
            {
                if (awardPosIndex >= 0 && awardPosIndex < awardPos.Count)
                {
                    GridAwardSquare square = UICommon.InstantiatePrefabComponent<GridAwardSquare>(awardPrefab.gameObject, awardPos[awardPosIndex]) as GridAwardSquare;
                    square.gameObject.SetActive(true);
                    square.ShowTips = true;
                    square.BindData(new GridAward.AwardInfo(awards[i].type, awards[i].id, awards[i].num));
                    ++awardPosIndex;
                }
            }
        }

        private void UpdateExtraAward()
        {
            List<int> awards = TableManager.Instance.global_.GetRecord("G_WORLD_BOSS_LAST_KILL_AWARD").r_int;
            int awardPosIndex = 0;
            for (int i = 0; i < awards.Count; i++)
            {
                if (awardPosIndex >= 0 && awardPosIndex < extraAwardPOS.Count)
                {
                    GridAwardSquare square = UICommon.InstantiatePrefabComponent<GridAwardSquare>(awardPrefab.gameObject, extraAwardPOS[awardPosIndex]) as GridAwardSquare;
                    square.gameObject.SetActive(true);
                    square.ShowTips = true;
                    square.BindData(new GridAward.AwardInfo((int)AwardType.kItem, awards[i], 1));
                    ++awardPosIndex;
                }
            }
        }

    }
}
