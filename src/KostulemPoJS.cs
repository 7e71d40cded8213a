/*
 * Every frame, turns the scene's Blur component on when the "blur" preference key exists and off
 * otherwise, whatever value it holds.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class KostulemPoJS : MonoBehaviour
{
	public Blur blur;

	public KostulemPoJS()
	{
	}

	public virtual void Start()
	{
		blur = (Blur)FindObjectOfType(typeof(Blur));
	}

	public virtual void Update()
	{
		if (!PlayerPrefs.HasKey("blur"))
		{
			blur.enabled = false;
		}
		if (PlayerPrefs.HasKey("blur"))
		{
			blur.enabled = true;
		}
	}
}
