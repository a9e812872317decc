/*
 * Checks the rules the play tests depend on by calling the game's methods directly on level 1 as
 * the table builds it: slide distances, hole steps, level clamping, star and praise choice,
 * best-score keeping and difficulty bands.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on, on level 1 as the table builds it.</summary>
public class RuleTests : GameTest
{
	void PlayLevelOne(bool editor = false)
	{
		Start(editor);
		Run("wait 2", "tap play", "wait 3");
	}

	[Fact]
	public void CubeSlidesUpToTheFirstBlockOrFrame()
	{
		PlayLevelOne();
		// On the 14-column board a row step is 14 cells, so the cube at 147 can move down two rows
		// to 119 before hitting the tile at 105.
		Assert.Equal(2, game.GetMaxDistanceDown());
		Assert.Equal(8, game.GetMaxDistanceUp());
		Assert.Equal(5, game.GetMaxDistanceRight());
		Assert.Equal(6, game.GetMaxDistanceLeft());
	}

	[Fact]
	public void BlockSlidesAsFarAsItsMostHinderedTile()
	{
		PlayLevelOne();
		var block = (blockBehavior)Tiles().Single(t => t.myPosInArray == 89).transform.parent.GetComponent(typeof(blockBehavior));
		Assert.Equal(new[] { 5, 2, 3, 4 }, new[] { "Down", "Up", "Right", "Left" }.Select(d => (int)block.DistanceToBeMoved(d)));
		// A direction name that none of the four branches matches yields a distance of 0.
		Assert.Equal(0, (int)block.DistanceToBeMoved("Sideways"));
	}

	[Fact]
	public void HoleStepsOnlyIntoAFreeCell()
	{
		PlayLevelOne(editor: true);
		// Each m moves the hole up one row from 51: 51 to 37, then 37 to 23. The third step would
		// land on 9, a frame cell (value 3), so it is refused and the hole stays on 23.
		Run("key m", "wait 1.1", "key m", "wait 1.1", "key m", "wait 1.1");
		Assert.Equal(5, (int)game.OCCUPIEDARRAY[23]);
		Assert.Equal(3, (int)game.OCCUPIEDARRAY[9]);
		Assert.Equal(Cell(23).y, GameObject.Find("blackHole(Clone)").transform.position.y);
	}

	[Fact]
	public void LevelNumberStaysWithinTheFreeEdition()
	{
		Start();
		Run("wait 2");
		// Out-of-range requests are clamped: -5 becomes 1, and 500 becomes the free edition's top
		// level, 150.
		game.SetLevelToLoad(-5);
		Assert.Equal(1, game.loadingLevel);
		game.SetLevelToLoad(500);
		Assert.Equal(150, game.loadingLevel);
	}

	[Theory]
	[InlineData(3, "star3", 3)]
	[InlineData(4, "star2", 2)]
	[InlineData(8, "star1", 2)]
	[InlineData(9, "star1", 0)]
	[InlineData(10, "star1", 1)]
	[InlineData(13, "star0", 1)]
	public void StarsAndPraiseFollowTheBestScore(int best, string stars, int praiseStars)
	{
		Start();
		Run("wait 2");
		PlayerPrefs.SetInt("Level1", best);
		var printed = Run("tap levelDown", "wait 2");
		// praiseStars selects the list the praise must come from: 0 is the lone word Done!, and 1
		// to 3 are the star word lists. Each row sets it separately from the star texture; best 9,
		// for example, shows star1 yet praises with Done!.
		var praise = new[] { new[] { "Done!" }, game.wordsStar1.Cast<string>(), game.wordsStar2.Cast<string>(), game.wordsStar3.Cast<string>() }[praiseStars];
		var prefix = "text Display: Difficulty: Very Easy\\nYour best score is " + best + " - ";
		Assert.Contains(printed.Split('\n').Single(l => l.StartsWith(prefix)).Substring(prefix.Length), praise);
		Assert.Equal(stars, GameObject.Find("Stars").guiTexture.texture.name);
	}

	[Fact]
	public void FanfarePlaysOnlyTheFirstTimeThreeStarsShow()
	{
		Start();
		Run("wait 2");
		PlayerPrefs.SetInt("Level1", 3);
		Assert.Contains("sound PlayOneShot fanfare", Run("tap levelDown", "wait 2"));
		// A second show of the same three-star level plays no fanfare.
		Assert.DoesNotContain("fanfare", Run("tap levelDown", "wait 2"));
	}

	[Theory]
	[InlineData(0, 3)]
	[InlineData(9, 3)]
	[InlineData(2, 2)]
	public void BestScoreIsReplacedOnlyByAShorterSolve(int stored, int kept)
	{
		// Stored 0 stands for no stored score, so the key is left unset. The three-move solve then
		// writes 3, and replaces 9 as well, while a stored 2 is kept.
		if (stored > 0)
		{
			PlayerPrefs.SetInt("Level1", stored);
		}
		PlayLevelOne(editor: true);
		Run("key down", "wait 3", "key down", "wait 3", "key right", "wait 5");
		Assert.Equal(kept, PlayerPrefs.GetInt("Level1"));
	}

	[Theory]
	[InlineData(5, "Very Easy")]
	[InlineData(6, "Easy")]
	[InlineData(11, "Normal")]
	[InlineData(16, "Hard")]
	[InlineData(21, "Harder")]
	[InlineData(26, "Hardest")]
	public void DifficultyFollowsTheSolutionLength(int moves, string difficulty)
	{
		Start();
		// The rows give the first move count of each band: 5 is still Very Easy, and each later
		// band starts five moves on, from 6.
		Assert.Equal(difficulty, game.DifficultyString(moves));
	}
}
