using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the engine's stand-in keeps its state in statics, so these must not run in parallel.
public class ScriptTests
{
	static T Attach<T>(string name = "object") where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	[Fact]
	public void ScalersFitTheImageToTheScreen()
	{
		// In both cases StackedImageScaler sits below the first image by its height plus 25: 100 +
		// 25 = 125 at 800x480 and 500 + 25 = 525 at 2000x500.
		foreach (var (width, height, breake, stacked) in new[]
		{
			(800, 480, new Rect(10f, 0f, 200f, 100f), new Rect(10f, 125f, 200f, 100f)),
			(2000, 500, new Rect(10f, 0f, 1000f, 500f), new Rect(10f, 525f, 1000f, 500f))
		})
		{
			Screen.width = width;
			Screen.height = height;
			Breake first = Attach<Breake>();
			StackedImageScaler second = Attach<StackedImageScaler>();
			first.Start();
			second.Start();
			Assert.Equal(breake, first.guiTexture.pixelInset);
			Assert.Equal(stacked, second.guiTexture.pixelInset);
		}
	}

	[Fact]
	public void ScrollingTextureMovesWithTime()
	{
		// At time 10 the offset comes out as 1 on x and 0 on y.
		Time.time = 10f;
		ScrollingTexture texture = Attach<ScrollingTexture>();
		texture.Update();
		Assert.Equal(new Vector2(1f, 0f), texture.renderer.material.mainTextureOffset);
	}

	[Fact]
	public void LinkOpensTheDeveloperPageOnlyWhenItsButtonIsClicked()
	{
		Screen.width = 960;
		Screen.height = 640;
		Link link = Attach<Link>();
		// Clicks are screen pixels from the top left, and only the first one lands on the link's
		// button.
		foreach (var (click, opened) in new[] { (new Vector2(21f, 617f), true), (new Vector2(251f, 580f), false) })
		{
			// The stub's OpenURL writes to the console, so output is captured to see whether the
			// link opened.
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			GUI.click = click;
			link.OnGUI();
			Assert.Equal(opened, output.ToString().Contains("OpenURL https://play.google.com/store/apps/developer?id=Sample+Studio"));
		}
		// Cleared because GUI.click is static and would otherwise click in later tests.
		GUI.click = null;
	}

	[Fact]
	public void BlurFollowsTheBlurKey()
	{
		Blur blur = Attach<Blur>();
		KostulemPoJS blurSwitch = Attach<KostulemPoJS>();
		blurSwitch.Start();
		// With the key set, even to 0, Update switches blur on, and once the key is deleted it
		// switches blur off.
		blur.enabled = false;
		PlayerPrefs.SetInt("blur", 0);
		blurSwitch.Update();
		Assert.True(blur.enabled);
		PlayerPrefs.DeleteKey("blur");
		blurSwitch.Update();
		Assert.False(blur.enabled);
		// This takes the Blur out of the static scene so other tests' lookups don't find it.
		UnityEngine.Object.Destroy(blur.gameObject);
	}

	[Fact]
	public void TimePickupAddsTimeOnlyForTheTimeplusObject()
	{
		mission time = Attach<mission>();
		time.myTimer = 30;
		TimePickup pickup = Attach<TimePickup>();
		pickup.timeplus = 10;
		pickup.Awake();
		pickup.OnTriggerEnter(Attach<Collider>("player"));
		Assert.Equal(30, time.myTimer);
		pickup.OnTriggerEnter(Attach<Collider>("timeplus"));
		Assert.Equal(40, time.myTimer);
		// The pickup removes itself after the timeplus hit, while the player collider before it
		// changed nothing.
		Assert.Null(UnityEngine.Object.FindObjectOfType(typeof(TimePickup)));
		UnityEngine.Object.Destroy(time.gameObject);
	}
}
