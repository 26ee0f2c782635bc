/*
 * Routes scripted input and applies the tutorial restrictions for a scene director.
 * DirectorInputSink passes each InputData through an optional onInputData rewrite, then hands it
 * to the input provider's source. Its Context swaps the input system's sinks for one director sink
 * and forces input on. Dispose restores the saved sinks and enabled state, so nested contexts must
 * be disposed in reverse order. GuidePreliminary's Setup reads a bit mask and runs one restriction
 * per set bit, then closes the guide frames.
 */
using System;

using System.Collections.Generic;



using UnityEngine;

using Object = UnityEngine.Object;





namespace DorneLix.Adam.SceneDirectors {
	using XInput;



	public class DirectorInputSink : ISink {

		/// <summary>
		/// The hook's return value replaces the input that is passed on, so it can alter or
		/// neutralise a frame.
		/// </summary>
		public delegate InputData OnInputData(InputData inputData);

		public OnInputData onInputData;



		public void Sink(InputData inputData) {

			if (onInputData != null)

				inputData = onInputData(inputData);



			// Only a DirectSource receives the frame; with any other source the input is dropped.
			var source = InputSystem.Instance.inputProvider.source;

			if (source is DirectSource)

				((DirectSource)source).Add(inputData);

		}



		public class Context : IDisposable {

			List<ISink> mSavedSinks;

			bool mInputEnabled;



			public DirectorInputSink sink;



			public Context(OnInputData onInputData) {

				var sinks = InputSystem.Instance.mSinks;

				// A copy is taken before the clear so Dispose can restore exactly the sinks
				// present at construction.
				mSavedSinks = new List<ISink>(sinks);

				sinks.Clear();

				sink = new DirectorInputSink();

				sink.onInputData = onInputData;

				sinks.Add(sink);



				// Saved before forcing input on, so Dispose can restore the earlier state.
				mInputEnabled = InputSystem.enabled;

				InputSystem.enabled = true;

			}



			public void Dispose() {

				var sinks = InputSystem.Instance.mSinks;

				sinks.Clear();

				sinks.AddRange(mSavedSinks);



				InputSystem.enabled = mInputEnabled;

			}

		}

	}



	public class GuidePreliminary : SceneGuide {



		[Serializable]

		public class Config {

			public string switchNotify;

		}



		public enum Flag {

			DisableQTE = 0x1,	//屏蔽大招释放（hero_guide_2之前）

			DisableChargeMotion = 0x2,	//屏蔽长按式打击感动作（hero_guide_2之前）

			HeroNeverDie = 0x4,	//在战中，我方人物hp不低于 5%（hero_guide_2之前）

			DisableHeroSwitch = 0x8,	//屏蔽玩家手动切换战将（hero_guide_3之前）

			DisableCallAsst = 0x10,	//屏蔽玩家手动召唤战将（hero_guide_3之前）

			HideDelegate = 0x20,	//隐藏托管开关按钮（hero_guide_3之前）

			HideSkillBtns = 0x40,   //隐藏技能按钮

			HideElementVSChart = 0x80,	// 隐藏元素克制表格

			LockSecondHero = 0x100,	// 锁定战将列表中的第一个战将

		}



		/// <summary>
		/// Setup indexes mActions by bit position, so bit i (1 &lt;&lt; i) runs mActions[i]. For
		/// example, flags 0x5 run DisableQTE and HeroNeverDie.
		/// </summary>
		const int flagsCount = 9;

		readonly Action[] mActions;



		public GuidePreliminary() {

			mActions = new Action[] {

				DisableQTE,

				DisableChargeMotion,

				HeroNeverDie,

				DisableHeroSwitch,

				DisableCallAsst,

				HideDelegate,
				HideSkillBtns,

				HideElementVSChart,

				LockSecondHero,

			};

		}



		/// <summary>
		/// Nothing is played; all effects happen in Setup.
		/// </summary>
		public override bool skipPlaying {
			get { return true; }
		}

		public override System.Collections.IEnumerator Play() {
			yield break;
		}



		Config config {
			get { return sceneDirector.guidePreliminaryConfig; }
		}



		public override void Setup(params object[] p) {
			// p[0] must be a boxed int, or the unboxing throws InvalidCastException.
			var flags = (int)p[0];



			for (int i = 0; i < flagsCount; ++i) {
				if ((flags & (1 << i)) == 0)
					continue;
				if (mActions[i] != null)
					mActions[i]();
			}



			// 发战战将相关的引导的同时，关闭与战战将相关的引导框

			UI.GuideNoticeFrame.Close();

			UI.GuideNoticeDialogue.Close(false);

			UI.GuideTinyDescription.Close();

		}



		// 屏蔽大招释放（hero_guide_2之前）

		void DisableQTE() {
			SceneGuide.disableQTE = true;
		}



		// 屏蔽长按式打击感动作（hero_guide_2之前）

		void DisableChargeMotion() {
			SceneGuide.disableChargeMotion = true;
		}



		// 在战中，我方人物hp不低于 5%（hero_guide_2之前）

		void HeroNeverDie() {
			// The subscription is bound to the hero current at Setup time.
			var player = SceneGuide.battlePlayer.hero;
			player.events.Subscribe(CharacterEvents.Event.OnBeHit, (t, p) => {

				// The OnBeHit arguments from DamageSystem are damage, critical and killed, so p[2]
				// is the killed flag.
				int damage = p[0];

				int hurt = p[2];

				// The hit is refunded if it killed the hero or left hp at or below 5% of Health.
				// With Health 1000 the threshold is 50, so a 30 hit leaving 40 hp heals back to
				// 70.
				if (hurt != 0 || player.status.hp <= (int)(player.attr.GetAttr(Attr.Health) * 0.05f))

					player.status.IncHp(damage, null);

			});
		}



		// 屏蔽玩家手动切换战将（hero_guide_3之前）

		void DisableHeroSwitch() {
			SceneGuide.enableHeroSwitch = false;
		}



		// 屏蔽玩家手动召唤战将（hero_guide_3之前）

		void DisableCallAsst() {
			SceneGuide.enablePartners = false;
		}



		// 隐藏托管开关按钮（hero_guide_3之前）

		void HideDelegate() {
			SceneGuide.hideDelegate = true;
		}



		void HideSkillBtns() {
			// Unlike the other actions, this one switches off the battle panel directly instead of
			// setting a SceneGuide switch.
			SceneGuide.battlePanel.skillBtn.anchor.gameObject.SetActive(false);
		}



		// 隐藏元素克制表格

		void HideElementVSChart() {
			SceneGuide.enableElementVsChart = false;
		}



		// 锁定战将列表中的第一个战将

		void LockSecondHero() {

			SceneGuide.lockSecondHero = true;

		}
	}
}
