/*
 * Shows the find-hero dialogue with the battle paused and resumes the battle once the dialogue
 * ends.
 */
using System.Collections;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors
{
	public class G3FindHero : Guide3v3Common
	{
		[System.Serializable]
		public class Config
		{
			public GuideNoticeDialogue.Args findHeroConfig;
		}

		public Config config
		{
			get
			{
				return sceneDirector.findHeroConfig;
			}
		}

		/// <summary>
		/// Returns an empty name, unlike the steps that point to a next guide marker.
		/// </summary>
		public override string rootGuideName
		{
			get
			{
				return string.Empty;
			}
		}

		public override IEnumerator Play()
		{
			Pause(true, false);
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.findHeroConfig, true));
			Pause(false, false);
		}
	}
}
