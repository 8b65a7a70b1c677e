/*
 * Plays command scripts in the Stage07 scene and checks the sounds, the state printed by show and
 * the saved Stages preference. Tapping the four Toub objects 3, 1, 4 and 1 times opens both doors.
 * Tapping Toub004 eleven times first makes the same entry fail, so the doors stay shut.
 */
using UnityEngine;
using Xunit;
using static Host;

/// <summary>Job 14: room 7, ST07base.</summary>
public class Room7Tests
{
	[Fact]
	public void CodeOpensBothDoors()
	{
		// Nine code taps give nine switch01 sounds, then each of the three door taps adds a kacya.
		string[] lines = Play("load Stage07;" + Repeat("tap Toub001", 3) + ";tap Toub002;" + Repeat("tap Toub003", 4) + ";tap Toub004;show Toub001;show Toub003;show Signal01;tap doormen01;tap doormen02;tap doormen01;wait 0.5;show doorrotete01;show doorrotete02");
		Assert.Equal(new[] { "sound switch01", "sound switch01", "sound switch01", "sound switch01", "sound switch01", "sound switch01", "sound switch01", "sound switch01", "sound switch01", "sound kacya", "sound kacya", "sound kacya" }, Sounds(lines));
		Assert.EndsWith("texture=St07Texture03 collider=on", Shown(lines, "Toub001"));
		Assert.EndsWith("texture=St07Texture04 collider=on", Shown(lines, "Toub003"));
		Assert.Contains("color=0,1,0", Shown(lines, "Signal01"));
		Assert.Contains("rotation=0,110,0", Shown(lines, "doorrotete01"));
		Assert.Contains("rotation=0,110,0", Shown(lines, "doorrotete02"));
		Assert.Equal(7, PlayerPrefs.GetInt("Stages"));
	}

	[Fact]
	public void WrongCodeLocksTheDoors()
	{
		// The door tap comes before any code, so its doorakanai is the first output after the
		// scene.
		string[] lines = Play("load Stage07;tap doormen01;" + Repeat("tap Toub004", 11) + ";show Toub004;show Signal01;" + Repeat("tap Toub001", 3) + ";tap Toub002;" + Repeat("tap Toub003", 4) + ";tap Toub004;show Signal01;tap doormen02;wait 0.5;show doorrotete02");
		Assert.Equal("sound doorakanai", lines[1]);
		Assert.EndsWith("texture=St07Texture01 collider=on", Shown(lines, "Toub004"));
		// The correct entry made after the eleven taps still leaves the signal red.
		Assert.Contains("color=1,0,0", Shown(lines, "Signal01"));
		Assert.Equal("sound doorakanai", Sounds(lines)[^1]);
		Assert.Contains("rotation=0,0,0", Shown(lines, "doorrotete02"));
	}
}
