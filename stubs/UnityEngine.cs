// Stand-in for the Unity engine and UnityScript's runtime: what the scripts call and a host needs to set a scene up.
// No rendering, physics or frame loop: the host sets the screen, time and click, and sends the messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static readonly List<Object> scene = new List<Object>();

		public Object()
		{
			scene.Add(this);
		}

		public static Object FindObjectOfType(Type type)
		{
			return scene.Find(type.IsInstanceOfType);
		}

		/// <summary>
		/// This removal happens at once, so FindObjectOfType misses the object straight after,
		/// whereas Unity defers destruction to the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			scene.RemoveAll(o => o == obj || (o is Component c && c.gameObject == obj));
		}
	}

	public class GameObject : Object
	{
		public string name;
		public Transform transform = new Transform();
		public GUITexture guiTexture = new GUITexture();
		public Renderer renderer = new Renderer();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public GUITexture guiTexture => gameObject.guiTexture;
		public Renderer renderer => gameObject.renderer;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Collider : Component
	{
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 localScale;
	}

	public class GUITexture
	{
		public Rect pixelInset;
	}

	public class Renderer
	{
		public Material material = new Material();
	}

	public class Material
	{
		public Vector2 mainTextureOffset;
	}

	public class GUIStyle
	{
	}

	public class GUISkin
	{
	}

	public record struct Vector2(float x, float y);

	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 zero => default;
	}

	public struct Quaternion
	{
		public static Quaternion identity => default;
	}

	public record struct Rect(float x, float y, float width, float height);

	// No rotation: the scripts only pass identity.
	public record struct Matrix4x4(Vector3 position, Vector3 scale)
	{
		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4(position, scale);
		}
	}

	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public static class Time
	{
		public static float time;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory for this run, whereas Unity's PlayerPrefs persist between
		/// sessions.
		/// </summary>
		static readonly Dictionary<string, int> prefs = new Dictionary<string, int>();

		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static void DeleteKey(string key) => prefs.Remove(key);
	}

	public static class Application
	{
		/// <summary>
		/// This prints the URL instead of opening it as Unity does.
		/// </summary>
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f, 1f, 1f));
		// Screen pixels from the top left, set by the host.
		public static Vector2? click;

		/// <summary>
		/// This draws nothing, unlike Unity's box.
		/// </summary>
		public static void Box(Rect position, string text, GUIStyle style)
		{
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			if (click is not Vector2 point)
			{
				return false;
			}
			float x = matrix.position.x + position.x * matrix.scale.x;
			float y = matrix.position.y + position.y * matrix.scale.y;
			return point.x >= x && point.x < x + position.width * matrix.scale.x && point.y >= y && point.y < y + position.height * matrix.scale.y;
		}
	}
}

namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static float parseFloat(int value) => value;
	}
}
