// What the wallpaper does, from the start, by taps at the rects that `show` prints, as a user runs it.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization=true)]

/// <summary>
/// Each test starts on a fresh scene, because xUnit builds a new instance for each test and the
/// constructor's Program.Load resets the static scene, assets and GUI state; tests run one at a
/// time because that state is static and shared.
/// </summary>
public class WallpaperTest {
	public WallpaperTest(){
		Program.Load();
	}
	static string Do(string command){
		StringWriter output=new StringWriter();
		Program.Command(command,output);
		return output.ToString();
	}
	//taps the middle of the nth thing shown under that name
	static void Tap(string name,int nth=0){
		// The pattern takes a quoted name and the four whole numbers that show prints after it,
		// which is the rect in tap pixels from the bottom left; nth picks among equal names in
		// drawing order, so 1 is the second one.
		Match m=Regex.Matches(Do("show"),"\""+Regex.Escape(name)+"\" (\\d+) (\\d+) (\\d+) (\\d+)")[nth];
		int[] r=Enumerable.Range(1,4).Select(i=>int.Parse(m.Groups[i].Value)).ToArray();
		// For example, a rect printed as 100 200 50 40 gives tap 125 220; the show above ran a
		// frame that drew the button there, and the GUI stub needs that before a tap can hit it.
		Do("tap "+(r[0]+r[2]/2)+" "+(r[1]+r[3]/2));
	}
	static string[] Shown(string kind){
		// Each call runs one frame, since show does.
		return Do("show").Split('\n').Where(l=>l.StartsWith(kind)).ToArray();
	}
	//the fish bodies that are shown
	static string[] Fish(){
		return Shown("object").Where(l=>l.Contains("Fish")&&!l.EndsWith("hidden")).ToArray();
	}

	[Fact]
	public void StartShowsMenuAndTankWhereFishAndWaterMove(){
		string screen=Do("show");
		Assert.Equal(11,Shown("text \"").Length-1);
		Assert.Contains("box \"Double tap for the main setting",screen);
		Assert.Equal(10,Shown("object \"").Count(l=>l.Contains("Fish")));
		Assert.Equal(5,Fish().Length);
		string[] tank=Shown("object \"");
		Do("wait 50");
		string[] later=Shown("object \"");
		// Hidden fish get no Update, so their lines stay the same; the six lines that change over
		// 50 frames are the five shown fish and the water.
		Assert.Equal(6,tank.Where(l=>l.Contains("Fish")||l.Contains("Water")).Except(later).Count());
		// A word where a number belongs fails the parse, so the only output is the single
		// not-a-command line.
		Assert.Single(Do("tap here").Split('\n',StringSplitOptions.RemoveEmptyEntries));
	}

	[Fact]
	public void FishSettingPagesThumbnailsAndTopMenu(){
		Tap("Fish setting");
		Assert.Equal(Enumerable.Range(1,24).Select(i=>"f"+i),Shown("texture \"f").Take(24).Select(l=>l.Split('"')[1]));
		Assert.Contains("text \"Hide fish #5\"",Do("show"));
		// Thumbnails come 24 to a page: two turns reach the last page with f57, and one turn back
		// shows f48 but not f49.
		Tap("arrow_image_reverse");
		Tap("arrow_image_reverse");
		Assert.Contains("texture \"f57\"",Do("show"));
		Tap("arrow_image");
		Assert.Contains("texture \"f48\"",Do("show"));
		Assert.DoesNotContain("texture \"f49\"",Do("show"));
		Tap("arrow_image_reverse",1);
		Assert.Contains("text \"Show fish #10\"",Do("show"));
		Assert.DoesNotContain("fish #1\"",Do("show"));
		Tap("arrow_image",1);
		Assert.Contains("text \"Hide fish #1\"",Do("show"));
		Tap("back");
		Assert.Contains("text \"Fish setting\"",Do("show"));
		Assert.Empty(Shown("texture \"f"));
	}

	[Fact]
	public void ChosenFishGoesIntoSelectedSlot(){
		Tap("Fish setting");
		string highlight=Shown("texture \"round_blueHighlight")[0];
		Tap("Hide fish #2");
		// Tapping a top menu slot moves the highlight to that slot.
		Assert.NotEqual(highlight,Shown("texture \"round_blueHighlight")[0]);
		Tap("f20");
		string screen=Do("show");
		Assert.Contains("object \"Blue_Fish_07(Clone)\"",screen);
		Assert.DoesNotContain("Blue_Fish_01(Clone)",screen);
		Assert.Equal(2,Shown("texture \"f20\"").Length);
		Assert.Equal(5,Fish().Length);
	}

	[Fact]
	public void TapOnSelectedSlotHidesAndShowsItsFish(){
		Tap("Fish setting");
		Tap("Hide fish #1");
		Assert.Contains("text \"Show fish #1\"",Do("show"));
		Assert.EndsWith("hidden",Shown("object \"Black_White_Fish")[0]);
		Tap("Show fish #1");
		Assert.Contains("text \"Hide fish #1\"",Do("show"));
		Assert.DoesNotContain("hidden",Shown("object \"Black_White_Fish")[0]);
		//a fish chosen while its slot is hidden comes with it when shown
		Tap("Hide fish #1");
		Tap("f20");
		Assert.EndsWith("hidden",Shown("object \"Blue_Fish_07")[0]);
		Tap("Show fish #1");
		Assert.Empty(Shown("object \"Black_White_Fish"));
		Assert.DoesNotContain("hidden",Shown("object \"Blue_Fish_07")[0]);
	}

	[Fact]
	public void BackgroundSetting(){
		Tap("Background setting");
		Assert.Equal(18,Shown("button \"Background").Length);
		Tap("Background 5");
		Tap("Background 18");
		Assert.Single(Shown("object \"Background"));
		Assert.Contains("object \"Background_18(Clone)\"",Do("show"));
		Tap("back");
		Assert.Empty(Shown("button"));
		Assert.Contains("text \"Background setting\"",Do("show"));
	}

	[Fact]
	public void LightingStyle(){
		Tap("Change lighting style");
		Assert.Equal(9,Shown("button").Length-1);
		//the tap that opened the menu is not taken by the button that came up under it
		Assert.Empty(Shown("object \"LightShaft"));
		Tap("Style 8");
		Assert.Contains("object \"LightShaft_8(Clone)\"",Do("show"));
		Tap("No lighting");
		Assert.Empty(Shown("object \"LightShaft"));
		Tap("back");
		Assert.Contains("text \"Change lighting style\"",Do("show"));
	}

	[Fact]
	public void ForegroundSettingBothSides(){
		Tap("Foreground setting");
		Tap("Style 2");
		// Index 1 is the ">" half of the second scroll bar drawn; its page turn brings up the
		// Style 4 that goes to the right side.
		Tap(">",1);
		Tap("Style 4");
		string screen=Do("show");
		Assert.Contains("object \"Foreground_Left_2(Clone)\"",screen);
		Assert.Contains("object \"Foreground_Right_4(Clone)\"",screen);
		Tap("Hide");
		Assert.EndsWith("hidden",Shown("object \"Foreground_Right")[0]);
		Tap("back");
		Assert.Empty(Shown("button"));
		Assert.Contains("text \"Foreground setting\"",Do("show"));
	}

	[Fact]
	public void HideAndShowDateAndTime(){
		string today="text \""+DateTime.Now.ToString("yyyy-MM-dd");
		Assert.Contains(today,Do("show"));
		Tap("Hide date & time");
		Assert.DoesNotContain(today,Do("show"));
		Tap("Show date & time");
		Assert.Contains(today,Do("show"));
		Assert.Contains("text \"Hide date & time\"",Do("show"));
	}

	[Fact]
	public void HideAndShowWaterEffect(){
		Tap("Hide water effect");
		Assert.EndsWith("hidden",Shown("object \"DaylightWater")[0]);
		Tap("Show water effect");
		Assert.DoesNotContain("hidden",Shown("object \"DaylightWater")[0]);
	}

	[Fact]
	public void ShowAndHideGlowEffect(){
		Tap("Show glow effect");
		Assert.Contains("glow on",Do("show"));
		Tap("Hide glow effect");
		Assert.Contains("glow off",Do("show"));
		Assert.Contains("text \"Show glow effect\"",Do("show"));
	}

	[Fact]
	public void HideSettingAndTheAndroidSide(){
		Tap("Hide setting");
		Assert.Empty(Shown("text \"Fish"));
		Do("send MainMenu_GUIElements androidShowMenuItems yes");
		Assert.Contains("text \"Fish setting\"",Do("show"));
		Tap("Foreground setting");
		Do("send MainMenu_GUIElements androidShowMenuItems no");
		// After no, the only text lines left begin with the year of the date text, and nothing
		// else is drawn.
		Assert.Equal(Shown("text \"20"),Shown("text \""));
		Assert.Empty(Shown("texture"));
		Assert.Empty(Shown("button"));
	}

	[Fact]
	public void RandomizeNowKeepsHiddenFishHidden(){
		Tap("Fish setting");
		Tap("Hide fish #1");
		Tap("back");
		Tap("Randomize now");
		string[] tank=Shown("object \"");
		// One of the five shown slots was hidden, and randomizing leaves it hidden, so four fish
		// bodies show.
		Assert.Equal(4,Fish().Length);
		Assert.Single(tank,l=>l.StartsWith("object \"Background_"));
		Assert.Single(tank,l=>l.StartsWith("object \"LightShaft_"));
		Assert.Single(tank,l=>l.StartsWith("object \"Foreground_Left_"));
		Assert.Single(tank,l=>l.StartsWith("object \"Foreground_Right_"));
	}

	[Fact]
	public void RandomizeDailyOnlyWhenOnAndOnceADay(){
		FieldInfo lastDay=typeof(DateManager).GetField("_lastDay",BindingFlags.Instance|BindingFlags.NonPublic);
		DateManager date=GameObject.Find("Date_GUIText").GetComponent<DateManager>();
		// Moving the private last day back makes the next Update see a new day; the show inside
		// Shown below runs that frame with daily randomizing off, so no background comes, and the
		// day is reset to today.
		lastDay.SetValue(date,DateTime.Today.AddDays(-1));
		Assert.Empty(Shown("object \"Background"));
		Tap("Randomize daily:off");
		Assert.Empty(Shown("object \"Background"));
		// The tap's frames already set the day back to today, so it is moved back once more; now
		// the frame finds randomizing on and sends randomWallpaper, which makes exactly one
		// background.
		lastDay.SetValue(date,DateTime.Today.AddDays(-1));
		Assert.Single(Shown("object \"Background"));
		Assert.Contains("text \"Randomize daily:on\"",Do("show"));
	}
}
