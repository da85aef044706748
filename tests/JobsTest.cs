/*
 * Feeds scripted frames through Program.Main and compares the printed lines, covering driving,
 * braking, the handbrake, tilt steering and stored upgrades.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobsTest
{
	static string Run(string frames)
	{
		StringWriter output = new StringWriter { NewLine = "\n" };
		Console.SetIn(new StringReader(frames));
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void HeldButtonsDriveAndBrakeWins()
	{
		// Each "a" frame adds 0.1; the "ab" frame subtracts only the brake's 0.167, so 0.20 drops
		// to 0.03.
		Assert.Equal("steer 0 speed 0.10\nsteer 0 speed 0.20\nsteer 0 speed 0.03\nsteer 0 speed 0.13\nsteer 0 speed 0.13\n", Run("0 a\n0 a\n0 ab\n0 a\n0\n"));
	}

	[Fact]
	public void HandbrakeHoldsUntilReleased()
	{
		Assert.Equal("steer 0 speed 0.10\nsteer 0 speed 0.03\nsteer 0 speed 0.13\n", Run("0 a\n0 ah\n0 a\n"));
	}

	[Fact]
	public void TiltSteers()
	{
		Assert.Equal("steer 1 speed 0.00\nsteer -1 speed 0.00\nsteer 0 speed 0.00\n", Run("1\n-2\n0.005\n"));
	}

	[Fact]
	public void BoughtUpgradesRaiseMotorPeakAndBrake()
	{
		for(int i = 1; i <= 3; i++)
			PlayerPrefs.SetInt("performance" + i, 1);
		string output = Run("0 a\n0 ah\n");
		// PlayerPrefs is static, so the keys are reset to keep later tests at base performance.
		for(int i = 1; i <= 3; i++)
			PlayerPrefs.SetInt("performance" + i, 0);
		Assert.Equal("steer 0 speed 0.15\nsteer 0 speed 0.03\n", output);
	}
}
