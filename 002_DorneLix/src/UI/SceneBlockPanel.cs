/*
 * Shows a blocking panel and, once the frame has finished rendering, turns the scene camera off
 * through CameraManager. Hiding the panel turns the camera back on straight away.
 */
using UnityEngine;
using DorneLix.Event;

namespace DorneLix.UI {

    public class SceneBlockPanel : Panel {

        public UISprite sp_block;

        protected override void OnEventSetup() {
            
        }

		protected override void OnVisible(){
			base.OnVisible ();
			StartCoroutine (DisableSceneCamera ());
		}

		protected override void OnInvisible(){
			base.OnInvisible();
			CameraManager.Instance.SetActive(true);
		}

		System.Collections.IEnumerator DisableSceneCamera(){
			yield return new WaitForEndOfFrame ();
			CameraManager.Instance.SetActive(false);
		}
    }
}
