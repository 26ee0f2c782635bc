/*
 * Keeps a keyed set of UI element components laid out under either an NGUI UIGrid or a UITable,
 * chosen by IsTable. Elements come from children already in the scene (InitDefaultElements, keyed
 * by child index) or from a prefab stored by Init and instantiated by NewElement, so Init must run
 * before NewElement. A click delegate set on the container is pushed to the current elements and
 * remembered for ones created later. The element classes below carry bound data and indices, and
 * slots add a sideways slide-in tween.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI {
/// <summary>
/// Pairs an element's data with a separate state object; both are untyped.
/// </summary>
public class ContainerElementData {
  public object data;
  public object state_data;
}
/// <summary
/// Container 通用
/// </summary
public class ContainerBase : MonoBehaviour {
  public UIGrid script_grid;
  public UITable script_table;
  public bool IsTable;
  /// <summary>
  /// Keys are caller strings, or child indices as text for default elements; a value may be null
  /// when a child lacks the requested component.
  /// </summary>
  protected Dictionary<string, ContainerElementTypeBase> elements_ = new Dictionary<string, ContainerElementTypeBase>();
  protected UIEventListener.VoidDelegate element_click_;
  protected float element_scale_ = 1f;
  protected float element_offset_x_;
  protected float element_offset_y_;

  public UIEventListener.VoidDelegate ElementClick {
    set {
      // Replaces the onClick of every current element, then stores the delegate so NewElement
      // hands it to later elements; elements registered by InitDefaultElements after this set do
      // not receive it.
      foreach (ContainerElementTypeBase element in elements_.Values) {
        if (element != null) { element.ElementClick = value; }
      }
      element_click_ = value;
    }
    get {
      return element_click_;
    }
  }

  protected GameObject ElementPrefabObject {
    get;
    set;
  }

  public static SlotType BaseType2Type<SlotType>(ContainerElementTypeBase base_type) where SlotType : ContainerElementTypeBase {
    return (SlotType)base_type;
  }

  /// <summary>
  /// Registers existing children in order under keys "0", "1", ...; a second call overwrites the
  /// same keys, and a child without SlotType is stored as null.
  /// </summary>
  public bool InitDefaultElements<SlotType>() where SlotType : ContainerElementTypeBase {
    if (IsTable) {
      for (int index = 0; index < script_table.transform.childCount; ++index) {
        Transform transform = script_table.transform.GetChild(index);
        ContainerElementTypeBase grid_script = (ContainerElementTypeBase)transform.GetComponent<SlotType>();
        elements_[index.ToString()] = grid_script;
      }
    }
    else {
      for (int index = 0; index < script_grid.transform.childCount; ++index) {
        Transform transform = script_grid.transform.GetChild(index);
        ContainerElementTypeBase grid_script = (ContainerElementTypeBase)transform.GetComponent<SlotType>();
        elements_[index.ToString()] = grid_script;
      }
    }
    return true;
  }

  /// <summary>
  /// Only stores settings; nothing is created until NewElement.
  /// </summary>
  public bool Init(GameObject element_prefab_object, float element_scale = 1f, float element_offset_x = 0f, float element_offset_y = 0f) {
    ElementPrefabObject = element_prefab_object;
    element_scale_ = element_scale;
    element_offset_x_ = element_offset_x;
    element_offset_y_ = element_offset_y;
    return true;
  }

  public List<string> Keys() {
    return new List<string>(elements_.Keys);
  }

  public List<SlotType> Values<SlotType>() where SlotType : ContainerElementTypeBase {
    // Casts each element; one of another component type throws InvalidCastException, while null
    // entries stay null.
    return new List<ContainerElementTypeBase>(elements_.Values).ConvertAll<SlotType>(BaseType2Type<SlotType>);
  }

  public SlotType GetElement<SlotType>(string element_key) where SlotType : ContainerElementTypeBase {
    // A missing key gives null; a present element of another type throws on the cast.
    return (SlotType)GetElement(element_key);
  }

  public ContainerElementTypeBase GetElement(string element_key) {
    if (elements_.ContainsKey(element_key)) {
      return elements_[element_key];
    }
    return null;
  }

  public List<ContainerElementTypeBase> GetAllElement() {
    return new List<ContainerElementTypeBase>(elements_.Values);
  }

  // 创建或者添加
  public SlotType NewElement<SlotType>(string element_key) where SlotType : ContainerElementTypeBase {
    // An existing key returns the stored element without instantiating, so repeated calls with one
    // key create only one element.
    if (elements_.ContainsKey(element_key)) {
      return (SlotType)elements_[element_key];
    }
    SlotType grid_script = null;
    if (IsTable) {
      grid_script = UICommon.InstantiatePrefabComponent<SlotType>(ElementPrefabObject, script_table.transform, element_scale_, element_offset_x_, element_offset_y_);
    }
    else {
      grid_script = UICommon.InstantiatePrefabComponent<SlotType>(ElementPrefabObject, script_grid.transform, element_scale_, element_offset_x_, element_offset_y_);
    }
    elements_[element_key] = grid_script;
    // The prefab's own onClick is overridden only when a container delegate exists.
    if (element_click_ != null) { elements_[element_key].ElementClick = element_click_; }
    return (SlotType)elements_[element_key];
  }

  public void DelElement(ContainerElementTypeBase element) {
    foreach (KeyValuePair<string, ContainerElementTypeBase> element_pair in elements_) {
      ContainerElementTypeBase container_element = element_pair.Value;
      if (container_element == element) {
        // Detaching first takes the element out of the grid or table children before
        // ResourceManager handles it.
        container_element.gameObject.transform.parent = null;
        ResourceManager.DestroyResource(container_element.gameObject, true);
        // Returning right after Remove is needed: continuing a foreach over a modified Dictionary
        // throws InvalidOperationException. Only the first matching key is removed.
        elements_.Remove(element_pair.Key);
        return;
      }
    }
  }

  public void DelElement(string element_key) {
    if (elements_.ContainsKey(element_key)) {
      ContainerElementTypeBase container_element = elements_[element_key];
      if (container_element != null) {
        container_element.gameObject.transform.parent = null;
        ResourceManager.DestroyResource(container_element.gameObject, true);
      }
      elements_.Remove(element_key);
    }
  }

  public string GetElementKey(ContainerElementTypeBase element) {
    foreach (KeyValuePair<string, ContainerElementTypeBase> element_pair in elements_) {
      ContainerElementTypeBase container_element = element_pair.Value;
      if (container_element == element) {
        return element_pair.Key;
      }
    }
    // An empty string means the element is not in this container.
    return string.Empty;
  }
}

public abstract class ContainerElementTypeBase : MonoBehaviour {
  public UIEventListener.VoidDelegate ElementClick {
    set {
      // Replaces any handler already on this GameObject's listener instead of adding to it.
      UIEventListener.Get(gameObject).onClick = value;
    }
  }

  public object GridData {
    get;
    set;
  }
  //// using in grid order and IndexOfBeginTransform. donot use for child index in ui tree.
  public int DataIndex {
    get;
    set;
  }
  //// using for pool index. donot use for child index in ui tree.
  public int PoolIndex {
    get;
    set;
  }

  public bool CurrentVisable {
    get;
    set;
  }

  public virtual bool Valid {
    // Subclasses may override; by default an element counts as valid once BindData has stored
    // non-null data.
    get { return GridData != null; }
  }

  public abstract bool BindData(object data);

  public virtual UIWidget ElementBG {
    // Null by default; subclasses return their own widgets.
    get {
      return null;
    }
  }

  public virtual UIDragScrollView DragScrollView {
    get {
      return null;
    }
  }
}

public class BtnTypeBase : ContainerElementTypeBase {
  public override bool BindData(object data) {
    // Accepts any data, including null, and always reports success.
    GridData = data;
    return true;
  }

  public virtual int GroupId {
    get;
    set;
  }

  public virtual bool Selected {
    get;
    set;
  }
}

public abstract class GridTypeBase : ContainerElementTypeBase {
  protected GridTypeBase() {
  }
}

public interface IAnimationSlotType {
  void Enter(bool isVertical = false);
  void Quit();
}

/// <summary>
/// 格子类型的基类
/// </summary>
public abstract class SlotTypeBase : ContainerElementTypeBase, IAnimationSlotType {
  /// <summary>
  /// Looked up with GetComponent on every access, not cached.
  /// </summary>
  public TweenPosition tweenPosition {
    get {
      return gameObject.GetComponent<TweenPosition>();
    }
  }

  //isVertical 是竖着 滑动的 就是 垂直的，若是横着滑动 那么就是水平的
  public void Enter(bool isVertical) {
    // Example, horizontal at local (120, 40): the tween runs from (920, 0) to (120, 0); vertical
    // at the same spot: from (800, 40) to (0, 40). Only x and y are written, so z keeps the
    // tween's values.
    float fromX, toY;
    fromX = isVertical ? 0f : transform.localPosition.x;

    toY = isVertical ? transform.localPosition.y : 0f;
    if (tweenPosition != null) {
      tweenPosition.from.x = 800f + fromX;
      tweenPosition.to.x = fromX;
      tweenPosition.to.y = tweenPosition.from.y = toY;
      tweenPosition.ResetToBeginning();
      tweenPosition.PlayForward();
    }
    else {
      UnityEngine.Debug.LogError("TweenPosition==null you should add TweenPosition on SlotItem");
    }
  }

  /// <summary>
  /// Keeps both current x and y: at (120, 40) it slides from (920, 40) to (120, 40).
  /// </summary>
  public void Enter() {
    float fromX = transform.localPosition.x;
    float toY = transform.localPosition.y;
    if (tweenPosition != null) {
      tweenPosition.from.x = 800f + fromX;
      tweenPosition.to.x = fromX;
      tweenPosition.to.y = tweenPosition.from.y = toY;
      tweenPosition.ResetToBeginning();
      tweenPosition.PlayForward();
    }
    else {
      UnityEngine.Debug.LogError("TweenPosition==null you should add TweenPosition on SlotItem");
    }
  }

  public void Quit() {
    if (tweenPosition != null) {
      // Pins y to the current position and plays backwards, moving x back toward the from.x that
      // Enter set.
      tweenPosition.to.y = tweenPosition.from.y = transform.localPosition.y;
      tweenPosition.PlayReverse();
    }
    else {
      UnityEngine.Debug.LogError("TweenPosition==null you should add TweenPosition on SlotItem");
    }
  }
}
}
