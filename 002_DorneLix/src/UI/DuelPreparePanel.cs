/*
 * Runs the duel lineup preparation screen, with a candidate list, the player's and the rival's
 * lineup slots, an occupation filter and a one-key equip button. Setup registers the mode
 * handlers, loads pooled hero cards, filters the heroes and subscribes to game events. OnShow then
 * picks one handler by name and wires it into ddContainer's drag events. Mode-specific work such
 * as comparing heroes and updating power goes to that handler. The panel itself keeps lineupAdjust
 * synced with the server and refreshes the red dots after lineup or attribute events.
 */
using UnityEngine;
using proto;
using PathologicalGames;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.UI.DuelPrepare;

namespace DorneLix.UI
{
    public class DuelPreparePanel : Panel
    {
        public UILabel title;
        public UILabel rivalName;
        public UILabel rivalCombatPower;
        public Transform[] rivalHeroPos;
        public UILabel myName;
        public UILabel myCombatPower;
        public Transform[] myHeroPos;
        public UIButton start;
        public UILabel startBtnLabel;
        public int candidateCount = 4;
        public Transform popupPoint;
        public InfiniteHVList candidateList;
        public UIButton heroEquipAll;
        public GameObject onekeyEquipBtnRes;
        public GameObject[] myPosRed;

        [System.NonSerialized]
        public PopupListCenter occupationPopupList;
        
        [System.NonSerialized]
        public LineUpAdjust lineupAdjust;

        /// <summary>
        /// -1 means no occupation filter; any other value is compared with heroRecord.occupation in
        /// InitHeros.
        /// </summary>
        [System.NonSerialized]
        public int currentOccupation = -1;

        [System.NonSerialized]
        public List<UserHero> filteredHeros = new List<UserHero>();

        public GameObject duelHeroPrefab;
        public SpawnPool duelHeroPool;
        public GridDuelHero[] preloadDuelHeros;

        public DuelPrepare.DragDropDuelContainer ddContainer;

        private IManipulator mCurrentMan;
        /// <summary>
        /// Keyed by the handler's class name, for example "PrepareForArena", which OnShow expects
        /// as its first parameter.
        /// </summary>
        private Dictionary<string, IManipulator> mMans = new Dictionary<string, IManipulator>();
        private LineUpType lineUpType = LineUpType.LUT_MAINUI_UNUSE;

        /// <summary>
        /// Per-mode behavior plugged into the panel, which also serves as the comparer for UserHero
        /// entries. By default every drag is allowed and finishing a drag does nothing.
        /// </summary>
        public abstract class IManipulator : IComparer<UserHero>
        {
            public DuelPreparePanel panel;
            public abstract void Init(object[] p);
            public abstract void OnOccupationSelected();
            public abstract int Compare(UserHero x, UserHero y);
            public abstract void UpdatePower(int e,object[] p);

            public virtual bool ForbidDrag(GridDuelHero item) { return true; }
            public virtual void DragFinished(GridDuelHero item) { }
        }

        /// <summary>
        /// Becomes true once OnShow has chosen a handler.
        /// </summary>
        private bool initialized { get { return null != mCurrentMan; } }

        protected override void OnLoadRes()
        {
            // These paths must match the GetLoadRes calls in InitDuelHeros and
            // InitOccupationPopupList.
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/create_popup_list_up", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Handlers are registered here, before OnShow runs, because OnShow looks them up by
            // name.
            AddManipulator<PrepareForArena>();
            AddManipulator<PrepareForDesertIsland>();

            InitDuelHeros();
            InitHeros();
            InitOccupationPopupList();
            heroEquipAll.onClick.Add(new EventDelegate(HeroOnAll));
            Adam.GameEvent.Subscribe((int)proto.EventDefineEnum.PLAYERATTR, UpdatePower);
            Adam.GameEvent.Subscribe((int)proto.EventDefineEnum.HERO_UPLEVEL, RefreshHeroLevelUI);
            Adam.GameEvent.Subscribe((int)proto.EventDefineEnum.LINEUP, UpdateMyPosRed);
            Adam.GameEvent.Subscribe((int)proto.EventDefineEnum.LINEUPADJUST, UpdateMyPosRed);
        }

        protected override void OnInvisible()
        {
            // Pushes pending lineup edits when the panel is hidden and resets the lineup manager's
            // shown indices to 0.
            lineupAdjust.Sync2Server();
            LineUpManager.Instance.CurShowHeroLineUpIndex = 0;
            LineUpManager.Instance.CurShowLineUpIndex = 0;
        }

        private bool ShowOnekeyEquipBtnRed()
        {
            // Returns true at the first valid lineup slot for which HeroEquipAll reports OK; this
            // lights the one-key equip red dot.
            UserLineUpProxy proxy = lineupAdjust.GetProxy();
            List<LineUpPos> lineUpHeroList = proxy.ListUpHeroList();
            for (int i = 0; i < lineUpHeroList.Count; i++)
            {
                if (lineUpHeroList[i].IsValid() && 
                    lineupAdjust.HeroEquipAll(i,false,true) == LineUpAdjustRet.OK)
                {
                    return true;
                }
            }
            return false;
        }
        public void HeroOnAll()
        {
            UserLineUpProxy proxy = lineupAdjust.GetProxy();
            List<LineUpPos> lineUpHeroList = proxy.ListUpHeroList();
            bool canOn = false;//开关按钮所在英雄存在
            bool resultSuccess = false;//穿装备是否成功

            for (int i = 0; i < lineUpHeroList.Count; i++)
            {
                if (lineUpHeroList[i].IsValid())
                {
                    canOn = true;
                    // Each valid slot is first called with (true, true), and only on OK is it
                    // called again with (true, false). The sync and the success notice happen once
                    // after the loop. If slots exist but none returns OK, no notice is shown.
                    if (lineupAdjust.HeroEquipAll(i, true, true) == LineUpAdjustRet.OK)
                    {
                        resultSuccess = true;
                        lineupAdjust.HeroEquipAll(i, true, false);
                    }
                }
            }
            if (resultSuccess)
            {
                lineupAdjust.Sync2Server();
                UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_SNTIPS11"));
            }
            else if (!canOn)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_SNTIPS12"));
            }
        }

        public void UpdataCombatValue()
        {
            
        }

        public override void OnShow(params object[] p)
        {
            // A panel instance serves one handler for its whole lifetime, so a second OnShow
            // throws.
            if (initialized)
                throw new System.Exception("DuelPreparePanel can't be initialized twice!");
            
            if (p.Length == 0)
                throw new System.ArgumentException();

            // p[0] is the handler name, p[1] the LineUpAdjust to edit, and p[2] an int cast to
            // LineUpType; the whole array is passed on to Init.
            string manipulator = (string)p[0];

            lineupAdjust = (LineUpAdjust)p[1];

            lineUpType = (LineUpType)((int)p[2]);

            if (!mMans.TryGetValue(manipulator, out mCurrentMan))
                throw new System.Exception(string.Format("Manipulator<{0}> doesn't exist", manipulator));

            mCurrentMan.Init(p);
            // These subscriptions are removed in OnDestroy.
            ddContainer.forbidDragEvent += mCurrentMan.ForbidDrag;
            ddContainer.dragFinishEvent += mCurrentMan.DragFinished;
            RefreshRed();
            RefreshMyPosRed();
        }

        //阵容上面小红点
        private void RefreshMyPosRed()
        {
            List<LineUpPos> lineUpList = lineupAdjust.GetProxy().ListUpHeroList();
            for (int i = 0; i < lineUpList.Count; ++i )
            {
                // Slots beyond the length of myPosRed are skipped. Occupied slots show the dot
                // according to IsRedPointOn, and empty slots hide it.
                if (lineUpList[i].Hero != null)
                {
                    if (i < myPosRed.Length)
                    {
                        myPosRed[i].SetActiveSafe(lineUpList[i].IsRedPointOn(lineupAdjust));
                    }
                }
                else if(i < myPosRed.Length)
                {
                    myPosRed[i].SetActiveSafe(false);
                }
            }
        }
        private void RefreshRed()
        {
            onekeyEquipBtnRes.SetActive(ShowOnekeyEquipBtnRed());
        }

        public void OnLineupChanged()
        {
            // Walks the list's current child cards and shows the block overlay on each card whose
            // hero id is already in the lineup, then syncs the lineup. Each child must carry a
            // GridDuelHero with hero data.
            for (int i = 0, c = candidateList.wrapContent.transform.childCount; i < c; ++i)
            {
                Transform child = candidateList.wrapContent.transform.GetChild(i);
                GridDuelHero hero = child.GetComponent<GridDuelHero>();
                bool block = null != lineupAdjust.GetProxy().FindHero(hero.hero.hero.RawInfo.id);
                hero.irLayer.block.SetActive(block);
            }
            lineupAdjust.Sync2Server();
        }

        protected override void OnDestroy()
        {
            ddContainer.forbidDragEvent -= mCurrentMan.ForbidDrag;
            ddContainer.dragFinishEvent -= mCurrentMan.DragFinished;
            Adam.GameEvent.Unsubscribe((int)proto.EventDefineEnum.PLAYERATTR, UpdatePower);
            Adam.GameEvent.Unsubscribe((int)proto.EventDefineEnum.HERO_UPLEVEL, RefreshHeroLevelUI);
            Adam.GameEvent.Unsubscribe((int)proto.EventDefineEnum.LINEUP, UpdateMyPosRed);
            Adam.GameEvent.Unsubscribe((int)proto.EventDefineEnum.LINEUPADJUST, UpdateMyPosRed);
            base.OnDestroy();
        }

        private DuelPreparePanel AddManipulator<T>() where T : IManipulator, new()
        {
            T instance = new T();
            instance.panel = this;
            // Dictionary.Add throws if the same handler type is registered twice; returning this
            // allows calls to be chained.
            mMans.Add(typeof(T).Name, instance);
            return this;
        }

        private void InitDuelHeros()
        {
            Object res = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square");
            // Fills each preloaded card with a hero square instance and registers the card with
            // duelHeroPool under its own name.
            for (int i = 0; i < preloadDuelHeros.Length; ++i)
            {
                var hero = preloadDuelHeros[i];
                GameObject go = UICommon.InstantiatePrefabToHolder((GameObject)res, hero.transform, 1, 0, 0);
                hero.hero = go.GetComponent<GridHeroSquare>();
                duelHeroPool.Add(hero.transform, hero.name, true);
            }
        }

        private void InitHeros()
        {
            filteredHeros.Clear();
            UserHero[] heros = HeroManager.Instance.AllUserHero;
            for (int i = 0, c = heros.Length; i < c; ++i)
            {
                UserHero h = heros[i];
                // Keeps heroes that are active, have a nonzero can_output and, when a filter is
                // set, match it; with currentOccupation 2, only occupation 2 heroes remain.
                if (!h.IsActive)
                    continue;
                if (h.heroRecord.can_output == 0)
                    continue;
                if (currentOccupation >= 0 && h.heroRecord.occupation != currentOccupation)
                    continue;
                filteredHeros.Add(h);
            }
        }

        private void InitOccupationPopupList()
        {
            GameObject prefab = (GameObject)GetLoadRes("Prefabs_UI/Common/create_popup_list_up");
            occupationPopupList = UICommon.InstantiatePrefabToHolder(prefab, popupPoint, 1, 0, 0).GetComponent<PopupListCenter>();
            var occupationItens = new List<string>();
            // Entry 0 is "all" and entries 1 to 6 are occupations; OnOccupationSelected maps them
            // to -1 and to 0 through 5.
            occupationItens.Add(StringTable.getValue("D_OCCUPATION_ALL"));
            occupationItens.Add(StringTable.getValue("D_OCCUPATION_1"));
            occupationItens.Add(StringTable.getValue("D_OCCUPATION_2"));
            occupationItens.Add(StringTable.getValue("D_OCCUPATION_3"));
            occupationItens.Add(StringTable.getValue("D_OCCUPATION_4"));
            occupationItens.Add(StringTable.getValue("D_OCCUPATION_5"));
            occupationItens.Add(StringTable.getValue("D_OCCUPATION_6"));
            occupationPopupList.InitPopupList(StringTable.getValue("D_OCCUPATION"), PanelObj, 0, occupationItens);
            occupationPopupList.refresh = OnOccupationSelected;
            currentOccupation = -1;
        }

        private void OnOccupationSelected(int index)
        {
            int oldOccupation = currentOccupation;
            // Index -2 leaves the filter unchanged, so nothing below runs. Otherwise, for example,
            // index 3 selects occupation 2, and if that differs from the old value the heroes are
            // refiltered and the handler rebuilds.
            if (index != -2)
                currentOccupation = index - 1;

            if (oldOccupation != currentOccupation)
            {
                currentOccupation = index - 1;
                InitHeros();
                if (mCurrentMan != null)
                    mCurrentMan.OnOccupationSelected();
            }
        }

        public void RefreshHeroLevelUI(int e,object[] p)
        {
            // Reuses the handler's occupation refresh to redraw after a hero levels up;
            // filteredHeros is not rebuilt.
            mCurrentMan.OnOccupationSelected();
        }
        public void UpdatePower(int e, object[] p)
        {
            // Reattaches lineupAdjust to the stored lineup for lineUpType before reading combat
            // power, then forwards the event to the handler and refreshes the equip dot.
            UserLineUpProxy lineup = LineUpManager.Instance.GetLineUpProxyByType(lineUpType);
            lineupAdjust.Attach(lineup, false);
           
            myCombatPower.text = lineupAdjust.GetProxy().GetCombatPower().ToString();
            mCurrentMan.UpdatePower(e, p);
            RefreshRed();
        }
        public void UpdateMyPosRed(int e, object[] p)
        {
            // Does the same reattach as UpdatePower, then refreshes only the slot red dots.
            UserLineUpProxy lineup = LineUpManager.Instance.GetLineUpProxyByType(lineUpType);
            lineupAdjust.Attach(lineup, false);
            RefreshMyPosRed();
        }
    }
}
