/*
 * Covers the title page. The first start writes the prefs and a later start reads the earned
 * stickers, and a trip to a lesson and back leaves one music object. Each tab hovers, fades and
 * loads its scene, and the quit and clear-stickers panels block the tabs and each other. The
 * settings bar, the music toggle, the more-apps link, the background width and every button's
 * click sound are also checked.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TitlePageTests
{
	[Fact]
	public void FirstStartSavesEmptyStickersALaterStartReadsThemAndOneMusicCopySurvives()
	{
		string prefs = Path.GetTempFileName();
		File.Delete(prefs);
		Assert.Contains("scene TitlePage\nsound BGM music", Play.Start(1, prefs));
		string saved = File.ReadAllText(prefs);
		Assert.Contains("BFA2_FirstTimePlay 1", saved);
		// All 25 sticker ids, 1 to 25, are saved as 0, each followed by a newline.
		Assert.Equal(25, Enumerable.Range(1, 25).Count(i => saved.Contains("BFA2_stickId" + i + " 0\n")));
		Assert.Contains("alpha 0.05", Play.Do("wait 0.1\nlook sticker7"));

		// Marking sticker 7 earned in the file and starting again shows the giraffe at full alpha.
		File.WriteAllText(prefs, saved.Replace("BFA2_stickId7 0", "BFA2_stickId7 1"));
		Play.Start(1, prefs);
		Assert.Contains("sprite stickerGiraffe alpha 1", Play.Do("wait 0.1\nlook sticker7"));
		// On the way back to the title the new BGM copy is destroyed and the music is not
		// restarted, so one BGM object remains.
		string trip = Play.Do("click tabABC\nwait 2.5\nclick menu\nwait 2");
		Assert.Contains("destroyed BGM", trip);
		Assert.DoesNotContain("sound BGM", trip);
		Assert.Single(Engine.Objects, o => o.name == "BGM");
	}

	[Theory]
	[InlineData("tabABC", "abc", "LearnABC")]
	[InlineData("tab123", "123", "Learn123")]
	[InlineData("tabShape", "shapes", "LearnShape")]
	[InlineData("selectAnimalPuzzles", "puzzles", "AnimalPuzzle")]
	[InlineData("selectMemoryGame", "memory", "MemoryGame")]
	[InlineData("selectShapeGalore", "galore", "ShapeGalore")]
	public void TabAnimatesThenFadesIntoItsSceneAndMenuFadesBack(string tab, string sound, string scene)
	{
		Play.Start();
		string hover = Play.Do("enter " + tab);
		Assert.Contains("trigger " + tab + " trigger_enter", hover);
		Assert.Contains("sound " + tab + " " + sound, hover);
		// Half a second after the click the fader is at alpha 0.5 and no scene has loaded yet,
		// which fits a one-second fade.
		string fading = Play.Do("click " + tab + "\nwait 0.5\nlook Fader");
		Assert.Matches("Fader .* alpha 0.5", fading);
		Assert.DoesNotContain("scene", fading);
		// The scene loads within the next 0.55 seconds, and 1.1 seconds later the fader is back to
		// alpha 0.
		Assert.Contains("scene " + scene, Play.Do("wait 0.55"));
		Assert.Matches("Fader .* alpha 0\n", Play.Do("wait 1.1\nlook Fader"));
		Assert.Contains("scene TitlePage", Play.Do("click menu\nwait 1.05"));
	}

	[Fact]
	public void TabsIgnoreThePointerWhileAPanelIsOpen()
	{
		Play.Start();
		string[] tabs = { "tabABC", "tab123", "tabShape", "selectAnimalPuzzles", "selectMemoryGame", "selectShapeGalore" };
		foreach (string panel in new[] { "quit", "clearStickers" }) {
			Play.Do("click " + panel);
			foreach (string tab in tabs)
				Assert.Equal("", Play.Do("enter " + tab + "\nexit " + tab + "\nclick " + tab + "\nwait 1.2"));
			Play.Do(panel == "quit" ? "click noQuit" : "click noClear");
		}
		// With both panels closed the tabs answer the pointer again.
		Assert.Contains("trigger selectMemoryGame trigger_enter", Play.Do("enter selectMemoryGame"));
	}

	[Fact]
	public void CogShowsTheBarAndMusicPausesAndResumes()
	{
		Play.Start();
		Assert.Contains("trigger settingBar trigger_show", Play.Do("click cog"));
		Assert.Contains("trigger settingBar trigger_hide", Play.Do("click cog"));
		string off = Play.Do("click music\nwait 1\nlook music");
		Assert.Contains("image musicOff", off);
		Assert.DoesNotContain("sound BGM", off);
		Assert.False(Play.Get<AudioSource>("BGM").isPlaying);
		string on = Play.Do("click music\nwait 1\nlook music");
		Assert.Contains("image musicOn", on);
		// Turning the music back on starts BGM exactly once.
		Assert.Single(on.Split('\n'), l => l == "sound BGM music");
	}

	[Fact]
	public void QuitPanelOpensClosesQuitsAndMoreAppsOpensTheAddress()
	{
		Play.Start();
		Assert.Contains("trigger quitPanel trigger_show", Play.Do("click quit"));
		Assert.Contains("trigger quitPanel trigger_hide", Play.Do("click noQuit"));
		Assert.Contains("open http://www.moreapps.example/", Play.Do("click moreApps"));
		// The quit panel does not open while the clear-stickers panel is up.
		Assert.DoesNotContain("quitPanel", Play.Do("click clearStickers\nclick quit"));
		Assert.Contains("quit\n", Play.Do("click noClear\nclick quit\nclick yesQuit"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void ClearStickersPanelBlocksWhileQuitIsOpenAndClearsAllSaved()
	{
		string prefs = Path.GetTempFileName();
		// Starts with all 25 stickers earned.
		File.WriteAllText(prefs, "BFA2_FirstTimePlay 1\n" + string.Concat(Enumerable.Range(1, 25).Select(i => "BFA2_stickId" + i + " 1\n")));
		Play.Start(1, prefs);
		Assert.DoesNotContain("stickerPanel", Play.Do("click quit\nclick clearStickers"));
		Assert.Contains("trigger stickerPanel trigger_show", Play.Do("click noQuit\nclick clearStickers"));
		Assert.Contains("trigger stickerPanel trigger_hide", Play.Do("click noClear"));
		Assert.Contains("alpha 1", Play.Do("look sticker25"));
		Assert.Contains("trigger stickerPanel trigger_hide", Play.Do("click clearStickers\nclick yesClear"));
		// yesClear rewrites all 25 sticker entries in the file as 0.
		Assert.Equal(25, File.ReadAllLines(prefs).Count(l => l.StartsWith("BFA2_stickId") && l.EndsWith(" 0")));
		string book = Play.Do("look");
		// A look with no name lists every object, and all 25 sticker slots show faded at 0.05.
		Assert.Equal(25, book.Split('\n').Count(l => l.StartsWith("sticker") && l.EndsWith("alpha 0.05")));
	}

	[Fact]
	public void BackgroundWidthFollowsTheScreenAspect()
	{
		Play.Start();
		// A 1000 × 500 screen is 2:1, so at a height of 1080 the background is 2160 wide.
		Assert.Contains("size 2160 x 1080", Play.Do("screen 1000 500\nlook Background"));
	}

	[Fact]
	public void EveryButtonPlaysItsClickSound()
	{
		Play.Start();
		// Every object with UIsounds is clicked by its name and must print its own click sound.
		foreach (UIsounds button in Engine.Objects.Select(o => o.GetComponent<UIsounds>()).Where(b => b != null).ToList())
			Assert.Contains("sound " + button.name + " click", Play.Do("click " + button.name));
	}
}
