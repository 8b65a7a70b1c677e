/*
 * Tests the title menus by sending commands through Host and comparing the exact printed lines,
 * such as sounds, ads, scene loads, addresses, shares and show states, along with the saved
 * PlayerPrefs values. Play starts each case from empty prefs and Again keeps what earlier runs
 * saved, which is how the stage unlock and item cases carry state from one run to the next.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Host;

/// <summary>Jobs 1 to 7 and 16: the menus of UITouch_Title, reached by "click".</summary>
public class MenuTests
{
	[Fact]
	public void TitleFadesAndReopensTitleAfterADelay()
	{
		// "wait 0.3" is 15 frames. The show line must catch TextureBK02 partway through its fade,
		// with alpha from 0.1 to 0.99 and its collider on, and the 5 frames of "wait 0.1" must
		// then reach the reload of Title.
		string[] lines = Play("click Title;wait 0.3;show TextureBK02;wait 0.1");
		// Comparing lines[1] with itself checks only the count and order of the other lines; the
		// show line gets its own pattern check.
		Assert.Equal(new[] { "sound sentaku", lines[1], "scene Title" }, lines);
		Assert.Matches("alpha=0\\.[1-9].* collider=on", lines[1]);
		Assert.Equal(new[] { "sound sentaku", "ad ChartboostView", "scene Title" }, Play("click Title2;wait 0.4"));
	}

	[Fact]
	public void MenusFadeAndLoadTheirScenes()
	{
		Assert.Equal(new[] { "sound sentaku", "ad ChartboostView", "scene Stageselect01" }, Play("click Stageselect;wait 0.4"));
		foreach (var (method, scene) in new[] { ("Stageselect2", "Stageselect02"), ("Information", "Information"), ("Ending", "Ending"), ("StageB1", "bonus01") })
			Assert.Equal(new[] { "sound sentaku", "scene " + scene }, Play("click " + method + ";wait 0.4"));
	}

	[Fact]
	public void StageOpensOnlyWhenTheSavedStagesReachesIt()
	{
		Assert.Equal(new[] { "sound sentaku", "scene Stage01" }, Play("click Stage01;wait 0.4"));
		// With no saved Stages, Stage05 stays locked: the only output is the show line, and the
		// fade has not started.
		Assert.EndsWith("alpha=0 collider=off", Assert.Single(Play("click Stage05;wait 0.5;show TextureBK02")));
		// From here the saved prefs carry over through Again, and the next assertions expect that
		// loading Stage05 unlocked stages up to 5 but not 6.
		Again("load Stage05");
		Assert.Equal(new[] { "sound sentaku", "scene Stage05" }, Again("click Stage05;wait 0.4"));
		Assert.Equal(new[] { "sound sentaku", "scene Stage03" }, Again("click Stage03;wait 0.4"));
		Assert.Empty(Again("click Stage06;wait 0.5"));
	}

	[Fact]
	public void AddressesOpenOnlyOnPhones()
	{
		// On LinuxPlayer the two store buttons print no address and give one sound between them,
		// yet Website still prints its address.
		Assert.Equal(new[] { "sound sentaku" }, Play("click MoreApps;click ReviewW"));
		Assert.StartsWith("url http", Play("click Website").Single());
		string[] android = Play("click MoreApps;click ReviewW", "--platform", "Android");
		// On Android, MoreApps prints its address with no sound, and ReviewW plays a sound and
		// then prints its address.
		Assert.StartsWith("url https://play.google.com/store/apps/developer", android[0]);
		Assert.Equal("sound sentaku", android[1]);
		Assert.StartsWith("url https://play.google.com/store/apps/details", android[2]);
		string[] iphone = Play("click MoreApps;click ReviewW", "--platform", "IPhonePlayer");
		Assert.StartsWith("url itms-apps://itunes.com/apps/", iphone[1]);
		Assert.StartsWith("url itms-apps://itunes.apple.com/WebObjects/", iphone[3]);
	}

	[Fact]
	public void SocialSharesTheTextOfTheLanguage()
	{
		string[] japanese = Play("click SocialT", "--platform", "Android", "--language", "Japanese");
		Assert.Equal("sound sentaku", japanese[0]);
		Assert.Matches("^share .*（Android）全40面クリア！ https://play.google.com/store/apps/details\\?id=\\S+$", japanese[1]);
		Assert.Matches("^share Complete the .* for Android !! https://play.google.com/store/apps/details\\?id=\\S+$", Play("click SocialT", "--platform", "Android")[1]);
		// Under IPhonePlayer the share comes third, adds a tag and ends with the image path under
		// dataPath/Raw. The text follows the language and the address follows the platform, and
		// LinuxPlayer shares nothing.
		string[] iphone = Play("click SocialT", "--platform", "IPhonePlayer");
		Assert.Matches("^share Complete the .* for iOS !! #\\S+ http://itunes.apple.com/app/id\\d+ ", iphone[2]);
		Assert.EndsWith(" " + Application.dataPath + "/Raw/socialimage.png", iphone[2]);
		Assert.Equal(new[] { "sound sentaku" }, Play("click SocialT", "--language", "Japanese"));
	}

	[Fact]
	public void OneItemIsSelectedAtATime()
	{
		// In these values 2 marks the selected item and 1 a held one. Selecting Itembtn03 sets
		// Item03 to 2 and puts Item01 back to 1, and selecting it again gives 1. The three clicks
		// give only two sounds.
		string[] lines = Play("load Stage06;click Itembtn02;click Itembtn01;show Itembtn01;click Itembtn03;show Itembtn01;show Itembtn03");
		Assert.Equal(new[] { "sound sentaku", "sound sentaku" }, Sounds(lines));
		Assert.EndsWith("sprite=item01", Shown(lines, "Itembtn01"));
		Assert.EndsWith("sprite=item03s", Shown(lines, "Itembtn03"));
		Assert.Equal((1, 0, 2), (PlayerPrefs.GetInt("Item01"), PlayerPrefs.GetInt("Item02"), PlayerPrefs.GetInt("Item03")));
		Assert.EndsWith("sprite=item03", Shown(Again("click Itembtn03;show Itembtn03"), "Itembtn03"));
		Assert.Equal(1, PlayerPrefs.GetInt("Item03"));
	}

	[Fact]
	public void Itembtn09ServesItem10OnlyWhileItem09IsNotHeld()
	{
		// With Item09 at 1, Itembtn09 selects it (2), shown on Itembtn04 as item09s, and a second
		// click gives 1 again. With Item09 at 3 it selects Item10 instead, which becomes 2.
		Save("Item09 1;Item10 1");
		Assert.EndsWith("sprite=item09s", Shown(Again("click Itembtn09;show Itembtn04"), "Itembtn04"));
		Assert.Equal((2, 1), (PlayerPrefs.GetInt("Item09"), PlayerPrefs.GetInt("Item10")));
		Assert.EndsWith("sprite=item09", Shown(Again("click Itembtn09;show Itembtn04"), "Itembtn04"));
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("Item09"), PlayerPrefs.GetInt("Item10")));
		Save("Item09 3;Item10 1");
		Assert.EndsWith("sprite=item10s", Shown(Again("click Itembtn09;show Itembtn04"), "Itembtn04"));
		Assert.Equal(2, PlayerPrefs.GetInt("Item10"));
	}

	[Fact]
	public void RoomStartClearsItemsAndNeverLowersStages()
	{
		// Loading Stage02 sets Item01 through Item20 to 0 but leaves Stages at 9, which is higher
		// than 2.
		Save("Item05 1;Item20 2;Stages 9");
		Again("load Stage02");
		Assert.All(Enumerable.Range(1, 20), n => Assert.Equal(0, PlayerPrefs.GetInt("Item" + n.ToString("00"))));
		Assert.Equal(9, PlayerPrefs.GetInt("Stages"));
	}

	[Fact]
	public void AdsAreAskedForOnIPhoneOnly()
	{
		// Only IPhonePlayer asks for an ad, first loading it and then showing it, while Android
		// prints nothing.
		Assert.Equal(new[] { "ad RequestBannerINTLOAD", "ad RequestBannerINTSHOW" }, Play("send UnityADH ADshow", "--platform", "IPhonePlayer"));
		Assert.Empty(Play("send UnityADH ADshow", "--platform", "Android"));
	}
}
