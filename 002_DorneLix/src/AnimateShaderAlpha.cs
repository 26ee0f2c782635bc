/*
 * Fades the alpha of one shader color property on every material under this object's renderers.
 * Awake gathers the materials and applies alpha at once; Fade sets a target that Update eases
 * toward.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimateShaderAlpha : MonoBehaviour
{
	private List<Material> mats = new List<Material>();
	[Range( 0, 1 )]
	public float alpha=0.5f;
	public string colorVariable;
	public float speed=1;
	private float toAlpha;
	private int colorId = -1;
	void Awake(){
		Renderer[] rs = GetComponentsInChildren<Renderer>();
		for( int i=0;i<rs.Length;i++){
			mats.AddRange(rs[i].materials);
		}

		colorId = Shader.PropertyToID(colorVariable);
		Fade(alpha,true);
	}

	void OnDestroy(){
		mats.Clear();
	}
	// Update is called once per frame
	void Update ()
	{
		if (Mathf.Abs (alpha - toAlpha) > 0.001f) {
			// Each frame closes speed*deltaTime of the remaining gap: with speed 1 and a 0.02 s
			// frame, 0.5 heading to 1 becomes 0.51.
			alpha = Mathf.Lerp(alpha,toAlpha,speed*Time.deltaTime);
			ApplyAlpha();
		}
	}

	void ApplyAlpha(){
		for( int i=0;i<mats.Count;i++){
			Material mat = mats[i];
			Color c = mat.GetColor(colorId);
			c.a = alpha;
			mat.SetColor(colorId,c);
		}
	}

	public void Fade(float toAlpha,bool now = false){
		this.toAlpha = toAlpha;
		if(now){
			this.alpha = toAlpha;
			ApplyAlpha();
		}
	}
}
