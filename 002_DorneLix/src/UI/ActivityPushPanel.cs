/*
 * Shows a list of push images one at a time while the main panel is hidden. Open stores the
 * records, hides the main panel and loads the first image. Each click on the background collider
 * hides what was shown and loads the next image. Once show_index reaches the end of the list, the
 * next click restores the main panel and hides this panel. Each image is the record's texture_path
 * with the locale postfix appended, instantiated under tf_pos, and show_index advances even when
 * loading fails.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix;

namespace DorneLix.UI
{
    public class ActivityPushPanel : Panel
    {
        public Transform tf_pos;
        public GameObject obj_collider;

        /// <summary>
        /// Index of the next record to load. It is advanced after every load attempt and is not
        /// reset by Open.
        /// </summary>
        private int show_index = 0;
        private bool stilling_load_push_tex = false;// 正在加载推送贴图，防止异步读图没读完点击进去又读一次

        private List<table.ActivityPushRecord> show_push_list_ = new List<table.ActivityPushRecord>();
        private List<GameObject> obj_have_show_list = new List<GameObject>();

        public bool IsLoadingTexture
        {
            get
            {
                return stilling_load_push_tex;
            }
        }
        protected override void OnEventSetup()
        {
            //background
            UIEventListener.Get(obj_collider).onClick += this.NextClick;
        }

        protected override void OnVisible()
        {

        }

        public void NextClick(GameObject go)
        {
            //显示完了
            if (show_index >= show_push_list_.Count)
            {
                MainPanelShow(true);
                Show = false;
                return;
            }
            //隐藏不显示的节点
            for (int i = 0; i < obj_have_show_list.Count; i++)
            {
                obj_have_show_list[i].gameObject.SetActive(false);
            }
            // Shown images are hidden but not destroyed before the next one loads.
            obj_have_show_list.Clear();

            StartCoroutine(DisplayPushTexure());
        }

        /// <summary>
        /// 打开活动推送面板
        /// </summary>
        public void Open(List<table.ActivityPushRecord> show_push_list)
        {
            // push list check
            if (show_push_list.Count == 0)
                return;

            // push data
            show_push_list_ = show_push_list;
			
            Show = true;

            // 隐藏主面板
            MainPanelShow(false);

            // display next texure
            UIManager.Instance.StartCoroutine(DisplayPushTexure());

        }

        IEnumerator DisplayPushTexure()
        {
            // A call made while a load is running exits without advancing the index.
            if (stilling_load_push_tex)
                yield break;

            stilling_load_push_tex = true;
            GameObject obj_texture = null;

            if (show_index < show_push_list_.Count)
            {
                string texturePath = string.Format("{0}{1}", show_push_list_[show_index].texture_path, DorneLix.Locale.Localization.localePostFix);
                CoroutineEx load_routine = UIManager.Instance.StartCoroutineEx(ResourceManager.LoadAsset(texturePath, ResourceManager.AssetType.UI, (string path, UnityEngine.Object obj) =>
                {
                    obj_texture = UICommon.InstantiatePrefabGameObject(obj as GameObject, tf_pos);
                }, "Activity"));
                yield return load_routine;
                // Load errors are logged rather than rethrown, so the flag is cleared and the
                // index still advances.
                try
                {
                    load_routine.CheckError();
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                }
            }

            if (obj_texture != null)
                obj_have_show_list.Add(obj_texture);

            stilling_load_push_tex = false;
            ++show_index;

            yield break;
        }

        private void MainPanelShow(bool value)
        {
            if (UIManager.Instance.IsPanelExist<MainPanel>())
            {
                MainPanel main_panel = UIManager.Instance.GetPanel<MainPanel>();
                main_panel.gameObject.SetActive(value);
            }
        }
    }

}
