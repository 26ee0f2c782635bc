/*
 * PvP target selection. It first adds every active hero of each hostile battle player to the aggro
 * list. It then picks a target and publishes it on character.ai.target and in the target and
 * body-radius working-memory variables. The candidate is the head of the aggro list, with another
 * active group member's next target as the fallback. Unlike AINextTarget, no tags are excluded and
 * peace status is not checked. The action always succeeds, writing a null target and a radius of 0
 * when none is valid.
 */
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;
using System;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AIPvpNextTarget : AIAction {
    public Expression targetOut = new Expression();
    public Expression targetBodyRadiusOut = new Expression();

    public override void AIStart(AI ai) {
      if (!targetOut.IsVariable) {
        throw new Exception("targetOut is not a valid variable");
      }
      if (!targetBodyRadiusOut.IsVariable) {
        throw new Exception("targetBodyRadiusOut is not a valid variable");
      }
    }

    public override ActionResult AIExecute(AI ai) {
      var battlePlayers = BattlefieldManager.Instance.player.battlePlayers;
      for (int i = 0; i < battlePlayers.Count; i++) {
        BattlePlayer player = battlePlayers[i];
        if (Relation.Is(character.targetObject.camp, player.camp, Relation.Hostile)) {
          for (int j = 0; j < player.heros.Count; j++) {
            Character hero = player.heros[j];
            // Heroes already in the aggro list are skipped, so repeated ticks do not add them
            // again; new entries are added with an amount of 1.
            if (hero.activeSelf && !character.aggro.Contains(hero.targetObject)) {
              character.aggro.Add(hero.targetObject, 1, true);
            }
          }
        }
      }

      TargetObject target = mostAggressiveTarget;

      if (!IsValidTarget(target)) {
        target = GroupTarget();
      }
      // The aggro entry may be inactive or invisible; if so, the group is tried, and the result is
      // null when no valid target is found.
      if (!IsValidTarget(target)) {
        target = null;
      }

      character.ai.target = target;
      SetTarget(ai, target);

      return ActionResult.SUCCESS;
    }

    private void SetTarget(AI ai, TargetObject target) {
      var radius = 0f;
      if (null != target) {
        radius = target.bodyRadius;
      }
      ai.WorkingMemory.SetItem<TargetObject>(targetOut.VariableName, target);
      ai.WorkingMemory.SetItem<float>(targetBodyRadiusOut.VariableName, radius);
    }

    private TargetObject mostAggressiveTarget {
      get {
        var list = character.aggro.aggroList;
        // Only the first entry is read, and it may be invalid; the caller then falls back to the
        // group.
        return (list.Count > 0) ? list[0].targetObject : null;
      }
    }

    private TargetObject GroupTarget() {
      var group = character.ai.group;
      if (null != group) {
        for (int i = 0; i < group.Count; ++i) {
          var leader = group[i];
          if (character == leader) {
            continue;
          }

          if (!leader.gameObject.activeInHierarchy) {
            continue;
          }

          var target = leader.controller.nextTarget;
          if (IsValidTarget(target)) {
            return target;
          }
        }
      }
      return null;
    }

    private bool IsValidTarget(TargetObject target) {
      // 目标为空
      if (null == target)
        return false;
      // 目标死了
      if (!target.gameObject.activeInHierarchy)
        return false;
      // 隐身
      if (!target.enabled)
        return false;
      // 看不见
      if (!target.visible)
        return false;
      return true;
    }
  }
}
