/*
 * Fills one explore section card from an ExploreMap: background sprite, icon, section index and
 * name, up to tips.Length advance descriptions, star progress and the award red point. The clock
 * area is shown unless the map is in the MapOpening state. In MapCanOpen, the clockWillOpenEffect
 * is moved under defautClock and played. OpenClock runs a coroutine that plays the clock animation
 * and open effect, waits one second and hides the effect. It then re-evaluates the clock
 * visibility and runs the guide checks with the map type and section index. The inspector-hidden
 * effect points and containerScrollView are used without null checks, so the owner must assign
 * them before Refresh or OpenClock runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// 推进的示意列表,每一屏有一个
    /// </summary>
    public class SlotExploreSectionList : SlotTypeBase
    {
        // 全局数据信息
        public ExploreMap MapInfo
        {
            get
            {
                return GridData as ExploreMap;
            }
        }


        public global::UISprite bgSprite;

        public TexturePoint textureIcon;

        public global::UILabel sectionIndex;

        public global::UILabel sectionName;

        public global::UITable detailTable;

        public global::UILabel[] tips;

        public ExploreSectionGetStar starRoot;

        public GameObject clockRoot;

        public Animation clock;

        public GameObject defautClock; // 时钟，底部
						
		[HideInInspector]
        public eGetAward getAwardType; // 当前宝箱的红点状态

        public UILabel needLevel;

        public global::UIEventListener.VoidDelegate SlotClick
        {
            set
            {
                var v = UIEventListener.Get(gameObject);
                v.onClick = value;
            }
        }

        public GameObject red;

        public global::UIEventListener.VoidDelegate ClockClick
        {
            set
            {
                UIEventListener.Get(clockRoot).onClick = value;
            }
        }
        
        // 宝箱可打开时的特效
        [HideInInspector]
        public EffectPoint clockWillOpenEffect;
		
        // 打开时的特效
        [HideInInspector]
        public EffectPoint clockOpenEffect;
		
		[HideInInspector]
        public ContainerScrollView containerScrollView;

        /// <summary>
        /// Always returns true, whatever Refresh does with the data.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            Refresh();
            return true;
        }

        // 刷新组件信息
        public void Refresh()
        {
            if (Valid)
            {
                gameObject.SetActive(true);

                // 置换背景
                bgSprite.spriteName = MapInfo.TBMap.section_bg;

                // 置换图标
                textureIcon.SetIcon(MapInfo.TBMap.section_icon);

                clockRoot.gameObject.SetActive(MapInfo.mapState != ExploreMap.MapState.MapOpening);

                if (MapInfo.mapState == ExploreMap.MapState.MapCanOpen)
                {
                    clockWillOpenEffect.gameObject.SetActive(true);
                    clockWillOpenEffect.transform.parent = defautClock.transform;
					clockWillOpenEffect.transform.localPosition = Vector3.zero;
					clockWillOpenEffect.SetScrollViewEffect(containerScrollView.scrollViewEffectData);
                    clockWillOpenEffect.Play();
                }
                else if (clockWillOpenEffect.transform.parent == defautClock.transform)
                {
                    clockWillOpenEffect.gameObject.SetActive(false);
                }

                // Looked up by SectionIndex, the same number shown in the index label; a record
                // must exist for that index, because its name is read directly.
                var sectionTable = TableManager.Instance.explore_section_.GetRecord(MapInfo.SectionIndex);

                // 置换文本
                sectionIndex.text = MapInfo.SectionIndex.ToString();

                sectionName.text = StringTable.getValue(sectionTable.name);

                // With 3 tip labels and 2 advance descriptions, labels 0 and 1 get text and label
                // 2 is hidden.
                for (int i = 0; i < tips.Length; ++i)
                {
                    if (i < MapInfo.TBMap.advance_desc.Count)
                    {
                        tips[i].text = StringTable.getValue(MapInfo.TBMap.advance_desc[i]);
                        tips[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        tips[i].gameObject.SetActive(false);
                    }
                }

                // 排列表格
                detailTable.repositionNow = true;
                // Runs after the tip labels are shown or hidden, so the table layout reflects
                // those changes.
                detailTable.Reposition();

                // 设置星星
                starRoot.ShowAwardSliderProgress(MapInfo);
                // can_get takes precedence over has_get, and the red point is shown only for
                // can_get.
                getAwardType = MapInfo.CanAwardGet() ? eGetAward.can_get : MapInfo.IsAllAwardGet() ? eGetAward.has_get : eGetAward.can_not_get;
                red.gameObject.SetActive(getAwardType == eGetAward.can_get);
            }
        }

        // 打开时钟的方法
        public void OpenClock()
        {
            StartCoroutine(PlayAnimation());
        }

        /// <summary>
        /// When clock is null, the animation and the effect start are skipped, but the wait, the
        /// effect hide and the guide checks still run.
        /// </summary>
        private IEnumerator PlayAnimation()
        {
            if (null != clock)
            {
                clock.Play();
                clockOpenEffect.gameObject.SetActive(true);
                clockOpenEffect.transform.parent = clock.transform;
				clockOpenEffect.transform.localPosition = Vector3.zero;
				clockOpenEffect.SetScrollViewEffect(containerScrollView.scrollViewEffectData);
                clockOpenEffect.Play();
            }

            yield return new WaitForSeconds(1.0f);

            clockOpenEffect.gameObject.SetActive(false);

            clockRoot.gameObject.SetActive(MapInfo.mapState != ExploreMap.MapState.MapOpening);


			List<int> args = new List<int>();

			args.Add(MapInfo.MapType);
			args.Add(MapInfo.SectionIndex);

			// The special guide trigger check runs only when no guide is resumed; both checks
			// receive this class's name and the [MapType, SectionIndex] list.
			if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, args))
            {
				GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, args);
			}
        }
    }
}
