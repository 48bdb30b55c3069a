// The start: plays the engine's part for one scene that holds both scripts; README.md tells its input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Program
{
	public static JavaPauser pauser;
	public static robo_animationCheck_free robot;
	// JavaPauser's eight player components, in the order of its fields.
	static FieldInfo[] parts = typeof(JavaPauser).GetFields ().Where (f => f.FieldType.IsSubclassOf (typeof(Behaviour))).ToArray ();

	public static void Main (string[] args)
	{
		Load (int.Parse (args [0]));
		string line;
		while ((line = Console.ReadLine ()) != null)
			Console.WriteLine (Frame (line));
	}

	/// <summary>
	/// Loads scene index level: a JavaPauser wired to both players' components, and a robot; then calls Start on both.
	/// </summary>
	public static void Load (int level)
	{
		Application.loadedLevel = level;
		MonoBehaviour.coroutines.Clear ();
		pauser = new JavaPauser ();
		foreach (FieldInfo part in parts)
			part.SetValue (pauser, Activator.CreateInstance (part.FieldType));
		GameObject robotObject = new GameObject ();
		robotObject.AddComponent<Animation> ();
		robot = robotObject.AddComponent<robo_animationCheck_free> ();
		pauser.Start ();
		robot.Start ();
	}

	/// <summary>
	/// Steps one frame of half a second and returns paused, the eight components' enabled state and the clip.
	/// </summary>
	public static string Frame (string input)
	{
		string[] words = input.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		Time.time += 0.5f;
		Input.held = words;
		GUI.click = null;
		foreach (string[] xy in words.Select (w => w.Split (',')).Where (xy => xy.Length == 2))
			GUI.click = (float.Parse (xy [0]), float.Parse (xy [1]));
		Animation anim = (Animation)robot.GetComponent (typeof(Animation));
		if (words.Contains ("end"))
			anim.isPlaying = false;
		pauser.Update ();
		MonoBehaviour.ResumeCoroutines ();
		robot.OnGUI ();
		string enabled = string.Concat (parts.Select (p => ((Behaviour)p.GetValue (pauser)).enabled ? 1 : 0));
		return $"paused {pauser.paused} enabled {enabled} clip {anim.clip}";
	}
}
