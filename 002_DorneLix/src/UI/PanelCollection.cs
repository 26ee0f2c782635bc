/*
 * Builds one table that maps each UI panel class to its display settings: prefab path, layer
 * level, owning module, fader and block styles, the modal flag and whether the panel is destroyed
 * on close. The constructor fills two plain type lists and then registers every panel through
 * RegisterPanel. RegisterPanel derives each prefab path from the module and from the class name,
 * which it passes through CamelToUnderscore. After construction, callers read the table by exact
 * Type with GetPanelInfo, by simple class name with PanelType, or in bulk with InitPanelInfo,
 * which copies it into a cache the caller owns. IsPanelEnableHitClose and
 * IsPanelBroadcastMessageCenter answer yes/no questions from the two lists alone, without touching
 * the table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using DorneLix;
using DorneLix.UI.Interact;

namespace DorneLix.UI
{
    /// <summary>
    /// Sealed holder of the panel registry. Instance hands out one shared table, but the
    /// constructor is public, so each direct new call builds and fills a separate table with the
    /// same contents.
    /// </summary>
    public sealed class PanelCollection
    {
        /// <summary>
        /// The static field initialiser creates this instance, so the whole constructor, with every
        /// RegisterPanel call, has finished before the first read of Instance can return.
        /// </summary>
        private static PanelCollection s_instance = new PanelCollection();
        /// <summary>
        /// Returns the same object on every call; there is no lazy creation here, because the
        /// static initialiser has already built it.
        /// </summary>
        public static PanelCollection Instance { get { return s_instance; } }

        /// <summary>
        /// Settings for one panel type. RegisterPanel creates one per registered type, and
        /// GetPanelInfo returns that same object rather than a copy, so a field changed through a
        /// returned reference is seen by every later lookup of that type.
        /// </summary>
        public class PanelInfo
        {
            /// <summary>
            /// Resource path built by RegisterPanel from Prefabs_UI/, the module text, a slash and
            /// the class name in lower-case underscore form. For example, LoginPanel under
            /// Module.Login gives Prefabs_UI/Login/login_panel.
            /// </summary>
            public string Prefab;
            /// <summary>
            /// Layer for the panel, as passed in. The registrations below use BG, BASE, NUM, POP,
            /// GUIDE, EFFECT, MESSAGE, RECONNECT, TEAM, ACHIEVE, LEVELUP, DEBUG, LOADING and
            /// SCREEN_FADER.
            /// </summary>
            public eUILevel Level;
            /// <summary>
            /// The same module value also names the folder inside Prefab, so for entries made by
            /// RegisterPanel the field and the path always agree.
            /// </summary>
            public Module module;
            /// <summary>
            /// Fader style from the registration; the calls below use kFaderNone, KFaderCircle and
            /// KFaderScreen.
            /// </summary>
            public FaderLevel Fader;
            /// <summary>
            /// Block style, either kBlockNone or kBlockFull in the registrations below. Unlike its
            /// neighbours it is an auto-property, but its accessors add no logic.
            /// </summary>
            public BlockLevel bLevel { get; set; }
            /// <summary>
            /// Copied from the modal argument of RegisterPanel. It is set apart from the block
            /// style: several entries are modal with kBlockNone.
            /// </summary>
            public bool modal;
            /// <summary>
            /// Copied from the close_destroy argument. Most registrations pass true. The battle
            /// group, several guide panels and a few others pass false.
            /// </summary>
            public bool closeDestroy;
            /// <summary>
            /// Starts true, and RegisterPanel never assigns it, so every entry in the table carries
            /// true unless a caller changes it on an object that GetPanelInfo returned.
            /// </summary>
            public bool sceneDestroy = true;
        }

        /// <summary>
        /// Registry keyed by the exact runtime Type. Entries are added only by RegisterPanel, which
        /// overwrites an existing key rather than throwing, so registering a type twice keeps the
        /// later settings.
        /// </summary>
        Dictionary<Type, PanelInfo> m_panelTypes;
        /// <summary>
        /// Types for which IsPanelEnableHitClose returns false. The list is separate from the
        /// registry and is matched by exact Type equality. A subclass of a listed type is therefore
        /// not matched, and a type can be listed whether or not it is registered.
        /// </summary>
        private List<Type> m_disableHitClosePanelList;
        /// <summary>
        /// Types for which IsPanelBroadcastMessageCenter returns true; it holds just two entries.
        /// </summary>
        private List<Type> m_broadcastMessageCenterPanelList;

        /// <summary>
        /// Fills the two lists first and then registers the panels. Registration order affects only
        /// which entry wins when one type is registered twice. Adding a panel needs a RegisterPanel
        /// call here, and a list entry too if it should be in either list.
        /// </summary>
        public PanelCollection()
        {
            m_panelTypes = new Dictionary<Type, PanelInfo>();

            // The 71 types listed here report false from IsPanelEnableHitClose. Contains scans
            // linearly, so a type that is not listed costs 71 comparisons. Membership does not
            // follow from the modal flag or the level: TermOfUsePanel is registered as modal yet
            // appears here, so each new panel needs its own decision.
            m_disableHitClosePanelList = new List<Type>
            {
                typeof(LoginPanel),
                typeof(LoginOverseaPanel),
                typeof(LoginSavePhotoPanel),
                typeof(LoginInfoPanel2),
                typeof(LoginBindAccountPanel),
                typeof(LoginGuestPanel),
                typeof(SelectCharacterPanel),
                typeof(GuidePanel),
                typeof(GuideOperationPanel),
                typeof(GuideHeroJoinPanel),
                typeof(GuideAnimePanel),
                typeof(GuideColliderPanel),
                typeof(MainPanel),
                typeof(ExploreMapPanel),
                typeof(MainMenuPanel),
                typeof(ModalMaskPanel),
                typeof(LoadingPanel2),
                typeof(BubbleTipsPanel),
                typeof(ScreenFader),
                typeof(CirclePanel),
                typeof(SceneBlockPanel),
                typeof(ReconnectWindowPanel),
                typeof(Battle.BattlePanel),
                typeof(Battle.BattleCzPanel),
                typeof(Battle.BattleCzPanel2),
                typeof(Battle.BattleKillNotify),
                typeof(Battle.BattleArenaPanel),
                typeof(TouchGuidePanel),
                typeof(WaitSyncPanel),
                typeof(TipsPanel),
                typeof(NoticePanel),
                typeof(SuccessTips),
                typeof(BroadcastMessagePanel),
                typeof(RewardControlPanel),
                typeof(StageVictoryPanel),
                typeof(StageVictoryWorldBossPanel),
                typeof(StageFailPanel),
                typeof(StageFailWorldBossPanel),
                typeof(GuideNoticeDialogue),
                typeof(GuideNoticeFrame),
                typeof(GuideTinyDescription),
                typeof(GuideSquareClipMask),
                typeof(ReviveChoosePanel),
                typeof(StageAimPanel),
                typeof(BattleChatPanel),
                typeof(ColosseumPatrolPanel),
                typeof(DesertIslandPanel),
                typeof(TeamWaitingPanel),
                typeof(TeamMatchNoticePanel),
                typeof(TeamBubblePanel),
                typeof(TeamHeroChangePanel),
                typeof(ActivityNormalPanel),
                typeof(UserUpgradeRoyalStorePanel),
                typeof(SkillAdvanceSuccessPanel),
                typeof(MoneyPanel),
                typeof(SmallChatPanel),
                typeof(TermOfUsePanel),
                typeof(OpenServiceTaskPanel),
                typeof(RankingPanel),
                typeof(DuelPreparePanel),
                typeof(ArenaPanel),
                typeof(ExchangeShopPanel),
                typeof(GuildWarsPreparationManualPanel),
                typeof(GuildDonateHelpPanel),
                typeof(GuildGatherRulePanel),
                typeof(EffectMaskPanel),
                typeof(CallSuccessPanel),
                typeof(CallHeroPanel),
                typeof(FragmentConversionPanel),
                typeof(DrawCallPanel),
                typeof(InteractPanel), // 跨服聊天
            };

            // MainPanel and ExploreMapPanel are also in the list above, so both report false for
            // hit-close and true here.
            m_broadcastMessageCenterPanelList = new List<Type>
            {
                typeof(MainPanel),
                typeof(ExploreMapPanel),
            };

             // Common overlay panels sit at eUILevel.NUM, are not modal (the fifth argument is
             // false) and keep closeDestroy true. SmallChatPanel's prefab becomes
             // Prefabs_UI/Common/small_chat_panel.
             RegisterPanel<SmallChatPanel>(Module.Common,eUILevel.NUM,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
			 RegisterPanel<MoneyPanel>(Module.Common,eUILevel.NUM,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
			 RegisterPanel<ModalMaskPanel>(Module.Common,eUILevel.NUM,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
			 // SceneBlockPanel is the only panel placed at eUILevel.BG.
			 RegisterPanel<SceneBlockPanel>(Module.Common,eUILevel.BG,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
			 // TermOfUsePanel and DrawDescriptionPanel are modal yet pass kBlockNone, which shows
			 // that the modal flag and the block level are set independently.
			 RegisterPanel<TermOfUsePanel>(Module.Common,eUILevel.POP,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 RegisterPanel<DrawDescriptionPanel>(Module.Common,eUILevel.POP,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			//---------login module-------------
			 RegisterPanel<LoginPanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
			 // Every login panel sits at eUILevel.BASE. Only LoginPanel and SelectCharacterPanel
			 // are non-modal. SelectCharacterPanel's prefab is
			 // Prefabs_UI/Login/select_character_panel, because the folder comes from the module
			 // argument, not from the class name.
			 RegisterPanel<SelectCharacterPanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
			 RegisterPanel<LoginSelectAreaListPanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 RegisterPanel<LoginRegisterPanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 // A trailing digit gets its own underscore. LoginRegisterPanel2 becomes
			 // Prefabs_UI/Login/login_register_panel_2, because the second pattern in
			 // CamelToUnderscore splits the l from the 2.
			 RegisterPanel<LoginRegisterPanel2>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 RegisterPanel<LoginBindAccountPanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 RegisterPanel<LoginInfoPanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 RegisterPanel<LoginInfoPanel2>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 RegisterPanel<LoginAccountManagePanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 RegisterPanel<LoginGuestPanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 RegisterPanel<LoginSavePhotoPanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			 RegisterPanel<LoginOverseaPanel>(Module.Login,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,true,true);
			//-----------------main func module---------
			RegisterPanel<MainPanel>(Module.Main,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
			RegisterPanel<BubbleTipsPanel>(Module.Main,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
			// MainMenuPanel sits among the main panels but registers under Module.Common, so its
			// prefab path is Prefabs_UI/Common/main_menu_panel.
			RegisterPanel<MainMenuPanel>(Module.Common,eUILevel.NUM,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
			//----------------------high frequency- ui------	
			RegisterPanel<Battle.BattlePanel>(Module.Battle,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,false);
            // Types reached through the Battle qualifier register under their simple names, so
            // Battle.BattleCzPanel2 gives Prefabs_UI/Battle/battle_cz_panel_2. Every entry in this
            // battle group is BASE, non-modal and passes false for close_destroy, which leaves
            // closeDestroy false.
            RegisterPanel<Battle.BattleCzPanel>(Module.Battle, eUILevel.BASE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            RegisterPanel<Battle.BattleCzPanel2>(Module.Battle, eUILevel.BASE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            RegisterPanel<Battle.BattleKillNotify>(Module.Battle, eUILevel.BASE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            RegisterPanel<Battle.BattleArenaPanel>(Module.Battle, eUILevel.BASE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
			RegisterPanel<TouchGuidePanel>(Module.Battle,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,false);
			RegisterPanel<BattleChatPanel>(Module.Battle,eUILevel.BASE,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,false);
			//----------------------high frequency- ui------		
			RegisterPanel<StatisticPanel>(Module.Battle,eUILevel.BASE,FaderLevel.KFaderCircle,BlockLevel.kBlockNone,false,false);

			// From here, most feature panels use the common popup settings: POP level, circle
			// fader, full block, modal, destroyed on close. A panel that differs in any of the six
			// arguments has to spell that argument out, since each call here passes all six.
			RegisterPanel<UserInfoPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<OtherInformationPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<LineUpHeroUpgradePanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<LineUpFateActivePanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<SetExchangePanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<EquipAttachEffectPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<EquipAttachConfirmPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<EquipAttachSelectPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<EquipAttachSuccessPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<EquipSelectPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<EquipConsumeSelectPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<EquipSmeltAddMaterialPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			// LineUpListPanel keeps the popup settings except that it passes false for
			// close_destroy.
			RegisterPanel<LineUpListPanel>(Module.Main,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,false);
            RegisterPanel<LineupSelectEquipPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<UserBagPanel>(Module.Bag,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<NewUserBagPanel>(Module.Bag,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<SelectNumPanel>(Module.Bag,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<BagSalePanel>(Module.Bag,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			RegisterPanel<VipChestPanel>(Module.Bag,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);
			// GuideNoticeFrame sits in the Bag sequence but registers under Module.Guide at POP
			// level, so its prefab is Prefabs_UI/Guide/guide_notice_frame. It is non-modal and
			// keeps closeDestroy false.
			RegisterPanel<GuideNoticeFrame>(Module.Guide,eUILevel.POP,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,false);

			RegisterPanel<ReviveChoosePanel>(Module.Battle,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockFull,true,true);

			// FightSetPanel pairs a circle fader with kBlockNone, is modal and keeps closeDestroy
			// false.
			RegisterPanel<FightSetPanel>(Module.Battle,eUILevel.POP,FaderLevel.KFaderCircle,BlockLevel.kBlockNone,true,false);

            RegisterPanel<PopupWindowPanel>(Module.Common, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockNone, true, true);
            RegisterPanel<LightPopupPanel>(Module.Common, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, true);
            // ReconnectWindowPanel uses the RECONNECT level. CirclePanel, CircleWaitPanel,
            // SystemQuitPanel and EffectMaskPanel share that level further down.
            RegisterPanel<ReconnectWindowPanel>(Module.Common, eUILevel.RECONNECT, FaderLevel.kFaderNone, BlockLevel.kBlockNone, true, true);
            RegisterPanel<NoticePanel>(Module.Common, eUILevel.MESSAGE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, true);
            RegisterPanel<StageAimPanel>(Module.Battle, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockNone, true, true);
            // The guide panels are all non-modal with no fader and no block. GuidePanel,
            // GuideColliderPanel, GuideOperationPanel, GuideNoticeDialogue and
            // GuideTinyDescription keep closeDestroy false. GuideAnimePanel, GuideHeroJoinPanel
            // and GuideSquareClipMask pass true, and the last two sit at EFFECT rather than GUIDE.
            RegisterPanel<GuidePanel>(Module.Guide, eUILevel.GUIDE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            RegisterPanel<GuideColliderPanel>(Module.Guide, eUILevel.GUIDE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            RegisterPanel<GuideAnimePanel>(Module.Guide, eUILevel.GUIDE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, true);
            RegisterPanel<GuideHeroJoinPanel>(Module.Guide, eUILevel.EFFECT, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, true);
            RegisterPanel<GuideOperationPanel>(Module.Guide, eUILevel.GUIDE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            RegisterPanel<GuideNoticeDialogue>(Module.Guide, eUILevel.GUIDE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            RegisterPanel<GuideTinyDescription>(Module.Guide, eUILevel.GUIDE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            RegisterPanel<GuideSquareClipMask>(Module.Guide, eUILevel.EFFECT, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, true);
            // ItemDetailPanel and EquipDetailPanel keep closeDestroy false while the neighbouring
            // Bag popups pass true. ItemDetailPanel also uses no fader.
            RegisterPanel<ItemDetailPanel>(Module.Bag, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, false);
            RegisterPanel<EquipDetailPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, false);
            RegisterPanel<ItemTips>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<NewEquipDetailPanel>(Module.Bag, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, true);
            RegisterPanel<EquipFateListPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ElementTipsPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<EquipSolidPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<EquipRefinePanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<EquipRefineSuccessPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<HeroSummonSuccessPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ChatPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            // SinglePvePanel is one of the few POP entries that blocks fully without being modal.
            // TeamCreatePanel, TeamTwoInvitePanel, TeamDetailPanel and CallSuccessPanel follow the
            // same pattern.
            RegisterPanel<SinglePvePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, false, true);
            RegisterPanel<SinglePveDetailPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ExploreSectionPanel>(Module.Explore, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // ExploreMapPanel sits at BASE level but takes the popup's circle fader, full block
            // and modal flag.
            RegisterPanel<ExploreMapPanel>(Module.Explore, eUILevel.BASE, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ChapterAwardPanel>(Module.Explore, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ChapterCompletionPanel>(Module.Explore, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ChapterChallengePanel>(Module.Explore, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SweepPanel>(Module.Explore, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<StageDetailPanel>(Module.Stage, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, true);
            RegisterPanel<CombatPowerWarningPanel>(Module.Stage, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // The stage result panels live in Module.Share, giving
            // Prefabs_UI/Share/stage_victory_panel and Prefabs_UI/Share/stage_fail_panel.
            RegisterPanel<StageVictoryPanel>(Module.Share, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<StageFailPanel>(Module.Share, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            // The world boss variants follow the same rule: StageVictoryWorldBossPanel becomes
            // Prefabs_UI/Share/stage_victory_world_boss_panel.
            RegisterPanel<StageVictoryWorldBossPanel>(Module.Share, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<StageFailWorldBossPanel>(Module.Share, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            RegisterPanel<LineUpChallengePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<LineUpComparePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // DuelPreparePanel is modal but has no fader and no block.
            RegisterPanel<DuelPreparePanel>(Module.Main, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockNone, true, true);
            RegisterPanel<LineUpChangeEquipPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SurvivalSkillsPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<LineUpSkillLearnPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            // DemoStoryPanel is modal with no fader and no block, and keeps closeDestroy false.
            RegisterPanel<DemoStoryPanel>(Module.Share, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockNone, true, false);
            RegisterPanel<GoblinMerchantPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ExtractSoulEssencePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<TeamCreatePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, false, true);
            RegisterPanel<TeamCreateSelectedPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<TeamTwoInvitePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, false, true);
            RegisterPanel<NeedNotEnoughPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<TeamCopyPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<TeamDetailPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, false, true);
            RegisterPanel<TeamChatPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<TeamFourInviteRewardDetail>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // The team overlays use the TEAM level under Module.Common, so their prefabs are read
            // from Prefabs_UI/Common, for example Prefabs_UI/Common/team_bubble_panel.
            // TeamBubblePanel is the only one of them that is non-modal with closeDestroy false.
            RegisterPanel<TeamBubblePanel>(Module.Common, eUILevel.TEAM, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            RegisterPanel<TeamWaitingPanel>(Module.Common, eUILevel.TEAM, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<TeamHeroChangePanel>(Module.Common, eUILevel.TEAM, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<TeamMatchNoticePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<PrestigeMapPanel>(Module.Prestige, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PrestigeMissionPanel>(Module.Prestige, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PrestigeMilitaryRankPanel>(Module.Prestige, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PrestigePromoteRankPanel>(Module.Prestige, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PrestigePackagePanel>(Module.Prestige, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PrestigeGivePropPanel>(Module.Prestige, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PrestigeDawnMeettingPanel>(Module.Prestige, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PrestigeForceWarPanel>(Module.Prestige, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PrestigeAwardPreviewPanel>(Module.Prestige, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<UseExperiencePropPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SyntheticMaterialPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<ColosseumPanel>(Module.Colosseum, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ColosseumPatrolPanel>(Module.Colosseum, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<FriendsPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<FriendsAddPanel>(Module.Main, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, true);
            RegisterPanel<FriendsDeletePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<FriendBlackListPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ColosseumRewardPanel>(Module.Colosseum, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ColosseumCheckPointPanel>(Module.Colosseum, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PeculiarSalePanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<GuildMissionHerosPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildUnitAwardPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildUnitGetAwardPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildMainPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<AllGuildListPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildSetUpPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildMessageSendPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildDetailPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildCreatePanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<MyGuildPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildChangeBulletinPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<MemberManagementPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildApplyHandlePanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<GuildWarsAwardPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildWarsPreparationManualPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildGatherMainPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildGatherRulePanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildDonatePanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GuildDonateHelpPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            // ArenaPanel uses KFaderScreen instead of the circle fader. BlackIronCarPanel,
            // DesertIslandPanel, NewLineUpPanel, NewHeroStrengthenPanel and HomePanel do the same.
            RegisterPanel<ArenaPanel>(Module.Arena, eUILevel.POP, FaderLevel.KFaderScreen, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ArenaRulePanel>(Module.Arena, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ArenaRewardPreviewPanel>(Module.Arena, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // ArenaRankRisePanel sits in the arena block but registers under Module.Share, so its
            // prefab is Prefabs_UI/Share/arena_rank_rise_panel.
            RegisterPanel<ArenaRankRisePanel>(Module.Share, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            RegisterPanel<UserSelectPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<UserInvitePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<VipDetailPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<MixingIntoPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<AchievementRewardPanel>(Module.Achievement, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<AchievementWorshipPanel>(Module.Achievement, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // AchievementGetPanel is the only panel at the ACHIEVE level.
            RegisterPanel<AchievementGetPanel>(Module.Achievement, eUILevel.ACHIEVE, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<RankingPanel>(Module.Ranking, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<RankAwardPreviewPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<MailPanel>(Module.Mail, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<MailWriteMailPanel>(Module.Mail, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<MailInboxPanel>(Module.Mail, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<GiveRedPackagePanel>(Module.RedPackage, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GetRedPackagePanel>(Module.RedPackage, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<RedPackageRankPanel>(Module.RedPackage, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<SkillAdvanceChallengePanel>(Module.SkillAdvance,eUILevel.POP,FaderLevel.kFaderNone,BlockLevel.kBlockFull,true,true);
            RegisterPanel<SkillAdvancePanel>(Module.SkillAdvance, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SkillAdvanceSuccessPanel>(Module.SkillAdvance, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            // BroadcastMessagePanel and TipsPanel sit at MESSAGE level with NoticePanel. All three
            // are non-modal and have no fader or block.
            RegisterPanel<BroadcastMessagePanel>(Module.Common, eUILevel.MESSAGE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, true);
            // TipsPanel registers under Module.Widgets, giving Prefabs_UI/Widgets/tips_panel, and
            // keeps closeDestroy false.
            RegisterPanel<TipsPanel>(Module.Widgets, eUILevel.MESSAGE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);

            //----delay time
            RegisterPanel<CirclePanel>(Module.Main, eUILevel.RECONNECT, FaderLevel.KFaderCircle, BlockLevel.kBlockNone, false, true);
            // CircleWaitPanel is modal with a full block, while CirclePanel above is non-modal
            // with kBlockNone; both sit at RECONNECT.
            RegisterPanel<CircleWaitPanel>(Module.Main, eUILevel.RECONNECT, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // WaitSyncPanel is a non-modal POP entry with no fader or block, and keeps
            // closeDestroy false.
            RegisterPanel<WaitSyncPanel>(Module.Battle, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            // SuccessTips registers under Module.Tweens at EFFECT level, giving
            // Prefabs_UI/Tweens/success_tips. The file name follows the class name as written, and
            // no panel suffix is added.
            RegisterPanel<SuccessTips>(Module.Tweens,eUILevel.EFFECT,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
            RegisterPanel<RewardControlPanel>(Module.Tweens,eUILevel.EFFECT,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,false);

            // LoadingPanel2 alone sits at LOADING, and its prefab is
            // Prefabs_UI/Common/loading_panel_2.
            RegisterPanel<LoadingPanel2>(Module.Common,eUILevel.LOADING,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
            // ScreenFader alone sits at SCREEN_FADER, and its prefab is
            // Prefabs_UI/Common/screen_fader.
            RegisterPanel<ScreenFader>(Module.Common,eUILevel.SCREEN_FADER,FaderLevel.kFaderNone,BlockLevel.kBlockNone,false,true);
            RegisterPanel<ActivityNormalPanel>(Module.Activity, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SingleActivityPanel>(Module.Activity, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<FirstRechargePanel>(Module.Activity, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<LuckyBarrelPreviewPanel>(Module.Activity, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ActivityKingOrderAwardPanel>(Module.Activity, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<FirstExchangeAwardPanel>(Module.Recharge, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<AnnouncementPanel>(Module.Announcement, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<ActivityPushPanel>(Module.Activity, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<BayInviteDetailPanel>(Module.Bay, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BayInviteUserPanel>(Module.Bay, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BayMainPanel>(Module.Bay, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BayOpenPanel>(Module.Bay, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SystemSettingsPanel>(Module.SystemSettings, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<NewSystemSettingsPanel>(Module.SystemSettings, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SerialNumberPanel>(Module.SystemSettings, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // SystemQuitPanel registers under Module.Common at RECONNECT level, apart from the
            // other settings panels, which are POP.
            RegisterPanel<SystemQuitPanel>(Module.Common, eUILevel.RECONNECT, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            // Only the class name is converted; the module text is used as it stands.
            // HeroesSpectrumPanel therefore gives
            // Prefabs_UI/HeroEquipSpectrum/heroes_spectrum_panel.
            RegisterPanel<HeroesSpectrumPanel>(Module.HeroEquipSpectrum, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<EquipmentsSpectrumPanel>(Module.HeroEquipSpectrum, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // CallHeroPanel uses the screen fader with no block and is not modal.
            RegisterPanel<CallHeroPanel>(Module.Call, eUILevel.POP, FaderLevel.KFaderScreen, BlockLevel.kBlockNone, false, true);
            RegisterPanel<CallSuccessPanel>(Module.Call, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, false, true);
            RegisterPanel<ShopPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // UserUpgradeCommonPanel and UserUpgradeRoyalStorePanel are the two LEVELUP entries.
            RegisterPanel<UserUpgradeCommonPanel>(Module.Main, eUILevel.LEVELUP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<UserUpgradeRoyalStorePanel>(Module.Main, eUILevel.LEVELUP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<VipRechargePanel>(Module.Buy, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SoulCopyPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SelectHeroSoulCopyPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // ChangePlayerName has no Panel suffix, so its prefab is
            // Prefabs_UI/Main/change_player_name.
            RegisterPanel<ChangePlayerName>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<LineUpGoalBonusPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<HeroForgetPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BlackIronCarPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderScreen, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BlackIronCarSelectAddHeroPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BlackIronCarSelectHeroPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BlackIronCarSelectOutHeroPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BlackIronCarMysticalRewardPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // This entry has the longest path in the table; its prefab file name is
            // black_iron_car_mystical_reward_remaining_num_panel.
            RegisterPanel<BlackIronCarMysticalRewardRemainingNumPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BlackIronCarLineUpPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BlackIronCarMyLineUpPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BlackIronCarSelectHeroEquipPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<TransportCombatLogPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BlackIronCarTransportLineupPanel>(Module.BlackIronCar, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // SwitchOnoffPanel alone sits at DEBUG. Its name becomes switch_onoff_panel, because
            // the lower-case o in Onoff is not split.
            RegisterPanel<SwitchOnoffPanel>(Module.Main, eUILevel.DEBUG, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<RechargePanel>(Module.Recharge, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            RegisterPanel<FriendAddPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            // WudachuiJoinInPanel becomes Prefabs_UI/Main/wudachui_join_in_panel; each capital
            // after the first starts a new underscore-separated word.
            RegisterPanel<WudachuiJoinInPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<GetGoldPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			
            RegisterPanel<ExchangeShopPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<HeroTalentElementActivePanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<MainTipsPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<UserChangeImagePanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<UpgradePowerPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<EquipRefineReturnPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SaleDetailPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BagSaleReturnMaterialPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<DrawCallPanel>(Module.Call, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<FragmentConversionPanel>(Module.Call, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<DrawCallScoreAwardPanel>(Module.Call, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<GuildTaskRewardLookAtPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<OpenServiceTaskPanel>(Module.Buy, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<BayPreviewPanel>(Module.Bay, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            
            RegisterPanel<DesertIslandEquipPanel>(Module.DesertIsland, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<DesertIslandPanel>(Module.DesertIsland, eUILevel.POP, FaderLevel.KFaderScreen, BlockLevel.kBlockFull, true, true);
            RegisterPanel<DesertIslandRewardPanel>(Module.DesertIsland, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<DesertIslandSelectEquipPanel>(Module.DesertIsland, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<DesertIslandGuidebookPanel>(Module.DesertIsland, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            RegisterPanel<TrainningMannalAwardPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<HolySolidPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<HolyMaterialSelectPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<HolySolidSuccessPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            //生存技能详情面板
            RegisterPanel<SurvivalSkillsPreviewPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            //新英雄界面换装
            RegisterPanel<NewLineUpPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderScreen, BlockLevel.kBlockNone, false, true);

            //新英雄界面
            RegisterPanel<NewUserHeroPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<NewHeroOnLineDetailPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<NewHeroOnLineManagerPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<NewHeroDetailPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // NewHeroStrengthenPanel uses the screen fader, while the hero panels around it use
            // the circle fader or none.
            RegisterPanel<NewHeroStrengthenPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderScreen, BlockLevel.kBlockFull, true, true);
            // NewTalentUpgradeSuccessPanel and NewWakeSuccessPanel use no fader but still block
            // fully and are modal.
            RegisterPanel<NewTalentUpgradeSuccessPanel>(Module.Hero, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, true);
            RegisterPanel<NewWakeSuccessPanel>(Module.Hero, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, true);
            RegisterPanel<NewOnLineHeroEquipSelectPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            //公会界面
            RegisterPanel<GuildControlPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            //英雄阵容详情
            RegisterPanel<NewSmallLineUpPanel>(Module.Main, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            //公会战
            RegisterPanel<GuildWarsMainPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            RegisterPanel<NewStoryPanel>(Module.Share, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            RegisterPanel<HeroAttributeDetailPanel>(Module.Hero, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            // MainRaidersPanel is a non-modal POP entry with no fader or block.
            RegisterPanel<MainRaidersPanel>(Module.Main, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, true);

            // The Pvp panels register under Module.Team, so PvpStatisticsPanel becomes
            // Prefabs_UI/Team/pvp_statistics_panel.
            RegisterPanel<PvpStatisticsPanel>(Module.Team, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PvpLevelPanel>(Module.Team, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<EquipDecomposePanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<EquipDecomposeMaterialSelectPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<NewEquipWakeSuccessPanel>(Module.Bag, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            RegisterPanel<MoveKeyGetPanel>(Module.SystemSettings, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<MoveKeySetPanel>(Module.SystemSettings, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            RegisterPanel<GuildWarsEnemyDetailPanel>(Module.Guild, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<PvpRulePanel>(Module.Team, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            // EffectMaskPanel sits at RECONNECT with a circle fader, yet is non-modal and uses
            // kBlockNone.
            RegisterPanel<EffectMaskPanel>(Module.Main, eUILevel.RECONNECT, FaderLevel.KFaderCircle, BlockLevel.kBlockNone, false, true);

			RegisterPanel<PreciousBoxPanel>(Module.PreciousBox, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

			RegisterPanel<ExploreSectionOpenClockPanel>(Module.Explore, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);


            RegisterPanel<SocialContactPanel>(Module.SocialContact, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<TalkPanel>(Module.SocialContact, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<FriendApplyPanel>(Module.SocialContact, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<SocialContactAskPowerPanel>(Module.SocialContact, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<AddPowerPanel>(Module.SocialContact, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            // InteractPanel comes from DorneLix.UI.Interact, but only its simple name is used. That
            // gives "Prefabs_UI/Interact/interact_panel", and PanelType finds it as
            // "InteractPanel".
            RegisterPanel<InteractPanel>(Module.Interact, eUILevel.BASE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            // InteractRoomListPanel shares InteractPanel's BASE settings, but only InteractPanel
            // is in the hit-close list.
            RegisterPanel<InteractRoomListPanel>(Module.Interact, eUILevel.BASE, FaderLevel.kFaderNone, BlockLevel.kBlockNone, false, false);
            // InteractMessagePanel is the one modal, fully blocking interact panel, and it is
            // destroyed on close.
            RegisterPanel<InteractMessagePanel>(Module.Interact, eUILevel.POP, FaderLevel.kFaderNone, BlockLevel.kBlockFull, true, true);

            RegisterPanel<WorldBossPanel>(Module.WorldBoss, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<WorldBossIllustratePanel>(Module.WorldBoss, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<WorldBossRankListPanel>(Module.WorldBoss, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            RegisterPanel<WorldBossInfoPanel>(Module.WorldBoss, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);

            //城堡
			RegisterPanel<HomePanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderScreen, BlockLevel.kBlockFull, true, true);
			// HomeBuildingUpgradPanel gives home_building_upgrad_panel. The file name follows the
			// class spelling exactly, so renaming the class changes the prefab path it loads.
			RegisterPanel<HomeBuildingUpgradPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<BuildingDetailsPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeUsePropPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeAccessPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<SpaceAreaBuildingPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeWarehousePanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeMainPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeTotemsPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeTotemSelectHeroPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeTotemsEffectPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomePopularityPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeSettlementPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeExpeditionTeamPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeExpeditionSelectHeroPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomePubPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomePubSelectHeroPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeTotemDetailPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<BuildingUpgradCommonPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeRewardPreviewPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
			RegisterPanel<HomeKnowPanel>(Module.Home, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
            
            //多语言切换
            RegisterPanel<ChangeLanguagePanel>(Module.SystemSettings, eUILevel.POP, FaderLevel.KFaderCircle, BlockLevel.kBlockFull, true, true);
        }

        /// <summary>
        /// Returns true unless the exact type is in m_disableHitClosePanelList. An unregistered
        /// type also returns true, and so does null, since the list holds no null entry.
        /// </summary>
        public bool IsPanelEnableHitClose(Type type)
        {
            return (!m_disableHitClosePanelList.Contains(type));
        }

        /// <summary>
        /// Returns true only for MainPanel and ExploreMapPanel, matched by exact type. Any other
        /// type, registered or not, returns false.
        /// </summary>
        public bool IsPanelBroadcastMessageCenter(Type type)
        {
            return m_broadcastMessageCenterPanelList.Contains(type);
        }

        /// <summary>
        /// Looks up settings by exact Type. An unregistered type returns null, so callers must
        /// check the result. A null ptype makes the dictionary throw ArgumentNullException instead
        /// of returning null.
        /// </summary>
        public PanelInfo GetPanelInfo(Type ptype)
        {
            PanelInfo info = null;
            if (!m_panelTypes.TryGetValue(ptype, out info))
            {
                return null;
            }
            return info;
        }

        /// <summary>
        /// Rebuilds a cache the caller owns. It empties panelCache, then adds one PanelCacheInfo
        /// per registered type, built from the type and the same PanelInfo object the table holds.
        /// Anything cached before is dropped, so calling it again resets the cache. panelCache must
        /// not be null, or Clear throws.
        /// </summary>
        public void InitPanelInfo(Dictionary<Type,PanelCacheInfo> panelCache)
        {
            panelCache.Clear();

            PanelCacheInfo info;
            foreach (KeyValuePair<Type,PanelInfo> kv in m_panelTypes)
            {
                // The cache was just emptied and the registry keys are distinct, so this test
                // passes for every entry. Each registered type ends up with exactly one new cache
                // entry.
                if (!panelCache.ContainsKey(kv.Key))
                {
                    info = new PanelCacheInfo(kv.Key,kv.Value);
                    panelCache[kv.Key] = info;
                }
            }
        }

        /// <summary>
        /// Finds a registered type by its simple class name, without the namespace, by walking the
        /// whole registry, so the cost grows with the number of panels. string.Compare here is
        /// case-sensitive and uses the current culture, so mainpanel does not find MainPanel. A
        /// name that matches nothing, including null, returns null.
        /// </summary>
        public System.Type PanelType(string typeName)
        {
            Dictionary<Type, PanelInfo>.Enumerator itr = m_panelTypes.GetEnumerator();
            while (itr.MoveNext())
            {
                Type type = itr.Current.Key;
                // Only Name is compared, so Battle.BattlePanel is found as BattlePanel. If two
                // registered types ever shared a simple name, the first one the dictionary's
                // enumeration reached would be returned.
                if (string.Compare(type.Name, typeName) == 0)
                {
                    return type;
                }
            }
            return null;
        }

        /// <summary>
        /// Registers one panel type: builds a new PanelInfo, derives its prefab path, copies the
        /// arguments into it and stores it under typeof(T). Trailing arguments left out fall back
        /// to a circle fader, full block, modal and destroy-on-close. T has no constraint, so any
        /// type can be registered.
        /// </summary>
        private void RegisterPanel<T>(Module module, eUILevel level, FaderLevel fader = FaderLevel.KFaderCircle, BlockLevel bl = BlockLevel.kBlockFull, bool modal = true, bool close_destroy = true)
        {
            Type type = typeof(T);
            PanelInfo info = new PanelInfo();
            // The builder starts with room for 64 characters and grows when needed. For example,
            // Prefabs_UI/BlackIronCar/black_iron_car_mystical_reward_remaining_num_panel is 74
            // characters. Append(module) adds the module's text form, and only the type name goes
            // through CamelToUnderscore.
            info.Prefab = new StringBuilder(64).Append("Prefabs_UI/").Append(module).Append("/").Append(CamelToUnderscore(type.Name)).ToString();
            info.Level = level;
            info.module = module;
            info.Fader = fader;
            info.bLevel = bl;
            info.modal = modal;
            info.closeDestroy = close_destroy;
            // Uses indexer assignment rather than Add, so a duplicate type overwrites its earlier
            // settings instead of throwing.
            m_panelTypes[type] = info;
        }

        /// <summary>
        /// Turns a Pascal-case class name into lower-case underscore form in two regex passes and
        /// then lower-cases the result. For example, BattleCzPanel2 becomes Battle_Cz_Panel2, then
        /// Battle_Cz_Panel_2, then battle_cz_panel_2.
        /// </summary>
        private string CamelToUnderscore(string name)
        {
            // Inserts an underscore before each capital that follows any character other than an
            // underscore. An existing underscore is therefore not doubled, and the first letter
            // gets none. Matches cannot overlap, so a run of capitals such as ABC splits only at
            // the first pair, giving A_BC. A digit before a capital also splits, turning 2P into
            // 2_P.
            name = Regex.Replace(name, "([^_])([A-Z])", "$1_$2");
            // Splits a letter from a digit that follows it, so Panel2 becomes Panel_2. A digit
            // followed by a letter stays joined, as in 2b.
            name = Regex.Replace(name, "([A-Za-z])([0-9])", "$1_$2");
            // ToLower uses the current culture and runs only after both passes, because the passes
            // need the capitals to find the word breaks.
            return name.ToLower();
        }

    }
}
