/*
 * Director for the closing scene. It keeps the camera system on, calls Peace on the battlefield,
 * then fades the screen from clear to black.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using DorneLix.Adam.XInput;
using DorneLix.Network;
using DorneLix.Script;
using DorneLix.UI;
using proto;

using table;

namespace DorneLix.Adam.SceneDirectors
{
	public class Closing : SceneDirector.Director
	{
		public override bool enableCameraSystem { get { return true; } }

		public override IEnumerator Play()
		{
			BattlefieldManager.Instance.Peace(true);
			yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, 5f);
		}
	}
}
