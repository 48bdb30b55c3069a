/*
 * Toggles a pause state from either of two pause buttons by disabling or re-enabling two sets of
 * player input, mouse-look and motor components. Update flips the state, psWait reopens the toggle
 * a second later, and Start turns the components on only in scene index 2.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class JavaPauser : MonoBehaviour
{

	public bool paused;
	public bool canShift = true;
	public FPSInputController FPSInputController1;
	public MouseLook MouseLook1;
	public MouseLook MouseLook1_2;
	public CharacterMotor CharacterMotor1;
	public FPSInputController FPSInputController2;
	public MouseLook MouseLook2;
	public MouseLook MouseLook2_2;
	public CharacterMotor CharacterMotor2;

	public virtual void Start ()
	{
		paused = false;
		// Scene index 2 starts with every component enabled; in other scenes the components keep
		// whatever state they already have.
		if (Application.loadedLevel == 2) {
			FPSInputController1.enabled = true;
			MouseLook1.enabled = true;
			MouseLook1_2.enabled = true;
			CharacterMotor1.enabled = true;
			FPSInputController2.enabled = true;
			MouseLook2.enabled = true;
			MouseLook2_2.enabled = true;
			CharacterMotor2.enabled = true;
		}
	}

	public virtual void Update ()
	{
		// GetButton is true on every frame the button is held, so canShift blocks repeats until
		// psWait clears it; the toggle happens only in scene index 0.
		if (Input.GetButton ("Pause") || Input.GetButton ("Pause_alt"))
			if (canShift)
				if (Application.loadedLevel == 0) {
					canShift = false;
					paused = !paused;
					if (paused) {
						StartCoroutine (psWait ());
						FPSInputController1.enabled = false;
						MouseLook1.enabled = false;
						MouseLook1_2.enabled = false;
						CharacterMotor1.enabled = false;
						FPSInputController2.enabled = false;
						MouseLook2.enabled = false;
						MouseLook2_2.enabled = false;
						CharacterMotor2.enabled = false;
					} else {
						StartCoroutine (psWait ());
						FPSInputController1.enabled = true;
						MouseLook1.enabled = true;
						MouseLook1_2.enabled = true;
						CharacterMotor1.enabled = true;
						FPSInputController2.enabled = true;
						MouseLook2.enabled = true;
						MouseLook2_2.enabled = true;
						CharacterMotor2.enabled = true;
					}
				}
	}

	public virtual IEnumerator psWait ()
	{
		yield return new WaitForSeconds (1f);
		canShift = true;
	}
}
