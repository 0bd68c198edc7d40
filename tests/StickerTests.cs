/*
 * Checks stickers from drop to book. Drop starts a seed-16 game, finishes one animal puzzle and
 * waits for its three stickers. The first test makes a sticker jump, fly, get collected and be
 * saved to the prefs file. The second shows that stickers stay put while the book is open, when
 * they are out of range or when they are not clicked. The last starts on a prefs file with one
 * earned sticker and opens and closes the book.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StickerTests
{
	/// <summary>Seed 16 drops a parrot, a zebra and a robot at the end of the first puzzle.</summary>
	static string Drop(string prefs = null)
	{
		Play.Start(16, prefs);
		return Play.Do("click selectAnimalPuzzles\nwait 2.5\nclick play\nclick piece1\nclick piece2\nclick piece3\nwait 2.6");
	}

	[Fact]
	public void DroppedParrotJumpsFliesToTheBookAndIsSavedForTheNextStart()
	{
		string prefs = Path.GetTempFileName();
		File.Delete(prefs);
		Assert.Contains("sound stickerParrot(Clone) jump", Drop(prefs));
		// The jump pushes the sticker up with a force of at least 60.
		Assert.True(Play.Get<Rigidbody2D>("stickerParrot(Clone)").force.y >= 60);
		Assert.Contains("sound stickerParrot(Clone) jump", Play.Do("touch stickerParrot(Clone) floor"));
		// A click sends it flying, and 1.1 seconds later it has reached (8, -3).
		Assert.Contains("stickerParrot(Clone) (8, -3, 0)", Play.Do("click stickerParrot(Clone)\nwait 1.1\nlook stickerParrot(Clone)"));
		Assert.Contains("sound stickerParrot(Clone) collect\nnew effect(Clone)", Play.Do("touch stickerParrot(Clone) book"));
		Assert.Contains("hidden", Play.Do("look stickerParrot(Clone)"));
		// The parrot fills sticker13 at full alpha.
		Assert.Contains("sprite stickerParrot alpha 1", Play.Do("look sticker13"));
		Assert.Contains("destroyed stickerParrot(Clone)", Play.Do("wait 0.5"));
		// A new start on the same prefs file shows the parrot already earned.
		Play.Start(1, prefs);
		Assert.Contains("sprite stickerParrot alpha 1", Play.Do("wait 0.1\nlook sticker13"));
	}

	[Fact]
	public void StickersStayWhileTheBookIsOpenOutOfRangeOrNotClicked()
	{
		Drop();
		// Touching the book without a click first does not collect the zebra.
		Assert.DoesNotContain("collect", Play.Do("touch stickerZebra(Clone) book"));
		string open = Play.Do("click stickerParrot(Clone)\nclick bookButton\nlook stickerParrot(Clone)");
		// While the book is open the parrot does not move: the look half a second later matches
		// the end of the earlier output.
		Assert.EndsWith(Play.Do("wait 0.5\nlook stickerParrot(Clone)"), open);
		// At x = 100 the robot's click does not move it.
		Engine.Find("stickerRobot(Clone)").transform.position = new Vector3(100, -3, 0);
		Play.Do("click closeBook\nclick stickerRobot(Clone)\nwait 1.1");
		Assert.Contains("stickerRobot(Clone) (100, -3, 0)", Play.Do("look stickerRobot(Clone)"));
		Assert.Contains("stickerParrot(Clone) (8, -3, 0)", Play.Do("look stickerParrot(Clone)"));
	}

	[Fact]
	public void BookOpensWithEarnedStickersOpaqueAndCloses()
	{
		string prefs = Path.GetTempFileName();
		// stickId3 set to 1 marks the dog in sticker3 as earned, while sticker4 stays faded at
		// 0.05.
		File.WriteAllText(prefs, "BFA2_FirstTimePlay 1\nBFA2_stickId3 1\n");
		Play.Start(1, prefs);
		Assert.Contains("trigger bookButton Trigger_enter\nsound bookButton hover", Play.Do("enter bookButton"));
		string open = Play.Do("click bookButton\nlook sticker3\nlook sticker4");
		Assert.Contains("trigger stickerBook Trigger_show\nsound stickerBook show", open);
		Assert.Contains("sprite stickerDog alpha 1", open);
		Assert.Contains("sprite stickerElephant alpha 0.05", open);
		Assert.Contains("trigger stickerBook Trigger_hide\nsound stickerBook hide", Play.Do("click closeBook"));
	}
}
