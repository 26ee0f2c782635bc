/*
 * Director that loads the guide panel asynchronously, starts the explore-battle guide with false,
 * and waits each frame until the panel is no longer shown.
 */
using UnityEngine;

using System.Collections;

using DorneLix.UI;



namespace DorneLix.Adam.SceneDirectors
{

	public class UIGuide : SceneDirector.Director
	{

		public UIGuide()
		{

		}



		public override IEnumerator Play()
		{

			GuidePanel panel = null ;
			yield return UIManager.Instance.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<GuidePanel>(p=>{panel=(GuidePanel)p ;})
			) ;

			GuideManager.Instance.GuideInExploreBattle(false) ;
			while(panel.Show)
			{
				yield return null ;
			}
		}
	}


}
