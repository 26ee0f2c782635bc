/*
 * Each time it is enabled, shows a picture chosen at random from the shared prefab list, and
 * destroys that texture when disabled.
 */
namespace DorneLix.UI
{
	using UnityEngine;
	
	public class LoadingDynamicPictures : MonoBehaviour
	{	
		public TexturePoint picture_;

		private void OnEnable()
		{
			System.Random rd = new System.Random();
			int index = rd.Next(0, Prefabs.Common.LoadingDynamicPictureArray.Length);
			picture_.SetTexture(Prefabs.Common.LoadingDynamicPictureArray[index], "Common", false);
		}
		
		private void OnDisable()
		{
			picture_.DestoryTexture();
		}
	}
}
