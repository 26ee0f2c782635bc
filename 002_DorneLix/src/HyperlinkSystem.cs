/*
 * Routes link strings of the form "type:data" to handlers that open game panels, send server
 * requests or move the main-scene camera. Publish parses the leading number and passes the text
 * after the first colon to one nested handler class, most of which split it on commas into typed
 * fields. Unknown link types go back to the server as a dialogue-recycle message carrying the
 * whole string. GuideOp runs guide steps from similar comma-separated strings as coroutines. A
 * jump that needs the main scene while another scene is loaded stores its target in the
 * singleton's JumpId, paramList and finishHandler, loads MainScene, and replays the jump from the
 * load-finished callback. Panels are requested through UIManager's AsyncGetPanel coroutines, so
 * panel setup happens in callbacks that run once the panel is ready.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using proto;
using System.Text;
using System;
using DorneLix;
using table;
using DorneLix.Util;
using DorneLix.UI;
using DorneLix.Scene;
using DorneLix.Table;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.Interact;
using DorneLix.Adam;
using Guid = DorneLix.Util.Guid;

/// <summary>
/// Singleton dispatcher for hyperlink jumps; its instance fields hold the pending target of a jump
/// that has to wait for MainScene to load.
/// </summary>
public class HyperlinkSystem
{
    /// <summary>
    /// Created eagerly when the class is first used. The nested jump classes read and write the
    /// shared jump state through Instance, so there is a single set of JumpId, paramList and
    /// finishHandler for the program.
    /// </summary>
    private static HyperlinkSystem s_instance = new HyperlinkSystem();
    public static HyperlinkSystem Instance
    {
        get
        {
            return s_instance;
        }
    }

    /// <summary>
    /// Target of a jump deferred across a MainScene load. DoJumpFunctionTable stores a FunctionID
    /// here and DelayFuncJump reads it back; the default path of JumpFunctionByCoroutine stores a
    /// guide TypeDefine value and JumpUIBackToMain reads it. The value current when the load
    /// finishes decides where the jump lands, so a second deferred jump started before then
    /// replaces the first target.
    /// </summary>
    public int JumpId;
    /// <summary>
    /// Read by the MATERIAL_SYNTHESIS case of FuncJump.DoJump inside the panel callback, so it has
    /// to hold the wanted item id by the time SyntheticMaterialPanel has loaded, not just when the
    /// jump starts.
    /// </summary>
    public static int itemId;
    /// <summary>
    /// Guide completion callback kept across a MainScene load; JumpUIBackToMain invokes it after
    /// JumpToUI finishes. The deferred branch of JumpFunctionByCoroutine sets it.
    /// </summary>
    public HyperlinkSystem.GuideOp.JumpFinished finishHandler;
    /// <summary>
    /// Integer parameters of the deferred guide jump, handed to JumpToUI once MainScene has loaded.
    /// The list built by JumpFunctionByCoroutine is stored by reference.
    /// </summary>
    public List<int> paramList;

    /// <summary>
    /// Splits on every colon but uses only the first two parts, so for "3:a:b" the handler receives
    /// "a" and "b" is dropped. A non-numeric type such as "x:1" returns without doing anything,
    /// while a numeric type that matches no case reaches the default branch. With no colon at all
    /// str_data stays null, which every handler except StoryJump turns into an immediate return.
    /// </summary>
    public void Publish(string url)
    {
        string[] url_array = url.Split(new char[] { ':' });

        if (url_array.Length <= 0)
            return;

        int link_type;
        if (!int.TryParse(url_array[0], out link_type))
            return;

        string str_data = null;
        if (url_array.Length >= 2)
            str_data = url_array[1];

        // The parsed integer is cast straight to HyperLinkKey; a number outside the named keys is
        // not rejected here but falls to the default branch.
        switch ((HyperLinkKey)link_type)
        {
            case HyperLinkKey.FUCTION_LINK:
                FuncJump.JumpFunction(str_data);
                break;
            case HyperLinkKey.GOOD_LINK:
                GoodsJump.JumpGoods(str_data);
                break;
            case HyperLinkKey.USER_LINK:
                UserJump.DoJumpUser(str_data);
                break;
            case HyperLinkKey.TEAM_LINK:
                TeamJump.JumpTeam(str_data);
                break;
            case HyperLinkKey.STORY_LINK:
                StoryJump.DoJumpStory(str_data);
                break;
            case HyperLinkKey.GUILD_LINK:
                GuildJump.DoJump(str_data);
                break;
            case HyperLinkKey.TBAY_LINK:
                TBayJump.DoTBayJump(str_data);
                break;
            case HyperLinkKey.RED_PACKAGE_LINK:
                RedPackageJump.DoRedPackageJump(str_data);
                break;
            case HyperLinkKey.PRAISE_LINK:
                PraiseJump.DoJumpPraise(str_data);
                break;
            case HyperLinkKey.FRIEND_APPLY_LINK:
                FriendApplyJump.DoFriendApplyJump(str_data);
                break;
            default:
                {
                    // Unrecognised links are handed back to the server: the whole original url,
                    // type prefix included, goes out as str_param with button key 0, and no local
                    // panel is opened.
                    MSG_CS_SystemDialogueRecycle msg = new MSG_CS_SystemDialogueRecycle();
                    msg.btn_data = new SystemDialogButtonData();
                    msg.btn_data.key = 0;
                    msg.btn_data.str_param = url;

                    NetworkManager.Instance.SendMessage(msg);
                }
                break;
        }


    }

    /// <summary>
    /// Reads the pending target from StageManager's mMaterialHyperJumpData. A heroId of -1 means no
    /// hero target, and then a non-null equipItem is tried; with neither set nothing happens. In
    /// both jump cases MainScene is loaded before the panel opens.
    /// </summary>
    public void JumpToPanelAfterShowMaterial()
    {
        int hero_id = StageManager.Instance.mMaterialHyperJumpData.heroId;
        if (hero_id != -1)
        {
            JumpToMain(new LoadParams.CallbackD(JumpToAppointedHeroTalent), hero_id);
        }
        else if (StageManager.Instance.mMaterialHyperJumpData.equipItem != null)
        {
            JumpToMain(new LoadParams.CallbackD(JumpToAppointedEquipDetail), StageManager.Instance.mMaterialHyperJumpData.equipItem);
        }
    }

    /// <summary>
    /// Wraps param in a one-element object array that LoadParams passes to t after MainScene has
    /// finished loading, which is why the callbacks below read param[0]. The boxed value must match
    /// the cast the callback performs: an int for the hero talent jump and an EquipItemAdapter for
    /// the equip detail jump.
    /// </summary>
    public void JumpToMain(LoadParams.CallbackD t, object param)
    {
        LoadParams lp = LoadParams.Create<MainScene>();
        lp.onFinished.Add(new LoadParams.Callback(t, new object[] { param }));
        SceneManager.Instance.Load(lp);
    }

    /// <summary>
    /// Looks up the user's hero before the panel loads and opens NewHeroStrengthenPanel for it with
    /// the argument 1. The unboxing cast needs param[0] to be a boxed int, which
    /// JumpToPanelAfterShowMaterial supplies from heroId. Yielding the started coroutine keeps the
    /// scene-load callback running until the panel request completes.
    /// </summary>
    private IEnumerator JumpToAppointedHeroTalent(object[] param)
    {
        Coroutine coroutine = null;
        int hero_id = (int)param[0];
        UserHero user_hero = HeroManager.Instance.GetUserHeroByID(hero_id);
        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>((p) =>
        {
            (p as NewHeroStrengthenPanel).Open(user_hero, 1);
        }));
        yield return coroutine;
    }

    /// <summary>
    /// Same shape as the hero jump, but opens NewEquipDetailPanel for the equip item in its REFINE
    /// function mode, with false as the second argument.
    /// </summary>
    private IEnumerator JumpToAppointedEquipDetail(object[] param)
    {
        Coroutine coroutine = null;
        EquipItemAdapter equip_item = (EquipItemAdapter)param[0];
        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewEquipDetailPanel>((p) =>
        {
            NewEquipDetailPanel detail = p as NewEquipDetailPanel;
            detail.Open(equip_item, false, NewEquipDetailPanel.EquipFuncType.REFINE);
        }));
        yield return coroutine;
    }

    /// <summary>
    /// Builds and follows invitation links for a treasure bay box.
    /// </summary>
    public class TBayJump
    {
        /// <summary>
        /// Fills Text.bay_invite_str with the current user's name, the box guid, the bay level id
        /// and the bay's localised name. When the level table has no record for tbay_id, the name
        /// argument is the empty string and the other three are still filled in.
        /// </summary>
        public static string FormatTBayUrl(ulong box_guid, int tbay_id)
        {
            string cur_user_name = UserManager.Instance.DynamicInfo.name;

            string bay_name = string.Empty;
            TreasureBayLevelRecord t_record = TableManager.Instance.treasure_bay_level_.GetRecord(tbay_id);
            if (null != t_record)
                bay_name = StringTable.getValue(t_record.name);

            return string.Format(Text.bay_invite_str, cur_user_name, box_guid, tbay_id, bay_name);
        }

        /// <summary>
        /// Expects exactly three comma-separated fields: inviter name, box guid and bay level id,
        /// e.g. "name,123,5". Any other count, including a name that itself contains a comma, makes
        /// the link do nothing.
        /// </summary>
        public static void DoTBayJump(string str_data)
        {
            if (str_data == null)
                return;

            string[] s_array = str_data.Split(new char[] { ',' });

            if (s_array.Length != 3)
                return;

            // A link posted under the current user's own name is refused with a notice before the
            // guid or id is parsed.
            if (s_array[0].Equals(UserManager.Instance.DynamicInfo.name))
            {
                UIManager.Instance.Notice(StringTable.getValue("D_BAY_TIPS02"));
                return;
            }

            // 尝试进入抢宝界面
            ulong box_guid = Guid.Parse(s_array[1]);
            int tbay_id = -1;
            // The guid is parsed before the id is checked; a non-numeric id still ends the jump
            // without opening the panel.
            if (!int.TryParse(s_array[2], out tbay_id))
                return;

            // The inviter name from the link, not the current user's name, is passed to
            // BayInviteDetailPanel together with the parsed guid and id.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayInviteDetailPanel>((p) =>
            {
                (p as BayInviteDetailPanel).Open(box_guid, s_array[0], tbay_id);
            }));
        }

    }

    /// <summary>
    /// Guide-step actions addressed by TypeDefine numbers, run as coroutines so a step can wait for
    /// panels to load.
    /// </summary>
    public class GuideOp
    {
        /// <summary>
        /// Values are not contiguous. Strings given to JumpFunctionByCoroutine carry these numbers,
        /// so existing values must keep their numbers.
        /// </summary>
        public enum TypeDefine
        {
            G_MAIN_SCENE_LEFT = 1,          // 主镜头跳转 --> 崔先跃跃的界面
            G_MAIN_SCENE_RIGHT = 2,         // 主镜头跳转 --> 宁王殿下的界面            
            G_GO_TO_STEP = 3,               // 立刻跳到第几步
            G_FOURTH_HERO_ON_LINE_UP = 4,   // 第四英雄放进阵容
            G_EXPLORE_NORMAL = 5,           // 转到野外冒险界面
            G_MAP_AND_DETAIL = 6,           // 转到指定冒险地图和指定章的详细界面
            G_JUDGE_WEAPON_IN_FIRST_HERO = 7,   // 判定第一英雄的武器
            G_PLAY_DRAG_ANIM = 8,           // 播放拖拽动画
            G_PLAY_3V3_DEMO = 9,            // 播放3V3演示引导
            G_DIJING_STORE = 10,            // 进入地精商店1显示
            G_SINGLE_PVE = 11,              // 进入单人讨伐
            G_GOTO_PVP_PANEL = 12,          // 进入单人竞技场(3V3)
            G_CLOSE_3V3_MVP = 13,           // 关闭我的英雄达成MVP
            G_OPEN_PRECIOUS_BOX_PANEL = 14, // 进入珍品宝箱界面
            G_HOME_PANEL_MOVE = 15,         // 图鉴界面滑动
            G_HOME_PANEL_ENTER = 16,        // 进入主界面
            G_HERO_TALENT = 19,             // 英雄刻印界面
            G_MAP_AND_LINEUP = 20,          // 转到指定冒险地图的出战小队界面
            G_SKILL_ADVANCE = 21,           // 英雄技能对应进阶界面
            G_LINE_UP_PANEL = 22,           // 转到出战阵容界面
            G_DAILY_MISSION = 23,           // 日常任务界面
            G_USER_BAG = 24,                // 主角背包界面
            G_PLAY_PRESTIGE_MISSION_TYPE = 26, // 三国或者西游任务播放
            G_PLAY_PRESTIGE_MISSION_STATE = 27, // 任务完成的步骤 2号引导发出
            G_PLAY_GET_SEC_SKILL = 30, // 任务完成的步骤 2号引导发出
            G_CALL_HERO_FUNC = 32,
            G_CLOSE_CALL_HERO_PANEL = 33,
            G_MAIN_SCENE_MIDDLE = 34, // 主镜头跳转 --> 主界面             
        }

        /// <summary>
        /// Callback run when a guide jump has finished, either at the end of
        /// JumpFunctionByCoroutine or, for a deferred jump, from JumpUIBackToMain after MainScene
        /// has loaded.
        /// </summary>
        public delegate void JumpFinished();

        /// <summary>
        /// Input is comma-separated: a first field whose last colon-separated part is the type,
        /// followed by integer parameters. For "1:5,2,3" the type is 5 (G_EXPLORE_NORMAL) and
        /// param_list is [2, 3]. Type 5 has no case in the switch below, so it takes the default
        /// path to JumpToUI, which opens the explore map with 2.
        /// </summary>
        public static IEnumerator JumpFunctionByCoroutine(string str_data, JumpFinished del = null)
        {
            GuideColliderPanel guide_collider = null;
            // The input-blocking collider panel is raised only in the main scene. Elsewhere
            // guide_collider stays null, so none of the later Show = false lines run and
            // JumpUIBackToMain closes the panel by type instead.
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                // 打开一个禁止操作界面
                guide_collider = UIManager.Instance.GetPanel<GuideColliderPanel>();
                // An existing collider panel is reused; otherwise the coroutine waits for it to
                // load and takes the reference from the callback before showing it.
                if (guide_collider == null)
                {
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideColliderPanel>((p) =>
                    {
                        guide_collider = (GuideColliderPanel)p;
                    }));
                }


                if (guide_collider != null)
                {
                    guide_collider.Show = true;
                }
            }

            // A null string hides the collider that was just raised, so a guide step without data
            // leaves the screen usable; del is not called.
            if (str_data == null)
            {
                if (guide_collider != null)
                    guide_collider.Show = false;
                yield break;
            }

            string[] s_array = str_data.Split(new char[] { ',' });

            if (s_array.Length <= 0)
                yield break;

            List<int> param_list = new List<int>();
            // Parameters are parsed from the second field on, and parsing stops at the first
            // non-integer: "5,2,x,4" gives [2], not [2, 4]. Cases that index param_list[0] need at
            // least one leading numeric parameter, otherwise the list indexer throws.
            for (int i = 1; i < s_array.Length; ++i)
            {
                int param;
                if (!int.TryParse(s_array[i], out param))
                    break;

                param_list.Add(param);
            }

            // Only the text after the last colon counts, so "5" and "1:5" both select type 5. If
            // it is not an integer, the collider is hidden and the step ends without calling del.
            string[] func_array = s_array[0].Split(new char[] { ':' });
            int fun_type;
            if (!int.TryParse(func_array[func_array.Length - 1], out fun_type))
            {
                if (guide_collider != null)
                    guide_collider.Show = false;
                yield break;
            }

            // Cases that yield on the panel coroutine finish opening before del runs. Cases that
            // only start a coroutine without yielding, such as the precious box and daily mission
            // panels, may still be loading when del is called below.
            switch ((TypeDefine)fun_type)
            {
                case TypeDefine.G_PLAY_3V3_DEMO:
                    Init3v3Guide.Play();
                    break;
                case TypeDefine.G_CLOSE_3V3_MVP: {
                        // MvpCloseClick is invoked only while the PVP statistics panel is on
                        // screen; otherwise this step has no effect.
                        if (UIManager.Instance.IsPanelVisible<PvpStatisticsPanel>()) {
                            UIManager.Instance.GetPanel<PvpStatisticsPanel>().MvpCloseClick(null);
                        }
                    }
                    break;
                // Goes through the function-table jump, so the unlock check and the main-scene
                // loading of DoJumpFunctionTable apply to CHAOHUASHIJI_PVP here too.
                case TypeDefine.G_GOTO_PVP_PANEL: {
                        //开启竞技场
                        HyperlinkSystem.FuncJump.DoJumpFunctionTable(table.FunctionID.CHAOHUASHIJI_PVP);
                    }
                    break;
                case TypeDefine.G_OPEN_PRECIOUS_BOX_PANEL: {
                        //开启珍品宝箱界面
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PreciousBoxPanel>((p) =>
                        {
                            (p as PreciousBoxPanel).Open();
                        }));
                    }
                    break;
                // Resets the home view to its start position and then scrolls to the building
                // whose index is param_list[0]; that index has to be valid for buildingItems.
                case TypeDefine.G_HOME_PANEL_MOVE: { 
                        if (UIManager.Instance.IsPanelVisible<HomePanel>()) {
                            HomePanel panel = UIManager.Instance.GetPanel<HomePanel>();
                            if (null != panel) {
                                panel.MoveToStartPos();
                                panel.MoveToPosition(panel.buildingItems[param_list[0]].transform.position);
                            }
                        }
                    }
                    break;
                // Closes popup and level-up panels except HomePanel, hides the explore map if it
                // is showing, then enters the player's own home.
                case TypeDefine.G_HOME_PANEL_ENTER: {
                        List<Type> types = new List<Type>();
                        types.Add(typeof(HomePanel));
                        UIManager.Instance.ClosePopAndLevelupPanelsExcept(types);
                        // 如果正在冒险界面上，让冒险界面关闭
                        if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
                        {
                            UIManager.Instance.GetPanel<ExploreMapPanel>().Show = false;
                        }
                        HomeManager.Instance.EnterMyHome();
                    }
                    break;
                case TypeDefine.G_JUDGE_WEAPON_IN_FIRST_HERO: {
                    }
                    break;
                case TypeDefine.G_CLOSE_CALL_HERO_PANEL:
                    {
                        UIManager.Instance.ClosePanel<CallSuccessPanel>();
                        UIManager.Instance.ClosePanel<CallHeroPanel>();
                        UIManager.Instance.ClosePanel<ActivityNormalPanel>();
                    }
                    break;
                case TypeDefine.G_FOURTH_HERO_ON_LINE_UP: {
                    }
                    break;
                
                case    TypeDefine.G_CALL_HERO_FUNC:
                    {
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>((p) =>
                        {
                            (p as DrawCallPanel).Open();
                        }));
                    }
                    break;
                // Opens the normal explore map and waits for it, then opens NewHeroDetailPanel for
                // the main hero, so the detail panel is requested only after the map panel.
                case TypeDefine.G_SKILL_ADVANCE: {
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                            {
                                (p as ExploreMapPanel).Open(ExploreMapType.NORMAL);
                            }));

                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((p) =>
                            {
                                (p as NewHeroDetailPanel).Open(UserManager.Instance.GetMainHeroID());
                            }));
                    }
                    break;
                case TypeDefine.G_HERO_TALENT: {
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                        {
                            (p as ExploreMapPanel).Open(ExploreMapType.NORMAL);
                        }));
                    }
                    break;
                // Sets the guide step directly from the first parameter: "3,40" gives type 3 and
                // param_list [40], making StepID 40.
                case TypeDefine.G_GO_TO_STEP: {
                        GuideManager.Instance.StepID = param_list[0];
                    }
                    break;
                    
                // Four guide types share one animation panel; the type itself is passed to
                // GuideAnimePanel.Open.
                case TypeDefine.G_PLAY_DRAG_ANIM:
                case TypeDefine.G_PLAY_PRESTIGE_MISSION_TYPE:
                case TypeDefine.G_PLAY_PRESTIGE_MISSION_STATE:
                case TypeDefine.G_PLAY_GET_SEC_SKILL:
                    {
                        //播放拖拽引导动画
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>((panel) =>
                            {
                                (panel as GuideAnimePanel).Open((TypeDefine)fun_type);
                            }));
                    }
                    break;
                case TypeDefine.G_DAILY_MISSION:
                    {
                        //打开日常任务界面
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((panel) =>
                        {
                            (panel as ActivityNormalPanel).Open(12); //日常任务
                        }));
                    }
                    break;
                // Types without their own case are screen jumps handled by JumpToUI. In the main
                // scene the coroutine waits for it. In any other scene the target, parameters and
                // del are parked on the singleton, MainScene is loaded, and the coroutine ends
                // right away.
                default:
                    // 如果是正常状态
                    if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                    {
                        yield return UIManager.Instance.StartCoroutine(JumpToUI(fun_type, param_list));
                    }
                    else // 如果不是正常状态
                    {
                        HyperlinkSystem.Instance.JumpId = fun_type;
                        HyperlinkSystem.Instance.finishHandler = del;
                        HyperlinkSystem.Instance.paramList = param_list;
                        LoadParams lp = LoadParams.Create<MainScene>();
                        lp.onFinished.Add(new LoadParams.Callback(JumpUIBackToMain));
                        SceneManager.Instance.Load(lp);
                        // Ending here skips the del call below; JumpUIBackToMain invokes the
                        // stored finishHandler instead, so del runs once on this path.
                        yield break;
                    }
                    break;
            }

            // Runs for every type that reaches this point, including types whose case opens
            // nothing.
            if (del != null)
                del();

            // 如果打开了一个禁止操作界面，需要关闭
            if (guide_collider != null)
            {
                guide_collider.Show = false;
            }
        }
        /// <summary>
        /// Load-finished callback for deferred guide jumps; the target comes from the singleton
        /// fields set before the load. After the screen jump and finishHandler, the collider panel
        /// is closed by type, because in a scene other than the main one JumpFunctionByCoroutine
        /// held no reference to it.
        /// </summary>
        public static IEnumerator JumpUIBackToMain(object[] p)
        {
            yield return UIManager.Instance.StartCoroutine(JumpToUI(HyperlinkSystem.Instance.JumpId, HyperlinkSystem.Instance.paramList));
            if (HyperlinkSystem.Instance.finishHandler != null)
            {
                HyperlinkSystem.Instance.finishHandler();
            }
            UIManager.Instance.ClosePanel<GuideColliderPanel>();
        }
        /// <summary>
        /// Performs the screen-level jumps for guide types; a type with no case here does nothing.
        /// Several cases first close popup and level-up panels before opening their screen.
        /// </summary>
        private static IEnumerator JumpToUI(int fun_type, List<int> param_list)
        {
            switch ((TypeDefine)fun_type)
            {
                // Left, right and middle camera jumps share one body: popups are closed and the
                // explore map is hidden, then the camera moves to Left for type 1, Mid for type 34
                // and Right for type 2.
                case TypeDefine.G_MAIN_SCENE_LEFT:
                case TypeDefine.G_MAIN_SCENE_RIGHT:
						case TypeDefine.G_MAIN_SCENE_MIDDLE:
                    {
                        UIManager.Instance.ClosePopAndLevelupPanels();
                        if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
                        {
                            UIManager.Instance.GetPanel<ExploreMapPanel>().Show = false;
                        }
                        MainSceneCameraController.CamPos campos;
                        if (fun_type == (int)TypeDefine.G_MAIN_SCENE_LEFT)
                        {
                            campos = MainSceneCameraController.CamPos.Left;
                        }
												else if (fun_type == (int)TypeDefine.G_MAIN_SCENE_MIDDLE)
												{
													campos = MainSceneCameraController.CamPos.Mid;
												}
                        else
                        {
                            campos = MainSceneCameraController.CamPos.Right;
                        }
                        MainSceneCameraController.Instance.MoveTo(campos);
                    }
                    break;
                case TypeDefine.G_USER_BAG:
                    {
                        UIManager.Instance.ClosePopAndLevelupPanels();
                        //打开背包界面
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserBagPanel>((p) =>
                        {
                            (p as UserBagPanel).Open();
                        }));
                    }
                    break;
                // The first parameter, or 0 when none was given, is passed as the second argument
                // to ExploreMapPanel.Open.
                case TypeDefine.G_EXPLORE_NORMAL: {
                        UIManager.Instance.ClosePopAndLevelupPanels();
                        //打开冒险界面
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                            {
                                (p as ExploreMapPanel).Open(ExploreMapType.NORMAL, param_list.Count > 0 ? param_list[0] : 0);
                            }));
                    }
                    break;
                case TypeDefine.G_LINE_UP_PANEL: {
                    }
                    break;
                case TypeDefine.G_MAP_AND_LINEUP: {
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                            {
                                (p as ExploreMapPanel).Open(ExploreMapType.NORMAL);
                            }));
                    }
                    break;
                // Needs exactly three parameters: the map type and two further values passed
                // through to Open. For example, "6,1,2,3" opens map type 1 with 2 and 3. With any
                // other count the panel is still loaded, but Open is not called.
                case TypeDefine.G_MAP_AND_DETAIL: {
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                            {
                                ExploreMapPanel map_panel = p as ExploreMapPanel;

                                if (map_panel != null && param_list.Count == 3)
                                {
                                    Debug.Log("open explore map[G_MAP_AND_DETAIL]");
                                    map_panel.Open((ExploreMapType)param_list[0], param_list[1], param_list[2]);
                                }
                            }));
                    }
                    break;
                case TypeDefine.G_DIJING_STORE: {
                        UIManager.Instance.ClosePopAndLevelupPanels();
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>((p) =>
                        {
                            (p as GoblinMerchantPanel).Open();
                        }));
                    }
                    break;
                case TypeDefine.G_SINGLE_PVE: {
                        UIManager.Instance.ClosePopAndLevelupPanels();
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>((p) =>
                            {
                                (p as SinglePvePanel).Open(PveActivityPanelType.Team);
                            }));
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Carries the optional parameter of a function-table jump across a MainScene load.
    /// JumpFunction has the LoadParams callback signature; the FunctionID is read from the
    /// singleton's JumpId when the load finishes, while param comes from this instance.
    /// </summary>
    public class DelayFuncJump
    {
        public object param;
        public IEnumerator JumpFunction(object[] p)
        {
            // DoJump returns null when the function is locked or the case opens no panel, and
            // yielding null then just waits one frame. The following yield delays the end of the
            // load callback by one more frame.
            var coroutine = FuncJump.DoJump((FunctionID)HyperlinkSystem.Instance.JumpId, param);
            yield return coroutine;

            yield return null;
        }
    }

    /// <summary>
    /// Jumps to game functions, activities and explore stages, and formats the link strings that
    /// lead to them.
    /// </summary>
    public class FuncJump
    {
        private enum TypeDefine
        {
            FUNCTION_TABLE = 1,             // 带有功能类型的跳转，一般机制:
                                            //跳转到某个功能。比如跳转到的是主界面的所有功能，或者是某个功能界面如鸿蒙宝箱界面；  格式：1 : 1 , function type[string]
            ACTIVITY = 2,                   // 活动跳转，其具体跳转通过活动构建的效果 格式：1 : 2 , activity id
            EXPLORE_STAGE = 3,              // 冒险地图的章、关卡跳转 格式：1 : 3 , map type , section index[数组从0 开始] , stage index[从0 开始]

            STAGE = 4,
        }

        /// <summary>
        /// Produces "1:1,{id}"; for FunctionID value 7 that is "1:1,7". JumpFunction parses the
        /// text after the colon: type 1 is FUNCTION_TABLE and 7 becomes the function id.
        /// </summary>
        public static string FormatFunctionTableUrl(FunctionID id)
        {
            return string.Format("1:1,{0}", (int)id);
        }

        /// <summary>
        /// Appends each int of a List&lt;int&gt; after "1:1", so [7, 2] gives "1:1,7,2", which
        /// JumpFunction turns into function 7 with parameter 2. A null argument, or an object that
        /// is not a List&lt;int&gt;, yields just "1:1", which JumpFunction ignores because it needs
        /// at least one id.
        /// </summary>
        public static string FormatFunctionTableUrl(object p = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("1:1");

            List<int> list = p as List<int>;
            for (int i = 0; list != null && i < list.Count; ++i)
            {
                sb.Append(",");
                sb.Append(list[i]);
            }

            return sb.ToString();
        }

        public static string FormatActivityUrl(int id)
        {
            return string.Format("1:2,{0}", id);
        }

        /// <summary>
        /// The map type is written as its integer, followed by the section and stage indexes. A
        /// negative stage index is written as "-1", which JumpFunction cannot parse as ulong;
        /// parsing stops there, two parameters remain, and the map opens instead of a stage.
        /// </summary>
        public static string FormatExploreStageUrl(ExploreMapType mtype, int section_index, int stage_index)
        {
            return string.Format("1:3,{0},{1},{2}", (int)mtype, section_index, stage_index);
        }

        /// <summary>
        /// Parameters are parsed as ulong, and parsing stops at the first field that is not one, so
        /// a negative value ends the list there. For "1,7,2" fun_type is 1 and param_list is [7,
        /// 2].
        /// </summary>
        public static void JumpFunction(string str_data)
        {
            if (str_data == null)
                return;

            string[] s_array = str_data.Split(new char[] { ',' });

            if (s_array.Length <= 0)
                return;

            int fun_type;
            if (!int.TryParse(s_array[0], out fun_type))
                return;

            List<ulong> param_list = new List<ulong>();
            for (int i = 1; i < s_array.Length; ++i)
            {
                ulong param;
                if (!ulong.TryParse(s_array[i], out param))
                    break;

                param_list.Add(param);
            }

            switch ((TypeDefine)fun_type)
            {
                // One parameter jumps to that function. Two or more pass the second as the
                // function's parameter, boxed as a ulong, and ignore the rest. The boxed ulong
                // matters in DoJump, where HOME_ENTER and HOME_GET_USE_RESOURCE unbox it as
                // UInt64.
                case TypeDefine.FUNCTION_TABLE: {
                        if (param_list.Count >= 1) {
                            if (param_list.Count == 1) {
                                FuncJump.DoJumpFunctionTable((FunctionID)(int)param_list[0]);
                            }
                            else {
                                FuncJump.DoJumpFunctionTable((FunctionID)(int)param_list[0], param_list[1]);
                            }
                        }
                    }
                    break;
                // Opens an activity by id after checking the player's level against the activity's
                // open_min_level; a level that is too low shows a notice with the required level.
                // An id with no activity adapter does nothing.
                case TypeDefine.ACTIVITY: {
                        if (param_list.Count < 1)
                            break;

                        int id = (int)param_list[0];

                        // 这儿得检测下UI开启等级
                        ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)id);
                        if (null != adapter) {
                            if (UserManager.Instance.DynamicInfo.level < adapter.Record.open_min_level) {
                                UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_SOLOTIPS03"), adapter.Record.open_min_level));
                                return;
                            }
                            adapter.GotoPanel();
                        }
                    }
                    break;
                // The format is map type, section index and an optional stage index. With two
                // values, as in "3,1,2", the map opens at section 2 once CheckMapOpen agrees. With
                // three, as in "3,1,2,4", the detail panel for stage 4 of section 2 opens once
                // CheckStageOpen agrees.
                case TypeDefine.EXPLORE_STAGE: {
                        if (param_list.Count < 2)
                            break;

                        if (param_list.Count == 2 || param_list[2] < 0) {
                            if (!ExploreManager.Instance.CheckMapOpen((ExploreMapType)param_list[0], (int)param_list[1])) {
                                return;
                            }
                            UIManager.Instance.ClosePopAndLevelupPanels();
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                            {
                                Debug.Log("open explore map[EXPLORE_STAGE]");
                                (p as ExploreMapPanel).Open((ExploreMapType)param_list[0], (int)param_list[1], -1);
                            }));
                        } else {

                            // Stage jumps into the HISTORY map also need the HISTORY_DUP function
                            // to be open.
                            if (!ExploreManager.Instance.CheckStageOpen((ExploreMapType)param_list[0], (int)param_list[1], (int)param_list[2])) {
                                return;
                            }

                            if (param_list[0] == (int)ExploreMapType.HISTORY) {
                                if (!UserManager.Instance.IsFuncOpen(FunctionID.HISTORY_DUP, true))
                                    return;
                            }

                            // An open StageDetailPanel is closed before the new one is requested.
                            // The material-hint flag is reset and then set from
                            // MaterialHintCondition, so it reflects the state at the moment of
                            // this jump.
                            UIManager.Instance.ClosePanel<StageDetailPanel>();
                            StageManager.Instance.IsMaterialHyperJumpToStageDetailPanel = false;
                            StageManager.Instance.IsMaterialHyperJumpToStageDetailPanel = StageManager.Instance.MaterialHintCondition();
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<StageDetailPanel>((p) =>
                            {
                                (p as StageDetailPanel).Open(ExploreManager.Instance.GetStage((ExploreMapType)param_list[0], (int)param_list[1], (int)param_list[2]), LineUpType.NormalMapTeam);
                            }));
                        }
                    }
                    break;
                case TypeDefine.STAGE:
                    {
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Entry point for function jumps from links and guides; a locked function stops here. In
        /// the main scene DoJump runs at once. Elsewhere MainScene is loaded and DelayFuncJump
        /// replays the jump with JumpId and the saved parameter. In both cases the new-function
        /// mark is cleared right away, before a deferred jump has opened anything.
        /// </summary>
        public static void DoJumpFunctionTable(FunctionID id, object p = null)
        {
            if (!UserManager.Instance.IsFuncOpen(id, true))
                return;

            // JumpId is written before the scene check because the deferred path reads it from the
            // singleton when the load finishes.
            HyperlinkSystem.Instance.JumpId = (int)id;

            DelayFuncJump jmp_param_jump = new DelayFuncJump();
            jmp_param_jump.param = p;


            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                DoJump(id, p);
            }
            else
            {
                LoadParams lp = LoadParams.Create<MainScene>();
                lp.onFinished.Add(new LoadParams.Callback(jmp_param_jump.JumpFunction));
                SceneManager.Instance.Load(lp);
            }

            // Clearing the new-function mark here means that following a link counts as having
            // seen the function.
            if (UserManager.Instance.IsNewFunctionOpen((uint)((int)id)))
                UserManager.Instance.MarkNewFunctionSeen((uint)((int)id));
        }

        /// <summary>
        /// Opens the screen for one FunctionID and returns the coroutine loading its panel. It
        /// returns null when the function is locked, when the case sends a server request instead,
        /// or when no case matches. Cases that start a coroutine without storing it, such as the
        /// friend power, home warehouse and resource panels, also return null while their panel is
        /// still loading. The open check here also covers DelayFuncJump, which calls this method
        /// directly after a scene load.
        /// </summary>
        public static Coroutine DoJump(FunctionID id, object param)
        {
            Coroutine coroutine = null;

            if (!UserManager.Instance.IsFuncOpen(id, true))
            {
                return null;
            }

            //重新做UI索引
            switch (id)
            {
                case FunctionID.DAILY_REFUSAL:
                    {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((p) =>
                            {
                                (p as ActivityNormalPanel).Open(20);
                            }));
                    }
                    break;
                case FunctionID.BEAD_COMPOSE:
                    {
                            coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>((p) =>
                            {
                                (p as SetExchangePanel).Open(SetExchangePanel.Page.EquipAttach);
                            }));
                    }
                    break;
                case FunctionID.NEWUI_ITEMBAG:
                case FunctionID.MROE_MEMORY_WORKSHOP:
                case FunctionID.SKILL_REFINE: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserBagPanel>((p) =>
                        {
                            (p as NewUserBagPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.NEWUI_USERBAG: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserBagPanel>((p) =>
                        {
                            (p as UserBagPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.NEWUI_HEROBAG: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserHeroPanel>((p) =>
                        {
                            (p as NewUserHeroPanel).Open();
                        }));
                    }
                    break;
                // Both hero functions open NewHeroStrengthenPanel on the lineup for the given
                // LineUpType. The third argument is 2 for NEWUI_SENDHERO and 1 for NEWUI_MAINHERO.
                case FunctionID.NEWUI_MAINHERO:
                case FunctionID.NEWUI_SENDHERO: {
                        LineUpType line = LineUpType.NormalMapTeam;
                        // param is converted to int, so any boxed integer type is accepted. With
                        // no param the normal map team is used.
                        if (param != null)
                            line = (LineUpType)Convert.ToInt32(param);
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>((p) =>
                        {
                            (p as NewHeroStrengthenPanel).Open(LineUpManager.Instance.GetLineUpIndexByType(line), 0, id == FunctionID.NEWUI_SENDHERO ? 2 : 1);
                        }));
                    }
                    break;
                // Returns to the main panel before opening SinglePvePanel on its Single page.
                case FunctionID.PVE_SINGLE: {
                        UIManager.Instance.BackToMainPanel();
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>((p) =>
                        {
                            (p as SinglePvePanel).Open(PveActivityPanelType.Single);
                        }));
                    }
                    break;
                // The lineup type is resolved inside the panel callback, so param is read only
                // once the panel has loaded; a null param means the normal map team.
                case FunctionID.PVE_ONLINE: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroOnLineDetailPanel>((p) =>
                        {
                            LineUpType lineup = LineUpType.NormalMapTeam;
                            if (param != null)
                                lineup = (LineUpType)Convert.ToInt32(param);
                                    (p as NewHeroOnLineDetailPanel).Open(LineUpManager.Instance.GetLineUpIndexByType(lineup), 0);
                        }));
                    }
                    break;
                // Each listed team function opens the same small lineup panel with
                // LineUpType.INVALID and no confirm callback.
                case FunctionID.NORMALMAP_TEAM:
                case FunctionID.SHENYU_TEAM:
                case FunctionID.EQUIP_TEAM:
                case FunctionID.EXPLORE_TEAM:
                case FunctionID.KILLING_TEAM:
                case FunctionID.DUEL_TEAM:
                case FunctionID.EXPEDITION_TEAM:
                case FunctionID.HISTORY_DUPITEM: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>((p) =>
                        {
                            (p as NewSmallLineUpPanel).Open(LineUpType.INVALID, null);
                        }));
                    }
                    break;
                // BackToMainPanel sits on the case line itself and runs before the block, as in
                // PVE_SINGLE; SinglePvePanel then opens on the Team page.
                case FunctionID.TEAM_DUNGEON:   UIManager.Instance.BackToMainPanel();
                    {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>((p) =>
                        {
                            (p as SinglePvePanel).Open(PveActivityPanelType.Team);
                        }));
                    }
                    break;
                case FunctionID.GOBLIN_MERCHANT:
                case FunctionID.BlackMarket:
                case FunctionID.CHAOHUASHIJI: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>((p) =>
                        {
                            (p as GoblinMerchantPanel).Open();
                        }));
                    }
                    break;
                // Besides SOUL_EXTRACT's own check above, unlock is checked against the
                // CHAOHUASHIJI config record's open_level. A missing record returns null. A lower
                // player level also returns null, after a notice built from the record's
                // unopend_tips with the level. The goblin merchant opens first, and
                // ExtractSoulEssencePanel is requested with -1 only inside its callback, so the
                // essence panel loads after the merchant panel.
                case FunctionID.SOUL_EXTRACT: {
                        FunctionConfigRecord configRecord = TableManager.Instance.function_config_.GetRecord((int)FunctionID.CHAOHUASHIJI);
                        if (configRecord == null)
                            return null;
                        int unlockLevel = configRecord.open_level;

                        if (UserManager.Instance.DynamicInfo.level < unlockLevel) {
                            UIManager.Instance.Notice(string.Format(StringTable.getValue(configRecord.unopend_tips), unlockLevel));
                            return null;
                        }
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>((p) => {
                            (p as GoblinMerchantPanel).Open();
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExtractSoulEssencePanel>((panel) => {
                                (panel as ExtractSoulEssencePanel).Open(-1);
                            }));
                        }));
                    }
                    break;
                case FunctionID.RANKING: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RankingPanel>((p) => {
                            (p as RankingPanel).Open(0);
                        }));
                    }
                    break;
                case FunctionID.ARTIFACT_DRAW: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>((p) =>
                        {
                            if (null != (p as SetExchangePanel)) {
                                (p as SetExchangePanel).Open(SetExchangePanel.Page.ArtifactCast);
                            }
                        }));
                    }
                    break;
                case FunctionID.VIP:
                    {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipDetailPanel>((p) =>
                        {
                            (p as VipDetailPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.DUEL: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumPanel>((p) =>
                        {
                            (p as ColosseumPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.PRESTIGE_MAP:
                case FunctionID.PRESTIGE_MAP_1: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeMapPanel>((p) =>
                        {
                            (p as PrestigeMapPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.TALENT_TREE: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SurvivalSkillsPanel>((p) =>
                        {
                            (p as SurvivalSkillsPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.CALLHERO: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserHeroPanel>((p) =>
                        {
                            (p as NewUserHeroPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.Blacksmith:
                case FunctionID.TREASURE_MELT: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>((p) =>
                        {
                            if (null != (p as SetExchangePanel)) {
                                (p as SetExchangePanel).Open(SetExchangePanel.Page.EquipAttach);
                            }
                        }));
                    }
                    break;
                case FunctionID.EQUIP_CHANGING: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>((p) =>
                        {
                            if (null != (p as SetExchangePanel)) {
                                (p as SetExchangePanel).Open(SetExchangePanel.Page.EquipMelt);
                            }
                        }));
                    }
                    break;
                case FunctionID.HISTORY_DUP: {
                        UIManager.Instance.ClosePopAndLevelupPanels();
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                        {
                            (p as ExploreMapPanel).Open(ExploreMapType.HISTORY);
                        }));
                    }
                    break;
                case FunctionID.CANG_BAO_TU:
                case FunctionID.ANEW_CANG_BAO_TU:
                case FunctionID.Adventure:
                    {
                        UIManager.Instance.ClosePopAndLevelupPanels();
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                            {
                                (p as ExploreMapPanel).Open(ExploreMapType.NORMAL);
                            }));
                    }
                    break;
                case FunctionID.CANGBAOTU_LASTPATH: {
                        UIManager.Instance.ClosePopAndLevelupPanels();
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                            {
                                (p as ExploreMapPanel).Open(ExploreManager.Instance.LastOpenCache.map_type);
                            }));
                    }
                    break;
                case FunctionID.RECRUIT_HERO: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>((p) =>
                            {
                                (p as DrawCallPanel).Open();
                            }));
                    }
                    break;
                // A player without a guild gets the guild list from the guild itself, and nothing from
                // his own guild's link.
                case FunctionID.GUILD:
                case FunctionID.MY_GUILD: {
                        if (GuildManager.Instance.IsHaveGuild())
                            GuildManager.Instance.SendGuildMainOpenMsg();
                        else if (id == FunctionID.GUILD)
                            NetworkManager.Instance.SendMessage(new MSG_CS_ALLGuild());
                    }
                    break;
                // With a guild, as checked by IsHaveGuild(false), the gathering flag isBut is
                // cleared and both the mass-info and guild-main requests are sent; without one,
                // the guild list is requested.
                case FunctionID.GUILD_AREAN: {
                        if (GuildManager.Instance.IsHaveGuild(false)) {
                            GuildGatherManager.Instance.isBut = false;
                            GuildGatherManager.Instance.Send_MSG_CS_GuildMassInfo();
                            GuildManager.Instance.SendGuildMainOpenMsg();
                        }
                        else {
                            NetworkManager.Instance.SendMessage(new MSG_CS_ALLGuild());
                        }
                    }
                    break;
                case FunctionID.LEVEL_FUND: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((p) => {
                            (p as ActivityNormalPanel).Open(ActivityDisplayType.LevelFund);
                        }));
                    }
                    break;
                // The bulletin and the activity hall list their own kinds of activities.
                case FunctionID.CrazyArena:
                case FunctionID.Activity: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((p) => {
                            (p as ActivityNormalPanel).Open(id == FunctionID.CrazyArena ? ActivityDisplayType.CrazyArenaTab : ActivityDisplayType.ActivityTab);
                        }));
                    }
                    break;
                case FunctionID.BEAD_ZHULING: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>((p) =>
                        {
                            (p as MixingIntoPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.CHANGE_NAME: {
                        UserManager.Instance.OpenChangePanel();
                    }
                    break;
                // Sends an arena-open request without refreshing the challenge list; no panel is
                // opened here, so this case returns null.
                case FunctionID.ARENA_JJC: {
                        MSG_CS_ArenaOpen msg = new MSG_CS_ArenaOpen();
                        msg.is_refresh_challenge_list = false;
                        NetworkManager.Instance.SendMessage(msg);
                    }
                    break;
                case FunctionID.ACTIVITY_CALLTHREEHERO: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>((p) =>
                            {
                                (p as DrawCallPanel).Open();
                            }));
                    }
                    break;
                case FunctionID.ACTIVITY_PVPONE:
                    {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((p) =>
                            {
                                (p as ActivityNormalPanel).Open(12);
                            }));
                    }
                    break;
                case FunctionID.TRANSPORT: {
                        MSG_CS_TransportOpen msg = new MSG_CS_TransportOpen();
                        NetworkManager.Instance.SendMessage(msg);
                    }
                    break;
                case FunctionID.ACTIVITY_ROB: {
                        MSG_CS_TransportOpenRob msg = new MSG_CS_TransportOpenRob();
                        msg.is_refresh = false;
                        msg.goods_level = -1;  // 默认是-1， 请求打开本地非：   0 普通（默认） 1 高级 2 稀有
                        NetworkManager.Instance.SendMessage(msg);
                    }
                    break;
                case FunctionID.SELL_ITEM: {
                        if (UserManager.Instance.IsFuncOpen(FunctionID.SELL_ITEM, true))
                        {
                            coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>((p) =>
                            {
                                (p as GoblinMerchantPanel).Open();
                            }));
                        }
                    }
                    break;
                case FunctionID.LEVEL_GIFT: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((p) =>
                        {
                            (p as ActivityNormalPanel).Open(ActivityDisplayType.LevelFund);
                        }));
                    }
                        break;
                case FunctionID.ACTIVITY_FRIEND: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>((p) =>
                            {
                                (p as DrawCallPanel).Open();
                            }));
                    }
                    break;
                    case FunctionID.ACTIVITY_OPENSRV: {
                            coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>((p) => {
                                (p as DrawCallPanel).Open();
                            }));
                        }
                        break;
                case FunctionID.ACTIVITY3V3: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>((p) =>
                            {
                                (p as ExchangeShopPanel).Open(ShopType.Activity3v3);
                            }));
                    }
                    break;
                case FunctionID.FUNC_ACTIVITY_DESERTISLAND:
                case FunctionID.PRECIOUS_BOX_OPEN: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DesertIslandPanel>((p) => {
                            (p as DesertIslandPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.TREASUREBAY: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayPreviewPanel>((p) =>
                        {
                            (p as BayPreviewPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.TASK_ACTIVITY: {
                        ActivityTaskManager.Instance.Send_MSG_CS_ActivityTaskOpen();
                    }
                    break;
                // Opens the PVP lineup only while the PVP activity is open, displayed and started.
                // Confirming the lineup hides the panel and creates the PVP team from the same
                // adapter. An activity that has not begun shows its time_desc text; any other
                // state, or a missing adapter, does nothing.
                case FunctionID.Pvp:
                case FunctionID.CHAOHUASHIJI_PVP: {
                        ActivityAdapter activityAdapter = ActivityManager.Instance.GetActivity((int)ActivityType.PVP);
                        if (activityAdapter != null && activityAdapter.Info.open && activityAdapter.Info.display && activityAdapter.Info.state == ActivityStateFlag.ESF_STARTED) {
                            coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>((p) =>
                                {
                                    NewSmallLineUpPanel panel = p as NewSmallLineUpPanel;

                                    if (null != panel) {
                                        panel.Open(LineUpType.PVP, () =>
                                        {

                                            panel.Show = false;

                                            ActivityManager.Instance.CreatePVPTeam(activityAdapter);
                                        });
                                    }
                                }));
                        }
                        else if (activityAdapter != null && activityAdapter.Info.open && activityAdapter.Info.display && activityAdapter.Info.state == ActivityStateFlag.ESF_NOT_BEGIN) {
                            UIManager.Instance.Notice(StringTable.getValue(activityAdapter.Record.time_desc));
                        }
                    }
                    break;
                case FunctionID.EQUIP_DECOMPOSE: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDecomposePanel>((p) =>
                            {
                                (p as EquipDecomposePanel).Open();
                            }));
                    }
                    break;
                case FunctionID.MATERIAL_SYNTHESIS: {
                        coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SyntheticMaterialPanel>((p) =>
                        {
                            (p as SyntheticMaterialPanel).Open(itemId);
                        }));
                    }
                        break;
                // A param selects whose home to visit and must be a boxed UInt64, as JumpFunction
                // supplies; unboxing a boxed int here would throw InvalidCastException. Without a
                // param the player's own home is entered.
                case FunctionID.HOME_ENTER: {
                        UInt64 self_id = 0;
                        if (param != null) {
                            self_id = (UInt64)param;
                            HomeManager.Instance.Send_MSG_CS_Enter_Home(self_id);
                        }
                        else {
                            HomeManager.Instance.EnterMyHome();
                        }
                    }
                    break;
                case FunctionID.FRIEND_ASKPOWER: {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SocialContactAskPowerPanel>((p) => {
                            (p as SocialContactAskPowerPanel).Open();
                        }));
                    }
                    break;
                case FunctionID.SIDE_TASK: {
                        InterActSceneManager.Instance.Enter(InteractSceneType.Main);
                    }
                    break;
                // World boss and campaign running both send the same activity-open request with a
                // fixed activity id.
                case FunctionID.FUNC_WORLD_BOSS:
                case FunctionID.CAMPAIGN_RUNNING: {
                        MSG_CS_ActivityOpen msg = new MSG_CS_ActivityOpen();
                        msg.activity_id = 7;
                        NetworkManager.Instance.SendMessage(msg);
                    }
                    break;
					// Warehouse panels open at the building index that HomeManager reports for the
					// ore or crystal resource type.
					case FunctionID.HOME_WAREHOUSE_ORE:
						{
							UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeWarehousePanel>((p) =>
								{
									(p as HomeWarehousePanel).Open(HomeManager.Instance.GetWareHouseBuildingIndex(table.HomeResourceType.ORE));
								}));
						}
						break;
					case FunctionID.HOME_WAREHOUSE_CRYSTAL:
						{
							UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeWarehousePanel>((p) =>
								{
									(p as HomeWarehousePanel).Open(HomeManager.Instance.GetWareHouseBuildingIndex(table.HomeResourceType.CRYSTAL));
								}));
						}
						break;

					// Needs a boxed UInt64 param, which is narrowed to int and used as the
					// resource id with the Resource filter of HomeUsePropPanel; without a param
					// nothing opens.
					case FunctionID.HOME_GET_USE_RESOURCE:
						{
							if (param != null)
							{
								UInt64 resouse_id = 0;
								resouse_id = (UInt64)param;
								UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeUsePropPanel>((p) =>
									{
										(p as HomeUsePropPanel).Open(HomePropFilter.HomePropFilterType.Resource, (int)resouse_id);
									}));
							}
						}
						break;

					case FunctionID.HOME_GET_USE_SKIN:
						{
						}
						break;

					case FunctionID.HOME_RAND_LIST:
						{
							HomeManager.Instance.Send_MSG_CS_HomeRandList();
						}
						break;

                default:
                        break;
            }

            return coroutine;
        }
    }

    /// <summary>
    /// Opens details for items, equipment, heroes and currency sources from comma-separated goods
    /// links.
    /// </summary>
    public class GoodsJump
    {
        private enum TypeDefine
        {
            PROP_ITEM = 1,                  // 道具对象, one data[PropsBase]，其他数据为协议IItem协议中的user_guid 和grid_id
            EQUIP_ITEM = 2,                 // 装备对象, one data[EquipmentBase]，其他数据为协议IItem协议中的user_guid 和grid_id
            HERO = 3,                       //英雄对象, one data[heroID], 其他数据为英雄内部格子中的:user_guid,grid_id,show_my_hero
            HERO_SOUL = 4,                  // 英雄魂魄, one data[heroID]
            OUTPUT = 5,        // 代币等（ 用于跳转到某个货币的获取途径界面 ）, one data[award_type], 其他数据为协议IItem协议中的grid_id
        }

        /// <summary>
        /// Fields are type and id, then an optional owner guid, grid id, lineup index and
        /// show_my_hero. Missing optional fields default to 0 for the guid and -1 for the rest. The
        /// numeric fields use int.Parse, which throws FormatException on non-numeric text instead
        /// of returning.
        /// </summary>
        public static void JumpGoods(string str_data)
        {
            if (str_data == null)
                return;

            string[] s_array = str_data.Split(new char[] { ',' });

            if (s_array.Length < 2)
                return;

            int goods_type = int.Parse(s_array[0]);
            int goods_id = int.Parse(s_array[1]);

            ulong user_guid = 0;
            if (s_array.Length >= 3) {
                user_guid = Guid.Parse(s_array[2]);
            }

            int grid_id = -1;
            if (s_array.Length >= 4) {                
                grid_id = int.Parse(s_array[3]);
            }

            int lineup_index = -1;
            if (s_array.Length >= 5)
            {
                lineup_index = int.Parse(s_array[4]);
            }

            int show_my_hero = -1;
            if (s_array.Length >= 6) {
                show_my_hero = int.Parse(s_array[5]);
            }

            switch ((TypeDefine)goods_type)
            {
                case TypeDefine.PROP_ITEM:
                    DoJumpPropItem(goods_id, user_guid, grid_id);
                    break;
                case TypeDefine.EQUIP_ITEM:
                    DoJumpEquipItem(goods_id, user_guid, grid_id);
                    break;
                case TypeDefine.HERO:
                    DoJumpHero(goods_id, user_guid, grid_id, lineup_index, show_my_hero);
                    break;
                case TypeDefine.HERO_SOUL:
                    DoJumpHeroSoul(goods_id, user_guid, grid_id);
                    break;
                // For OUTPUT, the sixth field, read into show_my_hero, is passed as the award
                // type: "5,100,0,2,0,3" calls DoJumpOutPut(100, 3, 2) and opens the not-enough
                // panel for id 100 with award type 3.
                case TypeDefine.OUTPUT:
                    DoJumpOutPut(goods_id, show_my_hero, grid_id);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the item detail in Drop mode from the table id.
        /// </summary>
        private static void DoJumpPropItem(int prop_item_id, ulong user_guid, int grid_id)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>((p) =>
            {
                ItemDetailPanel detail = p as ItemDetailPanel;
                detail.Open((uint)prop_item_id, ItemDetailPanelType.Drop);
            }));
        }

        /// <summary>
        /// Without an owner guid, the equipment is shown from its table id in Drop mode; with one,
        /// the server is asked for that user's equipment at the given grid.
        /// </summary>
        private static void DoJumpEquipItem(int equip_item_id, ulong user_guid, int grid_id)
        {
            if (user_guid == Guid.InvalidGuid)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>((p) =>
                {
                    (p as EquipDetailPanel).Open((uint)equip_item_id, EquipDetailPanelOpenType.Drop, true);
                }));
            }
            else
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewEquipItemInfo(user_guid, equip_item_id, grid_id);
            }
        }

        /// <summary>
        /// Without an owner guid, the hero is shown from its id with false as the second Open
        /// argument. With one, the other user's hero view request is sent with the guid, hero id,
        /// grid id and lineup index.
        /// </summary>
        public static void DoJumpHero(int hero_id, ulong user_guid, int grid_id, int lineup_pos_index, int show_my_hero)
        {
            if (user_guid == Guid.InvalidGuid)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((p) =>
                {
                    (p as NewHeroDetailPanel).Open(hero_id, false);
                }));
            }
            else
            {
                if (lineup_pos_index >= 0 && grid_id > (int)GridType.HEROBAG) //装备表示角色详细界面
                {
                    OtherUserManager.Instance.Send_MSG_CS_OtherUserViewHeroInfo(user_guid, hero_id, grid_id, lineup_pos_index);
                }
                else //头像表示角色列表界面
                {
                    OtherUserManager.Instance.Send_MSG_CS_OtherUserViewHeroInfo(user_guid, hero_id, grid_id, lineup_pos_index);
                }
            }
        }

        /// <summary>
        /// Looks the hero up in the hero table and opens its detail with true as the second
        /// argument; an id missing from the table does nothing.
        /// </summary>
        public static void DoJumpHeroSoul(int hero_soul_id, ulong user_guid, int grid_id)
        {
            HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero_soul_id);
            if (hero_record != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((p) =>
                {
                    (p as NewHeroDetailPanel).Open(hero_record.id, true);
                }));
            }
        }

        /// <summary>
        /// Forwards the id and award type to UIManager's not-enough panel.
        /// </summary>
        public static void DoJumpOutPut(int id, int award_type, int grid_id) {
            UIManager.Instance.OpenNeedNotEnoughPanel(id, (AwardType)award_type);
        }
    }

    /// <summary>
    /// Handles team links: joining a team, listing invitations, and showing the current team's
    /// invite panel.
    /// </summary>
    public class TeamJump
    {
        private enum TypeDefine
        {
            TEAM_JOIN = 1,          // 加入队伍, 格式：2 : 1 , team id ,  team guid , team password
            TEAM_INVITE_LIST = 2,   // 跳转到队伍邀请列表界面, 格式： 2 : 2 , bool real_time
            TEAM_DETAIL = 3,        // 跳转到多人冷却界面
        }

        /// <summary>
        /// The first field selects the action and is read with int.Parse, which throws on
        /// non-numeric text. TEAM_JOIN needs four fields, e.g. "1,12,345,pw" joins team 12 with
        /// guid text 345 and password pw; TEAM_INVITE_LIST needs two. Unknown types do nothing.
        /// </summary>
        public static void JumpTeam(string str_data)
        {
            if (str_data == null)
                return;

            string[] s_array = str_data.Split(new char[] { ',' });

            if (s_array.Length < 1)
                return;

            int fun_type = int.Parse(s_array[0]);
            switch ((TypeDefine)fun_type)
            {
                case TypeDefine.TEAM_JOIN:
                    if (s_array.Length < 4)
                        return;

                    uint team_id = uint.Parse(s_array[1]);
                    ulong team_guid = Guid.Parse(s_array[2]);
                    string team_password = s_array[3];
                    DoJumpTeamJoin(team_id, team_guid, team_password);

                    break;
                case TypeDefine.TEAM_INVITE_LIST:
                    if (s_array.Length < 2)
                        return;

                    // "2,0" requests the list with real_time false; any other number, including a
                    // negative one, gives true.
                    bool b = (int.Parse(s_array[1]) == 0) ? false : true;
                    DoJumpTeamInviteList(real_time: b);
                    break;
                // Opens the invite panel only when the player is in a team; otherwise the link
                // does nothing.
                case TypeDefine.TEAM_DETAIL:
                    {
                        if (TeamManager.Instance.isInTeam())
                        {
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamTwoInvitePanel>((p) =>
                            {
                                (p as TeamTwoInvitePanel).Open();
                            }));
                        }
                    }
                    break;
            }
        }

        private static void DoJumpTeamJoin(uint team_id, ulong team_guid, string team_password)
        { 
            //战场内
            if (BattlefieldManager.Instance.inBattle) {
                UIManager.Instance.Notice(Text.team_invite_in_battle_tips);
            }
            else {
                // Inside a battlefield the request is not sent and a notice is shown instead.
                TeamManager.Instance.Send_MSG_CS_TeamJoin(team_id, team_guid, team_password, true);
            }
        }

        /// <summary>
        /// ChangeOrOfflineInvited is reset before each request, and the invite list is then
        /// requested without a refresh.
        /// </summary>
        private static void DoJumpTeamInviteList(bool real_time)
        {
            TeamManager.Instance.ChangeOrOfflineInvited = false; //组队邀请默认状态false
            TeamManager.Instance.Send_MSG_CS_TeamGetInviteList(real_time: real_time, refresh: false);
        }
    }
    /// <summary>
    /// Reacts to user links; the first field is the kind of link and the second the user's guid.
    /// </summary>
    public class UserJump
    {
        /// <summary>
        /// Type 0 needs at least four fields, with the name in the third, e.g. "0,guid,name,x";
        /// type 1 takes an optional third field that marks a team view. Any other type does
        /// nothing. Both read their numbers with int.Parse, which throws on non-numeric text.
        /// </summary>
        public static void DoJumpUser(string str_data)
        {
            if (str_data == null)
                return;

            string[] s_array = str_data.Split(new char[] { ',' });

            if (s_array.Length < 2)
                return;

            ulong user_guid = Guid.Parse(s_array[1]);

            //点击聊天界面中的角色名
            int type = int.Parse(s_array[0]);
            if (type == 0) {
                if (s_array.Length < 4)
                    return;

                string user_name = s_array[2];

                // A valid guid other than the player's own can trigger two actions: a view-info
                // request when TalkPanel is visible and the user menu when SmallChatPanel is
                // visible. Both run if both panels are visible, and neither runs if neither is.
                if (user_guid != Guid.InvalidGuid)
                {
                    if (user_guid != NetworkManager.Instance.Guid)
                    {
                        if (UIManager.Instance.IsPanelVisible<TalkPanel>())
                        {
                            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(user_guid,true);
                        }

                        if (UIManager.Instance.IsPanelVisible<SmallChatPanel>())
                        { 
                            UIManager.Instance.GetPanel<SmallChatPanel>().ShowUserOperMenu(user_guid, user_name);
                        }
                    }
                    else
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_CHAT_PANEL_CLICK_MYSELF"));
                    }
                }
            }
            else if(type == 1) {
                // A third field of 1 sets the static team-view cache on OtherInformationPanel
                // before the view request is considered.
                int is_team = 0;
                if (s_array.Length > 2) {
                    is_team = int.Parse(s_array[2]);
                }
                if (is_team == 1) {
                    OtherInformationPanel.cache_is_team_other_view = true;
                }
                if (user_guid != NetworkManager.Instance.Guid  && user_guid != Guid.InvalidGuid) {
                    OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(user_guid, true);
                }
            }
        }
    }

    /// <summary>
    /// Advances the story panel by invoking its next-step label handler once the panel is loaded.
    /// </summary>
    public class StoryJump
    {
        public static void DoJumpStory(string str_data)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<StoryPanel>((p) =>
                {
                    (p as StoryPanel).OnClickLabelNextStep();
                }));
        }
    }

    /// <summary>
    /// Fields are a join flag, the guild guid and the inviter guid, and at least three are needed.
    /// A nonzero flag accepts the invitation with a guild-accept message, sent with false as the
    /// extra argument; a flag of 0 does nothing.
    /// </summary>
    public class GuildJump
    {
        public static void DoJump(string str_data)
        {
            if (str_data == null)
                return;

            string[] s_array = str_data.Split(new char[] { ',' });

            if (s_array.Length < 3)
                return;

            bool bJoin = (int.Parse(s_array[0]) == 0)? false : true;
            ulong guild_guid = Guid.Parse(s_array[1]);
            ulong guild_leader_guid = Guid.Parse(s_array[2]);

            if (bJoin)
            {
                MSG_CS_GuildAcceptInviteJoin msg = new MSG_CS_GuildAcceptInviteJoin();
                msg.guild_guid = guild_guid;
                msg.inviter_guid = guild_leader_guid;
                NetworkManager.Instance.SendMessage(msg, false);
            }
        }
    }

    /// <summary>
    /// Fields are praise type, sequence, referer guid and speaker guid, and at least four are
    /// needed.
    /// </summary>
    public class PraiseJump {
        
        public static void DoJumpPraise(string str_data) {

            if (str_data == null)
                return;

            string[] s_array = str_data.Split(new char[] {','});

            if (s_array.Length < 4)
                return;

            PraiseType type      = (PraiseType)(int.Parse(s_array[0]));
            // The sequence is parsed as int and then cast to uint, so "-1" becomes 4294967295;
            // cache_praise_sequence casts it back to int, giving -1 again.
            uint praise_sequence = (uint)(int.Parse(s_array[1]));
            ulong referer_guid   = Guid.Parse(s_array[2]);
            ulong speaker_guid  = Guid.Parse(s_array[3]);

            // The praise sequence is stored on AchievementManager, and for the two chat types the
            // chat channel and sequence are cached on ChatManager, before the praise request is
            // sent.
            AchievementManager.Instance.praise_guid_now   = praise_sequence;

            // PraiseType.CHAT is recorded as the CT_PROP channel and COMMON_CHAT as CT_MICROPHONE;
            // other praise types leave the chat cache unchanged.
            if (type == PraiseType.CHAT) {
                ChatManager.Instance.cache_praise_type     = ChatType.CT_PROP;
                ChatManager.Instance.cache_praise_sequence = (int)praise_sequence;
            }
            else if (type == PraiseType.COMMON_CHAT) {
                ChatManager.Instance.cache_praise_type     = ChatType.CT_MICROPHONE;
                ChatManager.Instance.cache_praise_sequence = (int)praise_sequence;
            }

            AchievementManager.Instance.Send_MSG_CS_Praise(type, praise_sequence, referer_guid, speaker_guid);
        }
    }

    /// <summary>
    /// Fields are red packet type, guid, table id and creator guid, all parsed with Guid.Parse into
    /// ulong; the type and id are then narrowed to int.
    /// </summary>
    public class RedPackageJump {
        public static void DoRedPackageJump(string str_data) {
            if (str_data == null)
                return;

            string[] s_array = str_data.Split(new char[] { ',' });

            if (s_array.Length < 4)
                return;

            ulong red_package_type = Guid.Parse(s_array[0]);
            ulong red_package_guid = Guid.Parse(s_array[1]);
            ulong red_package_id   = Guid.Parse(s_array[2]);
            ulong creator_guid     = Guid.Parse(s_array[3]);

            // The id must exist in the red_package table, because its record's level_require is
            // read directly. A player below that level gets a notice and no request. Otherwise the
            // type, guid and id are stored in redPackageInfoStore before the info query is sent.
            if (UserManager.Instance.DynamicInfo.level >= TableManager.Instance.red_package.GetRecord((int)red_package_id).level_require) {
                RedPackageManager.Instance.redPackageInfoStore.red_packet_type = (int)red_package_type;
                RedPackageManager.Instance.redPackageInfoStore.red_packet_guid = red_package_guid;
                RedPackageManager.Instance.redPackageInfoStore.red_packet_id   = (int)red_package_id;

                RedPackageManager.Instance.Send_MSG_CS_RedPacketInfoQuery(red_package_guid, creator_guid);
            }
            else {
                UIManager.Instance.Notice(Text.red_need_level);
            }
        }
    }

    /// <summary>
    /// Sends a friend invite operation to the user whose guid is the first field.
    /// </summary>
    public class FriendApplyJump {
        public static void DoFriendApplyJump(string str_data) {
            if (str_data == null)
                return;

            string[] s_array = str_data.Split(new char[] { ',' });

            if (s_array.Length < 1)
                return;

            ulong user_guid = Guid.Parse(s_array[0]);

            //好友请求
            FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.KInvite, user_guid);
        }
    }
}
