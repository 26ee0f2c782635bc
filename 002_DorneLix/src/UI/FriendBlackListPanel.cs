/*
 * Shows the player's friend blacklist in a scroll view. OnLoadRes preloads a hero-square prefab,
 * and OnEventSetup fetches it and prepares the list. Open makes the panel visible and sends a
 * blacklist request to FriendManager. ShowBlackList redraws the rows from
 * FriendManager.Friendblacks and writes the count against the limit.
 */
using UnityEngine;
using System.Linq;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// 好友黑名单面板
    /// </summary>
    public class FriendBlackListPanel : Panel
    {
        public UILabel black_num = null;
        public ContainerScrollView container_scroll_view = null;
        public GameObject item;

        // 面板所需的 UI 和相关数据声明
        public Transform tf_pos = null;
        private GameObject grid_hero_temp = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public FriendBlackListPanel()
            : base()
        {
        }

        /// <summary>
        /// 加载资源（在初始化前调用, 必须通过 AddLoadRes 来添加预加载的资源）
        /// </summary>
        protected override void OnLoadRes()
        {
            // The same path string is read back by GetLoadRes in OnEventSetup, so the two strings
            // must stay identical.
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// 装载事件（发送请求数据信息）
        /// </summary>
        protected override void OnEventSetup()
        {
            //设置预设
            grid_hero_temp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            //隐藏模板节点
            item.SetActive(false);

            InitComponent();
        }

        /// <summary>
        /// 初始化列表控制
        /// </summary>
        public void InitComponent()
        {
            // The hidden item object serves as the row template for every element.
            container_scroll_view.Init(item.gameObject, 1, 0, 0);
            container_scroll_view.SetCanScrollFlag(tf_pos);
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="go">按钮物体</param>
        private void OnCloseClick(GameObject go)
        {
            Show = false;
        }

        public void Open()
        {
            Show = true;
            FriendManager.Instance.Send_MSG_CS_FriendInfo(proto.FriendInfoType.FIT_FRIEND_BLACKLIST);
        }

        public void ShowBlackList()
        {
            // Rows are keyed by their index as a string and reused across calls. Hiding them all
            // first means rows left over from an earlier, longer list stay hidden, since only
            // indices 0 to Count-1 are bound again.
            container_scroll_view.HideAll();

            var blacks = FriendManager.Instance.Friendblacks.ToList();

            for (int i = 0; i < blacks.Count; ++i)
            {
                var slot = container_scroll_view.GetElement<FriendBlackListItem>(i.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view.NewElement<FriendBlackListItem>(i.ToString());
                }

                proto.FriendBlackInfo info = new proto.FriendBlackInfo();
                info = blacks[i];
                // Every row gets the hero prefab fetched in OnEventSetup, so ShowBlackList relies
                // on OnEventSetup having run first.
                slot.SetupPrefabGameObject(grid_hero_temp);
                slot.BindData(info);
            }

            // Example: 3 blocked players and a limit of 50 give "3/50".
            black_num.text = blacks.Count + "/" + FriendManager.Instance.frinend_black_max_num;
            container_scroll_view.Reposition(true, true);
        }
    }
}
