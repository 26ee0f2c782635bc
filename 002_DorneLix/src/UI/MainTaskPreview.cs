/*
 * Home-screen preview of the first daily task. RefreshTaskData fills the name and progress from
 * the mission manager and two tables, and hides the widget when there are no tasks. A click on the
 * box opens the daily-task activity panel when that task is complete, and otherwise starts
 * navigation to it. Once progress reaches its target, a highlight effect is enabled after a short
 * delay and stretched to the background width.
 */
using DorneLix;
using DorneLix.Locale;
using proto;
using System.Collections;
using System.Collections.Generic;
using table;
using UnityEngine;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using System;

namespace DorneLix.UI
{
    public class MainTaskPreview : MonoBehaviour
    {
        public GameObject box;
        public UISprite bg;
        public UILabel task_name;
        public UILabel task_num;
        public EffectPoint effectPoint;
        private bool showEffect = false;

        private String hypelink_go = String.Empty;

        void Start()
        {
            UIEventListener.Get(box.gameObject).onClick += GoToTask;
        }

        private void GoToTask(GameObject go)
        {
            if (go != null)
            {
                List<MissionAcceptedInfo> missionInfos = MissionManager.Instance.DailyTaskPreviewList();
                if (missionInfos.Count > 0)
                {
                    ElmeroBiConfig.SendMainPanelClickMotion(10);
                    // Only the first entry of the preview list decides the action, matching what
                    // RefreshTaskData displays.
                    if (missionInfos[0].state == MissionState.COMPLETE)
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((Panel p) =>
                        {
                            ((ActivityNormalPanel)p).Open(ActivityDisplayType.L_DAILY_TASK);
                        }));
                    }
                    else
                    {
                        var mission = new MissionUnit(missionInfos[0].id);
                        MainRoot.Instance.StartCoroutine(mission.GotoMission(MissionType.MISSION_DAILY)); // 每日主页面任务都是每日任务表里的
                    }
                }
            }
        }

        public void RefreshTaskData()
        {
            var task_list = MissionManager.Instance.DailyTaskPreviewList();
            if (task_list.Count == 0)
            {
                this.gameObject.SetActive(false);
                return;
            }
            this.gameObject.SetActive(true);
            int index = 0;
            // A missing table record leaves the labels with their previous text and returns
            // without touching the effect.
            DailyTaskMissionRefreshRecord record = TableManager.Instance.daily_task_mission_refresh_.GetRecord(task_list[index].id);
            if (record == null)
                return;
            task_name.text = StringTable.getValue(record.tips);
            MissionRecord mission_record = TableManager.Instance.mission_.GetRecord(task_list[index].id);
            if (mission_record == null)
                return;
            // Progress compares the first objective of the mission record with the first recorded
            // counter; for example 3 of 5 shows "(3/5)", while 5 or more switches to the finished
            // text.
            var target_value = mission_record.objects[0].value;
            var value = task_list[index].objects[0];
            if (value < target_value)
            {
                task_num.text = "(" + value + "/" + target_value + ")";
                task_num.color = Color.white;
                effectPoint.gameObject.SetActive(false);
                showEffect = false;
            }
            else
            {
                task_num.text = StringTable.getValue("D_MAIN_TASK_FINISH");
                task_num.color = "00e68d".FromHex();
                showEffect = true;
                // The effect is hidden first and re-enabled by the coroutine after 0.1 seconds.
                effectPoint.gameObject.SetActive(false);
                StartCoroutine(GetEffectLength());
            }
        }

        public IEnumerator GetEffectLength()
        {
            if (showEffect)
            {
                yield return new WaitForSeconds(0.1f);
                effectPoint.gameObject.SetActive(true);
                // Scales the effect horizontally by the background width divided by 389, so a
                // background 778 wide gives a scale of 2.
                var scaleX = bg.localSize.x / 389.0f;
                effectPoint.transform.localScale = new Vector3(scaleX, 1f, 1f);
            }
            yield return null;
        }
    }
}
