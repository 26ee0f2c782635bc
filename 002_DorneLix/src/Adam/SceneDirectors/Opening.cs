/*
 * Opening director. It saves the current skybox, turns the skybox off, puts the battlefield at
 * peace and enables input. It then fades from black over 5 seconds for PVE, clears from white at
 * once for other battles, and skips the fade for the 3v3 guide. Finally it lifts peace, enters the
 * Battle phase and, one frame later, asks the battlefield to start any cached battle.
 */
using System.Collections;

using System.Collections.Generic;



using UnityEngine;



using DorneLix.UI;

using DorneLix.Adam.XInput;





namespace DorneLix.Adam.SceneDirectors {



	public class Opening : SceneDirector.Director {

		public Opening()

		{

		}



		public override bool enableCameraSystem { 

			get{ return true ; }

		}



		public override IEnumerator Play()

		{

			var battlefield = BattlefieldManager.Instance ;

			battlefield.SaveSkyBox(RenderSettings.skybox);

			battlefield.enableSkyBox = false;

			battlefield.Peace(true) ;





			InputSystem.enabled = true ;



			//戏剧开场背景动画播放完成后 执行到这里





			if (battlefield.battleType == proto.BattleType.PVE) {

				//暗色渐变纹理缓冲时间

				var fadeRoutine = screenFader.Fade(ScreenFader.Flag.Black_Clear, 5f);

				yield return fadeRoutine ;

			}
			else if(!BattleSceneManager.Instance.battleConfig.guide3v3Battle)
			{

				// Duration 0, so the white layer clears immediately.
				yield return screenFader.Fade(ScreenFader.Flag.White_Clear, 0) ;

			}





			battlefield.Peace(false) ;







			battlefield.battlePhase = BattlefieldManager.BattlePhase.Battle;

			yield return null ;

			BattlefieldManager.Instance.CheckCachedStartBattle() ;



			// 玩家是否能够通过点击屏幕移动的计时器开始(OnBattlePhaseChange -> 

			// mDelegateAgent.InitMotionTimer -> BeginMotionTimer)

		}

	}



}
