/*
 * Drives an NGUI scroll view whose children are laid out by the base container's grid or table,
 * with optional staggered entrance and exit tweens and a "can scroll" indicator refreshed when
 * motion stops. In infinite mode a fixed pool of elements, sized from the clip region, is
 * recycled: SetDataList sorts the data and splits it into dataList and dataStateList, then binds
 * the first pool slots, and dataTracker maps each bound data index to its pool slot. As the
 * panel's clipping moves, MoveCallBack spots elements that left view and InnerItemIsInvisible
 * rebinds them to data poolSize places ahead or behind, moving them to match. Per-item state is
 * saved and restored through caller-supplied delegates. For soft-clipped panels, a shared
 * ScrollViewEffectData holding the clip rectangle relative to the UI root is handed to every
 * EffectPoint. Init must run before SetInfiniteMode, which builds the pool and hooks the panel,
 * and that must run before SetDataList.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;

namespace DorneLix.UI
{

public class ContainerScrollView : ContainerBase
{
    /// <summary>
    /// Its movement axis decides pool sizing, sort order and which way recycled elements move; Init
    /// overwrites its onStoppedMoving and onDragStarted delegates.
    /// </summary>
    public UIScrollView script_view;
    /// <summary>
    /// If left unassigned, Init takes the UIPanel on script_view's GameObject; its clipping mode
    /// decides whether effect clip data is built.
    /// </summary>
    [HideInInspector]
    public UIPanel script_panel;
    /// <summary>
    /// The size and position of this object's UIWidget define the window EffectShowOrHide tests
    /// elements against.
    /// </summary>
    public UIDragScrollView script_drag;
    /// <summary>
    /// Cached by Init; EffectShowOrHide fetches it again if it is still null.
    /// </summary>
    private UIWidget scriptDragWidget;
    /// <summary>
    /// Enables three things: InitElementAnimation on the prefab, Enter as the grid/table
    /// onReposition callback, and the pause on recycling in MoveCallBack while the entrance plays.
    /// </summary>
    public bool hasAnimation = false;
    /// <summary>
    /// When set, Reposition calls EffectShowOrHide once and Update calls it every frame while the
    /// view is being dragged or still has momentum.
    /// </summary>
    public bool HasEffect = false;//冻结特效，作为View(ItemBtn)父物体的ScrollView特效需要优化的，必须勾选
    // 类型为ParticleLayerShow的特效是否自动控制，即动态添加ParticleLayerShow到Prefab中，否则机会ParticleLayerShow加在Prefab上后才会有效果
    public bool AddEffectBySelf = false;
    /// <summary>
    /// Shown only while more content lies beyond the view; OnStoppedMoving or
    /// OnStoppedMovingBySlider toggles it.
    /// </summary>
    public Transform script_can_scroll_flag;
    /// <summary>
    /// Chooses which of the two stop handlers Init registers on script_view.
    /// </summary>
    public bool ScrollFlagUseBySlider = false;
    public UISlider script_slider;
    /// <summary>
    /// When set, a recycled element is placed next to its data neighbour using both widgets' sizes
    /// plus the table padding, rather than shifted by a fixed poolSize cell step.
    /// </summary>
    public bool HasDifferentHeightWidget = false;
    /// <summary>
    /// Set once the entrance finishes, or right away for an empty list; after that Enter only makes
    /// elements opaque. OnEnable and OnDisable reset it, so the entrance replays each time the view
    /// is shown again.
    /// </summary>
    private bool already_finish_advance = false;
    public bool AlreadyFinishAdvance { get { return already_finish_advance; }}
    /// <summary>
    /// Stops a second entrance coroutine while one runs; in infinite mode it also pauses recycling
    /// and keeps restrictWithinPanel on in MoveCallBack.
    /// </summary>
    private bool is_playing_advance = false;

    // 多个item using a common effectViewData
    private ScrollViewEffectData mScrollViewEffectData = null;

    /// <summary>
    /// Lays out through the table or the grid, depending on IsTable. With hasAnimation, Enter
    /// becomes the layout's onReposition callback, so the entrance starts after positions are
    /// known. needRepositonScrollView resets the scroll to its start. The indicator and effects are
    /// then refreshed at once, not on the next stop.
    /// </summary>
    public void Reposition(bool needRepositonScrollView = true, bool repositionNow = true)
    {
        if (IsTable == false)
        {
            if(hasAnimation) 
            {
                script_grid.onReposition = Enter;
            }
            script_grid.repositionNow = repositionNow;
            script_grid.Reposition();
        }
        else
        {
            if (hasAnimation)
            {
                script_table.onReposition = Enter;
            }
            
            script_table.repositionNow = repositionNow;
            script_table.Reposition();
        }        

        if (needRepositonScrollView)
        {
            script_view.ResetPosition();
        }
        // In infinite mode MoveCallBack later switches this off and on as the clip moves; this
        // turns it back on after every layout.
        script_view.restrictWithinPanel = true;
        // Always the non-slider check, even when ScrollFlagUseBySlider is set.
        OnStoppedMoving();
        if (HasEffect)
        {
            EffectShowOrHide();
        }
    }

    /// <summary>
    /// In table layout the table has no fixed cell size, so RefreshPool uses this as the cell size:
    /// a 400-high clip with 50 gives 8 + 3 = 11 pooled elements. A smaller value gives a larger
    /// pool.
    /// </summary>
    public int itemMinHeightOrWidth = 50;
    /// <summary>
    /// Stores the prefab and its scale and offsets, prepares the prefab for animation, finds the
    /// panel, registers the stop and drag handlers and, for a soft-clipped panel, builds the shared
    /// effect clip data. Always returns true.
    /// </summary>
    public bool Init(GameObject element_prefab_object, float element_scale = 1.0f, float element_offset_x = 0.0f, float element_offset_y = 0.0f)
    {
        ElementPrefabObject = element_prefab_object;
        element_scale_ = element_scale;
        element_offset_x_ = element_offset_x;
        element_offset_y_ = element_offset_y;
        if (hasAnimation)
        {
            InitElementAnimation();
        }

        if (script_can_scroll_flag != null)
        {
            SetCanScrollFlag(script_can_scroll_flag);
        }

        if (script_drag != null)
        {
            scriptDragWidget = script_drag.GetComponent<UIWidget>();
        }

        if (script_panel == null)
        {
            script_panel = script_view.transform.GetComponent<UIPanel>();
        }

        // Handlers and effect data are set up only when a panel was found.
        if (script_panel)
        {
            if (ScrollFlagUseBySlider)
            {
                // Plain assignment: any handler already registered on these delegates is replaced.
                script_view.onStoppedMoving = new UIScrollView.OnDragNotification(OnStoppedMovingBySlider);
            }
            else
            {
                script_view.onStoppedMoving = new UIScrollView.OnDragNotification(OnStoppedMoving);
            }
            
            script_view.onDragStarted = new UIScrollView.OnDragNotification(OnDragStarted);
            //特效    如果是ScrollView的父物体需要优化，必选为SoftClip
            if (script_panel.clipping == UIDrawCall.Clipping.SoftClip)
            {
                // uiRoot has to be set before CalcClipArea, which reads its world position.
                uiRoot = UIManager.Instance.GetComponentInChildren<UIRoot>();

                mScrollViewEffectData = new ScrollViewEffectData();
                mScrollViewEffectData.mShader = Shader.Find(ShaderName);
                mScrollViewEffectData.mUiRoot = UIManager.Instance.GetComponentInChildren<UIRoot>();
                // Computed once here; ReCalClipArea or RefreshEffectArea must be called after the
                // panel moves or resizes.
                mScrollViewEffectData.mClicpArea = CalcClipArea();
                mScrollViewEffectData.mShaderName = ShaderName;
            }
        }
        return true;
    }

    /// <summary>
    /// Changes the prefab object itself: it gets a UIWidget with alpha 0 and a TweenPosition that
    /// is disabled, then the prefab is deactivated. Only a newly added TweenPosition is given the
    /// 0.3 s one-shot settings and curve below; an existing one keeps its own.
    /// </summary>
    private void InitElementAnimation()
    {
        UIWidget script_widget = ElementPrefabObject.GetComponent<UIWidget>();
        if (script_widget == null)
        {
            script_widget = ElementPrefabObject.AddComponent<UIWidget>();
        }

        if (script_widget != null)
        {
            script_widget.alpha = 0;
        }

        TweenPosition script_tween_position = ElementPrefabObject.GetComponent<TweenPosition>();
        if (script_tween_position == null)
        {
            script_tween_position = ElementPrefabObject.AddComponent<TweenPosition>();

            script_tween_position.from = new Vector3(0f, 0f, 0f);
            script_tween_position.to = new Vector3(0f, 0f, 0f);
            script_tween_position.style = UITweener.Style.Once;
            script_tween_position.duration = 0.3f;
            script_tween_position.delay = 0f;
            Keyframe[] keys = new Keyframe[3];
            keys[0] = new Keyframe(0.0f, -0f); keys[0].inTangent = 1.2f; keys[0].outTangent = 1.2f;
            keys[1] = new Keyframe(0.4f, 0.7f); keys[1].inTangent = 1.0f; keys[1].outTangent = 1.0f;
            keys[2] = new Keyframe(0.8f, 1.15f); keys[2].inTangent = -0.0f; keys[2].outTangent = -0.0f;
            keys[2] = new Keyframe(1.0f, 1.0f); keys[2].inTangent = -0.6f; keys[2].outTangent = -0.6f;
            script_tween_position.animationCurve = new AnimationCurve(keys);
        }
        script_tween_position.enabled = false;
        ElementPrefabObject.gameObject.SetActive(false);

    }

    /// <summary>
    /// Runs the coroutine on script_panel, not on this component, and only while this object is
    /// active in the hierarchy.
    /// </summary>
    public void Enter()
    {
        if (hasAnimation && gameObject.activeSelf && gameObject.activeInHierarchy)
        {
            script_panel.StartCoroutine(PlayAnimationEnter());
        }
    }

    /// <summary>
    /// Unlike Enter, runs the coroutine on this component.
    /// </summary>
    public void Quit()
    {
        if (hasAnimation && gameObject.activeSelf && gameObject.activeInHierarchy)
        {
            StartCoroutine(PlayAnimationQuit());
        }
    }

    public void OnEnable()
    {
        already_finish_advance = false;
        is_playing_advance = false;
    }

    public void OnDisable()
    {
        already_finish_advance = false;
        is_playing_advance = false;
    }

    /// <summary>
    /// Hides every element, then shows them one by one, 0.05 s apart in unscaled time, so the
    /// stagger still runs when Time.timeScale is 0. After the last one it waits 0.3 s more, marks
    /// the entrance finished and raises AdvanceFinishCallBack. For example, 10 elements take about
    /// 0.5 s plus 0.3 s.
    /// </summary>
    private IEnumerator PlayAnimationEnter()
    {
        // A later Reposition may have made fresh elements at alpha 0, so in non-infinite mode all
        // are made opaque without replaying.
        if (already_finish_advance)
        {
            if (!infinite_mode)
            {
                foreach (var element in elements_.Values)
                {
                    UIWidget script_widget = element.GetComponent<UIWidget>();
                    if (script_widget != null)
                    {
                        script_widget.alpha = 1;
                    }
                }
            }
            yield break;
        }

        if (is_playing_advance)
        {
            yield break;
        }

        // With no elements both flags are set, so any later Enter takes the already-finished
        // branch.
        if (elements_.Count == 0)
        {
            already_finish_advance = true;
            is_playing_advance = true;
            yield break;
        }

        is_playing_advance = true;

        // The animation runs only if every element derives from SlotTypeBase; otherwise the else
        // branch just makes all of them visible.
        bool isSlotTypeBase = true;
        foreach(var item in elements_.Values) 
        {
            SlotTypeBase signbase = item as SlotTypeBase;
            if (signbase == null)
            {
                isSlotTypeBase = false;
                break;
            }
        }

        if (isSlotTypeBase)
        {
            List<SlotTypeBase> elements = new List<SlotTypeBase>();
            foreach (var item in elements_.Values)
            {
                SlotTypeBase signbase = (SlotTypeBase)item;
                if (signbase == null)
                {
                    yield break;
                }
                elements.Add((SlotTypeBase)item);
            }

            // Infinite-mode pool slots are not in data order, so elements are ordered by position:
            // vertical views from highest y down, horizontal ones from lowest x up. Other views
            // sort by object name, which PopulateListItemWithIndex sets from the data index.
            if (infinite_mode)
            {
                if (script_view.movement == UIScrollView.Movement.Vertical)
                {
                    elements.Sort(SortItemY);
                }
                else if (script_view.movement == UIScrollView.Movement.Horizontal)
                {
                    elements.Sort(SortItemX);
                }
            }
            else
            {
                elements.Sort(SortItemName);
            }

            // Everything is made transparent first, so no element shows before its turn.
            foreach (var item in elements)
            {
                UIWidget script_widget = item.GetComponent<UIWidget>();
                if (script_widget != null)
                {
                    script_widget.alpha = 0;
                }
            }

            foreach (var item in elements)
            {
                float time = 0;
                while (time < 0.05f)
                {
                    yield return null;
                    time += Time.unscaledDeltaTime;
                }

                if (item != null && item.isActiveAndEnabled)
                {

                    // Grids with maxPerLine of 1 or more use the parameterless Enter; otherwise
                    // the element is told whether the view is vertical.
                    if (script_grid.maxPerLine >= 1)
                    {
                        item.Enter();
                    }
                    else
                    {
                        item.Enter(script_view.movement == UIScrollView.Movement.Vertical);
                    }
                }

                UIWidget script_widget = item.GetComponent<UIWidget>();
                if (script_widget != null)
                {
                    script_widget.alpha = 1;
                }
            }
            {
                float time = 0;
                while (time < 0.3f)
                {
                    yield return null;
                    time += Time.unscaledDeltaTime;
                }
            }

            already_finish_advance = true;
            is_playing_advance = false;
            if(AdvanceFinishCallBack != null) 
            {
                AdvanceFinishCallBack();
            }

        }
        else
        {
            Debug.Log("If you want use Animation , your slot should is SlotTypeBase's child");
            foreach (var element in elements_.Values)
            {
                ContainerElementTypeBase script_element = element;
                if (script_element != null)
                {
                    UIWidget script_widget = element.GetComponent<UIWidget>();
                    if (script_widget != null)
                    {
                        script_widget.alpha = 1;
                    }
                }
            }
            is_playing_advance = false;
        }

        yield return null;
    }


    /// <summary>
    /// Set only after a full exit pass and never cleared here, so the exit plays at most once for
    /// this component.
    /// </summary>
    private bool isQuited = false;
    /// <summary>
    /// Calls Quit on each element from highest y down, 0.05 s apart. Unlike the entrance,
    /// WaitForSeconds here uses scaled time.
    /// </summary>
    private IEnumerator PlayAnimationQuit()
    {
        if (isQuited)
        {
            yield break;
        }

        List<SlotTypeBase> elements = new List<SlotTypeBase>();
        foreach (var item in elements_.Values)
        {
            elements.Add((SlotTypeBase)item);
        }
        elements.Sort(SortItemY);

        foreach (var item in elements)
        {
            if (item != null && item.isActiveAndEnabled)
            {
                item.Quit();
            }

            yield return new WaitForSeconds(0.05f);
        }

        isQuited = true;

        yield return null;
    }

    /// <summary>
    /// Sorts descending by local y: an element at y = 100 comes before one at y = 0.
    /// </summary>
    private int SortItemY(object left, object right)
    {
        SlotTypeBase left_script_element = left as SlotTypeBase;
        SlotTypeBase right_script_element = right as SlotTypeBase;

        return right_script_element.transform.localPosition.y.CompareTo(left_script_element.transform.localPosition.y);
    }
    /// <summary>
    /// Sorts ascending by local x, left to right.
    /// </summary>
    private int SortItemX(object left, object right)
    {
        SlotTypeBase left_script_element = left as SlotTypeBase;
        SlotTypeBase right_script_element = right as SlotTypeBase;

        return left_script_element.transform.localPosition.x.CompareTo(right_script_element.transform.localPosition.x);
    }
    private int SortItemName(object left, object right)
    {
        SlotTypeBase left_script_element = left as SlotTypeBase;
        SlotTypeBase right_script_element = right as SlotTypeBase;

        return left_script_element.name.CompareTo(right_script_element.name);
    }
    /// <summary>
    /// Number of pooled elements, set by RefreshPool.
    /// </summary>
    private int poolSize;
    private float cellHeight;
    private float cellWidth;
    /// <summary>
    /// Set only by SetInfiniteMode; nothing here clears it.
    /// </summary>
    private bool infinite_mode = false;
    /// <summary>
    /// Spare elements beyond those that fit in the clip. With integer division, extraBuffer / 2 = 1
    /// is the offset InnerItemIsInvisible starts its walk from, and OnStoppedMoving subtracts
    /// extraBuffer to estimate how many items fit.
    /// </summary>
    private int extraBuffer = 3;

    /// <summary>
    /// Keyed by the data object, so duplicate entries in the input collapse to one and drop out of
    /// the sorted list.
    /// </summary>
    private Dictionary<object, string> dataDic = new Dictionary<object, string>();
    /// <summary>
    /// Reused buffer that SortNameFunc writes into; emptied after each key is read.
    /// </summary>
    private StringBuilder sb = new StringBuilder(16);

    /// <summary>
    /// Maps each data index now bound to a pooled element to that element's pool slot; recycling
    /// replaces keys but keeps one entry per bound element.
    /// </summary>
    private Dictionary<int, int> dataTracker = new Dictionary<int, int>();
    /// <summary>
    /// Data payload for each sorted index; dataStateList runs parallel to it and holds null when an
    /// item has no state.
    /// </summary>
    private ArrayList dataList = new ArrayList();
    private ArrayList dataStateList = new ArrayList();
    private Vector2 store_drag_amount = new Vector2(0.0f, 0.0f);

    /// <summary>
    /// Copy of script_view.movement taken in RefreshPool; the recycling code reads this copy.
    /// </summary>
    private UIScrollView.Movement arrange = UIScrollView.Movement.Vertical;

    public int PollSize
    {
        get
        {
            return poolSize;
        }
    }

    /// <summary>
    /// Assignment to onClipMove replaces any earlier handler. Needs script_panel, so call it after
    /// Init.
    /// </summary>
    public void SetInfiniteMode()
    {
        infinite_mode = true;

        RefreshPool();

        script_panel.onClipMove = MoveCallBack;
    }
    public void HideAll()
    {
        foreach (var element in elements_.Values)
        {
            if (element != null && element.gameObject != null)
            {
                element.gameObject.SetActive(false);
            }
        }

    }




    /// <summary>
    /// Each element is detached before Destroy because Unity destroys objects only at the end of
    /// the frame; detaching takes them out of the hierarchy at once. The dictionary is then
    /// emptied.
    /// </summary>
    public void ClearAll()
    {
        HideAll();
        foreach (var element in elements_.Values)
        {
            if (element != null && element.gameObject != null && element.gameObject.transform != null)
            {
                element.gameObject.transform.parent = null;
            }
            if (element != null && element.gameObject != null)
            {
                Destroy(element.gameObject);
            }
        }
        elements_.Clear();
    }



    /// <summary>
    /// Sizes the pool from the clip height or width. For example, a vertical 600-high clip with
    /// cellHeight 100 gives 6 + 3 = 9 elements; Max(1, ...) keeps at least one. Unconstrained
    /// movement leaves poolSize unchanged. All existing elements are destroyed and new ones
    /// created, inactive and unbound.
    /// </summary>
    private void RefreshPool()
    {
        arrange = script_view.movement;

        /// 计算有效元素个数，可用区域
        if (arrange == UIScrollView.Movement.Vertical)
        {
            cellHeight = IsTable ? itemMinHeightOrWidth : script_grid.cellHeight;
            poolSize = System.Math.Max(1, (int)(script_view.panel.baseClipRegion.w / cellHeight) + extraBuffer);
        }
        else if (arrange == UIScrollView.Movement.Horizontal)
        {
            cellWidth = IsTable ? itemMinHeightOrWidth : script_grid.cellWidth;
            poolSize = System.Math.Max(1, (int)(script_view.panel.baseClipRegion.z / cellWidth) + extraBuffer);
        }

        ClearAll();

        for (int i = 0; i < poolSize; i++)
        {
            // Each element is named by its pool slot number, the same string key GetItemFromPool
            // and the other lookups use; -1 marks it as unbound.
            ContainerElementTypeBase new_element = NewElement<ContainerElementTypeBase>(i.ToString());
            new_element.DataIndex = -1;
            new_element.PoolIndex = -1;
            if (InfiniteElementNewCallbackEvent != null)
            {
                InfiniteElementNewCallbackEvent(new_element);
            }
            new_element.gameObject.SetActive(false);
        }
    }

    private int startIndex = 0;

    /// <summary>
    /// True only while data index 0 is bound to a pooled element, and lastDataIsVisiable likewise
    /// for the last index. InitTableViewImp and PrepareListItemWithIndex keep both up to date, and
    /// the First/Last visibility checks test them before the slower widget test.
    /// </summary>
    private bool firstDateIsVisiable = true;
    private bool lastDataIsVisiable = true;

    /// <summary>
    /// Writes a sort key for one data object into the given builder; items are then ordered by
    /// those keys with string.Compare.
    /// </summary>
    public delegate void SortNameCallBack(object data, StringBuilder builder);
    public SortNameCallBack SortNameFunc;

    /// <summary>
    /// Takes precedence over SortNameFunc when both are set.
    /// </summary>
    public System.Comparison<object> InfiniteElemenetSortFunc;
    public delegate void InfiniteElementNewCallback(ContainerElementTypeBase element);
    /// <summary>
    /// ReadState gets an element with its data and saved state whenever states are synced.
    /// OnInvisible gets the read-only list of elements about to be rebound, with top true when they
    /// move to later data. SaveState returns the state to keep before an element leaves its data
    /// index.
    /// </summary>
    public delegate void InfiniteElementReadState(ContainerElementTypeBase element, object data, object state);
    public delegate void InfiniteElementOnInvisible(IList<ContainerElementTypeBase> invisible_list, bool top);
    public delegate object InfiniteElementSaveState(ContainerElementTypeBase element, object data);
    /// <summary>
    /// Invoked just before each BindData.
    /// </summary>
    public delegate void BindDataStartCallback(ContainerElementTypeBase element);
    public delegate void OnDragStartedCallBack();
    public delegate void AdvanceFinishedCallBack();

    public InfiniteElementNewCallback InfiniteElementNewCallbackEvent;
    public InfiniteElementReadState InfiniteElementReadStateFunc;
    public InfiniteElementOnInvisible InfiniteElementOnInvisibleFunc;
    public InfiniteElementSaveState InfiniteElementSaveStateFunc; 
    public BindDataStartCallback bindDataStartCallback;
    public OnDragStartedCallBack onDragStartedCallBack;
    public AdvanceFinishedCallBack AdvanceFinishCallBack;

    /// <summary>
    /// Clears both end flags, binds from inStartIndex, then repositions and resets the scroll. In
    /// infinite mode the pool must already exist; with no pool, nothing is bound.
    /// </summary>
    public void SetDataList(List<object> inDataList, int inStartIndex = 0)
    {
        firstDateIsVisiable = false;
        lastDataIsVisiable = false;
        InitTableViewImp(inDataList, inStartIndex);

        Reposition(true, true);
    }

    /// <summary>
    /// Repositions after one frame and two end-of-frame waits.
    /// </summary>
    private IEnumerator WaitForFrame()
    {
        yield return null;
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        Reposition(true, true);
    }


    /// <summary>
    /// Binds data from startIndex onward to pool slots 0, 1, 2, and so on, until the pool runs out.
    /// For example, 20 items, start 5 and pool 9 bind data 5..13 to slots 0..8, leaving both end
    /// flags false. With 4 items and pool 9, slots 4..8 are unbound and hidden by the second loop.
    /// </summary>
    private void InitTableViewImp(List<object> inDataList, int inStartIndex)
    {
        startIndex = inStartIndex;
        ClassifyDataList(inDataList);
        int poolCount = 0;
        for (int i = startIndex; i < dataList.Count; i++)
        {
            ContainerElementTypeBase o = GetItemFromPool(poolIndex: poolCount);
            if (o != null)
            {
                o.gameObject.SetActive(true);
                InitListItemWithIndex(o, i, poolCount);
                if (i == 0)
                {
                    firstDateIsVisiable = true;
                }
                if (i == GetDataCount() - 1)
                {
                    lastDataIsVisiable = true;
                }
                poolCount++;
            }
            else
            {
                break;
            }
        }

        for (int p = poolCount; p < elements_.Count; p++)
        {
            ContainerElementTypeBase unused = GetItemFromPool(poolIndex: p);
            if (unused != null)
            {
                unused.DataIndex = -1;
                unused.PoolIndex = -1;
                unused.gameObject.SetActive(false);
            }
        }

        // Applies saved states to the freshly bound elements.
        SyncStates();
    }

    /// <summary>
    /// Works on a copy, so the caller's list is not reordered. After sorting, each
    /// ContainerElementData is split into its data and state_data; any other object is stored as
    /// data with a null state.
    /// </summary>
    private void ClassifyDataList(List<object> inDataList)
    {
        List<object> tempDataList = new List<object>(inDataList);
        if (InfiniteElemenetSortFunc != null)
        {
            tempDataList.Sort(InfiniteElemenetSortFunc);
        }
        else if (SortNameFunc != null)
        {
            dataDic.Clear();
            for (int i = 0; i < tempDataList.Count; i++)
            {
                SortNameFunc(tempDataList[i], sb);
                dataDic[tempDataList[i]] = sb.ToString();
                sb.Remove(0, sb.Length);
            }

            List<KeyValuePair<object, string>> cachedList =
                new List<KeyValuePair<object, string>>(dataDic);
            cachedList.Sort( (firstPair, nextPair) =>
            {
                return string.Compare(firstPair.Value, nextPair.Value);
            }
            );
            tempDataList.Clear();
            for (int i = 0; i < cachedList.Count; i++)
            {
                tempDataList.Add(cachedList[i].Key);
            }
        }

        dataTracker.Clear();
        dataList.Clear();
        dataStateList.Clear();

        for (int i = 0; i < tempDataList.Count; i++)
        {
            object o = tempDataList[i];
            if (o is ContainerElementData)
            {
                dataList.Add((o as ContainerElementData).data);
                dataStateList.Add((o as ContainerElementData).state_data);
            }
            else
            {
                dataList.Add(o);
                dataStateList.Add(null);
            }
        }
    }

    /// <summary>
    /// Slots are stored under the keys "0" up to Count - 1; any other index returns null.
    /// </summary>
    private ContainerElementTypeBase GetItemFromPool(int poolIndex)
    {
        if (poolIndex >= 0 && poolIndex < elements_.Count)
        {
            return elements_[poolIndex.ToString()];
        }
        return null;
    }

    /// <summary>
    /// Dictionary.Add throws if the data index is already tracked; ClassifyDataList clears the
    /// tracker first, so each index is added once per SetDataList.
    /// </summary>
    private void InitListItemWithIndex(ContainerElementTypeBase item, int dataIndex, int poolIndex)
    {
        item.DataIndex = dataIndex;
        item.PoolIndex = poolIndex;
        PopulateListItemWithIndex(item, dataIndex);
        dataTracker.Add(item.DataIndex, item.PoolIndex);
    }


    /// <summary>
    /// Renames the element from its data index (7 becomes item0007); SortItemName relies on these
    /// names. RefreshEffect runs after BindData, so effect points created during binding also get
    /// the clip data.
    /// </summary>
    private void PopulateListItemWithIndex(ContainerElementTypeBase item, int dataIndex)
    {
        if(bindDataStartCallback != null) 
        {
            bindDataStartCallback(item);
        }

        item.BindData(dataList[dataIndex]);

        RefreshEffect(item);

        item.name = "item" + string.Format("{0:D4}", dataIndex);
    }

    /// <summary>
    /// 同步层的，如果pool_index = -1；则为整个循环列表操作，否则操作单个
    /// </summary>
    /// <param name="pool_index"></param>
    public void SyncStates(int pool_index = -1)
    {
        // Applies state only when InfiniteElementReadStateFunc is set and the stored state is not
        // null; any other index outside the pool range does nothing.
        if (pool_index == -1)
        {
            foreach (var entry in dataTracker.Keys)
            {
                ContainerElementTypeBase script_item = elements_[dataTracker[entry].ToString()];
                if (script_item != null)
                {
                    if (InfiniteElementReadStateFunc != null && dataStateList[script_item.DataIndex] != null)
                    {
                        InfiniteElementReadStateFunc(script_item, dataList[script_item.DataIndex], dataStateList[script_item.DataIndex]);
                    }
                }
            }
        }
        else if (pool_index >= 0 && pool_index < elements_.Count)
        {
            ContainerElementTypeBase script_item = elements_[pool_index.ToString()];
            if (script_item != null)
            {
                if (InfiniteElementReadStateFunc != null && dataStateList[script_item.DataIndex] != null)
                {
                    InfiniteElementReadStateFunc(script_item, dataList[script_item.DataIndex], dataStateList[script_item.DataIndex]);
                }
            }
        }
    }

    /// <summary>
    /// restrictWithinPanel stays on only at either end of the list, when nothing is visible, or
    /// during the entrance. In between, the pooled elements cover only part of the list, and
    /// restricting to their bounds would pull the view back.
    /// </summary>
    private void MoveCallBack(UIPanel panel)
    {
        if (infinite_mode == false)
        {
            return;
        }

        bool needmax = LastItemIsVisable() || FirstItemIsVisable() || NoneItemIsVisable() || (hasAnimation && is_playing_advance);
        if (script_view != null)
        {
            script_view.restrictWithinPanel = needmax;
        }

        if (script_view != null && script_panel != null)
        {
            if (hasAnimation ? (!is_playing_advance) : true)
            {
                // 计算移动的方向
                float momentum = arrange == UIScrollView.Movement.Vertical ? script_view.currentMomentum.y : script_view.currentMomentum.x;
                // 移动时才计算边界
                if (Mathf.Abs(momentum) > 0.0f)
                {
                    foreach (ContainerElementTypeBase item in elements_.Values)
                    {
                        if (item.ElementBG != null)
                        {
                            bool isVisable = script_panel.IsVisible(item.ElementBG, false);
                            if (isVisable != item.CurrentVisable)
                            {
                                item.CurrentVisable = isVisable;
                                if (!isVisable)
                                {
                                    StartCoroutine(ItemIsInvisible(item.PoolIndex));
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    private void Update()
    {
        //特效
        if (script_view != null && HasEffect)
        {
            if (script_view.isDragging == false && (Mathf.Abs(script_view.currentMomentum.y) <= 0 && Mathf.Abs(script_view.currentMomentum.x) <= 0))
            {
                return;
            }
            else
            {
                EffectShowOrHide();
            }           
        }
    }
    /// <summary>
    /// If another recycle is flagged as running, this waits one frame and then goes ahead.
    /// </summary>
    private IEnumerator ItemIsInvisible(int itemNumber)
    {
        if (isUpdatingList)
        {
            yield return null;
        }
        isUpdatingList = true;
        InnerItemIsInvisible(itemNumber);
        isUpdatingList = false;
    }
    private bool isUpdatingList = false;
    private List<ContainerElementTypeBase> infinite_invisible_list = new List<ContainerElementTypeBase>();
    /// <summary>
    /// When the element after the one that left view is visible, the view moved toward the end. The
    /// walk starts extraBuffer / 2 below it and goes down while indices are tracked, and each
    /// hidden element moves to index + poolSize. Example with pool 9: data 0..8, 3 leaves, 4
    /// visible; walk 2, 1, 0, so 0→9, 1→10, 2→11. The mirror case moves elements to index −
    /// poolSize.
    /// </summary>
    private void InnerItemIsInvisible(int itemNumber)
    {
        // If the whole list fits in the pool, every item already has its own element and nothing
        // is recycled.
        if (dataList.Count <= poolSize)
        {
            return;
        }
        ContainerElementTypeBase script_element = elements_[itemNumber.ToString()];

        int cachedDataNumber = script_element.DataIndex;
        int newNumber = 0;
        ContainerElementTypeBase script_out_item = null;

        infinite_invisible_list.Clear();

        if (dataTracker.ContainsKey(cachedDataNumber + 1))
        {
            int poolIndex = dataTracker[cachedDataNumber + 1];
            script_out_item = elements_[poolIndex.ToString()];
            if (script_out_item != null && script_panel.IsVisible(script_out_item.ElementBG, false))
            {
                newNumber = cachedDataNumber - extraBuffer / 2;
                if (dataTracker.ContainsKey(newNumber))
                {
                    for(int i = newNumber; i >= 0;i--) 
                    {
                        if (dataTracker.ContainsKey(i))
                        {
                            script_out_item = elements_[dataTracker[i].ToString()];
                        }
                        else
                        {
                            break;
                        }

                        if (script_out_item != null)
                        {
                            if (!script_panel.IsVisible(script_out_item.ElementBG, false))
                            {
                                script_element = elements_[dataTracker[i].ToString()];

                                if (i + poolSize < dataList.Count && i > -1)
                                {
                                    infinite_invisible_list.Add(script_element);
                                }
                            }
                        }
                    }

                    if (InfiniteElementOnInvisibleFunc != null)
                    {
                        InfiniteElementOnInvisibleFunc(infinite_invisible_list.AsReadOnly(), true);
                    }

                    // Ascending order, so 0→9 runs before 1→10; each new index's predecessor is
                    // then already tracked for HasDifferentHeightWidget placement.
                    infinite_invisible_list.Sort(CompareList);

                    for (int j = 0; j < infinite_invisible_list.Count; j++)
                    {
                        int cachedNewDataNumber = infinite_invisible_list[j].DataIndex;
                        PrepareListItemWithIndex(infinite_invisible_list[j], cachedNewDataNumber + poolSize, cachedNewDataNumber);
                    }
                }
            }
        }
        if (dataTracker.ContainsKey(cachedDataNumber - 1))
        {
            int poolIndex = dataTracker[cachedDataNumber - 1];
            script_out_item = elements_[poolIndex.ToString()];

            if (script_out_item != null && script_panel.IsVisible(script_out_item.ElementBG, false))
            {
                newNumber = cachedDataNumber + extraBuffer / 2;
                if (dataTracker.ContainsKey(newNumber))
                {
                    for (int i = newNumber; i < dataList.Count; i++)
                    {
                        if (dataTracker.ContainsKey(i))
                        {
                            script_out_item = elements_[dataTracker[i].ToString()];
                        }
                        else
                        {
                            break;
                        }

                        if (script_out_item != null)
                        {
                            if (!script_panel.IsVisible(script_out_item.ElementBG, false))
                            {
                                script_element = elements_[dataTracker[i].ToString()];

                                if (i - poolSize > -1 && i < dataList.Count)
                                {
                                    infinite_invisible_list.Add(script_element);
                                }
                            }
                        }
                    }

                    if (InfiniteElementOnInvisibleFunc != null)
                    {
                        InfiniteElementOnInvisibleFunc(infinite_invisible_list.AsReadOnly(), false);
                    }

                    infinite_invisible_list.Sort(CompareList);

                    // Processed from the highest index down (for example 17→8 before 16→7), so
                    // newIndex + 1 is already tracked when the element is placed.
                    for (int j = 0; j < infinite_invisible_list.Count; j++)
                    {
                        int cachedNewDataNumber = infinite_invisible_list[infinite_invisible_list.Count - 1 - j].DataIndex;
                        PrepareListItemWithIndex(infinite_invisible_list[infinite_invisible_list.Count - 1 - j], cachedNewDataNumber - poolSize, cachedNewDataNumber);
                    }
                }
            }
        }
    }

    private int CompareList(object first,object second) 
    {
        ContainerElementTypeBase left = first as ContainerElementTypeBase;
        ContainerElementTypeBase right = second as ContainerElementTypeBase;
        return left.DataIndex.CompareTo(right.DataIndex);
    }

    /// <summary>
    /// State is saved while the element still carries oldIndex, because GetStateData finds the
    /// element by its DataIndex. Turning the object off and on makes Unity run its components'
    /// OnDisable and OnEnable. The new tracker entry is added before the old one is removed, since
    /// it reuses the old entry's pool slot.
    /// </summary>
    private void PrepareListItemWithIndex(ContainerElementTypeBase item, int newIndex, int oldIndex)
    {
        GetStateData(oldIndex);

        item.DataIndex = newIndex;
        item.transform.name = "item" + string.Format("{0:D4}", newIndex);

        PopulateListItemWithIndex(item, newIndex);
        item.gameObject.SetActive(false);
        item.gameObject.SetActive(true);

        dataTracker.Add(newIndex, dataTracker[oldIndex]);
        dataTracker.Remove(oldIndex);

        // Moving to an earlier index places the element above or left of the others; for example,
        // pool 9 and cellHeight 100 move an element from y = −900 (data 9) to y = 0 (data 0).
        if (newIndex < oldIndex)
        {
            if(HasDifferentHeightWidget) 
            {

                if (dataTracker.ContainsKey(newIndex + 1))
                {
                    int tempPoolIndex = dataTracker[newIndex + 1];
                    ContainerElementTypeBase script_tempItem = GetItemFromPool(tempPoolIndex);
                    if (script_tempItem != null)
                    {
                        // Placed against the next data item. A neighbour at y = −200, 80 high,
                        // with this item 120 high and padding.y 10, gives y = −200 + 40 + 60 + 10
                        // = −90.
                        item.transform.localPosition =
                            script_tempItem.transform.localPosition
                            + new Vector3(arrange == UIScrollView.Movement.Vertical ? 0 : -(item.ElementBG.width * 0.5f + script_tempItem.ElementBG.width * 0.5f + script_table.padding.x),
                            arrange == UIScrollView.Movement.Vertical ? (item.ElementBG.height * 0.5f + script_tempItem.ElementBG.height * 0.5f + script_table.padding.y) : 0, 0f);
                    }
                }
                else
                {
                    Debug.Log(newIndex + 1);
                }
            }
            else 
            {
                item.transform.localPosition
                    += new Vector3(
                    arrange == UIScrollView.Movement.Vertical ? 0 : -poolSize * cellWidth,
                    arrange == UIScrollView.Movement.Vertical ? poolSize * cellHeight : 0, 0f);
            }
        }
        else
        {
            if (HasDifferentHeightWidget)
            {
                if (dataTracker.ContainsKey(newIndex - 1))
                {
                    int tempPoolIndex = dataTracker[newIndex - 1];
                    ContainerElementTypeBase script_tempItem = GetItemFromPool(tempPoolIndex);
                    if (script_tempItem != null)
                    {
                        item.transform.localPosition = script_tempItem.transform.localPosition
                            + new Vector3(arrange == UIScrollView.Movement.Vertical ? 0 : item.ElementBG.width * 0.5f + script_tempItem.ElementBG.width * 0.5f + script_table.padding.x
                            , arrange == UIScrollView.Movement.Vertical ? -(item.ElementBG.height * 0.5f + script_tempItem.ElementBG.height * 0.5f + script_table.padding.y) : 0, 0f);
                    }
                }
                else
                {
                    Debug.Log(newIndex - 1);
                }
                
            }
            else
            {
                // Subtracting moves vertical elements down; in horizontal views, subtracting the
                // negative x step moves them right.
                item.transform.localPosition
                    -= new Vector3(
                    arrange == UIScrollView.Movement.Vertical ? 0 : -poolSize * cellWidth,
                    arrange == UIScrollView.Movement.Vertical ? poolSize * cellHeight : 0, 0f);
            }
        }
        SyncStates(dataTracker[newIndex]);

        // The else-if means one call sets at most one flag, then clears at most one.
        if (newIndex == 0)
        {
            firstDateIsVisiable = true;
        }
        else if (newIndex == GetDataCount() - 1)
        {
            lastDataIsVisiable = true;
        }

        if (oldIndex == 0)
        {
            firstDateIsVisiable = false;
        }
        else if (oldIndex == GetDataCount() - 1)
        {
            lastDataIsVisiable = false;
        }
    }

    /// <summary>
    /// Before returning, re-captures the state from whichever element is bound to this index. This
    /// happens only when a save delegate exists and a non-null state is already stored, so a null
    /// state is never filled here. Out-of-range indices return null.
    /// </summary>
    public object GetStateData(int data_index)
    {
        if (data_index >= 0 && data_index < dataStateList.Count)
        {
            if (InfiniteElementSaveStateFunc != null && dataStateList[data_index] != null)
            {
                for (int i = 0; i < elements_.Count; i++)
                {
                    ContainerElementTypeBase script_element = elements_[i.ToString()];
                    if (script_element != null && script_element.DataIndex == data_index)
                    {
                        dataStateList[data_index] = InfiniteElementSaveStateFunc(script_element, dataList[data_index]);                        
                    }
                }
            }
            return dataStateList[data_index];
        }
        return null;
    }

    /// <summary>
    /// The element must be bound to a tracked index, or the dictionary lookup throws. Only the data
    /// is replaced and bound; effects and state are not refreshed.
    /// </summary>
    public void RefreshOnePrefab(ContainerElementTypeBase targetElement, object data , bool needRefreshPosition = false)
    {
        dataList[targetElement.DataIndex] = data;
        int poolIndex = dataTracker[targetElement.DataIndex];
        ContainerElementTypeBase script_item = GetItemFromPool(poolIndex);
        if (script_item != null)
        {
            script_item.BindData(data);
        }

        if (needRefreshPosition)
        {
            Reposition(true, true);
        }
    }

    public int GetDataCount()
    {
        return dataList.Count;
    }
    public object GetData(int data_index)
    {
        if (data_index >= 0 && data_index < dataList.Count)
        {
            return dataList[data_index];
        }
        return null;
    }

    /// <summary>
    /// Saves the drag amount so RestorePosition can return the view there, for example after
    /// rebuilding the list.
    /// </summary>
    public void StorePosition()
    {
        store_drag_amount = UIScrollViewExtension.GetDragAmount(script_view);
    }

    public void RestorePosition()
    {
        script_view.SetDragAmount(store_drag_amount.x, store_drag_amount.y, false);
    }

    /// <summary>
    /// Uses the element's ElementBG, or else its first child widget; with no panel or widget it
    /// returns false.
    /// </summary>
    public  bool ElementVisable(ContainerElementTypeBase element)
    {
        if(script_panel != null) 
        {
            UIWidget widget = element.ElementBG;
            if(widget == null) 
            {
                widget = element.GetComponentInChildren<UIWidget> ();
            }

            if(widget != null) 
            {
                return script_panel.IsVisible(widget, true);
            }
        }

        return false;
    }

    /// <summary>
    /// The flag is a cheap guard, and index 0 is looked up only when it says that item is bound.
    /// </summary>
    public bool FirstItemIsVisable()
    {
        if (firstDateIsVisiable && dataTracker.Count > 0)
        {
            int poolIndex = dataTracker[0];
            ContainerElementTypeBase widget = GetItemFromPool(poolIndex);
            if (ElementVisable(widget))
            {
                return true;
            }
        }

        return false;
    }


    /// <summary>
    /// Returns the first item's object when it is bound, whether or not it is on screen.
    /// </summary>
    public GameObject GetFirstItem()
    {
        if (firstDateIsVisiable && dataTracker.Count > 0)
        {
            int poolIndex = dataTracker[0];
            ContainerElementTypeBase widget = GetItemFromPool(poolIndex);
            return widget.gameObject;
        }

        return null;
    }

    public bool LastItemIsVisable()
    {
        if(lastDataIsVisiable) 
        {
            int dataNumber = GetDataCount() - 1;
            if (dataTracker.ContainsKey(dataNumber))
            {
                int poolIndex = dataTracker[dataNumber];
                ContainerElementTypeBase widget = GetItemFromPool(poolIndex);
                if (ElementVisable(widget))
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Also true when nothing is tracked, so an empty list keeps restrictWithinPanel on in
    /// MoveCallBack.
    /// </summary>
    public bool NoneItemIsVisable()
    {
        foreach (var key in dataTracker)
        {
            int poolIndex = key.Value;
            ContainerElementTypeBase widget = GetItemFromPool(poolIndex);

            if (ElementVisable(widget))
            {
                return false;
            }
        }

        return true;
    }

    private void OnDragStarted()
    {
        if(onDragStartedCallBack != null) 
        {
            onDragStartedCallBack();
        }
    }

    public void SetCanScrollFlag(Transform flag)
    {
        script_can_scroll_flag = flag;
    }

    /// <summary>
    /// Shows the flag until the slider reaches 0.95: at 0.9 it shows, at 0.97 it hides. Assumes
    /// script_can_scroll_flag is assigned.
    /// </summary>
    private void OnStoppedMovingBySlider()
    {
        if (script_slider != null)
        {
            script_can_scroll_flag.gameObject.SetActive(script_slider.value < 0.95f);
        }
        else
        {
            script_can_scroll_flag.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// In infinite mode the flag shows when the last item is not visible and there are more items
    /// than poolSize − extraBuffer (more than 6 for pool 9, buffer 3). Otherwise it finds the
    /// active element with the smallest local y and shows the flag when that element's widget is
    /// not visible.
    /// </summary>
    private void OnStoppedMoving()
    {
        if (script_panel)
        {
            if (infinite_mode)
            {
                if (script_can_scroll_flag != null)
                {
                    script_can_scroll_flag.gameObject.SetActive(!LastItemIsVisable() && GetDataCount() > poolSize - extraBuffer);
                }
            }
            else
            {
                ContainerElementTypeBase topItem = null;
                foreach (var item in elements_.Values)
                {
                    if (item.gameObject.activeSelf)
                    {
                        if (topItem == null)
                        {
                            topItem = item;
                        }
                        else
                        {
                            if (topItem.gameObject.transform.localPosition.y > item.gameObject.transform.localPosition.y)
                            {
                                topItem = item;
                            }
                        }
                    }
                }

                if (topItem != null)
                {
                    UIWidget widget = topItem.ElementBG;
                    if (widget == null)
                    {
                        widget = topItem.GetComponentInChildren<UIWidget>();
                    }
                    if (widget != null && script_can_scroll_flag != null)
                    {
                        bool isVisable = script_panel.IsVisible(widget, false);
                        script_can_scroll_flag.gameObject.SetActive(!isVisable);
                    }
                }
                else
                {
                    if (script_can_scroll_flag != null)
                    {
                        script_can_scroll_flag.gameObject.SetActive(false);
                    }
                }
            }

        }
    }
    
    /// <summary>
    /// World-space origin subtracted in CalcClipArea.
    /// </summary>
    private UIRoot uiRoot = null;

    //特效是否显示
    public void EffectShowOrHide()
    {
        UIWidget dragWidget = scriptDragWidget;
        if (dragWidget == null)
        {
            dragWidget = script_drag.GetComponent<UIWidget>();
        }
        Vector2 drag_bounds = dragWidget.localSize;
        foreach (var item in elements_.Values)
        {
            if (item.gameObject.activeSelf)
            {
                Vector3 DragPos = script_drag.transform.localPosition - script_grid.transform.localPosition - script_view.transform.localPosition;

                if (script_view.movement == UIScrollView.Movement.Vertical)
                {
                    if (DragPos.y + drag_bounds.y / 2 - item.transform.localPosition.y > item.gameObject.GetComponent<UIWidget>().localSize.y / 2)
                    {
                        if (DragPos.y + -drag_bounds.y / 2 - item.transform.localPosition.y < -item.gameObject.GetComponent<UIWidget>().localSize.y / 2)
                        {
                            GetLayersAllEffectInSlotItem(item, true);
                            continue;
                        }
                    }

                    GetLayersAllEffectInSlotItem(item, false);
                }
                else if (script_view.movement == UIScrollView.Movement.Horizontal)
                {
                    if (DragPos.x + drag_bounds.x / 2 - item.transform.localPosition.x > item.gameObject.GetComponent<UIWidget>().localSize.x / 2)
                    {
                        if (DragPos.x + -drag_bounds.x / 2 - item.transform.localPosition.x < -item.gameObject.GetComponent<UIWidget>().localSize.x / 2)
                        {
                            GetLayersAllEffectInSlotItem(item, true);
                            continue;
                        }
                    }
                    GetLayersAllEffectInSlotItem(item, false);
                }

            }
        }

    }

    /// <summary>
    /// Per data index in infinite mode; an entry is reused unless AddEffectBySelf is set, in which
    /// case it is looked up again and overwritten each call.
    /// </summary>
    Dictionary<int, EffectPoint[]> ShowIEffectItemCache = new Dictionary<int, EffectPoint[]>();

    //获取Item身上所有特效
    private void GetLayersAllEffectInSlotItem(ContainerElementTypeBase slotItem, bool showEffect)
    {
        EffectPoint[] effectPointsInItem = null;
        if (infinite_mode)
        {
            if (ShowIEffectItemCache.ContainsKey(slotItem.DataIndex) && !AddEffectBySelf)
            {
                effectPointsInItem = ShowIEffectItemCache[slotItem.DataIndex];
            }
            else
            {
                effectPointsInItem = slotItem.gameObject.GetComponentsInChildren<EffectPoint>();
                ShowIEffectItemCache[slotItem.DataIndex] = effectPointsInItem;
            }
        }
        else
        {
            effectPointsInItem = slotItem.gameObject.GetComponentsInChildren<EffectPoint>();
        }
    }

    public void ReCalClipArea() 
    {
        if (mScrollViewEffectData != null)
        {
            mScrollViewEffectData.mClicpArea = CalcClipArea();
        }
    }


    const string ShaderName = "DorneLix/Particles Additive Area Clip";

    /// <summary>
    /// Finds two corners of the clip: its centre (base region centre plus clip offset) minus and
    /// plus half its size. A temporary child of the view converts each corner to world space, and
    /// the UIRoot position is subtracted. The result is (min x, min y, max x, max y): a 400×300
    /// region at the origin with offset (0, 50) gives local corners (−200, −100) and (200, 200).
    /// The temporary object is destroyed at the end of the frame.
    /// </summary>
    private Vector4 CalcClipArea()
    {
        var clipOffset = script_panel.clipOffset;
        var clipRegion = script_panel.baseClipRegion;

        Vector2 lt = new Vector2(-clipRegion.z / 2 + clipOffset.x + clipRegion.x, -clipRegion.w / 2 + clipOffset.y + clipRegion.y);
        Vector2 rb = new Vector2(clipRegion.z / 2 + clipOffset.x + clipRegion.x, clipRegion.w / 2 + clipOffset.y + clipRegion.y);

        GameObject tempGo = new GameObject("Temp");
        Transform tempTransform = tempGo.transform;
        tempTransform.parent = script_view.transform;
        tempTransform.localScale = Vector3.one;
        tempTransform.localPosition = new Vector3(lt.x, lt.y, 0);
        var ltPos = tempTransform.position;

        tempTransform.parent = script_view.transform;
        tempTransform.localScale = Vector3.one;
        tempTransform.localPosition = new Vector3(rb.x, rb.y, 0);
        var rbPos = tempTransform.position;

        var uiRootPos = uiRoot.transform.position;

        Vector4 clipArea = new Vector4(ltPos.x - uiRootPos.x, ltPos.y - uiRootPos.y, rbPos.x - uiRootPos.x, rbPos.y - uiRootPos.y);
        GameObject.Destroy(tempGo);

        return clipArea;
    }

    public ScrollViewEffectData scrollViewEffectData
    {
        get
        {
            return mScrollViewEffectData;
        }
    }

    /// <summary>
    /// Includes inactive children. With no soft clip the data is null, and null is what each effect
    /// point receives.
    /// </summary>
    public void RefreshEffect(ContainerElementTypeBase item)
    {
        var effectPoint = item.GetComponentsInChildren<EffectPoint>(true);
        for (int i = 0; i < effectPoint.Length; ++i)
        {
            effectPoint[i].SetScrollViewEffect(mScrollViewEffectData);
        }
    }

    /// <summary>
    /// Context-menu action: creates or updates the clip data for soft-clipped panels, then sets
    /// IsClipped to false on every EffectPoint under this object, inactive ones too, before
    /// assigning the data.
    /// </summary>
    [ContextMenu("刷新特效")]
    public void RefreshEffectArea()
    {
        var effectPoint = this.GetComponentsInChildren<EffectPoint>(true);
        if (script_panel.clipping == UIDrawCall.Clipping.SoftClip)
        {
            if (uiRoot == null)
            {
                uiRoot = UIManager.Instance.GetComponentInChildren<UIRoot>();
            }

            if (mScrollViewEffectData == null)
            {
                mScrollViewEffectData = new ScrollViewEffectData();
                mScrollViewEffectData.mShader = Shader.Find(ShaderName);
                mScrollViewEffectData.mUiRoot = UIManager.Instance.GetComponentInChildren<UIRoot>();
                mScrollViewEffectData.mClicpArea = CalcClipArea();
                mScrollViewEffectData.mShaderName = ShaderName;
            }
            else
            {
                mScrollViewEffectData.mClicpArea = CalcClipArea();
            }
        }

        for (int i = 0; i < effectPoint.Length; ++i)
        {
            effectPoint[i].IsClipped = false;
            effectPoint[i].SetScrollViewEffect(mScrollViewEffectData);
        }
    }
    /// <summary>
    /// Context-menu action that repositions and resets the scroll with the default arguments.
    /// </summary>
    [ContextMenu("ResSetPos")]
    public void ResSetPos()
    {
        Reposition(true);
    }



}

}
