/*
 * Director for character creation. It blacks out the screen, hides the battle panel, switches off
 * the camera, skybox and fog, and loads the selection scene prefab if none is present. It then
 * opens the selection panel asynchronously and fades back in. The panel's create callback sends
 * the create-character request to the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using DorneLix.Network;
using DorneLix.UI;
using proto;

using table;

using TableManager = DorneLix.TableManager;

namespace DorneLix.Adam.SceneDirectors
{
	public class CreateCharacter : SceneDirector.Director
	{
		public override IEnumerator Play()
		{
			// Goes black at once, so the scene switch below is hidden.
			screenFader.FadeImmediate(ScreenFader.Flag.Clear_Black, true);
			
			ToggleBattlePanel(false);
			CameraManager.Instance.Use("none");
			RenderSettings.skybox = null;
			RenderSettings.fog = false;

			var preview = UnityEngine.Object.FindObjectOfType<CharacterPreview>();
			// Creates the selection scene only when no CharacterPreview exists, which avoids a
			// second copy on re-entry.
			if(preview == null){
				SceneDirector.Instance.objCreatChar = MainRoot.InitPrefab2Holder ("Prefabs_System/Scenes_Xuanrenjiemian", null);
			}

			// Waits for the panel to load before fading in, so the player never sees a screen
			// without it.
			yield return StartCoroutine(OpenPanel());
			yield return screenFader.Fade(ScreenFader.Flag.Black_Clear);
		}

		private IEnumerator OpenPanel()
		{
			return UIManager.Instance.AsyncGetPanel<SelectCharacterPanel>(
				(p) => {
					var panel = (SelectCharacterPanel)p;
					// Hooks the panel's create action to the network request below.
					panel.CreateCharDelegate = Send_MSG_CS_CreateChar;
					panel.Show = true;

					SDKManager.Instance.BP(7);
				});
		}

		private void Send_MSG_CS_CreateChar(string roleName, RoleGender roleGender, RoleVocation roleVocation)
		{
			var msg = new proto.MSG_CS_CreateChar();
			msg.name = roleName;
			// Stores the chosen name in the SDK login result before the request goes out.
			SDKManager.Instance.loginRes.role_Name = roleName;
			msg.gender = roleGender;
			msg.vocation = roleVocation;

			NetworkManager.Instance.connection.Send(msg);
		}
	}
}
