/*
 * Finds a reachable point toward the scene's Destination widget and writes it to destinationVar.
 * The widget's GameObject and area id are cached per scene id and looked up again when the scene
 * changes or the cached object is gone. The position is then passed through the battlefield
 * waypoints, starting from the character's current scene area. The action fails when no widget or
 * waypoint result is found.
 */
using System;
using RAIN.Core;
using RAIN.Action;
using RAIN.Representation;
using UnityEngine;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam.Rain
{
    [RAINAction]
    public class AIMapDestination : AIAction {
        public Expression destinationVar = new Expression();

        private GameObject m_destPosition;
        private int m_sceneId = -1;
        private int m_destArea = -1;
        
        public override void AIStart(AI ai) {
            if (!destinationVar.IsVariable) {
                throw new Exception("destinationVar is not a valid variable");
            }
        }

        public override RAINAction.ActionResult AIExecute(AI ai) {
            var sceneId = BattleSceneManager.Instance.GetSceneID(-1);
            // A fresh lookup also happens when m_destPosition is null, such as after despawn or
            // when the widget was missing on the last try; the scene id is updated either way.
            if (m_sceneId != sceneId || null == m_destPosition) {
                m_sceneId = sceneId;
                // NOTICE we require the dest widget(should named "Destination") given in the map config
                if (null != SceneWidgetManager.Instance.root) {
                    var widget = SceneWidgetManager.Instance.root.FindWidget<Destination>();
                    if (null != widget) {
                        m_destArea = widget.areaId;
                        m_destPosition = widget.gameObject;
                    }
                }
            }

            var result = RAINAction.ActionResult.FAILURE;
            // On failure Vector3.zero is still written, so readers must check the result rather
            // than the variable.
            var pos = Vector3.zero;
            if (null != m_destPosition && BattlefieldManager.Instance.waypoints.Query(character.ai.sceneArea, m_destArea, m_destPosition.transform.position, out pos)) {
                result = RAINAction.ActionResult.SUCCESS;
            }
            ai.WorkingMemory.SetItem<Vector3>(destinationVar.VariableName, pos);

            return result;
        }

        public override void AIOnDespawned() {
            base.AIOnDespawned();            
            // Clearing the cached object forces a fresh widget lookup on the next execute.
            m_destPosition = null;
        }
    }
}
