/*
 * Runs the world-boss interact scene: the boss NPC from the activity-open message joins the NPC
 * list, and each frame refreshes the door and guide arrows. GetDoorState derives mState (activity
 * displayed and boss hp non-zero) and plays door clips on change; mState gates CalcBossDistance,
 * which feeds ShowArrow's pooled arrow trail and fires DragonClick once when the player comes
 * within 7 units. LoadFinish must run before AUpdate reads mDragon and mAdaterBoss, and may open a
 * message box whose Auto and Cancel set the pane's automatic toggle.
 */
using System.Collections.Generic;
using System;
using System.Collections;
using DorneLix.Table;
using UnityEngine;
using DorneLix.UI.Interact;
using DorneLix.UI;
using table;

namespace DorneLix.Interact
{
  public class WorldBoss : InteractAdapter
  {
    private string mOpenClip = "jiguan_kaiguanmen03_open";
    private string mCloseClip = "jiguan_kaiguanmen03_close";
    private List<Transform> mArrowList = new List<Transform>();
    private proto.MSG_SC_ActivityOpen mMessage;
    private ActivityAdapterWorldBoss mAdaterBoss;
    private InteractSceneDoor mDoor;
    private Npc mDragon;
    private AnimationState mOpenState;
    private AnimationState mCloseState;
    private InteractMessagePanel mMessagePanel;

    private int mDragonNpcId;
    private bool mState = false;
    /// <summary>
    /// Previous mState, so a door clip plays only when the state changes.
    /// </summary>
    private bool mLastState = false;
    /// <summary>
    /// Whether the player was within 7 units last frame; makes the approach trigger fire once per
    /// entry.
    /// </summary>
    private bool mNearBoss = false;
    private float mTimer;

    protected WorldBossManager worldboss
    {
      get { return WorldBossManager.Instance; }
    }

    public WorldBoss(proto.MSG_SC_ActivityOpen msg)
      : base()
    {
      // mMessage must be set before GetNpcList, which throws when it is null.
      mMessage = msg;
      GetNpcList();
    }

    public override table.InteractSceneType GetInteractType()
    {
      return table.InteractSceneType.WLRD_BOSS;
    }

    public override Vector3 targetPosition
    {
      get { return mDragon.body.position; }
    }

    public override void AUpdate()
    {
      // Calls SendMsg once every worldBossFreshTime seconds of accumulated frame time.
      if (mTimer >= InterActSceneManager.Instance.worldBossFreshTime)
      {
        SendMsg();
        mTimer = 0;
      }
      mTimer += Time.deltaTime;

      // Without a door, mState keeps its last value, which starts false and keeps the arrows
      // hidden.
      if (mDoor != null && mDoor.door != null)
        GetDoorState();

      ShowArrow();
    }

    private void ShowArrow()
    {
      Vector3 direction = Vector3.zero;
      if (!CalcBossDistance(ref direction))
      {
        // i is decremented and incremented each pass, so it stays 0 and every pass despawns and
        // removes the first arrow until the list is empty.
        for (int i = 0; i < mArrowList.Count; --i, ++i)
        {
          SpawnPoolManager.Instance.vfxPool.DespawnToPool(mArrowList[i]);
          mArrowList.RemoveAt(i);
        }
        return;
      }

      // One arrow per whole unit below the distance: at 3.5 units index runs 1 to 3, three arrows
      // are placed, and index ends at 4.
      int index = 1;
      for (; index < direction.magnitude; ++index)
      {
        if (mArrowList.Count < index)
        {
          Transform tran = SpawnPoolManager.Instance.vfxPool.SpawnVfx(70, interactManager.arrowPos);
          tran.Reset();
          mArrowList.Add(tran);
        }
        // Arrow k sits k minus the fraction of the current second away from the dragon, so at
        // 10.25 s arrow 1 is 0.75 units out and the trail slides toward the boss, snapping back
        // each second.
        mArrowList[index - 1].position = mDragon.body.position - direction.normalized * (index - Time.realtimeSinceStartup + (int)Time.realtimeSinceStartup);
        mArrowList[index - 1].rotation = Quaternion.LookRotation(direction);
      }
      // Arrows past the needed count go back to the pool and are then dropped from the list.
      for (int j = index - 1; j < mArrowList.Count; ++j)
      {
        SpawnPoolManager.Instance.vfxPool.DespawnToPool(mArrowList[j]);
      }
      if ((index - 1) < mArrowList.Count)
        mArrowList.RemoveRange(index - 1, mArrowList.Count - index + 1);
    }

    public override void LoadFinish()
    {
      // Also refreshed by GetDoorState each time the door is checked.
      mAdaterBoss = ActivityManager.Instance.GetActivity((uint)proto.ActivityId.ACTIVITY_WORLD_BOSS) as ActivityAdapterWorldBoss;

      if (mDoor == null && Scene.SceneManager.Instance.sceneEnv != null)
        mDoor = Scene.SceneManager.Instance.sceneEnv.GetComponent<InteractSceneDoor>();

      if (UIManager.Instance.IsPanelVisible<UI.WorldBossPanel>())
        UIManager.Instance.GetPanel<UI.WorldBossPanel>().Show = false;

      interactPanel.worldBossPane.UpdateInfo(true);
      mDragon = NpcManager.Instance.GetNpc(mDragonNpcId);

      if (mAdaterBoss.Info.display)
        OpenPanel();
    }

    private void OpenPanel()
    {
      ulong lefthp = worldboss.leftHp;
      int playerCount = mAdaterBoss.openMsg.world_boss_info.join_player_count;
      int index = worldboss.GetMessageIndex();
      string title = string.Empty;
      string content = string.Empty;
      // An out-of-range index leaves title and content empty; 0 and 1 format player count and
      // remaining hp, 2 only hp, 3 only player count.
      if (index >= 0 && index < InteractUtility.Message.WorldBoss.titles.Length)
      {
        title = StringTable.getValue(InteractUtility.Message.WorldBoss.titles[index]);
        string con = StringTable.getValue(InteractUtility.Message.WorldBoss.contents[index]);
        switch (index)
        {
          case 0:
          case 1:
            {
              content = string.Format(con, playerCount, InteractUtility.FormatDamage(lefthp));
              break;
            }
          case 2:
            {
              content = string.Format(con, InteractUtility.FormatDamage(lefthp));
              break;
            }
          case 3:
            {
              content = string.Format(con, playerCount);
              break;
            }
        }
      }
      InteractUtility.DelegateSet delegateSet = new InteractUtility.DelegateSet();
      delegateSet.first = null;
      // Auto is offered only for indices below 3, a negative index included; Cancel is always set.
      if (index < 3)
        delegateSet.first = Auto;
      delegateSet.second = Cancel;
      UIManager.Instance.OpenPanel<InteractMessagePanel>(delegateSet, title, content);
    }

    private void Auto()
    {
      interactPanel.worldBossPane.automatic.value = true;
      UIManager.Instance.GetPanel<InteractMessagePanel>().Show = false;
    }

    private void Cancel()
    {
      interactPanel.worldBossPane.automatic.value = false;
      UIManager.Instance.GetPanel<InteractMessagePanel>().Show = false;
    }

    private bool CalcBossDistance(ref Vector3 direction)
    {
      Player player = PlayerManager.Instance.localPlayer;
      if (player == null || mDragon == null || player.renderObject == null)
        return false;

      // Arrows and the proximity trigger apply only while GetDoorState reports the boss active.
      if (!mState)
        return false;

      direction = mDragon.body.position - player.renderObject.position;
      float distance = Vector3.Distance(mDragon.body.position, player.renderObject.position);

      // The Min test means distance <= 7 and the Max test distance >= 7; at exactly 7 the branch
      // taken depends on mNearBoss.
      if (Mathf.Min(distance, 7f) == distance && !mNearBoss)
      {
        mNearBoss = true;
        interactPanel.worldBossPane.fightingTips.SetActive(false);
        DragonClick();
      }
      else if (Mathf.Max(distance, 7f) == distance && mNearBoss)
      {
        interactPanel.worldBossPane.fightingTips.SetActive(false);
        mNearBoss = false;
      }

      return true;
    }

    protected override List<NpcInfo> GetNpcList()
    {
      // The base call fills the config NPCs; the boss NPC is appended with DragonClick as its
      // callback and its id kept for LoadFinish.
      List<NpcInfo> list = base.GetNpcList();
      if (mMessage == null)
        throw new Exception("MSG_SC_ActivityOpen is null");
      proto.MSG_SC_ActivityOpen.WorldBossInfo info = mMessage.world_boss_info;
      WorldBossConfigRecord worldBoss = TableManager.Instance.word_boss_config_.GetRecord(info.boss_id);
      if (worldBoss == null)
      {
        Debug.LogError("world Boss Config is Missing , please check boss_id");
        return list;
      }
      list.Add(new NpcInfo(worldBoss.npc_id, DragonClick));
      mDragonNpcId = worldBoss.npc_id;
      return list;
    }

    // 清理场景物件
    public override void Despawned()
    {
      // Returns every arrow to the vfx pool and empties the list so ShowArrow starts fresh.
      for (int i = 0; i < mArrowList.Count; ++i)
      {
        SpawnPoolManager.Instance.vfxPool.DespawnToPool(mArrowList[i]);
      }
      mArrowList.Clear();
    }

    public override IEnumerator JumpFunction(object[] p)
    {
      // Asks the server to open the world-boss activity; the coroutine then yields a single frame.
      proto.MSG_CS_ActivityOpen msg = new proto.MSG_CS_ActivityOpen();
      msg.activity_id = (int)proto.ActivityId.ACTIVITY_WORLD_BOSS;
      Network.NetworkManager.Instance.SendMessage(msg);
      yield return null;
    }

    private void DragonClick()
    {
      interactPanel.worldBossPane.automatic.value = false;
      if (!mAdaterBoss.Info.display) return;
      // The sixth counter is read as a time; if it lies within the last
      // G_WORLD_BOSS_BATTLE_TIME_LIMIT seconds (30 s ago with a limit of 60, say), a notice is
      // shown instead of the info panel.
      int time = mAdaterBoss.Info.counters[5];
      System.TimeSpan  mark = GameClock.now - GameClock.ToDateTime(time);
      if (mark.TotalSeconds > 0 && mark.TotalSeconds <= TableManager.Instance.GetGlobalInt("G_WORLD_BOSS_BATTLE_TIME_LIMIT", 0))
      {
        UI.UIManager.Instance.Notice(StringTable.getValue("D_NOTICE_CBT_56"));
        return;
      }
      // The panel loads asynchronously; its confirm action sends the challenge command through
      // ToChanllenge.
      UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<WorldBossInfoPanel>((p) =>
      {
        ((WorldBossInfoPanel)p).Open(ToChanllenge);
      }));
    }

    private void ToChanllenge()
    {
      proto.ActivityCommand command = new proto.ActivityCommand();
      command.cmd_id = 0;
      command.cmd_params.Add(0);
      ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)proto.ActivityId.ACTIVITY_WORLD_BOSS, command);
    }

    private bool GetDoorState(bool showClip = true)
    {
      mAdaterBoss = ActivityManager.Instance.GetActivity((uint)proto.ActivityId.ACTIVITY_WORLD_BOSS) as ActivityAdapterWorldBoss;
      if (mAdaterBoss == null)
        return false;
      // Active means the activity is displayed and the boss hp is non-zero; the door component is
      // disabled while active.
      mState = mAdaterBoss.Info.display && mAdaterBoss.openMsg.world_boss_info.left_hp != 0;
      mDoor.door.enabled = !mState;

      if (showClip && mState != mLastState)
      {
        if (mState)
          mDoor.doorAnim.Play(mOpenClip);
        else
          mDoor.doorAnim.Play(mCloseClip);
      }

      mLastState = mState;
      return mState;
    }

    public void SendMsg()
    {
    }
  }
}
