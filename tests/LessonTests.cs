/*
 * Each test opens a lesson tab, waits 2.5 seconds for the fade into its scene, steps through the
 * items with next and previous, and checks the printed sounds, animator triggers, texts, sprites
 * and row positions. The theory runs past both ends of every lesson to show that the index stays
 * inside the list.
 */
using System.Linq;
using Xunit;

public class LessonTests
{
	[Fact]
	public void AbcStepsTheLetterGrowsItAndSlidesTheRow()
	{
		Play.Start();
		Play.Do("click tabABC\nwait 2.5");
		string next = Play.Do("click next");
		Assert.Contains("sound One shot audio base", next);
		Assert.Contains("sound One shot audio B", next);
		Assert.Contains("new effect(Clone)", next);
		string look = Play.Do("look A\nlook B\nlook b\nlook letterGroup");
		Assert.Contains("text A size 55", look);
		Assert.Contains("text B size 80", look);
		Assert.Contains("text b size 70", look);
		// One step slides the row 15 units left, so after one next from the first item it sits at
		// x = -15.
		Assert.Contains("letterGroup (-15, 0, 0)", look);
		Assert.Contains("sound One shot audio A", Play.Do("click previous"));
		string hover = Play.Do("enter Q");
		Assert.Contains("trigger Q trigger_enter", hover);
		Assert.Contains("sound Q Q", hover);
	}

	[Fact]
	public void NumbersHighlightTheCurrentOneAndIdleTheOneLeft()
	{
		Play.Start();
		Play.Do("click tab123\nwait 2.5");
		string next = Play.Do("click next");
		Assert.Contains("sound One shot audio 2", next);
		Assert.Contains("trigger 1 trigger_idle", next);
		Assert.Contains("trigger 2 trigger_hilite", next);
		Assert.Contains("new effect(Clone)", next);
		string look = Play.Do("look 1\nlook 2\nlook numberGroup");
		// After the step the item that was left shows its plain sprite and the current one shows
		// its hilite sprite.
		Assert.Contains("sprite number1 alpha", look);
		Assert.Contains("sprite number2hilite alpha", look);
		Assert.Contains("numberGroup (-15, 0, 0)", look);
		string previous = Play.Do("click previous");
		Assert.Contains("trigger 2 trigger_idle", previous);
		Assert.Contains("trigger 1 trigger_hilite", previous);
	}

	[Fact]
	public void ShapesGrowTheCurrentOneAndPictureAndWordAnswerHover()
	{
		Play.Start();
		Play.Do("click tabShape\nwait 2.5");
		string next = Play.Do("click next\nlook shapeGroup");
		Assert.Contains("sound One shot audio square", next);
		Assert.Contains("trigger circle trigger_idle", next);
		Assert.Contains("trigger square trigger_grow", next);
		Assert.Contains("shapeGroup (-15, 0, 0)", next);
		Assert.Contains("trigger triangle trigger_grow", Play.Do("click next"));
		Assert.Contains("trigger image trigger_enter\nsound image image", Play.Do("enter image"));
		Assert.Contains("trigger text trigger_exit", Play.Do("exit text"));
		Assert.Contains("trigger text trigger_enter\nsound text word", Play.Do("enter text"));
	}

	/// <summary>
	/// Each last position is the last index times -15: 25 × -15 = -375 for 26 letters, 9 × -15 =
	/// -135 for 10 numbers and 8 × -15 = -120 for 9 shapes.
	/// </summary>
	[Theory]
	[InlineData("tabABC", "A", 26, "Z", "letterGroup (-375")]
	[InlineData("tab123", "1", 10, "10", "numberGroup (-135")]
	[InlineData("tabShape", "circle", 9, "trapezoid", "shapeGroup (-120")]
	public void IndexStopsAtBothEnds(string tab, string firstClip, int last, string lastClip, string lastPosition)
	{
		Play.Start();
		Play.Do("click " + tab + "\nwait 2.5");
		string first = Play.Do("click previous\nclick previous");
		// Two presses of previous on the first item both replay its clip, so the index never drops
		// below the first item.
		Assert.Equal(2, first.Split('\n').Count(l => l == "sound One shot audio " + firstClip));
		// last − 1 presses of next reach the final item, and the two extra presses that follow
		// must leave it there.
		for (int i = 1; i < last; i++) Play.Do("click next");
		string end = Play.Do("click next\nclick next\nlook " + lastPosition.Split(' ')[0]);
		// The trailing newline makes the match end at the clip name, so a longer name that begins
		// with it does not pass.
		Assert.Contains("sound One shot audio " + lastClip + "\n", end);
		Assert.Contains(lastPosition, end);
	}
}
