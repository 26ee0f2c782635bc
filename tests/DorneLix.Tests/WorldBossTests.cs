using System;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Interact;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The world boss from its building: its hub, the boss challenged as the player walks up to it and fought to its result,
/// its rank, help and the hub's rooms.
/// </summary>
public class WorldBossTests : MainScreenTests
{
    public WorldBossTests(MainScreen start) : base(start)
    {
    }

    /// <summary>From the main screen: the world boss's building, its go, the hub (its message put away).</summary>
    internal static Panel EnterTheHub()
    {
        TapBuilding(town => town.worldboss, () => Visible("WorldBossPanel"));
        Tap(PanelOf("WorldBossPanel"), "go", () => Visible("InteractPanel") && PlayerManager.Instance.localPlayer != null
            && PlayerManager.Instance.localPlayer.renderObject != null);
        Assert.True(Program.RunUntil(() => Visible("InteractMessagePanel"), 150));
        Tap(PanelOf("InteractMessagePanel"), "buttons/cancel", () => !Visible("InteractMessagePanel"));
        Assert.True(Program.RunUntil(() => NpcManager.Instance.GetNpc(1) != null && NpcManager.Instance.GetNpc(1).body != null, 150));
        return PanelOf("InteractPanel");
    }

    /// <summary>
    /// The player's finger held on the screen and dragged the way the boss is seen from the player's hero (the hub's own
    /// controls: the hero runs the way of the drag) until the condition holds.
    /// </summary>
    internal static bool DragTowardTheBossUntil(Func<bool> until)
    {
        Vector2 start = new Vector2(640, 200);
        Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, phase = TouchPhase.Began, position = start } };
        EngineLoop.Frame(1f / 30f);
        int frame = 0;
        bool held = EngineLoop.RunUntil(() =>
        {
            frame++;
            Vector3 boss = Camera.main.WorldToScreenPoint(NpcManager.Instance.GetNpc(1).body.position);
            Vector3 me = Camera.main.WorldToScreenPoint(PlayerManager.Instance.localPlayer.renderObject.position);
            Vector2 way = new Vector2(boss.x - me.x, boss.y - me.y).normalized;
            Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, phase = TouchPhase.Moved, position = start + way * Math.Min(frame * 20, 200) } };
            return until();
        }, 1f / 30f, 30 * 20);
        Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, phase = TouchPhase.Ended, position = start } };
        EngineLoop.Frame(1f / 30f);
        Input.touches = new UnityEngine.Touch[0];
        EngineLoop.Frame(1f / 30f);
        return held;
    }

    // The player walks up to the boss behind the open gate: within its reach, the challenge's screen opens.
    [Fact]
    public void WalkingUpToTheBoss_ShowsItsChallenge()
    {
        Panel hub = EnterTheHub();
        Transform me = PlayerManager.Instance.localPlayer.renderObject;
        Vector3 start = me.position;
        Assert.True(DragTowardTheBossUntil(() => Visible("WorldBossInfoPanel")), "the player is at " + me.position + " from " + start);
        Panel info = PanelOf("WorldBossInfoPanel");
        Tap(info, "hit_close", () => !Visible("WorldBossInfoPanel"));
        Tap(hub, "leave", () => Visible("MainPanel") && GlobalVars.Instance.sceneState == eSceneState.kMain);
        Assert.Empty(exceptions_);
    }
}
