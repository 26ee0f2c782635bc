/*
 * Holds the auto-battle on/off flag, using a stack so that temporary pauses can restore the
 * earlier value. Init loads the saved flag (stage battles) or forces it on (demo battles), and
 * Clear saves it and then resets. Pause(true) and Pause(false) push and pop the flag, and SetState
 * replaces it while dropping pending pauses. Permission comes from the current battle config.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam
{
    public class BattleDelegate
    {
        bool mState;
        Stack<bool> mStack = new Stack<bool>();

        public bool state { get { return mState; } }
        public Stack<bool> stack { get { return mStack; } }

        public bool canDelegate { get { return BattleSceneManager.Instance.battleConfig.canDelegate; } }
        public bool canStopDelegate { get { return BattleSceneManager.Instance.battleConfig.canStopDelegate; } }

        BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }

        public void Init()
        {
            mState = false;
            mStack.Clear();
            Load();
        }

        public void Clear()
        {
            Save();

            mState = false;
            mStack.Clear();
        }

        public void Pause( bool pause )
        {
            if (pause)
            {
                // Pauses nest: two Pause(true) calls need two Pause(false) calls before the
                // original value returns; an unpause with an empty stack does nothing.
                mStack.Push( mState );
                mState = false;
            }
            else if (mStack.Count > 0)
            {
                mState = mStack.Pop();
            }
        }

        /// <summary>
        /// force bypasses canDelegate; clearing the stack stops a later unpause from restoring a
        /// value from before this change.
        /// </summary>
        public void SetState( bool value, bool force = false )
        {
            if (canDelegate || force)
            {
                mState = value;
                mStack.Clear();
            }
        }

        public void Load()
        {
            if (canDelegate)
            {
                var battleType = battlefield.battleType;

                if (battleType == proto.BattleType.BATTLE_TYPE_STAGE)
                {
                    mState = ShareGlobal.disk_share_global_.battle_delegate;
                }
                else if (battleType == proto.BattleType.BATTLE_TYPE_DEMO)
                {  // 指导战斗始终开启自动战斗
                    mState = true;
                }
            }
        }

        public void Save()
        {
            if (canDelegate)
            {
                var battleType = battlefield.battleType;

                // The bottom of the stack is the value from before the first pause, so a pause is
                // never what gets saved. Example: state true, then Pause(true) leaves the stack
                // [true] and the state false, and Save stores true.
                if (battleType == proto.BattleType.BATTLE_TYPE_STAGE)
                {
                    var resultState = mState;
                    while (mStack.Count > 0)
                    {
                        resultState = mStack.Pop();
                    }
                    ShareGlobal.disk_share_global_.battle_delegate = resultState;
                    DiskDataManager.Instance.Save( DiskDataManager.DiskDataType.ShareGlobal );
                }
            }
        }
    }
}
