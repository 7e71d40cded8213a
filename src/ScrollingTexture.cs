/*
 * Scrolls the material's main texture sideways at a constant rate, shifting the offset by
 * scrollSpeed for each second played.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ScrollingTexture : MonoBehaviour
{
	public float scrollSpeed;

	public ScrollingTexture()
	{
		scrollSpeed = 0.1f;
	}

	public virtual void Update()
	{
		float offset = Time.time * scrollSpeed;
		renderer.material.mainTextureOffset = new Vector2(offset, 0f);
	}
}
