/*
 * Picks the character's current target and publishes it both on character.ai.target and in two
 * working-memory variables, the target and its body radius. While the character is not at peace,
 * the first aggro entry whose tag is not excluded is chosen; if there is none, the first valid
 * next target of another active group member is used instead. A candidate that fails IsValidTarget
 * is dropped. At peace, or with no valid candidate, the target is null with a radius of 0. The
 * action always succeeds.
 */
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam.Rain {
  [RAINAction]
  public class AINextTarget : AIAction {
    public Expression excludeTagsExpr = new Expression();
    public Expression targetVar = new Expression();
    public Expression targetBodyRadiusVar = new Expression();

    /// <summary>
    /// Parsed once from the comma-separated excludeTagsExpr on the first AIStart and kept for the
    /// life of the instance, so later changes to the expression have no effect.
    /// </summary>
    private List<string> m_excludeTags;

    public override void AIStart(AI ai) {
      if (!targetVar.IsVariable) {
        throw new Exception("targetVar is not a valid variable");
      }
      if (!targetBodyRadiusVar.IsVariable) {
        throw new Exception("targetBodyRadiusVar is not a valid variable");
      }

      if (null == m_excludeTags) {
        m_excludeTags = new List<string>();
        var exclude = excludeTagsExpr.Evaluate<string>(ai.DeltaTime, ai.WorkingMemory);
        if (exclude.Length > 0) {
          // Split does not trim, so "Boss, Neutral" yields " Neutral" with a leading space, which
          // would not match a tag.
          m_excludeTags.AddRange(exclude.Split(new char[] { ',' }));
        }
      }
    }

    public override ActionResult AIExecute(AI ai) {
      TargetObject target = null;
      if (!character.status.peace) {
        // Only the first non-excluded aggro entry is considered. If it exists but is invalid (for
        // example, invisible), the group fallback is not tried and the target becomes null.
        target = mostAggressiveTarget;
        if (null == target) {
          target = GroupTarget();
        }
        if (!IsValidTarget(target)) {
          target = null;
        }
      }

      character.ai.target = target;
      SetTarget(ai, target);

      return ActionResult.SUCCESS;
    }

    private void SetTarget(AI ai, TargetObject target) {
      var radius = 0f;
      if (null != target) {
        // Radius stays 0 for a null target, so distance checks downstream see no body.
        radius = target.bodyRadius;
      }

      ai.WorkingMemory.SetItem<TargetObject>(targetVar.VariableName, target);
      ai.WorkingMemory.SetItem<float>(targetBodyRadiusVar.VariableName, radius);
    }

    private TargetObject mostAggressiveTarget {
      get {
        var list = character.aggro.aggroList;

        int i = 0;
        for (; i < list.Count; ++i) {
          if (!ExcludeTarget(list[i].targetObject)) {
            break;
          }
        }

        return (i < list.Count) ? list[i].targetObject : null;
      }
    }

    private bool ExcludeTarget(TargetObject targetObject) {
      for (int i = 0; i < m_excludeTags.Count; ++i) {
        if (targetObject.CompareTag(m_excludeTags[i])) {
          return true;
        }
      }
      return false;
    }

    private TargetObject GroupTarget() {
      List<Character> group = character.ai.group;
      if (null != group) {
        for (int i = 0; i < group.Count; ++i) {
          var leader = group[i];
          // Skips itself, so a character never adopts its own next target.
          if (character == leader) {
            continue;
          }

          if (!leader.gameObject.activeInHierarchy) {
            continue;
          }

          // The other member's controller supplies the target it is heading for, which lets group
          // members share one target.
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
      // 不打标记
      if (ExcludeTarget(target))
        return false;
      return true;
    }
  }
}
