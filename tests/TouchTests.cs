/*
 * Sends mouse presses and releases at screen points through Touch and checks the output and
 * TouchHandler.RRTap. RRTap reads 1 after a press on an object and 0 once the press is cleared or
 * hits nothing.
 */
using UnityEngine;
using Xunit;
using static Host;

/// <summary>Job 17: TouchHandler turns the mouse into TapDown and TapUp.</summary>
public class TouchTests
{
	/// <summary>
	/// Projects an object's world position to screen coordinates through the main camera.
	/// </summary>
	static Vector3 At(string name) => Camera.main.WorldToScreenPoint(GameObject.Find(name).transform.position);

	[Fact]
	public void PressAndReleaseCallTapDownThenTapUp()
	{
		Assert.Equal(new[] { "scene Stage01", "sound kacya" }, Play("load Stage01;tap doormen02"));
	}

	[Fact]
	public void MoveWhileHeldClearsTheTap()
	{
		Play("load Stage01");
		Vector3 p = At("doormen02");
		Assert.Equal("", Touch(p, true));
		Assert.Equal(1, TouchHandler.RRTap);
		// Moving 0.1 while held resets RRTap to 0, so the release prints nothing.
		Touch(new Vector3(p.x + 0.1f, p.y, p.z), true);
		Assert.Equal(0, TouchHandler.RRTap);
		Assert.Equal("", Touch(new Vector3(p.x + 0.1f, p.y, p.z), false));
	}

	[Fact]
	public void PressOnNothingLeavesTheReleaseIdle()
	{
		Play("load Stage01;tap doormen02");
		Vector3 empty = new Vector3(9, -9, 0);
		Touch(empty, true);
		Assert.Equal(0, TouchHandler.RRTap);
		// Even with doormen03 now under the point, the release gives no output.
		GameObject.Find("doormen03").transform.position = new Vector3(9, -9, 0);
		Assert.Equal("", Touch(empty, false));
	}

	[Fact]
	public void AnEnabledCoverTakesTheTap()
	{
		// After click Stage01, the tap on doormen02 plays sentaku instead of kacya.
		Assert.Equal(new[] { "scene Stage01", "sound sentaku" }, Play("load Stage01;click Stage01;tap doormen02"));
	}
}
