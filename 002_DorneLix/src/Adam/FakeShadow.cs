namespace DorneLix.Adam
{
	using UnityEngine;

	/// <summary>
	/// The round shadow laid under a model, as wide as the model's body.
	/// </summary>
	public class FakeShadow : MonoBehaviour
	{
		public void InitScale(float scale)
		{
			transform.localScale = new Vector3(scale, 1f, scale);
		}
	}

	/// <summary>
	/// Puts the fake shadow prefab under its model when the model is made.
	/// </summary>
	public class FakeShadowInitializer : MonoBehaviour
	{
		public FakeShadow fakeShadow { get; private set; }

		void Awake()
		{
			var go = ResourceManager.InstantiateResource(Prefabs.System.FakeShadow) as GameObject;
			if (null == go)
			{
				Debug.LogError("fake shadow prefab missing: " + Prefabs.System.FakeShadow);
				return;
			}
			go.transform.parent = transform;
			go.transform.Reset();
			fakeShadow = go.GetComponent<FakeShadow>();
		}
	}
}
