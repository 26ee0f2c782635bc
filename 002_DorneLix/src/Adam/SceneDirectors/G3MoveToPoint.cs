/*
 * Runs a guide step that pauses the battle, loads a top effect and plays a notice dialogue. On the
 * dialogue's last line it attaches the effect to the panel's first guide position and opens a
 * square clip mask around a panel child found by the configured path. Once the dialogue ends it
 * resumes play with the second spawnpoint's monsters kept peaceful, hides the effect and closes
 * the mask a frame later. Setup must run before Play, because it copies the dialogue args that
 * both Play and ShowEffect read.
 */
using System;

using UnityEngine;

using System.Collections;

using DorneLix.Adam.SceneWidgets;

using DorneLix.UI;

using DorneLix.UI.Battle;



namespace DorneLix.Adam.SceneDirectors {

	public class G3MoveToPoint : Guide3v3Common {

		[System.Serializable]
		public class Config {
			public GuideNoticeDialogue.Args moveToPointDialogue ;
			public string effectTop ;
			public string effectScoreBoard ;
			public string topPath ;
		}

		public G3MoveToPoint()
		{
		}

		public override string rootGuideName {
			get { return string.Empty; }
		}

		public Config config {
			get { return sceneDirector.moveToPointConfig; }
		}

		GuideNoticeDialogue.Args mDialogue ;
		public override void Setup (params object[] p)
		{
			mDialogue = config.moveToPointDialogue ;
		}

		GameObject mEffectTopObj ;
		public override IEnumerator Play ()
		{
			Pause(true) ;
			yield return StartCoroutine(LoadEffectTop()) ;
			yield return StartCoroutine(GuideNoticeDialogue.Play(mDialogue, true, ShowEffect)) ;

			Pause(false, true) ;

			mEffectTopObj.SetActive(false) ;
			yield return null ;
			GuideSquareClipMask.Close() ;
		}

		/// <summary>
		/// Dialogue callback that receives the line index and acts only on the last one. For
		/// example, with 3 contents only index 2 triggers it. It relies on LoadEffectTop having set
		/// mEffectTopObj.
		/// </summary>
		void ShowEffect(int index)
		{
			if (index == mDialogue.contents.Length - 1)
			{
				mEffectTopObj.transform.parent = czPanel2.guidePos[0] ;
				mEffectTopObj.transform.Reset() ;
				mEffectTopObj.SetActive(true) ;

				StartCoroutine(GuideSquareClipMask.Open(czPanel2.transform.Find(config.topPath))) ;
			}
		}

		/// <summary>
		/// Waits until LoadAsset has instantiated the effect. An exception from ReturnValue is
		/// logged and leaves mEffectTopObj unset.
		/// </summary>
		IEnumerator LoadEffectTop()
		{
			var coroutine = LoadAsset(config.effectTop, ResourceManager.AssetType.Effect) ;
			yield return coroutine.coroutine ;
			try
			{
				var go = coroutine.ReturnValue<GameObject>() ;
				mEffectTopObj = go ;
				mEffectTopObj.transform.Reset() ;
				mEffectTopObj.SetActive(false) ;
			}catch(Exception e)
			{
				Debug.LogException(e) ;
			}
		}
	}
}
