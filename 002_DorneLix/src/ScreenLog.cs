/*
 * Keeps a static buffer of the 100 most recent log lines, newest first, and draws it in a 500x300
 * text area. Typing "q" into that area turns logging and drawing off.
 */
using UnityEngine;
using System;

public class ScreenLog : MonoBehaviour
{
	private static bool _isAble = true;
	private static string[] _log = new string[100];
	
	public static bool isAble ()
	{
		return _isAble;
	}
	
	public static void log (params object[] args)
	{
		if (!_isAble) {
			return;
		}
	
		if (args.Length <= 0) {
			return;
		}
	
		rightModfine ();
	
		string log = string.Empty;
	
		foreach (object logStr in args) {
			if(logStr == null)
				log += "null";
			else
				log += logStr.ToString();
			log += ", ";
		}
		
		// Each argument is followed by ", ", so this removes the last separator.
		log = log.Substring(0, log.Length - 2); // delete last
	
		_log.SetValue (log, 0);
	}
	
	private static void rightModfine ()
	{
		// Each entry moves down one slot and the oldest is dropped, which frees index 0.
		for (int i = _log.Length - 1; i > 0; i--) {
			_log [i] = _log [i - 1];
		}
	}
	
	private static string getLog ()
	{
	
		string log = "DEBUG::>>\n";
		// Entries fill from index 0, so the first null marks the end.
		for (int i = 0; i < _log.Length; i++) {
			if (_log [i] == null) {
				break;
			}
			log += _log [i] + "\n";
		}

		return log;

	}

	void OnGUI ()
	{
		GUI.skin.textArea.onActive = GUI.skin.textArea.onHover = GUI.skin.textArea.onFocused = GUI.skin.textArea.onNormal;
		GUI.skin.textArea.active = GUI.skin.textArea.hover = GUI.skin.textArea.focused = GUI.skin.textArea.normal = GUI.skin.textArea.onNormal;		
		
		if (_isAble) {
			string msg = getLog ();
			string _res = GUI.TextArea (new Rect (0, 0, 500, 300), msg);
			
			// Removing the shown text from the edited result leaves only what was typed. The check
			// works only when "q" sits before or after the text, not inside it.
			if ("q" == _res.Replace(msg, string.Empty)) {
				_isAble = false;
				this.enabled = false;
			}
		}
	}
}
