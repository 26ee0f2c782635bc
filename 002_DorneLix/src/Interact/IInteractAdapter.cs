/*
 * Declares lifecycle hooks for preload, per-frame update, load finish and despawn, a coroutine
 * jump taking loose arguments, and a three-way play switch enum.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.Interact
{
	public interface IInteractAdapter
	{
        void PreloadStart();
		void AUpdate();
        void LoadFinish();
        void Despawned();

        IEnumerator JumpFunction(object[] p);
	}

    public enum PlaySwitchType
    {
        ChangeHero,
        ChangeRoom,
        None
    }
}
