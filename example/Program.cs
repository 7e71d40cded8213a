// Plays the engine's part: builds one scene from the scripts, sends them the engine's messages and prints what they do.
using System;
using UnityEngine;

// Each script gets a new GameObject, and the stub's Object constructor adds both the object and
// the component to the scene that FindObjectOfType searches.
T Attach<T>(string name) where T : Component, new()
{
	return new GameObject(name).AddComponent<T>();
}

string Inset(Rect r) => $"{r.x},{r.y} {r.width}x{r.height}";

// Optional width and height arguments default to 960 by 640, and a non-numeric argument makes
// int.Parse throw.
Screen.width = args.Length > 0 ? int.Parse(args[0]) : 960;
Screen.height = args.Length > 1 ? int.Parse(args[1]) : 640;
mission time = Attach<mission>("mission");
time.myTimer = 30;
Blur blur = Attach<Blur>("camera");
Breake breake = Attach<Breake>("breake");
StackedImageScaler stacked = Attach<StackedImageScaler>("stacked");
KostulemPoJS blurSwitch = Attach<KostulemPoJS>("blur switch");
ScrollingTexture texture = Attach<ScrollingTexture>("background");
Link link = Attach<Link>("link");
TimePickup pickup = Attach<TimePickup>("pickup");
pickup.timeplus = 10;
PartsTracker tracker = Attach<PartsTracker>("tracker");

// Awake and then Start are called by hand before any frame, in the order the engine would call
// them.
pickup.Awake();
tracker.Awake();
breake.Start();
stacked.Start();
blurSwitch.Start();
Console.WriteLine($"Breake {Inset(breake.guiTexture.pixelInset)}, StackedImageScaler {Inset(stacked.guiTexture.pixelInset)}");

foreach (float now in new[] { 5f, 10f })
{
	// Only the second frame sets the blur key and a click, so the blur switch and Link see them
	// then and not at 5 seconds.
	if (now == 10f)
	{
		PlayerPrefs.SetInt("blur", 1);
		GUI.click = new Vector2(100f, 580f);
	}
	Time.time = now;
	blurSwitch.Update();
	texture.Update();
	link.OnGUI();
	Console.WriteLine($"Frame at {now}s: blur {(blur.enabled ? "on" : "off")}, texture offset {texture.renderer.material.mainTextureOffset.x}");
}

// Per the tests, a collider named timeplus adds the pickup's 10 seconds and removes the pickup, so
// the next line prints 40 and gone.
pickup.OnTriggerEnter(Attach<Collider>("timeplus"));
Console.WriteLine($"Timer {time.myTimer}, pickup {(UnityEngine.Object.FindObjectOfType(typeof(TimePickup)) == null ? "gone" : "still in the scene")}");
