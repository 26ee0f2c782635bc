/*
 * Pops up an operations menu for a clicked user. Awake wires four buttons by index (view info,
 * private chat, battle, home), hides the battle button, shows home only when the friend_family
 * function is open, and sizes the background to the number of visible buttons. ShowUserOperMenu
 * places the box next to the mouse hit point and remembers the user's guid, name and hero id,
 * which every button handler then acts on. Each handler hides the box before doing its work, and a
 * click on the box itself hides the whole root.
 */
using DorneLix.Analytics.TalkingData;
using UnityEngine;

/// <summary>
/// 右键点击  头像菜单
/// </summary>
namespace DorneLix.UI
{
    public class SocialContactTips : MonoBehaviour
    {
        public GameObject tipsRoot;
        public GameObject tipsBox;
        public UIGrid grid;
        public UISprite bg;

        public UIButton[] tipsButtons = new UIButton[4];
        ulong selected_hero_guid;
        string selected_hero_name = string.Empty;
        int selected_show_hero_id;
        void Awake()
        {
            tipsBox.gameObject.SetActive(false);
            UIEventListener.Get(tipsBox).onClick = go =>
            {
                tipsRoot.gameObject.SetActive(false);
            };

            UIEventListener.Get(tipsButtons[0].gameObject).onClick += OnViewInfoOnClick;
            UIEventListener.Get(tipsButtons[1].gameObject).onClick += OnPrivateChatOnClick;
            UIEventListener.Get(tipsButtons[2].gameObject).onClick += OnBattleOnClick;
            UIEventListener.Get(tipsButtons[3].gameObject).onClick += OnHomeClick;
            tipsButtons[2].gameObject.SetActive(false);
            // This is checked only here, so a function opened after Awake is not reflected in this
            // menu.
            tipsButtons[3].gameObject.SetActive(UserManager.Instance.IsFuncOpen(table.FunctionID.friend_family));

            int tipsNums = 0;
            for (int i = 0; i < tipsButtons.Length; i++)
            {
                if (tipsButtons[i].gameObject.activeSelf)
                {
                    tipsNums++;
                }
            }

            // With cellHeight 60 and three visible buttons, the background is 45 + 180 = 225 high.
            bg.height = 45 + (int)(grid.cellHeight * tipsNums);
            grid.repositionNow = true;
            grid.Reposition();
        }

        public void ShowUserOperMenu(ulong user_guid, string user_name, int show_hero_id)
        {
            Vector3 localPos = new Vector3();
            Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit rayHit;
            // With no hit, localPos stays at zero and the menu opens at the root origin on the
            // unflipped side.
            if (Physics.Raycast(ray, out rayHit))
            {
                localPos = tipsRoot.transform.InverseTransformPoint(rayHit.point);
            }

            tipsRoot.SetActive(true);
            // Points left of x = 30 open the box to the right. Others flip the background and
            // shift the box 294 to the left, so x = 200 puts it at -94.
            if (localPos.x < 30)
            {
                bg.flip = UIBasicSprite.Flip.Nothing;
                bg.transform.localPosition = new Vector3(0, 51, 0);
                tipsBox.transform.localPosition = localPos;

            }
            else
            {
                bg.flip = UIBasicSprite.Flip.Horizontally;
                bg.transform.localPosition = new Vector3(40, 51, 0);
                tipsBox.transform.localPosition = localPos + new Vector3(-294, 0, 0);
            }
            tipsBox.SetActive(true);

            // These are stored for the button handlers, so the handlers act on the user from the
            // most recent call.
            selected_hero_guid = user_guid;
            selected_hero_name = user_name;
            selected_show_hero_id = show_hero_id;
        }

        // 通过guid获取用户信息
        void OnViewInfoOnClick(GameObject go)
        {
            tipsBox.SetActive(false);
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(selected_hero_guid, true);
        }

        // 发起私聊
        void OnPrivateChatOnClick(GameObject go)
        {
            tipsBox.SetActive(false);

            // The lambda reads the selected fields when the panel finishes loading, not at the
            // moment of the click.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TalkPanel>(
                p =>
                {
                    TalkPanel talk_panel = (TalkPanel)p;
                    if (talk_panel != null)
                    {
                        if (ChatManager.Instance.chat_private_informations.ContainsKey(selected_hero_guid))
                        {
                            ChatSlotAdapter adapter = new ChatSlotAdapter();
                            adapter.chatType = proto.ChatType.CT_Private;
                            adapter.chatPrivateInfo = ChatManager.Instance.chat_private_informations[selected_hero_guid];
                            talk_panel.Open(adapter);
                        }
                        else
                        {
                            // A new conversation starts with seq and last_time at 0 and is added
                            // to the dictionary before opening, so the next chat with this guid
                            // reuses it.
                            ChatSlotAdapter adapter = new ChatSlotAdapter();
                            adapter.chatType = proto.ChatType.CT_Private;
                            adapter.chatPrivateInfo = new ChatPrivateInfo 
                            {
                                info = new ChatInfo(selected_hero_guid, selected_hero_name, selected_show_hero_id),
                                seq = 0,
                                last_time = 0
                            };
                            ChatManager.Instance.chat_private_informations.Add(selected_hero_guid, adapter.chatPrivateInfo);
                            talk_panel.Open(adapter);
                        }
                    }
                }));
        }

        // 发起挑战
        void OnBattleOnClick(GameObject go)
        {
            tipsBox.SetActive(false);
        }

        // 进入家园
        void OnHomeClick(GameObject go)
        {
            tipsBox.SetActive(false);
            HomeManager.Instance.Send_MSG_CS_Enter_Home(selected_hero_guid);
        }
    }
}
