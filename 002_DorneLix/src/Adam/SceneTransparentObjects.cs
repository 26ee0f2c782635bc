/*
 * Shows or hides the transparent and cover renderers of the current scene environment. The static
 * enabled property finds this component on SceneManager.Instance.sceneEnv, adding it if needed so
 * Awake collects from that hierarchy, then activates or deactivates the collected renderers'
 * objects.
 */
using System.Collections.Generic;
using DorneLix.Scene;
using UnityEngine;

namespace DorneLix.Adam {
	public class SceneTransparentObjects : MonoBehaviour {
		public List<Renderer> renderers = new List<Renderer>();
		private bool mEnabled = true;

		#region static

		public static bool enabled {
			get {
				var self = instance;
				// Reads false when there is no scene environment.
				return null != self && self.mEnabled;
			}

			set {
				var self = instance;
				// Acts only on a change, so repeated sets do not touch the objects again.
				if (null != self && self.mEnabled != value) {
					self.mEnabled = value;
					for (int i = 0; i < self.renderers.Count; ++i) {
						self.renderers[i].gameObject.SetActive(value);
					}
				}
			}
		}

		private static SceneTransparentObjects instance {
			get {
				GameObject env = SceneManager.Instance.sceneEnv;
				if (null != env) {
					var str = env.GetComponent<SceneTransparentObjects>();
					if (null == str) {
						// The getter itself adds the component, which runs Awake and collects
						// renderers from the environment.
						str = env.AddComponent<SceneTransparentObjects>();
					}
					return str;
				}
				return null;
			}
		}

		#endregion

		#region unity

		void Awake() {
			Collect(transform);
		}

		#endregion

		private void Collect(Transform t) {
			Renderer render = t.renderer;

			if (null != render) {
				// Cover-layer renderers are always taken; others only when a shared material's
				// shader name contains "Transparent" or "DiffuseBlend".
				if (t.gameObject.layer == Layers.Cover) {
					renderers.Add(render);
				} else {
					for (int i = 0; i < render.sharedMaterials.Length; ++i) {
						if (TransparentShader(render.sharedMaterials[i].shader)) {
							renderers.Add(render);
							break;
						}
					}
				}
			}

			// childCount includes inactive children, so their renderers are collected too.
			for (int i = 0; i < t.childCount; ++i) {
				Collect(t.GetChild(i));
			}
		}

		private bool TransparentShader(Shader shader) {
			string name = shader.name;
			return name.Contains("Transparent") || name.Contains("DiffuseBlend");
		}
	}
}
