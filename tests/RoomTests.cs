/*
 * Plays Stage01 to Stage06 and the exit scenes through Play command scripts. It then checks the
 * sound order from Sounds, object state from Shown and values stored in PlayerPrefs. Actions run
 * in a fixed order, so one extra or missing sound shifts the whole expected array. Again runs
 * further commands after a Play, here to confirm that objects are gone.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Host;

/// <summary>Jobs 8 to 13 and 15: the rooms, played from the host to their open doors.</summary>
public class RoomTests
{
	/// <summary>
	/// The rotation show prints for a door that has swung open.
	/// </summary>
	const string Open = "rotation=0,110,0";

	[Fact]
	public void Room1OpensWhenAllThreeLatchesAreOpen()
	{
		// The first door tap is refused with doorakanai, and each latch gives kacya. The door tap
		// after them also gives kacya, for seven taps and six sounds.
		string[] lines = Play("load Stage01;tap doormen01;tap doormen02;tap doormen03;tap doormen04;tap doormen01;wait 0.5;show doorrotete01;show Signal02;tap doormen02;show Signal01;tap doormen01");
		Assert.Equal(new[] { "sound doorakanai", "sound kacya", "sound kacya", "sound kacya", "sound kacya", "sound fultu" }, Sounds(lines));
		Assert.Contains(Open, Shown(lines, "doorrotete01"));
		Assert.Contains("color=0,1,0", Shown(lines, "Signal02"));
		Assert.Contains("color=0,1,0", Shown(lines, "Signal01"));
		Assert.Equal(1, PlayerPrefs.GetInt("Stages"));
	}

	[Fact]
	public void Room1LatchClosedAgainLocksTheDoor()
	{
		// Each tap gives one sound. Tapping doormen03 a second time plays fultu and turns Signal03
		// red, so the door refuses.
		string[] lines = Play("load Stage01;tap doormen02;tap doormen03;tap doormen04;tap doormen03;wait 0.8;show doorrotete03;show Signal03;tap doormen01;wait 0.5;show doorrotete01");
		Assert.Equal(new[] { "sound kacya", "sound kacya", "sound kacya", "sound fultu", "sound doorakanai" }, Sounds(lines));
		Assert.Contains("rotation=0,0,0 color=1,0,0", Shown(lines, "Signal03"));
		Assert.Contains("rotation=0,0,0", Shown(lines, "doorrotete03"));
		Assert.Contains("rotation=0,0,0", Shown(lines, "doorrotete01"));
	}

	[Fact]
	public void Room2NeedsEachItemSelected()
	{
		// Eight actions give seven sounds: the opening toub02 tap is silent. The door refuses both
		// before any item and with only Itembtn01 clicked, and opens once Itembtn02 is clicked.
		string[] lines = Play("load Stage02;tap toub02;tap doormen01;tap toub01;show Itembtn01;click Itembtn01;tap toub02;show Itembtn02;tap doormen01;click Itembtn02;tap doormen01;wait 0.5;show doorrotete;show Itembtn02");
		Assert.Equal(new[] { "sound doorakanai", "sound itemget", "sound sentaku", "sound itemget", "sound doorakanai", "sound sentaku", "sound kacya" }, Sounds(lines));
		Assert.EndsWith("sprite=item01", Shown(lines, "Itembtn01"));
		Assert.Contains(Open, Shown(lines, "doorrotete"));
		// After the door opens, the button shows item02sumi and Item02 holds 3.
		Assert.EndsWith("sprite=item02sumi", Shown(lines, "Itembtn02"));
		Assert.Equal(3, PlayerPrefs.GetInt("Item02"));
		Assert.Contains("error no object torepipe", Again("show torepipe"));
		Assert.Contains("error no object st02fbx01", Again("show st02fbx01"));
	}

	[Fact]
	public void Room3OpensWhenBothPiecesAreIn()
	{
		string[] lines = Play("load Stage03;tilt 0.5;tap doormen01;trigger toub01;show Signalten01;show Signal01;trigger toub02;show Signalten02;show Signal01;tap doormen01;wait 0.5;show doorrotete");
		// After tilt 0.5, gravity must read x 1 and y -9.81.
		Assert.Equal((1f, -9.81f), (Physics.gravity.x, Physics.gravity.y));
		Assert.Equal(new[] { "sound doorakanai", "sound kacya", "sound kacya", "sound kacya" }, Sounds(lines));
		Assert.Contains("color=0,1,0", Shown(lines, "Signalten01"));
		Assert.Contains("color=0,1,0", Shown(lines, "Signalten02"));
		Assert.Contains("color=0,1,0", Shown(lines, "Signal01"));
		// The first Signal01 show, after one piece, is white; the last one, after both, is green.
		Assert.Contains("color=1,1,1", lines.First(l => l.StartsWith("show Signal01 ")));
		Assert.Contains(Open, Shown(lines, "doorrotete"));
		Assert.Equal((3, 1), (PlayerPrefs.GetInt("Stages"), PlayerPrefs.GetInt("Item01")));
	}

	[Fact]
	public void Room3LiftIgnoresTapsUntilItSettles()
	{
		// The second tap comes while the lift moves, so only two fultu sounds play. At 0.1 s the
		// height begins 1.2 or 1.3, and after 0.4 s it rests at 1.05, where the third tap is
		// accepted.
		string[] lines = Play("load Stage03;tap lift01;tap lift01;wait 0.1;show lift01;wait 0.3;show lift01;tap lift01");
		Assert.Equal(new[] { "sound fultu", "sound fultu" }, Sounds(lines));
		Assert.Matches("position=-3,1\\.[23]", lines[2]);
		Assert.Contains("position=-3,1.05,0", lines[3]);
	}

	[Fact]
	public void Room4OpensOnTheDialCode()
	{
		// Tap counts 3, 7, 1 and 6 give seventeen switch01 sounds. The door tap and the later
		// FCylinder01 tap add two kacya and no more switch01.
		string[] lines = Play("load Stage04;" + Repeat("tap FCylinder01", 3) + ";" + Repeat("tap FCylinder02", 7) + ";tap FCylinder03;" + Repeat("tap FCylinder04", 6)
			+ ";wait 0.2;show FCylinder04;show yajikaiten02;show Signal01;tap doormen01;tap FCylinder01;wait 0.5;show doorrotete;show Signal01");
		Assert.Equal(Enumerable.Repeat("sound switch01", 17).Append("sound kacya").Append("sound kacya"), Sounds(lines));
		Assert.Contains("color=1,0,0", Shown(lines, "FCylinder04"));
		// Seven taps turn yajikaiten02 to -315, which is 7 steps of -45.
		Assert.Contains("rotation=0,0,-315", Shown(lines, "yajikaiten02"));
		Assert.Contains("color=0,1,0", Shown(lines, "Signal01"));
		Assert.Contains(Open, Shown(lines, "doorrotete"));
		Assert.Equal(1, PlayerPrefs.GetInt("Item01"));
	}

	[Fact]
	public void Room4WrongCodeAndLights()
	{
		// Eight taps bring yajikaiten01 back to 0, a full 360, so the door refuses. The first
		// Toub01 tap turns Point light off with kakusuyatsu at the origin. The second turns
		// Directional light on and moves kakusuyatsu to y -50.
		string[] lines = Play("load Stage04;" + Repeat("tap FCylinder01", 8) + ";wait 0.2;show yajikaiten01;show Signal01;tap doormen01;tap Toub01;show Point light;show kakusuyatsu;tap Toub01;show Directional light;show kakusuyatsu");
		Assert.Equal(Enumerable.Repeat("sound switch01", 8).Append("sound doorakanai").Append("sound switch02").Append("sound switch02"), Sounds(lines));
		Assert.Contains("rotation=0,0,0", Shown(lines, "yajikaiten01"));
		Assert.Contains("color=1,0,0", Shown(lines, "Signal01"));
		Assert.EndsWith("light=off", Shown(lines, "Point light"));
		Assert.Contains("position=0,0,0", lines.First(l => l.StartsWith("show kakusuyatsu")));
		Assert.EndsWith("light=on", Shown(lines, "Directional light"));
		Assert.Contains("position=0,-50,0", Shown(lines, "kakusuyatsu"));
	}

	[Fact]
	public void Room5BoltsDrawerAndDice()
	{
		// Nine actions give seven sounds, and the door refuses once before opening. Afterwards
		// st05itaz01 and nejiyamasan002 no longer exist.
		string[] lines = Play("load Stage05;tap toub004;tap toub002;tap toub001;click Itembtn03;tap toub002;tap doormen01;tap toub003;show nejiyamasan003(Clone);show st05itaz02(Clone);tap toub004;show Itembtn04;tap doormen01;wait 0.5;show doorrotete");
		Assert.Equal(new[] { "sound itemget", "sound sentaku", "sound nathazushi", "sound doorakanai", "sound nathazushi", "sound itemget", "sound kacya" }, Sounds(lines));
		Assert.Contains("position=0,0.5,-2.99", Shown(lines, "st05itaz02(Clone)"));
		Assert.EndsWith("sprite=item04", Shown(lines, "Itembtn04"));
		Assert.Contains(Open, Shown(lines, "doorrotete"));
		Assert.Contains("error no object st05itaz01", Again("show st05itaz01"));
		Assert.Contains("error no object nejiyamasan002", Again("show nejiyamasan002"));
		Assert.Equal(5, PlayerPrefs.GetInt("Stages"));
	}

	[Fact]
	public void Room5DiceCodeSlidesThePanelAndStopsTheDice()
	{
		// Tap counts 6, 2, 3 and 4 give fifteen switch01 sounds and then one kacya. saikoro03
		// shows St11Texture04 after its three taps and saikoro01 St11Texture01 after its six.
		string[] lines = Play("load Stage05;" + Repeat("tap Toub001", 6) + ";" + Repeat("tap Toub002", 2) + ";" + Repeat("tap Toub003", 3) + ";show saikoro03;" + Repeat("tap Toub004", 4) + ";wait 0.5;show sliderita;show saikoro01;tap Toub004");
		Assert.Equal(Enumerable.Repeat("sound switch01", 15).Append("sound kacya"), Sounds(lines));
		Assert.EndsWith("texture=St11Texture04", Shown(lines, "saikoro03"));
		Assert.EndsWith("texture=St11Texture01", Shown(lines, "saikoro01"));
		Assert.Contains("position=0,2.7,1", Shown(lines, "sliderita"));
	}

	[Fact]
	public void Room6OpensOnTheLeverCode()
	{
		// The five even levers give five fultu sounds. totte010 ends at y -0.4, totte009 at y 0.2,
		// and Cubebtnn at y -0.26 after Toub11.
		string[] lines = Play("load Stage06;tap Toub02;tap Toub04;tap Toub06;tap Toub08;tap Toub10;wait 0.2;show totte010;show totte009;show Signal01;tap Toub11;wait 0.1;show Cubebtnn;show hintterashi;tap doormen01;wait 0.5;show doorrotete;show doornob008;tap Toub01");
		Assert.Equal(Enumerable.Repeat("sound fultu", 5).Append("sound kacya").Append("sound switch02").Append("sound kacya"), Sounds(lines));
		Assert.Contains("position=9,-0.4,1", Shown(lines, "totte010"));
		Assert.Contains("position=7,0.2,1", Shown(lines, "totte009"));
		Assert.Contains("color=0,1,0", Shown(lines, "Signal01"));
		Assert.Contains("position=0,-0.26,1", Shown(lines, "Cubebtnn"));
		Assert.Contains("position=0,0,0", Shown(lines, "hintterashi"));
		Assert.Contains(Open, Shown(lines, "doorrotete"));
		Assert.Contains("rotation=0,0,0", Shown(lines, "doornob008"));
		Assert.Equal((1, 1, 1, 6), (PlayerPrefs.GetInt("Item01"), PlayerPrefs.GetInt("Item03"), PlayerPrefs.GetInt("Item04"), PlayerPrefs.GetInt("Stages")));
	}

	[Fact]
	public void Room6LockedAgainAndKnobBusy()
	{
		// Tapping Toub01 after the lever code turns Signal01 red. The door tap then plays fultu,
		// the two later door taps give nechnechi, and the door stays shut.
		string[] lines = Play("load Stage06;tap Toub02;tap Toub04;tap Toub06;tap Toub08;tap Toub10;tap Toub01;show Signal01;tap doormen01;wait 0.1;show doornob008;tap doormen01;wait 0.3;tap doormen01;wait 0.5;show doorrotete");
		Assert.Equal(Enumerable.Repeat("sound fultu", 5).Append("sound kacya").Append("sound fultu").Append("sound nechnechi").Append("sound nechnechi"), Sounds(lines));
		Assert.Contains("color=1,0,0", Shown(lines, "Signal01"));
		Assert.Matches("rotation=0,0,-[1-9]", Shown(lines, "doornob008"));
		Assert.Contains("rotation=0,0,0", Shown(lines, "doorrotete"));
	}

	[Fact]
	public void ExitsClearOpenDoorsToTheNextScene()
	{
		foreach (var (scene, next) in new[] { ("Stage37", "Stage38"), ("Stage38", "Stage39"), ("Stage39", "Stage40"), ("Stage40", "Ending"),
			("bonus01", "bonus02"), ("bonus02", "bonus03"), ("bonus03", "bonus04"), ("bonus04", "bonus05"), ("bonus05", "Ending") })
		{
			// Stage38's door is set open by position; every other door is set open by rotation.
			string door = scene == "Stage38" ? "set doorrotete position 0 3 0" : "set doorrotete rotation 0 110 0";
			string[] lines = Play("load " + scene + ";tap exit;" + door + ";tap exit;wait 0.5;show TextureBK03;tap exit;wait 0.5");
			// The first exit tap, with the door shut, prints nothing. The second plays clear and
			// shows TextureBK03 part-transparent, the third adds nothing, and the next scene then
			// loads.
			Assert.Equal(new[] { "scene " + scene, "sound clear", lines[2], "scene " + next }, lines);
			Assert.Matches("alpha=0\\.[1-9].* collider=on", lines[2]);
		}
		// In Stage38 a door rotated open does not make the exit work.
		Assert.Equal(new[] { "scene Stage38" }, Play("load Stage38;set doorrotete rotation 0 110 0;tap exit;wait 1"));
	}
}
