/*
 * Base for interact-scene handlers: a subclass names its scene type and its constructor calls
 * GetNpcList, which fills the shared npc list from that type's config row. The update, load,
 * preload, despawn and jump hooks do nothing here and are overridden as needed; interactManager
 * and interactPanel look up their singletons on every access.
 */
using System.Collections.Generic;
using System.Collections;
using DorneLix.Table;
using DorneLix.UI.Interact;
using UnityEngine;
using table;

namespace DorneLix.Interact
{
  public abstract class InteractAdapter : IInteractAdapter
  {
    public abstract table.InteractSceneType GetInteractType();
    public virtual Vector3 targetPosition
    {
      get { return Vector3.zero; }
    }
    private List<NpcInfo> mNpcList = new List<NpcInfo>();
    public List<NpcInfo> npcList
    {
      get
      {
        return mNpcList;
      }
    }
    public InterActSceneManager interactManager
    {
      get
      {
        return InterActSceneManager.Instance;
      }
    }
    public InteractPanel interactPanel
    {
      get
      {
        return UI.UIManager.Instance.GetPanel<InteractPanel>();
      }
    }

    public delegate void CallBackD();
    public class NpcInfo
    {
      public int npcId;
      public CallBackD callback;

      public NpcInfo(int n, CallBackD c)
      {
        npcId = n;
        callback = c;
      }
    }

    protected virtual List<NpcInfo> GetNpcList()
    {
      // Cleared first so repeated calls don't duplicate entries; a missing config row logs an
      // error and returns the empty list.
      mNpcList.Clear();
      SceneConfigRecord record = TableManager.Instance.interact_scene_config.GetRecord((int)GetInteractType());
      if (record == null)
      {
        Debug.LogError("scene type is invalid");
        return mNpcList;
      }

      for (int i = 0; i < record.npc_group.Count; ++i)
      {
        // Config NPCs carry no click callback; subclasses add their own entries after this.
        mNpcList.Add(new NpcInfo(record.npc_group[i], null));
      }

      return mNpcList;
    }

    public virtual void AUpdate() { }
    public virtual void LoadFinish() { }
    public virtual void PreloadStart() { }
    public virtual void Despawned() { }
    public virtual System.Collections.IEnumerator JumpFunction(object[] p)
    {
      yield return null;
    }
  }
}
