/*
 * Applies the same 66x33 aspect sizing as Breake, but offsets the GUITexture upward by its own
 * height plus 25 pixels so that it sits above an image of the same size. ScaleImage has to run
 * before the inset is set, because the inset uses scaledHeight.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class StackedImageScaler : MonoBehaviour
{
	public float xpos;

	public int scaledWidth;

	public int scaledHeight;

	public float imageRatio;

	public int originalWidth;

	public int originalHeight;

	public float screenRatio;

	public StackedImageScaler()
	{
	}

	public virtual void Start()
	{
		ScaleImage();
		xpos = Screen.width / 2 - scaledWidth / 2;
		transform.position = Vector3.zero;
		transform.localScale = Vector3.zero;
		// The y offset counts up from the bottom edge, so a 100-pixel-high image starts at y =
		// 125.
		guiTexture.pixelInset = new Rect(10f, 25 + scaledHeight, scaledWidth, scaledHeight);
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
			scaledWidth = (int)(Screen.width / imageRatio / 2f);
			scaledHeight = (int)(scaledWidth / imageRatio);
		}
	}
}
