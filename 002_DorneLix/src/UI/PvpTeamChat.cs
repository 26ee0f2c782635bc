/*
 * Shows one pvp team chat message as a bubble that fades in with tweenAlpha and fades out five
 * seconds later or when a text label is clicked. Content starting with "<Image>" and containing
 * "biaoqing_" plays a sticker animation; anything else goes into one of two text labels chosen by
 * measured height.
 */
using UnityEngine;
using System.Collections;
using DorneLix.UI;
using System.Collections.Generic;
using proto;
using System;
using System.Linq;
using DorneLix.Adam;
using table;
using DorneLix.TableMetaInfo;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;

namespace DorneLix.UI
{
public class PvpTeamChat : MonoBehaviour {

	public TweenAlpha tweenAlpha;
	public GameObject text_root;
	public UILabel text_test;
	public UILabel[] texts;
	public GameObject imageRoot;
	public Animation[] animations;
	public UISprite[] images;
	void Start () 
	{
		for(int i=0;i<texts.Length;i++)
		{
			// A click on any text label cancels the pending five-second close and fades out at
			// once.
			UIEventListener.Get(texts[i].gameObject).onClick = (GameObject go) => 
			{
				StopAllCoroutines();
				tweenAlpha.ResetToBeginning();
				tweenAlpha.PlayReverse();
			};
		}
	}
	
	public void ShowData(string content)
	{
		// Stopping coroutines cancels the close timer of the previous message, so each message
		// gets a full five seconds.
		StopAllCoroutines();
		tweenAlpha.ResetToBeginning();
		tweenAlpha.PlayForward();

		if(content.StartsWith("<Image>") && content.Contains("biaoqing_"))
		{
			text_root.gameObject.SetActive(false);
			imageRoot.gameObject.SetActive(true);
			if(content.Contains("tiaopi"))
			{
				animations[0].gameObject.SetActive(false);
				animations[1].gameObject.SetActive(true);
				animations[1].Play();
			}
			else
			{
				animations[0].gameObject.SetActive(true);
				// The second frame's name replaces every "1" with "2", e.g. "<Image>ab_1" gives
				// "ab_1" and "ab_2".
				images[0].spriteName = content.Replace("<Image>", string.Empty);
				images[1].spriteName = content.Replace("<Image>", string.Empty).Replace("1", "2");
				animations[0].Play();
				animations[1].gameObject.SetActive(false);
			}
		}
		else
		{
			text_root.gameObject.SetActive(true);
			imageRoot.gameObject.SetActive(false);
			text_test.text = content;
			text_test.gameObject.SetActive(false);			
			text_test.gameObject.SetActive(true);
			// text_test holds the content only to measure it; a height of 36 or less uses
			// texts[0], a taller one uses texts[1].
			texts[0].gameObject.SetActive(text_test.height <= 36);
			texts[1].gameObject.SetActive(text_test.height > 36);
			if(text_test.height <= 36)
			{
				texts[0].text = content;
			}
			else
			{
				texts[1].text = content;
			}
		}
		StartCoroutine(CloseChat());
	}

	IEnumerator CloseChat()
	{
		yield return new WaitForSeconds(5.0f);
		tweenAlpha.ResetToBeginning();
		tweenAlpha.PlayReverse();
		yield return null;
	}
}
}
