/*
 * Tints the materials under this object toward a dark colour and back, one frame at a time. Awake
 * collects materials from this transform and all its descendants, recording either their colour
 * or, for colourless Mobile/Diffuse ones, their shader. Fading swaps those shaders for one with a
 * colour, fades toward fadeToColor, waits until mFadeToNormal is true, then fades back and
 * restores the shaders.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam;
using UnityEngine;

namespace DorneLix.BattleLogic
{
	public class BattleSceneFader : MonoBehaviour
	{
		private static BattleSceneFader sInstance = null;

		public Color fadeToColor = new Color(0.25f, 0.25f, 0.25f);
		public float fadeSpeed = 10.0f;

		private List<MaterialColor> mMats = new List<MaterialColor>();

		private Coroutine mFadeRoutine = null;
		private bool mFadeToNormal = false;

		public static void FadeToDark()
		{
		}

		public static void FadeToNormal()
		{
		}

		/// <summary>
		/// Each frame steps every material once; &amp;= does not short-circuit, so all materials
		/// keep moving until every one reports it is close enough.
		/// </summary>
		IEnumerator FadeTo()
		{
			while (true) {
				bool allDone = true;
				for( int i = 0; i < mMats.Count; ++i)
				{
					Color c = mFadeToNormal ? mMats[i].originalColor : fadeToColor;
					allDone &= mMats[i].Fading(c, fadeSpeed);
				}
				if (allDone) {
					break;
				} else {
					yield return null;
				}
			}
		}

		IEnumerator Fading()
		{
			mFadeToNormal = false;
			mMats.ForEach(v => v.ChangeShader());

			yield return StartCoroutine(FadeTo()); 

			while (!mFadeToNormal)
			{
				yield return null;
			}

			yield return StartCoroutine(FadeTo());

			mMats.ForEach(v => v.Reset());
		}

		void Awake()
		{
			sInstance = this;
			FindMaterial(transform);
		}

		void OnDestroy()
		{
			sInstance = null;
		}

		IList<string> Statistic()
		{
			List<string> strs = new List<string>();
			strs.Add(string.Format("landscape transform: p({0}), r({1}), s({2})", transform.position, transform.rotation.eulerAngles, transform.lossyScale));
			return strs;
		}

		private void FindMaterial(Transform t)
		{
			if (null != t.gameObject.renderer)
			{
				Material[] mats = t.gameObject.renderer.materials;
				for( int i = 0; i < mats.Length; ++i)
				{
					Material mat = mats[i];
					if (null == mat)
						continue;
					// A material shared by several renderers is recorded only once, so its
					// original colour is not captured twice.
					if (-1 != mMats.FindIndex(v => v.material == mat))
						continue;

					// Materials with _Color keep their colour; a Mobile/Diffuse material without
					// it is stored with its shader and white, so it can be swapped to a coloured
					// shader.
					if (mat.HasProperty("_Color"))
						mMats.Add( new MaterialColor(mat, mat.color));
					else if (0 == string.Compare(mat.shader.name, "Mobile/Diffuse"))
						mMats.Add( new MaterialColor(mat, mat.shader));
				}
			}

			for (int i = 0; i < t.childCount; ++i)
				FindMaterial(t.GetChild(i));
		}

		class MaterialColor
		{
			private Material m_mat;
			private Color m_matColor;
			private Shader m_matShader = null;
			private bool m_ignore = false;

			public MaterialColor(Material mat, Color c)
			{
				m_mat = mat;
				m_matColor = c;
			}
			public MaterialColor(Material mat, Shader shader)
			{
				m_mat = mat;
				m_matColor = Color.white;
				m_matShader = shader;
			}

			public Material material { get { return m_mat;} }
			public Color originalColor { get { return m_matColor; } }

			/// <summary>
			/// An entry whose shader is no longer Mobile/Diffuse is marked ignored, so Fading
			/// reports it done and Reset leaves it alone.
			/// </summary>
			public void ChangeShader()
			{
				this.m_ignore = false;
				if (null != m_matShader)
				{
					if (0 == string.Compare(m_mat.shader.name, "Mobile/Diffuse"))
						m_mat.shader = Shader.Find("Diffuse");
					else
						m_ignore = true;	
				}
			}

			public bool Fading(Color color, float speed)
			{
				if (!m_ignore && !ColorCloseEnough(m_mat.color, color))
				{
					// Each frame covers the fraction speed * deltaTime of the remaining gap, about
					// 17% at speed 10 and 60 fps, so the approach slows until the 0.001
					// per-channel tolerance ends it.
					m_mat.color = Color.Lerp(m_mat.color, color, speed * Time.deltaTime);
					return false;
				}
				else
					return true;
			}

			public void Reset()
			{
				if (m_ignore)
					return;

				if (null != m_matShader)
				{
					// The recorded shader is restored only if the current shader is neither of
					// these two blend shaders.
					if (!m_mat.shader.name.Equals("DorneLixMobile/DiffuseBlend") &&
						!m_mat.shader.name.Equals("DorneLixMobile/TransparentCutOutWithBlend"))				
					m_mat.shader = m_matShader;
				}
				else
					m_mat.color = m_matColor;
			}

			private bool ColorCloseEnough( Color c1, Color c2)
			{
				return Mathf.Abs(c1.a - c2.a) < 0.001f && Mathf.Abs(c1.b - c2.b) < 0.001f && Mathf.Abs(c1.g - c2.g) < 0.001f && Mathf.Abs(c1.r - c2.r) < 0.001f;
			}
		}
	}
}
