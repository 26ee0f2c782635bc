/*
 * Shows a row of function shortcuts, where each GetGoldItem reads its function config record to
 * draw an icon, a localised name, a required-level label and a finished mark. GetGoldPanel assigns
 * the ids of the first four items in OnEventSetup and redraws every item on Open. A click on an
 * item's button looks for a GetGoldItem on the clicked object. If one is found, the function is
 * open and the item is not finished, the panel jumps to that function and closes itself.
 */
using UnityEngine;
using proto;
using table;
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Http;
using DorneLix.Util;
using DorneLix.Network;
using DorneLix.Table;
using static DorneLix.Serializer;
using DorneLix.Performance;
using GameEvent = DorneLix.Adam.GameEvent;
using LangID = table.LangID;
using Timer = DorneLix.Util.Timer;
using FunctionID = table.FunctionID;

namespace DorneLix.UI
{
    public class GetGoldItem : MonoBehaviour      
    {
        public TexturePoint icon;
        public UILabel function_name;
        public GameObject btn_function;
        public GameObject finish_sprite;
        public UILabel open_level;
        /// <summary>
        /// The panel assigns this value before ShowFunctionData reads it.
        /// </summary>
        public FunctionID function_id;

        [HideInInspector]
        public bool finished = false;

        /// <summary>
        /// This flag drives only the icon tint, not whether a click goes through.
        /// </summary>
        private bool has_open = false;


        public void ShowFunctionData()
        {
           // Without a config record, the item keeps whatever it showed before.
           FunctionConfigRecord function_record = TableManager.Instance.function_config_.GetRecord((int)function_id);
            if (function_record != null)
            {
                icon.SetIcon(function_record.icon);
                function_name.text = StringTable.getValue(function_record.name);
                // For example, at level 20 with open_level 25, the level label shows 25 and the
                // icon is greyed.
                if (UserManager.Instance.DynamicInfo.level >= function_record.open_level)
                {
                    open_level.gameObject.SetActive(false);
                    has_open = true;
                }
                else
                {
                    has_open = false; 
                    open_level.gameObject.SetActive(true);
                    open_level.text = string.Format(Text.open_level, function_record.open_level);
                }
 
                #region 翻译
                if (function_id == FunctionID.FUNCTION_ID_DASABOTE)
                {
                    if (Localization.Instance.locale == LangID.LANG_JA)
                    {
                        // The name is reloaded from StringTable on every call, so the line break
                        // is never inserted twice. The localised name must have at least 3
                        // characters (4 for the encounter case below), or Insert throws.
                        string transCoding = function_name.text.Insert(3, "\n");
                        function_name.text = transCoding;
                    }
                    finish_sprite.gameObject.SetActive(false);
                }
                else if (function_id == FunctionID.FUNCTION_ID_DESERT_ISLAND)
                {
                    bool hasResetTime = DesertIslandManager.Instance.ResetTimes ==
                                        TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MAX_RESET_TIMES");
                    // The item counts as finished only when the reset count equals the global
                    // maximum and the progress index is 15.
                    bool hasComplete = DesertIslandManager.Instance.NowProgressIndex == 15;

                    // finished is recomputed on every call from the current progress.
                    finished = false;
                    if (hasResetTime && hasComplete)
                    {
                        finished = true;
                    }

                    finish_sprite.gameObject.SetActive(finished);
                }
                else if (function_id == FunctionID.FUNCTION_ID_ENCOUNTER)
                {
                    if (Localization.Instance.locale == LangID.LANG_JA)
                    {
                        string transCoding = function_name.text.Insert(4, "\n");
                        function_name.text = transCoding;
                    }
                    finish_sprite.gameObject.SetActive(false);
                }
                else
                {
                    finish_sprite.gameObject.SetActive(false);
                }
                #endregion

                UITexture pic = icon.GetComponentInChildren<UITexture>();
                if (pic != null)
                {
                    // Open functions keep the normal colour, and locked ones are tinted grey.
                    pic.color = has_open ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                }

            }
        }
    }

    public class GetGoldPanel : Panel
    {
         public GetGoldItem[] function_items;

        /// <summary>
        /// 事件加载
        /// </summary>
        protected override void OnEventSetup()
        {
          // Only the first four items get an id here, so the array needs at least four entries or
          // this throws.
          function_items[0].function_id = FunctionID.FUNCTION_ID_ACTIVITY;
          function_items[1].function_id = FunctionID.FUNCTION_ID_APPRENTICE_TASK;
          function_items[2].function_id = FunctionID.FUNCTION_ID_DASABOTE;
          function_items[3].function_id = FunctionID.FUNCTION_ID_ENCOUNTER;

          for (int i = 0; i < function_items.Length; i++)
          {
              // Handlers are added with +=, so each run of OnEventSetup adds another subscription.
              UIEventListener.Get(function_items[i].btn_function).onClick += OnFunctionClick;
          }
        }

        void OnFunctionClick(GameObject go)
        {
            var f = go.GetComponent<GetGoldItem>();
            //检查开放状态
            if (f != null && UserManager.Instance.IsFuncOpen(f.function_id))
            {
                //检查功能是否完成
                if (!f.finished)
                {

                    HyperlinkSystem.FuncJump.DoJumpFunctionTable(f.function_id);
                    Close();

                }
                else //已完成的功能的处理
                {
                    // Only the DASABOTE function shows a notice when finished. Other finished
                    // items ignore the click.
                    if (f.function_id == FunctionID.FUNCTION_ID_DASABOTE)
                    {
                        UIManager.Instance.Notice(Text.times_is_run_out);
                    }
                }
            }

        }

        void OnCloseBtnClick(GameObject go)
        {
            Close();
        }

        public void Open()
        {
            Show = true;
            ShowFunction();
        }

        void ShowFunction()
        {
            for (int i = 0; i < function_items.Length; i++)
            {
                function_items[i].ShowFunctionData();
            }
        }

        void Close()
        {
            Show = false;
        }

    }
}
