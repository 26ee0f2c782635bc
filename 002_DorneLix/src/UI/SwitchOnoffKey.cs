/*
 * Keys for general debug and runtime switches, covering logging, particle and effect display,
 * caching, frame rate, protocol encryption and compression, background download, and test tools,
 * all numbered implicitly from 0 in declared order.
 */
namespace DorneLix.UI
{
    /// <summary>
    /// 通用开关key
    /// </summary>
    public enum SwitchOnoffKey
    {
        DISPLAY_LOG_LEVEL,
        LOG_BATTLE_FLAG,
        DISPLAY_SCENE_PARTICLES,
        DISPLAY_BATTLE_PARTICLES,
        DISPLAY_SCENE_STATIC,
        CLEAN_CACHE,
        TEST_DESTROYOBJECT,
        DISABLE_SCROLLVIEW_UPDATE,
        SHOW_INFO,
        SHOW_NO_MEM,
        ENABLE_EFFECTS,
        ENABLE_LINEUP_DEBUG,
        LOG_TO_DISK,
        GUIDE_FUNC,
        STATISTIC_PANEL,
        ENABLE_MAIN_CAMERA,
        VSYNC_VALUE,
        ENABLE_UI_CACHE,
        MAX_FPS,
        DEMO_BATTLE,
        TEST_BATTLE,
        SLOT_INIT_ADVANCE,
        SLOT_TWEEN_PLAY,
        CHARACTER_OUTLINE,
        ACTIVITY_RETURN_STATE,
        AUTO_NEXT_STAGE,
        PROTO_ENCRYPT,
        PROTO_COMPRESS,
        BACK_DOWNLOAD,
        BACK_DOWNLOAD_SPEED,
        PACKET_WAIT_TIME,
        ELMERO_SDK_LOGIN,
        LANGUAGE,
        LOCKED_STEP,
        T_PANEL_SWITCH, //添加提高界面的工具
        T_AV_SWITCH, //添加定身控制速度
        DOWNLOAD_RES_TYPE, //下载资源类型
        TEST3V3LEVEL, //调试3v3关卡
        INTERACT_INTERVAL, //调试交互触发间隔
        MAIN_SCENE_DAY_CHANGE, //调试主场景模型
        /// <summary>
        /// NUM's implicit value, 40, equals the count of keys above it only while it stays the
        /// final member.
        /// </summary>
        NUM
    }
}
