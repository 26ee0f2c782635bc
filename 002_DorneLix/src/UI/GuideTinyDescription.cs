/*
 * Shows a short guide text in a frame whose arrow side follows Args.pointTo; Open fetches the
 * panel asynchronously, applies Setup and then shows it.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class GuideTinyDescription : Panel
	{
		public UISprite frame;
		public UISprite arrow;
		public UILabel label;
		public int widthMargin;
		public int heightMargin;
		
		public enum PointTo
		{
			Left,
			Down,
			Right,
			Up,
		}
		[System.Serializable]
		public class Args
		{
			public PointTo pointTo;
			public string content;
			public Vector2 position;
		}
		
		public static void Open(Args args)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideTinyDescription> ((p) => { var desc = (GuideTinyDescription)p; desc.Setup (args); desc.Show = true;}, false, false)); 
		}

		public static void Close()
		{
			UIManager.Instance.ClosePanel<GuideTinyDescription> ();
		}
		
		protected override void OnEventSetup ()
		{}
		
		#region private method
		private void Setup(Args args)
		{
			label.text = Table.StringTable.getValue(args.content);
			// The frame turns 90 degrees per enum step: Left 0, Down 90, Right 180, Up 270. For
			// Down and Up the frame is turned a quarter, so width and height swap. For example, a
			// 200x40 label with margins 20 and 10 gives a frame 50 wide and 220 high, which
			// appears 220 wide after rotation.
			frame.transform.localRotation = Quaternion.Euler(0,0,(int)args.pointTo * 90);
			if(args.pointTo == PointTo.Left || args.pointTo == PointTo.Right)
			{
				frame.width = label.width + widthMargin;
				frame.height = label.height + heightMargin;
			}
			else
			{
				frame.height = label.width + widthMargin;
				frame.width = label.height + heightMargin;
			}
			transform.localPosition = args.position;
		}
		#endregion
	}
}
