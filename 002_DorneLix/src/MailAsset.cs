/*
 * Loads the "Prefabs_System/mail" text resource into a MailAsset and exposes its address, title
 * and body through MailRequest's static properties. Lines are split on '\r': the first is the
 * address, the second is a title format, and the rest are joined into a body format filled with
 * role info, server name, phone version, OS version and display version. Dispose clears only the
 * TextAsset reference, so the parsed fields stay readable after the using block.
 */
using DorneLix;
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using DG.Tweening;
using table;
using System.Text;

public class MailRequest
{

	public static MailAsset asset = null;
	public static string mailAddress
	{
		get{ return asset.mailAddress;}
	}

	public static string title 
	{
		get{ return asset.title;}
	}

	public static string content 
	{
		get{ return asset.content;}
	}

	public static void Load( string serverName ,string roleInfo)
	{
		// Every Load call replaces the shared asset with a fresh instance.
		using(asset = new MailAsset())
		{
			asset.Load(serverName,roleInfo);
		}
	}
}

public class MailAsset : IDisposable {

	private TextAsset mTextAsset;
	private string[] lines;
	public string mailAddress;
	public string title;
	public string content;
	public MailAsset()
	{
	}

	public void Load(string serverName ,string roleInfo)
	{
		// Parsing happens only on a fresh instance or after Dispose has cleared the asset.
		if(mTextAsset == null )
		{			
			mTextAsset = Resources.Load<TextAsset>("Prefabs_System/mail");
			// With CRLF line endings, each later line keeps a leading '\n', and the joined body
			// keeps it too.
			lines = mTextAsset.text.Split('\r');
			if(lines.Length > 0)
			{
				mailAddress = lines[0];
				// {0} becomes "Android" on Android and "IOS" on every other platform.
				title = string.Format(lines[1],Application.platform == RuntimePlatform.Android ? "Android" : "IOS");

				StringBuilder  builder= new StringBuilder();
				for(int i=2;i<lines.Length;i++)
				{
					builder.Append(lines[i]);
				}
				content = string.Format(builder.ToString(),roleInfo,serverName ,DeviceInfoManager.Instance.GetPhoneVersion(),DeviceInfoManager.Instance.GetOSVersion(), ManifestManager.Instance.DisplayVersionStr);
			}

		}
	}

	public void Dispose(){
		mTextAsset = null;
	}
}
