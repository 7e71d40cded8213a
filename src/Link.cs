/*
 * Draws a full-screen backdrop and one button that opens a store page in the browser, with the
 * button laid out in a 480x320 design space.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Link : MonoBehaviour
{
	public int window;

	public GUIStyle link;

	public GUIStyle style;

	public GUISkin skin;

	public Link()
	{
	}

	public virtual void OnGUI()
	{
		GUI.skin = skin;
		if (window == 0)
		{
			GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, style);
		}
		if (window == 0)
		{
			AutoResize(480, 320);
			if (GUI.Button(new Rect(10f, 280f, 115f, 29f), string.Empty, link))
			{
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
			}
		}
	}

	public static void AutoResize(int screenWidth, int screenHeight)
	{
		// Stretches GUI coordinates by the ratio of the real screen to the design size, e.g. a
		// 960x640 screen draws the button at (20, 560) with size 230x58.
		Vector2 resizeRatio = new Vector2(Screen.width / UnityBuiltins.parseFloat(screenWidth), Screen.height / UnityBuiltins.parseFloat(screenHeight));
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(resizeRatio.x, resizeRatio.y, 1f));
	}
}
