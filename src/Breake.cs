/*
 * Sizes a GUITexture from a fixed 66x33 source aspect so that it fits the screen, then pins it
 * near the bottom-left corner. Start calls ScaleImage first because the inset reads the scaled
 * size that ScaleImage stores in the fields.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Breake : MonoBehaviour
{
	public float xpos;

	public int scaledWidth;

	public int scaledHeight;

	public float imageRatio;

	public int originalWidth;

	public int originalHeight;

	public float screenRatio;

	public Breake()
	{
	}

	public virtual void Start()
	{
		ScaleImage();
		xpos = Screen.width / 2 - scaledWidth / 2;
		transform.position = Vector3.zero;
		// With position and scale at zero, pixelInset gives the on-screen rectangle in plain
		// pixels from the bottom-left.
		transform.localScale = Vector3.zero;
		guiTexture.pixelInset = new Rect(10f, 0f, scaledWidth, scaledHeight);
	}

	public virtual void ScaleImage()
	{
		originalWidth = 66;
		originalHeight = 33;
		screenRatio = Screen.width / Screen.height;
		imageRatio = (float)originalWidth / originalHeight;
		if (imageRatio <= screenRatio)
		{
			scaledHeight = Screen.height;
			scaledWidth = (int)(scaledHeight * imageRatio);
		}
		else
		{
			// Narrower screens use half the screen width, e.g. 800 wide gives 800/2/2 = 200 wide
			// and 200/2 = 100 high.
			scaledWidth = (int)(Screen.width / imageRatio / 2f);
			scaledHeight = (int)(scaledWidth / imageRatio);
		}
	}
}
