/*
 * Darkens the screen except for a rectangle around a focus widget, using four mask widgets inside
 * a container. Open loads and shows the panel through the UI manager. ShowMask then turns the
 * focus position into container coordinates, moves it to the hole's lower-left corner, sets the
 * mask alpha and runs ClosingUp. ClosingUp shrinks the hole from the whole container to the focus
 * size over closeupTime.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix;

namespace DorneLix.UI
{
	// 引导遮罩 
	public class GuideSquareClipMask : Panel
	{
		#region Widget
		public UIWidget container;
		public UIWidget[] masks;
		#endregion

		#region config
		/// <summary>
		/// 收缩动画时间
		/// </summary>
		public float closeupTime;
		#endregion
		
		#region test code
		/// <summary>
		/// 测试开关
		/// </summary>
		public bool test;
		/// <summary>
		/// 测试
		/// </summary>
		public UIWidget test_widget;
		/// <summary>
		/// 测试
		/// </summary>
		private void Update()
		{
			if(test)
			{
				if (null != test_widget)
				{
					Vector2 center = test_widget.transform.localPosition;
					center = test_widget.transform.parent.TransformPoint (center);
					ShowMask (center,test_widget.width,test_widget.height,0.5f);				
				}
			}
			
			// The test position is applied once, then the flag is cleared.
			test = false;
		}
		#endregion

		protected override void OnEventSetup ()
		{
		}

		#region method
		public static System.Collections.IEnumerator Open(Transform focus)
		{
			if (null != focus) 
			{
				var focusWidget = focus.GetComponent<UIWidget>();
				if (null != focusWidget)
				{
					GuideSquareClipMask panel = null;
					//打开遮罩
					yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideSquareClipMask>((p) => {panel = (GuideSquareClipMask)p; panel.Show = true;}, false, false));
					// Waits one more frame after the panel is shown before measuring and
					// positioning the hole.
					yield return null;
					//计算UI位置
					if(panel != null)
						yield return panel.ShowMask(focus.position, focusWidget.width, focusWidget.height,focusWidget.alpha);
				}
			}
		}
		/// <summary>
		/// 强行关闭
		/// </summary>
		public static void Close()
		{
			UIManager.Instance.ClosePanel<GuideSquareClipMask>();
		}
		#endregion

		#region Private method

		private float alpha
		{
			set 
			{
				for(int i = 0; i < masks.Length; ++i)
				{
					masks[i].alpha = value;
				}
			}
		}

		private Coroutine ShowMask(Vector2 center, int width,int height,float alpha = 0.5f)
		{
			Clear ();

			//世界坐标转相对容器位置
			center = container.transform.InverseTransformPoint (center);
			//将图定位在容器左下角
			center.x -= width / 2f;
			center.y -= height / 2f;

			this.alpha = alpha;

			return this.StartCoroutine (ClosingUp (center, width, height));
		}

		private void Clear()
		{
			// Stopping coroutines cancels any hole animation still running, so a new ShowMask
			// starts from a clean state.
			this.StopAllCoroutines ();
			for(int i = 0; i < masks.Length; ++i)
			{
				masks[i].width = 0;
				masks[i].height = 0;
			}
		}

		/// <summary>
		/// Sizes the four masks around a hole at (cx, cy) of size w by h, so that together with the
		/// hole they cover the container. For example, a 100x100 container with a 40x10 hole at
		/// 20,30 gives masks of 60x60, 40x70, 80x30 and 20x40. Their areas of 3600, 2800, 2400 and
		/// 800, plus 400 for the hole, make 10000.
		/// </summary>
		private void UpdateArea(int cx, int cy, int w, int h)
		{
			masks [0].width = cx + w;
			masks [0].height = container.height - (cy + h);
			
			masks [1].width = container.width - (cx + w);
			masks [1].height = container.height - cy;
			
			masks [2].width = container.width - cx;
			masks [2].height = cy;
			
			masks [3].width = cx;
			masks [3].height = cy + h;
		}

		private IEnumerator ClosingUp(Vector2 center, int width, int height)
		{
			if (closeupTime > 0f) 
			{
				var timer = 0f;
				// The timer advances after the yield by unscaled delta time, so the animation also
				// runs when timeScale is zero.
				while (timer < closeupTime) 
				{
					var t = timer / closeupTime;
					
					//缩放位置
					var p = Vector2.Lerp(Vector2.zero,center,t);
					var w = Mathf.Lerp(container.width,width,t);
					var h = Mathf.Lerp(container.height,height,t);
					
					UpdateArea((int)p.x,(int)p.y,(int)w,(int)h);
					
					yield return null;

                    timer += Time.unscaledDeltaTime;
				}
			}

			// The loop stops before t reaches 1, and a closeupTime of zero or less skips it, so
			// this call sets the exact final hole.
			UpdateArea ((int)center.x, (int)center.y, width, height);
		}
		#endregion
	}
}
