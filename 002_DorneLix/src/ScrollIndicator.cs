/*
 * Shows min while the progress value is above threshold and max while it is below 1 minus
 * threshold, e.g. above 0.05 and below 0.95.
 */
using UnityEngine;

[RequireComponent(typeof(UIProgressBar))]
public class ScrollIndicator : MonoBehaviour 
{
	public GameObject min;
	public GameObject max;

	public float threshold;

	private UIProgressBar mProgressBar;

	void Awake()
	{
		mProgressBar = GetComponent<UIProgressBar>();
	}

	void Update() 
	{
		float val = mProgressBar.value;
		min.SetActive(val > threshold);
		max.SetActive(val < 1f-threshold);
	}
}
