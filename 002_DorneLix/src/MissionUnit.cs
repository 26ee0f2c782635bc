/*
 * Wraps one mission table record, looked up by id, and runs the go-to-mission action. GotoMission
 * is a coroutine: it plays each story required by a FINISH_STORY condition and reports each one to
 * the server. Then it either publishes the record's hyperlink or sends a go-to request. It needs a
 * valid record, which IsValid checks.
 */
namespace DorneLix
{
    using UnityEngine;
    using System.Collections;
    using table;
    using proto;
    using DorneLix.Network;

    public class MissionUnit
    {
        MissionRecord tb_;

        public MissionUnit(int id)
        {
            // tb_ stays null for an unknown id; IsValid reports this, and the other members assume
            // tb_ is set.
            tb_ = TableManager.Instance.mission_.GetRecord(id);

            if(tb_ == null)
                return;
        }

        public bool IsValid()
        {
            if(tb_ != null)
                return true;

            return false;
        }

        public MissionRecord TBMission
        {
            get
            {
                return tb_;
            }
        }

        // 任务跳转
        public IEnumerator GotoMission(MissionType type)
        {
            for(int i = 0; i < tb_.objects.Count; i++)
            {
                // Only FINISH_STORY conditions with at least one parameter are handled, and
                // param[0] is the story id.
                if((MissionDefine.ConditionType)tb_.objects[i].type == MissionDefine.ConditionType.FINISH_STORY)
                {
                    if(tb_.objects[i].param.Count < 1)
                        continue;

                    IEnumerator story = ShowStageStory(tb_.objects[i].param[0]);
                    // Steps the story enumerator by hand and yields each of its values again, so
                    // the running coroutine also waits for them.
                    while (story.MoveNext())
                        yield return story.Current;
                    MSG_CS_MissionOper msg = new MSG_CS_MissionOper();
                    msg.oper_type = MissionOperType.MissionOperType_FINISH_GOTO_CONDITION;
                    msg.type = type;
                    msg.id = tb_.id;
                    NetworkManager.Instance.SendMessage(msg, true);
                }
                else
                    continue;
            }

            // A non-empty hyperlink is used instead of the go-to request; otherwise the server is
            // asked to perform the go-to.
            if(tb_.goto_hyperlink != string.Empty)
            {
                HyperlinkSystem.Instance.Publish(tb_.goto_hyperlink);
            }
            else
            {
                MSG_CS_MissionOper msg = new MSG_CS_MissionOper();
                msg.oper_type = MissionOperType.MissionOperType_GOTO_MISSION;
                msg.type = type;
                msg.id = tb_.id;
                NetworkManager.Instance.SendMessage(msg, true);
            }
        }

        IEnumerator ShowStageStory(int story_id)
        {
            // Negative story ids play nothing.
            if (story_id >= 0)
            {
                UI.NewStoryPanel panel = null;
                yield return UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.NewStoryPanel>(
                    new UI.UIManager.OnGetPanelFinish(
                    (UI.Panel p) =>
                    {
                        panel = (UI.NewStoryPanel)p;
                    }),
                    false,
                    false
                    ));
                // Runs only after the panel is obtained, because panel is set only inside the
                // callback.
                yield return UI.UIManager.Instance.StartCoroutine(panel.OpenByCoroutine(story_id));
            }
        }

    }
}
