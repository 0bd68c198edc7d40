/*
 * Plays whole rounds of the memory game, shape galore and animal puzzle through typed commands,
 * and checks the printed output as cards are dealt in pairs, matched or turned back, and as
 * finished rounds drop stickers and lead to the next round. Deal is shared by the memory-game
 * tests. It starts a new game, opens the memory game and presses play, then returns the sixteen
 * Card components in Engine.Objects order. Positions in that list, counted from 1, serve as the #n
 * in click and look commands.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RoundTests
{
	/// <summary>
	/// Counts only whole lines equal to the text, so a line that merely contains it is not counted.
	/// </summary>
	static int Count(string output, string line) { return output.Split('\n').Count(l => l == line); }

	static List<Card> Deal()
	{
		Play.Start();
		string deal = Play.Do("click selectMemoryGame\nwait 2.5\nclick playButton\nlook playButton");
		Assert.Equal(16, Count(deal, "new Card(Clone)"));
		Assert.Contains("playButton (0, -4, 0) inactive", deal);
		return Engine.Objects.Where(o => o.name == "Card(Clone)").Select(o => o.GetComponent<Card>()).ToList();
	}

	[Fact]
	public void MemoryGameDealsEightPairsAndTheLastPairWinsStickers()
	{
		List<Card> cards = Deal();
		Assert.All(cards.GroupBy(c => c.id), pair => Assert.Equal(2, pair.Count()));
		string corners = Play.Do("look Card(Clone)#1\nlook Card(Clone)#16");
		// Cards #1 and #16 sit at opposite corners of the grid, from (-1.8, -0.8) to (1.8, 2.8).
		Assert.Contains("Card(Clone) (-1.8, -0.8, 0)", corners);
		Assert.Contains("Card(Clone) (1.8, 2.8, 0)", corners);
		string play = "";
		// Both cards of each pair are clicked with 0.6 seconds after each click, so every pair is
		// found without a miss. Eight pairs give eight match sounds and sixteen fireworks, two per
		// pair.
		foreach (IGrouping<int, Card> pair in cards.GroupBy(c => c.id))
			play += Play.Do("click Card(Clone)#" + (cards.IndexOf(pair.First()) + 1) + "\nwait 0.6\nclick Card(Clone)#" + (cards.IndexOf(pair.Last()) + 1) + "\nwait 0.6");
		Assert.Equal(8, Count(play, "sound Audio match"));
		Assert.Equal(16, Count(play, "new firework(Clone)"));
		string faded = Play.Do("look Card(Clone)");
		Assert.Contains("image card", faded);
		Assert.DoesNotContain("alpha 1", faded);
		// After 1.1 more seconds the win sound plays, three stickers drop, every card and firework
		// is gone, and the play button is shown again.
		string end = Play.Do("wait 1.1\nlook playButton");
		Assert.Contains("sound Audio winner", end);
		Assert.Equal(3, end.Split('\n').Count(l => l.StartsWith("new sticker")));
		Assert.Equal(16, Count(end, "destroyed Card(Clone)"));
		Assert.Equal(16, Count(play + end, "destroyed firework(Clone)"));
		Assert.Contains("playButton (0, -4, 0) image", end);
	}

	[Fact]
	public void MismatchedCardsTurnBackAndOnlyOneCardTurnsAtATime()
	{
		List<Card> cards = Deal();
		// other is the 1-based position of the first card whose id differs from card #1.
		int other = cards.FindIndex(c => c.id != cards[0].id) + 1;
		// The search starts at the 0-based index other, which is just past that first card, so
		// third is the next mismatching card.
		int third = cards.FindIndex(other, c => c.id != cards[0].id) + 1;
		// Of these four clicks only two give a tap sound, and 0.6 seconds after the first pair of
		// clicks card #1 still shows its face, image card plus its id plus one.
		string turn = Play.Do("click Card(Clone)#1\nclick Card(Clone)#" + third + "\nwait 0.6\nclick Card(Clone)#" + other + "\nclick Card(Clone)#" + third + "\nwait 0.6\nlook Card(Clone)#1");
		Assert.Equal(2, Count(turn, "sound Audio tap"));
		Assert.Contains("image card" + (cards[0].id + 1), turn);
		string back = Play.Do("wait 1\nlook Card(Clone)#1\nlook Card(Clone)#" + other + "\nlook Card(Clone)#" + third);
		Assert.Contains("sound Audio flip", back);
		// One more second turns all three cards face down with the back image at full alpha.
		Assert.Equal(3, back.Split('\n').Count(l => l.EndsWith("image back alpha 1")));
		// Once the cards are back, card #1 takes clicks again.
		Assert.Contains("sound Audio tap", Play.Do("click Card(Clone)#1"));
	}

	[Fact]
	public void ShapeGaloreRoundsEndInStickersAndTheFallenHolderBringsTheNext()
	{
		Play.Start();
		Assert.Contains("trigger play trigger_show", Play.Do("click selectShapeGalore\nwait 2.5"));
		for (int round = 1; round <= 2; round++) {
			// Round 1 starts from the play button, and round 2 starts when the fallen holders
			// touch the Destroyer.
			string group = Play.Do(round == 1 ? "click play\nwait 1.1" : "touch holders Destroyer\nwait 1.1");
			Assert.Matches("new shapes\\d\\(Clone\\)", group);
			Assert.Contains("sound controller appear\nnew effect(Clone)", group);
			string placed = Play.Do("click piece1\nclick piece2\nclick piece3\nwait 1");
			Assert.Contains("trigger playAgain trigger_show\nsound playAgain show", placed);
			Assert.DoesNotContain("new sticker", placed);
			// The stickers come only 1.3 seconds after the placing wait, never with the playAgain
			// button.
			Assert.Equal(3, Play.Do("wait 1.3").Split('\n').Count(l => l.StartsWith("new sticker")));
			Assert.Contains("holders (0, 3, 0) kinematic", Play.Do("look holders"));
			// playAgain switches the holders from kinematic to falling, and their fall into the
			// Destroyer brings the next round.
			Assert.Contains("holders (0, 3, 0) falling", Play.Do("click playAgain\nlook holders"));
		}
		// After two rounds, touching the Destroyer destroys the holders, and the pieces go with
		// them.
		string gone = Play.Do("touch holders Destroyer\nwait 0.1");
		Assert.Contains("destroyed holders", gone);
		Assert.Contains("no object piece1", Play.Do("look piece1"));
	}

	[Fact]
	public void AnimalPuzzleRoundsEndInStickersAndPlayAgainStartsTheNextPicture()
	{
		// Seed 2 fixes which picture, from 1 to 5, each round shows.
		Play.Start(2);
		Assert.Contains("trigger play trigger_show", Play.Do("click selectAnimalPuzzles\nwait 2.5"));
		string picture = Play.Do("look puzzle");
		Assert.Matches("puzzle .* sprite picture[1-5] ", picture);
		Assert.Contains("trigger play trigger_hide", Play.Do("click play"));
		for (int round = 1; round <= 2; round++) {
			string placed = Play.Do("click piece1\nclick piece2\nclick piece3\nwait 1\nlook piece2\nlook place2");
			Assert.Contains("trigger playAgain trigger_show\nsound playAgain show", placed);
			Assert.Contains("piece2 (0, 1, 0)", placed);
			Assert.Equal(3, Play.Do("wait 1.6").Split('\n').Count(l => l.StartsWith("new sticker")));
			string again = Play.Do("click playAgain\nwait 0.1\nlook piece2\nlook puzzle");
			Assert.Contains("trigger playAgain trigger_hide", again);
			Assert.Contains("piece2 (0, -4, 0)", again);
			// The 14 characters of "sprite picture" are skipped, so the digit that follows must
			// equal the id held in CS_APglobals.gAPid.
			Assert.Equal(CS_APglobals.gAPid, int.Parse(again.Substring(again.IndexOf("sprite picture") + 14, 1)));
		}
	}
}
