/*
 * Keeps a UIInput's label aligned to the right of its parent panel's view. Start moves the label
 * to the panel's left edge and sizes the collider to the view width. OnTextChange, registered on
 * the input's onChange, shifts the label left by however much its width exceeds the view, and it
 * stretches the collider to match.
 */
using UnityEngine;

/// <summary>
/// UIInput's label atRight.
/// </summary>
public class UIInputAtRight : MonoBehaviour {
	private UIInput input_;
	private UILabel label_;
	private UIPanel panel;
	private BoxCollider boxCollider;

	private float labelLocalPositionX;
	private float viewWeight;
	// Use this for initialization
	void Start ()
	{
		input_ = GetComponent<UIInput> ();
		label_ = GetComponent<UILabel> ();
		panel = GetComponentInParent<UIPanel> ();
		boxCollider = GetComponent<BoxCollider> ();
		
		viewWeight = panel.GetViewSize ().x;
		
		label_.transform.localPosition = new Vector3(-viewWeight/2f,0,0);
		boxCollider.center = new Vector3 (viewWeight / 2f, 0, 0);
		boxCollider.size = new Vector3 (viewWeight, label_.localSize.y, 0);

		labelLocalPositionX = label_.transform.localPosition.x;
		
		EventDelegate change = new EventDelegate (this, "OnTextChange");
		input_.onChange.Add (change);
	}
	
	void OnTextChange ()
	{
		if (label_.localSize.x > viewWeight) {
			// For example, with a view of 200 the label starts at x -100; at a width of 250 it is
			// 50 too wide, so x becomes -150 and the collider grows to 250.
			float localPositionX = labelLocalPositionX - (label_.localSize.x - viewWeight);
			label_.transform.localPosition = new Vector3 (localPositionX, label_.transform.localPosition.y, 0);
			boxCollider.center = new Vector3 (label_.localSize.x / 2f,  0, 0);
			boxCollider.size = new Vector3 (label_.localSize.x, label_.localSize.y, 0);
		} else {
			label_.transform.localPosition = new Vector3 (labelLocalPositionX, label_.transform.localPosition.y, 0);
			boxCollider.center = new Vector3 (viewWeight / 2f, 0, 0);
			boxCollider.size = new Vector3 (viewWeight, label_.localSize.y, 0);
		}
	}

	void Update() {
	}
}
