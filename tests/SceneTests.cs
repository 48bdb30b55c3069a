/*
 * Checks the pause and robot scripts through Program.Load and Program.Frame by asserting on the
 * printed line; each Frame advances the static clock by half a second, and Load resets coroutines
 * but not that clock.
 */
using Xunit;

public class SceneTests
{
	[Fact]
	public void PauseInSceneZeroFlipsOncePerSecond ()
	{
		Program.Load (0);
		Assert.StartsWith ("paused True enabled 00000000", Program.Frame ("Pause"));
		Assert.StartsWith ("paused True enabled 00000000", Program.Frame ("Pause"));
		// This third frame is left unchecked, so the fourth comes two seconds after the first.
		Program.Frame ("Pause");
		Assert.StartsWith ("paused False enabled 11111111", Program.Frame ("Pause"));
	}

	[Fact]
	public void PauseInOtherScenesDoesNothing ()
	{
		Program.Load (1);
		Assert.StartsWith ("paused False enabled 11111111", Program.Frame ("Pause_alt"));
	}

	[Fact]
	public void StartInSceneTwoEnablesAll ()
	{
		Program.Load (2);
		Program.pauser.MouseLook1_2.enabled = Program.pauser.CharacterMotor2.enabled = false;
		Program.pauser.Start ();
		Assert.StartsWith ("paused False enabled 11111111", Program.Frame (""));
	}

	[Fact]
	public void ClickOnThirdLoopPlaysIt ()
	{
		Program.Load (0);
		Assert.EndsWith ("clip loop_walk_funny", Program.Frame ("20,90"));
	}

	[Fact]
	public void PlayedOutClipGivesWayToIdle ()
	{
		Program.Load (0);
		Program.Frame ("330,40");
		Assert.EndsWith ("clip kick_jump_right", Program.Frame (""));
		// The end word marks the clip as played out before the robot's GUI step.
		Assert.EndsWith ("clip loop_idle", Program.Frame ("end"));
	}
}
