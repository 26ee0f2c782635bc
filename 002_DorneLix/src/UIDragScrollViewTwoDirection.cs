/*
 * Forwards NGUI press, drag and scroll events from a child object to a UIScrollViewTwoDirection.
 * The target is the assigned scrollView (or the serialized draggablePanel value), or else the
 * nearest parent found in Start. mAutoFind marks a target that came from the parent search, and
 * such a target is searched for again after every release. Drag events call the view's
 * parameterless Drag instead of passing the delta.
 */
using UnityEngine;
using DorneLix.UI;
using DorneLix;
/// <summary>
/// Attaching this script to a child of a UIScrollView will make it so that dragging it will drag the scroll view instead.
/// </summary>

public class UIDragScrollViewTwoDirection : MonoBehaviour
{
	public UIScrollViewTwoDirection scrollView;

	[SerializeField] [HideInInspector] private UIScrollViewTwoDirection draggablePanel;

	private Transform mTrans ;
	
	private UIScrollViewTwoDirection mScroll;

	private bool mAutoFind = false;

	private bool mStarted = false;

	private void OnEnable() 
	{ 
		mTrans = transform;
		
		// A value in the serialized draggablePanel field is moved into scrollView once and then
		// cleared.
		if (scrollView == null && draggablePanel != null)
		{
			scrollView = draggablePanel;
			draggablePanel = null;
		}

		// A repeated search on re-enable happens only after Start has run at least once.
		if (mStarted && (mAutoFind || mScroll == null))
			FindScrollView();
	}

	private void Start()
	{
		mStarted = true;
		FindScrollView();
	}

	private void FindScrollView ()
	{
		var sv = NGUITools.FindInParents<UIScrollViewTwoDirection>(mTrans);
		
		if (scrollView == null || (mAutoFind && scrollView != sv))
		{
			scrollView = sv;
			mAutoFind = true;
		}
		else if (scrollView == sv)
		{
			mAutoFind = true;
		}
		mScroll = scrollView;
	}

	private void OnPress (bool pressed)
	{
		if (mAutoFind && mScroll != scrollView)
		{
			mScroll = scrollView;
			mAutoFind = false;
		}
		if (scrollView && enabled && NGUITools.GetActive(gameObject))
		{
			scrollView.Press(pressed);
			
			if (!pressed && mAutoFind)
			{
				scrollView = NGUITools.FindInParents<UIScrollViewTwoDirection>(mTrans);
				mScroll = scrollView;
			}
		}
	}

	private void OnDrag (Vector2 delta)
	{
		if (scrollView)
			if (NGUITools.GetActive(this))
				this.scrollView.Drag();
	}

	private void OnScroll (float delta)
	{
		if (scrollView)
			if (NGUITools.GetActive(this))
				scrollView.Scroll(delta);
	}
}
