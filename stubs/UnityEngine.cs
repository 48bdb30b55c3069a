// A plain stand-in for the parts of Unity's engine that the scripts and Program.cs call; not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class ExecuteInEditMode : Attribute
	{
	}

	public class GameObject
	{
		public List<Component> components = new List<Component> ();

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Component GetComponent (Type type)
		{
			return gameObject.components.Find (type.IsInstanceOfType);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		// Coroutines that have yielded; the start resumes them once a frame, after Update.
		public static List<IEnumerator> coroutines = new List<IEnumerator> ();

		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ())
				coroutines.Add (routine);
		}

		public static void ResumeCoroutines ()
		{
			foreach (IEnumerator routine in coroutines.ToArray ())
				if (!(routine.Current is WaitForSeconds wait && Time.time < wait.until) && !routine.MoveNext ())
					coroutines.Remove (routine);
		}
	}

	public class WaitForSeconds
	{
		public float until;

		public WaitForSeconds (float seconds)
		{
			until = Time.time + seconds;
		}
	}

	// Plays the clip last cross-faded to until the start says it has played out.
	public class Animation : Behaviour
	{
		public string clip;
		public bool isPlaying;

		public void CrossFade (string animation)
		{
			clip = animation;
			isPlaying = true;
		}
	}

	public static class Application
	{
		public static int loadedLevel;
	}

	public static class Time
	{
		public static float time;
	}

	public static class Input
	{
		public static string[] held = new string[0];

		public static bool GetButton (string buttonName)
		{
			return held.Contains (buttonName);
		}
	}

	public record struct Rect (float x, float y, float width, float height);

	// Prints what it draws, in the renderer's place; click is the frame's mouse click, set by the start.
	public static class GUI
	{
		public static (float x, float y)? click;

		public static void Box (Rect position, string text)
		{
			Console.WriteLine ($"{text} {position}");
		}

		public static bool Button (Rect position, string text)
		{
			Box (position, text);
			return click is (float x, float y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}
}
