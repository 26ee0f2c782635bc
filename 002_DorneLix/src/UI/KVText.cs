/*
 * Holds a key label and a value label, optionally on a sprite icon. Its setters can also apply hex
 * colours and outlines, and Dispose resets it, which satisfies the IDisposable constraint of
 * SimplePool.
 */
using UnityEngine;
using System;

namespace DorneLix.UI
{
	public class KVText : MonoBehaviour, IDisposable 
	{
		public UILabel key;

		public UILabel value;

		[NonSerialized]
		public UISprite icon;

		void Awake() 
		{
			icon = GetComponent<UISprite>();
		}

		public void SetKey(string text) 
		{
			key.text = text;
		}

		public void SetKey(string text, string color, string outline)
		{
			Set(key, text, color, outline);
		}

		public void SetValue(string text) 
		{
			value.text = text;
		}

		public void SetValue(string text, string color, string outline)
		{
			Set(value, text, color, outline);
		}

		private void Set(UILabel label, string text, string color, string outline)
		{
			label.text = text;
			// A null color leaves the label's colour unchanged, but a null outline removes any
			// outline effect.
			if(null != color)
			{
				label.color = ColorExt.FromHex(color);
			}

			if(null != outline)
			{
				label.effectStyle = UILabel.Effect.Outline;
				label.effectColor = ColorExt.FromHex(outline);
			}
			else
			{
				label.effectStyle = UILabel.Effect.None;
			}
	    }
		
		public void Dispose() 
		{
			// The icon is tinted back to white and both texts are cleared, so a recycled item
			// starts out blank.
			if(null != icon)
			{
				icon.color = Color.white;
			}
			key.text = null;
			value.text = null;	
		}
	}
}
