/*
 * Handles the server's reply to setting a lineup. The challenge and compare panels get their send
 * callback whatever the result, through asynchronous panel fetches. The compare panel also gets
 * DesertLineUpCallBack when the set lineup is the defence lineup. Only on kOk does the handler
 * show the server's callback text, close or refresh the equip select panel, update the hero detail
 * panel and fire LineUpChanged. Any other ret is logged as a warning, and success is returned in
 * every case.
 */
using DorneLix;
using DorneLix.Adam;
using proto;
using DorneLix.UI;

using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_LineUp_Set))]
    public sealed class MSG_SC_LineUp_SetHandler
    {
        public static int Execute(MSG_SC_LineUp_Set message)
        {

            if (UIManager.Instance.IsPanelVisible<LineUpChallengePanel>())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpChallengePanel>((p) =>
                {
                    ((LineUpChallengePanel)p).LineUpSendCallback();

                }, false,false));
            }

            if (UIManager.Instance.IsPanelVisible<LineUpComparePanel>())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpComparePanel>((p) =>
                {
                    ((LineUpComparePanel)p).LineUpSendCallback();

                }, false,false));
            }

            // This check ignores ret, so DesertLineUpCallBack also runs when setting the defence
            // lineup fails.
            int defence = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.LUT_DEFENCE_LINEUP);
            if (message.lineup_index == defence)
            {
                if (UIManager.Instance.IsPanelVisible<LineUpComparePanel>())
                {
                    LineUpComparePanel panel = UIManager.Instance.GetPanel<LineUpComparePanel>();
                    if (panel != null)
                    {
                        panel.DesertLineUpCallBack();
                    }
                }
            }

            if (message.ret == ErrorCode.kOk)
            {
                // A null or empty cb_msg shows no notice.
                if (message.cb_msg != null && message.cb_msg != string.Empty)
                    UIManager.Instance.Notice(message.cb_msg);

                // max is the default when the equip select panel is not visible, and it matches
                // neither branch below.
                ChangeEquipType autochose = ChangeEquipType.max;
                if (UIManager.Instance.IsPanelVisible<NewOnLineHeroEquipSelectPanel>())
                {
                    NewOnLineHeroEquipSelectPanel panel = UIManager.Instance.GetPanel<NewOnLineHeroEquipSelectPanel>();
                    if (panel != null)
                    { 
                        autochose = panel.changeEquipType;
                        // add closes the selection panel, and down keeps it open and refreshes its
                        // list. Any other type leaves the panel untouched.
                        if (autochose == ChangeEquipType.add)
                        {
                            panel.Show = false;
                        }
                        else if(autochose == ChangeEquipType.down)
                        {
                            panel.RefreshList();
                        }
                        
                    }
                }

                if (UIManager.Instance.IsPanelVisible<NewHeroOnLineDetailPanel>())
                {
                    NewHeroOnLineDetailPanel panel = UIManager.Instance.GetPanel<NewHeroOnLineDetailPanel>();
                    if ((panel != null))
                    {
                        panel.RefreshLocalLineUpProxy();
                        panel.RefreshChangeHeroData();
                    }
                }

                GameEvent.Fire(GameEvent.LineUpChanged);
            }

            // Failures get only this warning with the error code name, plus the callbacks above
            // that ignore ret.
            if (message.ret != ErrorCode.kOk)
            {
                Debug.LogWarning(message.ret.ToString());
            }

            return Errors.RE_SUCC;
        }
    }
}
