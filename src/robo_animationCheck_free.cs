/*
 * Draws five columns of animation buttons, even in edit mode, and plays the clicked clip before
 * returning to the idle loop. OnGUI lays out each category through CategoryView, which starts
 * GoAnim when a button is pressed.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
[ExecuteInEditMode]
public class robo_animationCheck_free : MonoBehaviour
{

	Animation anim;
	string[] loops = new string[] { "loop_idle", "loop_run_funny", "loop_walk_funny" };
	string[] combos = new string[] { "cmb_street_fight" };
	string[] kick = new string[] { "kick_jump_right", "kick_lo_right" };
	string[] punch = new string[] { "punch_hi_left", "punch_hi_right" };
	string[] rest = new string[] { "def_head", "final_head", "jump", "xhit_body", "xhit_head" };

	public virtual void Start ()
	{
		anim = (Animation)GetComponent (typeof(Animation));
	}

	public virtual void OnGUI ()
	{
		CategoryView ("Loops", loops, 10);
		CategoryView ("Combos", combos, 170);
		CategoryView ("Kick", kick, 330);
		CategoryView ("Punch", punch, 490);
		CategoryView ("Rest", rest, 650);
	}

	public virtual void CategoryView (string name, string[] cat, int x)
	{
		GUI.Box (new Rect (x, 10, 150, 25), name);
		// Columns are 160 pixels apart and 150 wide, and buttons stack 25 pixels apart below the
		// header, so the third loop button sits at y = 35 + 50 = 85.
		for (int k = 0; k < cat.Length; k++)
			if (GUI.Button (new Rect (x, 35 + 25 * k, 150, 25), cat [k]))
				StartCoroutine (GoAnim (cat [k]));
	}

	/// <summary>
	/// Cross-fades to the chosen clip, yields each frame while it plays, then fades back to loop_idle.
	/// </summary>
	public virtual IEnumerator GoAnim (string name)
	{
		anim.CrossFade (name);
		while (anim.isPlaying)
			yield return null;
		anim.CrossFade ("loop_idle");
	}
}
