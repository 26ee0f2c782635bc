/*
 * One stage of a combo chain. Init links this stage's motion node to the next stage's motion index
 * when the system's combo level is higher. Otherwise it marks the node FinalCombo. Input reaches
 * ControllerCast, which casts the QTE skill during an open QTE window and otherwise calls Cast.
 */
using DorneLix.Adam.Motion;
using UnityEngine;

namespace DorneLix.Adam
{

    public class ComboSkill : Skill
    {
        public ComboSkill()
        {

        }

		public override void Init ()
		{
			MotionNode node = CreateNodeFromTable(MotionType.Combo, mGrowthRecord.motion_id);

			int nextMotion = -1;

            // A stage at or above comboLevel keeps -1. For example, with comboLevel 2, level 1
            // links to level 2's motion and level 2 ends the chain. If Create fails, this stage
            // ends the chain too.
            if (skillSystem.comboLevel > mGrowthRecord.level)
            {
                ComboSkill nextSkill = (ComboSkill)skillSystem.Create(mRecord.id, mGrowthRecord.level + 1, character);
                if (nextSkill != null)
                {
                    nextMotion = nextSkill.mMotionIndex;
                }
                else
                {
                    Debug.LogError(string.Format("character({0}) doesn't obtain a combo skill of level {1}", 
                        character.tableId, mGrowthRecord.level + 1));
                }
            }

            node.AcquireNodeComponent<Combo>().Init(nextMotion);

            if (nextMotion == -1)
            {
                node.motionType = MotionType.FinalCombo;
            }

            // Only the level-1 stage subscribes, so Combo input always reaches that instance's
            // ControllerCast.
            if (mGrowthRecord.level == 1)
            {
                character.controller.Subscribe(MotionType.Combo, ControllerCast);
            }
		}

		public override bool Cast (TargetObject target = null, bool force = false)
		{
            // The timestamp is updated on every call, even when the cast is refused below.
            skillSystem.comboTimestamp = BattleUpdater.time;

			// Refused while a combo motion is outside its recover phase. During recover, it is
			// still refused if that node's Combo component has combo set.
			if (character.motion.type != MotionType.Combo || character.motion.phase == MotionPhase.Recover)
			{
				if (character.motion.type == MotionType.Combo)
				{
					Combo combo = character.motion.currentNode.GetNodeComponent<Combo>();
					if (combo != null && combo.combo)
					{
						return false;
					}
				}

                bool casted = ActivateMotion(target, force);
                if (casted)
                {
                    character.events.Fire(CharacterEvents.Event.OnComboCast, target, new int[] {level});
                }
				return casted;
			}
			return false;
		}

        public override float damageFactor
        {
            get
            {
                return character.attr.GetFloatAttr(Attr.ComboAttackDamageFactor);
            }
        }

        public override float speedFactor
        {
            get
            {
                return character.attr.GetFloatAttr(Attr.ComboAttackSpeedFactor);
            }
        }

        public override CharacterEvents.Event hitEvent
        {
            get
            {
                return CharacterEvents.Event.OnComboHit;
            }
        }

        public override CharacterEvents.Event endEvent
        {
            get
            {
                return CharacterEvents.Event.OnComboEnd;
            }
        }

        void ControllerCast()
        {
            // Inside the window, the flag is consumed even when no QTE skill exists. After the
            // timeout, the flag stays set and a normal combo cast happens.
            if (character.action.qte && BattleUpdater.time < character.action.qteTimeout)
            {
                character.action.qte = false;
                Skill qteSkill = skillSystem.GetSkill(Skill.Type.QTE);
                if (qteSkill != null)
                {
                    qteSkill.Cast();
                }
               
            }
            else
            {
                Cast();
            }
        }
    }    
}
