/*
 * Picks and shows a random loading background. Load starts a coroutine that sorts the upcoming
 * scene into a category and collects the localized names of table records tagged with it. It then
 * picks one at random and loads it as a UI asset. Each loaded prefab is instantiated under this
 * object and tracked, so OnDisable can destroy the instances. Guide and demo cases are checked
 * first; otherwise the next scene chooses between battle sub-types, interaction and the common
 * fallback.
 */
namespace DorneLix.UI
{
	using System.Collections.Generic;
	using UnityEngine;
	using DorneLix.Locale;
	using Scene = DorneLix.Scene.SceneManager;

	public class LoadingBg : MonoBehaviour
	{
		List<GameObject> mLoadedBackgrounds = new List<GameObject>();

		public Coroutine Load()
		{
			return StartCoroutine(Loading());
		}

		System.Collections.IEnumerator Loading()
		{
			var path = RandomBG();
			// With no candidates the path is null and the coroutine ends without loading anything.
			if (path != null && path.Length > 0)
			{
				yield return StartCoroutine(ResourceManager.LoadAsset(path,
					ResourceManager.AssetType.UI, OnLoadFinished, "Common"));
			}
		}

		/// <summary>
		/// Instances build up across Load calls until OnDisable destroys them.
		/// </summary>
		void OnLoadFinished(string path, Object obj)
		{
			// 加载完成，实例化出对象
			mLoadedBackgrounds.Add(UICommon.InstantiatePrefabGameObject((GameObject)obj, transform));
		}

		void OnDisable()
		{
			// 全都释放就好了呀，说不一定啥时候加载出来
			for (int i = 0; i < mLoadedBackgrounds.Count; ++i)
			{
				ResourceManager.DestroyResource(mLoadedBackgrounds[i]);
			}
			mLoadedBackgrounds.Clear();
		}

		/// <summary>
		/// Num is not a background category. DeterminGuide returns it to mean that no guide case
		/// applies.
		/// </summary>
		enum Category : int
		{
			Common = 0,
			Guide  = 1,
			Battle = 2,
			P3v3   = 3,
			Pve    = 4,
			G3v3   = 5,
			WorldBoss = 6,
			Num
		}

		Category DetermineCategory()
		{
			// 载入有几个已知原因场景：
			// 引导章节 --> 引导章节战场 /
			// 正式战场
			// 交互界面

			var ic = DeterminGuide();
			// Any result other than Num from the guide check wins; Num falls through to the
			// scene-based choice.
			if (ic != Category.Num)
				return ic;

			switch (Scene.next)
			{
				case eSceneState.kBattle:
					return DetermineBattle();
				case eSceneState.kInterAct:
					return DetermineInteract();
				default:
					return Category.Common;
			}
		}

		List<string> FilterCandidates(Category cat)
		{
			var candidates = new List<string>();
			var records = TableManager.Instance.loading_bgs_.RecordList;
			for (int i = 0; i < records.Count; ++i)
			{
				// A record can list several categories and so appear in several pools. Its name
				// array is indexed by the current locale's integer value.
				if (!records[i].categories.Contains((int)cat))
					continue;

				candidates.Add(records[i].name[(int)Localization.Instance.locale]);
			}
			return candidates;
		}

		string RandomBG()
		{
			var cat = DetermineCategory();
			var candidates = FilterCandidates(cat);

			if (candidates.Count <= 0)
				return null;

			// Unity's integer Random.Range excludes the upper bound, so each index from 0 to
			// Count-1 can be chosen.
			return candidates[Random.Range(0, candidates.Count)];
		}

		Category DeterminGuide()
		{
			if (BattleSceneManager.Instance.InDemoBattle
				|| GuideManager.Instance.IfForceGuideProcessing)
			{
				// With the guide disabled globally this returns Num, even during a demo battle or
				// a forced guide.
				if (!GlobalVars.Instance.DisableGuide) {
					if (Scene.next == eSceneState.kBattle)
					{
                        var guideStage = BattleSceneManager.Instance.battleConfig;

						var stage_type = guideStage.stageType;
						// In a guided battle, 3v3 and 5v5 stages map to P3v3, except a 5v5 stage
						// marked guide3v3Battle, which maps to G3v3. Other stage types, and scenes
						// that are not battles, get Guide.
						if (stage_type == proto.StageType.kSTPlayer3v3 ||
							stage_type == proto.StageType.kSTPlayer5v5)
						{
							if(stage_type == proto.StageType.kSTPlayer5v5 && guideStage.guide3v3Battle)
							{
								return Category.G3v3;
							}
							return Category.P3v3;
						}
					}
					return Category.Guide;
				}
			}
			return Category.Num;
		}

		Category DetermineBattle()
		{
			var stage_type = BattleSceneManager.Instance.battleConfig.stageType;
			switch (stage_type)
			{
			case proto.StageType.kSTPVE:
				// PVE counts as Pve only with more than one battle player. Solo PVE falls through
				// to Battle, as do stage types not listed here.
				if (BattlefieldManager.Instance.player.battlePlayers.Count > 1)
				{
					return Category.Pve;
				}
				break;
			case proto.StageType.kSTPlayer3v3:
				return Category.P3v3;
			case proto.StageType.kSTPlayer5v5:
                if (BattleSceneManager.Instance.battleConfig.guide3v3Battle)
				{
					return Category.G3v3;
				}
				return Category.P3v3;
			case proto.StageType.kSTWorldBoss:
				return Category.WorldBoss;
			}
			return Category.Battle;
		}

		/// <summary>
		/// Interaction scenes share the WorldBoss background pool.
		/// </summary>
		Category DetermineInteract()
		{
			return Category.WorldBoss;
		}
	}
}
