/*
 * Drives the game through text commands (wait, tap, tilt, key, send, quit) and checks printed
 * lines, the positions of named objects, the occupancy array and PlayerPrefs. The base constructor
 * deletes the prefs file, so each test starts without stored scores. A second Start in the same
 * test keeps the prefs, which is how the tests check state that carries over between starts. Board
 * positions are compared through Cell on the 14-column grid: Cell(147) is (0.5, 0.5, 0.5), because
 * 147 is column 7 of row 10.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test a job of shared/JOBS.md, driven through the start's commands.</summary>
public class JobTests : GameTest
{
	/// <summary>
	/// Each printed item ends in a newline, so dropping empty entries gives one entry per item.
	/// Line breaks inside displayed text are printed as a literal backslash-n, so they do not split
	/// an entry.
	/// </summary>
	static string[] Lines(string printed)
	{
		return printed.Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	/// <summary>
	/// A missing object makes the property access throw, which fails the test rather than returning
	/// a value.
	/// </summary>
	static Vector3 At(string name)
	{
		return GameObject.Find(name).transform.position;
	}

	[Fact]
	public void StartSlidesInThePauseMenuOnTheCurrentLevel()
	{
		Start();
		var printed = Run("wait 2");
		// Start-up output opens with the ad init call. The -1 sleep timeout is Unity's never-sleep
		// setting.
		Assert.StartsWith("ad ChartBoostAndroid.init", printed);
		Assert.Equal(-1, Screen.sleepTimeout);
		Assert.Contains("sound PlayOneShot scrape", printed);
		Assert.Contains("text Display: Difficulty: Very Easy\\nTry Smart Scroll Pro, without ads", printed);
		// After two seconds the counter shows the loading text as the last item printed, and the
		// pause menu has settled at y 0.5.
		Assert.Equal("text Counter: LOADING...", Lines(printed).Last());
		Assert.Equal(0.5f, At("pauseMenu(Clone)").y, 3);
		Assert.Equal(new[] { 10.45f, 12, 12 }, new[] { At("wheel1").y, At("wheel2").y, At("wheel3").y });
	}

	[Fact]
	public void LevelButtonsStepTheLevelWithinItsRange()
	{
		Start();
		Run("wait 2");
		// Each tap has its own two-second wait so that the wheel animation finishes before the
		// next tap. Wheel1 goes from 10.45 at level 1 to 7.33 at level 3.
		var printed = Run("tap levelUp", "wait 2", "tap levelUp", "wait 2");
		Assert.Equal(3, game.loadingLevel);
		Assert.Equal(7.33f, At("wheel1").y, 3);
		Assert.Contains("text Display: Difficulty: Easy", printed);
		Assert.Equal(0.331f, Camera.main.backgroundColor.r, 3);
		Run("tap levelDown", "wait 2", "tap levelDown", "wait 2");
		// From level 1 a further levelDown keeps the level at 1 and plays the error sound instead
		// of the number sound.
		var clamped = Run("tap levelDown", "wait 2");
		Assert.Equal(1, game.loadingLevel);
		Assert.Contains("sound PlayOneShot error", clamped);
		Assert.DoesNotContain("sound PlayOneShot number", clamped);
	}

	[Fact]
	public void PlayBuildsTheLevelFromTheTable()
	{
		Start();
		Run("wait 2");
		var printed = Run("tap play", "wait 3");
		Assert.Contains("ad ChartBoostAndroid.showInterstitial", printed);
		Assert.Contains("text Counter: 0 Moves", printed);
		Assert.Contains("sound PlayOneShot chime", printed);
		Assert.Null(GameObject.Find("pauseMenu(Clone)"));
		// Level 1 yields 64 frame tiles. Occupied leaves out the frame (value 3) and empty cells
		// (value 0), so the 22 listed cells hold the cube at 147, the hole at 51 and the block
		// tiles.
		Assert.Equal(64, Seen("frameTile(Clone)").Length);
		Assert.Equal(Cell(147), At("goldenCube(Clone)"));
		Assert.Equal(Cell(51).x, At("blackHole(Clone)").x);
		Assert.Equal(new[] { 17, 18, 31, 43, 44, 45, 51, 57, 58, 89, 90, 91, 105, 109, 121, 122, 123, 147, 155, 169, 170, 184 }, Occupied(game));
		var colours = Tiles().ToDictionary(t => t.myPosInArray, t => t.renderer.material.name);
		// Colours are looked up by each tile's array index, which checks that the table's colour
		// list is applied block by block.
		Assert.Equal(new[] { "tileRed", "tileDarkgreen", "tileOrange", "tileRed", "tileGreen" }, new[] { 17, 43, 109, 89, 155 }.Select(c => colours[c]));
		Assert.Equal(new Vector3(0, -0.9f, -28), Camera.main.transform.position);
		Assert.Equal(1, PlayerPrefs.GetInt("ActiveLevel"));
	}

	[Fact]
	public void TiltSlidesTheCubeAndPushesTheEye()
	{
		Start();
		Run("wait 2", "tap play", "wait 3");
		// The cube moves from 147 to 119, which is 28 cells or two rows lower in the same column.
		// Only one move is counted, even though two tilts are applied.
		var printed = Run("tilt -0.5 0 -0.8", "wait 1.5", "tilt 0 0 -1", "wait 1");
		Assert.Contains("sound PlayOneShot tick", printed);
		Assert.Equal("text Counter: 1 Moves", Lines(printed).Single(l => l.StartsWith("text Counter")));
		Assert.Equal(Cell(119), At("goldenCube(Clone)"));

		var eye = GameObject.Find("Eye");
		Run("tilt 0.25 0.25 -0.94");
		var velocity = eye.rigidbody.velocity;
		var pull = (At("eyeTarget") - eye.transform.position) * 2;
		Run("wait 0.02");
		// The velocity difference over the wait is multiplied by 60, treating it as one step of a
		// sixtieth of a second. The assertions expect that rate to equal the negated tilt x and
		// the tilt y, plus twice the eye's offset from eyeTarget.
		var change = (eye.rigidbody.velocity - velocity) * 60;
		Assert.Equal(-0.25f + pull.x, change.x, 2);
		Assert.Equal(0.25f + pull.y, change.y, 2);
	}

	[Fact]
	public void CubePushesTheBlockItSlidesInto()
	{
		Start(editor: true);
		// Editor mode accepts key moves. The cube slides from 147 to 119 and stops there, because
		// 105 holds a block tile.
		Run("wait 2", "tap play", "wait 3", "key down", "wait 3");
		// The pushed block's tiles 89, 90, 91 and 105 each move 70 cells (five rows) to 19, 20, 21
		// and 35. Five matches the Down distance that RuleTests expects for this block.
		Assert.Equal(new[] { 17, 18, 19, 20, 21, 31, 35, 43, 44, 45, 51, 57, 58, 109, 119, 121, 122, 123, 155, 169, 170, 184 }, Occupied(game));
		Assert.All(Tiles(), t => Assert.Equal(Cell(t.myPosInArray), t.transform.position));
	}

	[Fact]
	public void ReachingTheHoleSolvesTheLevel()
	{
		Start(editor: true);
		Run("wait 2", "tap play", "wait 3");
		var printed = Run("key down", "wait 3", "key down", "wait 3", "key right", "wait 2.5");
		Assert.Contains("sound PlayOneShot chime2", printed);
		Assert.Equal(3, PlayerPrefs.GetInt("Level1"));
		// A scale below 0.5 shows the cube shrinking into the hole. Three moves were made, so 3 is
		// stored as Level1.
		Assert.True(GameObject.Find("goldenCube(Clone)").transform.localScale.x < 0.5f);
		printed = Run("wait 2");
		Assert.Contains("text Display: Difficulty: Very Easy\\nYour best score is 3 - ", printed);
		Assert.Contains("sound PlayOneShot fanfare", printed);
		Assert.Equal("star3", GameObject.Find("Stars").guiTexture.texture.name);
	}

	[Fact]
	public void ShowSolutionPlaysTheStoredMovesToTheHole()
	{
		Start();
		Run("wait 2");
		// Thirteen seconds lets the stored solution play out; the counter then steps from 0 to 3
		// moves and the cube ends on the hole's cell, 51.
		var printed = Run("tap help", "wait 1", "tap showSolution", "wait 13");
		Assert.Null(GameObject.Find("helpPanel(Clone)"));
		Assert.Equal(new[] { "text Counter: 0 Moves", "text Counter: 1 Moves", "text Counter: 2 Moves", "text Counter: 3 Moves" }, Lines(printed).Where(l => l.StartsWith("text Counter")));
		Assert.Equal(Cell(51), At("goldenCube(Clone)"));
		Run("wait 3");
		Assert.NotNull(GameObject.Find("pauseMenu(Clone)"));
		// A solve played by showSolution returns to the pause menu but stores no score for the
		// level.
		Assert.False(PlayerPrefs.HasKey("Level1"));
	}

	[Theory]
	[InlineData("help", "closeHelp", "helpPanel(Clone)")]
	[InlineData("about", "closeAbout", "aboutPanel(Clone)")]
	public void PanelSlidesInOverTheMenuAndBackOut(string open, string close, string panel)
	{
		Start();
		Run("wait 2", "tap " + open, "wait 1");
		Assert.Equal(0.5f, At(panel).y, 3);
		// With the panel open, the menu is raised from 0.5 to 1.5. Closing the panel destroys it
		// and brings the menu back down.
		Assert.Equal(1.5f, At("pauseMenu(Clone)").y, 3);
		Run("tap " + close, "wait 1");
		Assert.Null(GameObject.Find(panel));
		Assert.Equal(0.5f, At("pauseMenu(Clone)").y, 3);
	}

	[Fact]
	public void CalibrationMakesTheHeldPoseLevel()
	{
		Start();
		Run("wait 2");
		// The tilt is held before the calibrate tap. The display then steps through three
		// Calibrating texts before Calibrated! and the chime.
		var printed = Run("tilt 0.25 0.1 -0.96", "tap calibrate", "wait 5");
		var shown = Lines(printed).Where(l => l.StartsWith("text Display") || l == "sound PlayOneShot chime");
		Assert.Equal(new[] { "text Display: Calibrating.  ", "text Display: Calibrating.. ", "text Display: Calibrating...", "text Display: Calibrated!", "sound PlayOneShot chime" }, shown);
		// After calibration, feeding the same held vector through FixAcceleration gives zero x and
		// y, so that pose now counts as level.
		var level = game.FixAcceleration(new Vector3(0.25f, 0.1f, -0.96f));
		Assert.Equal(0, level.x, 3);
		Assert.Equal(0, level.y, 3);
	}

	[Fact]
	public void SoundToggleHoldsAtTheNextStart()
	{
		Start();
		Run("wait 2");
		// With sound off, changing the level prints only the Stop of the music and no one-shot
		// sounds.
		var off = Run("tap soundToggle", "tap levelUp", "wait 2");
		Assert.Equal(new[] { "sound Stop music" }, Lines(off).Where(l => l.StartsWith("sound")));
		Assert.Equal("soundOff", GameObject.Find("soundIcon").guiTexture.texture.name);
		Start();
		// On the second start the stored toggle is read back, so nothing sound-related is printed
		// and the icon still shows off.
		Assert.DoesNotContain("sound", Run("wait 2"));
		Assert.Equal("soundOff", GameObject.Find("soundIcon").guiTexture.texture.name);
		Assert.Contains("sound Play music", Run("tap soundToggle"));
		Assert.Equal("soundOn", GameObject.Find("soundIcon").guiTexture.texture.name);
	}

	[Fact]
	public void PauseButtonClearsTheBoardAndParksTheCamera()
	{
		Start();
		Run("wait 2", "tap play", "wait 3");
		var printed = Run("tap pause", "wait 1");
		Assert.NotNull(GameObject.Find("pauseMenu(Clone)"));
		Assert.Null(GameObject.Find("goldenCube(Clone)"));
		Assert.Empty(Tiles());
		// Pausing destroys the cube and every tile and moves the camera back to z -600.
		Assert.Equal(-600, Camera.main.transform.position.z);
		Assert.Equal("text Counter: LOADING...", Lines(printed).Last());
	}

	[Fact]
	public void StoreLinksOpenTheFreeEditionsPages()
	{
		Start();
		Run("wait 2");
		// Each store tap prints its url and then a click. Only the last one also quits and sets
		// Engine.QuitRequested.
		Assert.Equal(new[] { "url https://play.google.com/store/apps/details?id=com.example.smartscroll", "sound PlayOneShot click" }, Lines(Run("tap gotoRating")));
		Assert.Equal(new[] { "url https://play.google.com/store/apps/details?id=com.example.smartscrollpro", "sound PlayOneShot click" }, Lines(Run("tap gotoProVersion")));
		Assert.Equal(new[] { "url https://play.google.com/store/apps/developer?id=Example+Games", "sound PlayOneShot click" }, Lines(Run("tap gotoTelnevia")));
		Assert.Equal(new[] { "url https://play.google.com/store/apps/developer?id=Example+Games", "sound PlayOneShot click", "quit" }, Lines(Run("tap gotoQuitTelnevia")));
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void EditorAuthorsARandomLevelAndPlaysTheSolution()
	{
		Start(editor: true);
		// Key r builds a random level: five blocks, the cube at 67 and the hole at 206. Key k
		// moves the hole one column on, to 207, and marks that cell 5.
		Run("wait 2", "key r", "wait 2");
		Assert.Equal(5, Seen("block(Clone)").Length);
		Assert.Equal(Cell(67), At("goldenCube(Clone)"));
		Assert.Equal(Cell(206).x, At("blackHole(Clone)").x);
		Run("key k", "wait 1.5");
		Assert.Equal(Cell(207).x, At("blackHole(Clone)").x);
		Assert.Equal(5, (int)game.OCCUPIEDARRAY[207]);
		var printed = Run("key up", "wait 5");
		// Key up prints the level as script lines in order: cube cell, hole cell, block cell list,
		// a second list, then a one-item list and the colours.
		Assert.Contains("print theLevel.Push(67);\ntheLevel.Push(207);\ntheLevel.Push([174,143,162,90,18]);\ntheLevel.Push([14,8,14,9,3]);\ntheLevel.Push([0]);\ntheLevel.Push([RGBA(", printed);
		// Key space leaves the editor level for the pause menu. Key p then plays the stored
		// solution, which takes three moves.
		Run("key r", "wait 2", "key space", "wait 1");
		Assert.NotNull(GameObject.Find("pauseMenu(Clone)"));
		Assert.Contains("text Counter: 3 Moves", Run("key p", "wait 13"));
	}

	[Fact]
	public void DebugViewColoursEachCellByOccupancy()
	{
		Start();
		Run("wait 2", "tap play", "wait 3", "send mainGame CreateGUIGrid", "send mainGame DisplayGUI");
		var cells = Seen("guiCube(Clone)");
		// The debug grid has one cube per board cell, 14 by 20. The frame counts as taken, so it
		// is shown red along with the cube, hole and blocks.
		Assert.Equal(280, cells.Length);
		int taken = Enumerable.Range(0, 280).Count(i => (int)game.OCCUPIEDARRAY[i] != 0);
		Assert.Equal(taken, cells.Count(c => c.Contains("material red")));
		Assert.Equal(280 - taken, cells.Count(c => c.Contains("material green")));
	}

	[Fact]
	public void NextStartOpensOnTheLastLevelPlayed()
	{
		Start();
		// Play stores ActiveLevel. After quit, the next start reopens on level 2, with wheel1 at
		// 8.86.
		Run("wait 2", "tap levelUp", "wait 2", "tap play", "wait 3", "quit");
		Start();
		Run("wait 2");
		Assert.Equal(2, game.loadingLevel);
		Assert.Equal(8.86f, At("wheel1").y, 3);
	}

	[Fact]
	public void CameraFliesInOverThreeSeconds()
	{
		Start();
		Run("wait 1.5");
		// Halfway through, the fly-in camera is between its ends. After 3.1 seconds it sits on
		// camEnd and stays there.
		Assert.InRange(At("camAnimation").z, -59f, -31f);
		Run("wait 1.6");
		Assert.Equal(At("camEnd"), At("camAnimation"));
		Run("wait 1");
		Assert.Equal(At("camEnd"), At("camAnimation"));
	}

	[Fact]
	public void GuiWidthGrowsByTheStepForTheAspect()
	{
		Start();
		Run("wait 0.1");
		Assert.Equal(645, GameObject.Find("guiBar").guiTexture.pixelInset.width);
	}

	[Fact]
	public void FullEditionHasMoreLevelsAndNoProLink()
	{
		// FullVersion is set before the first frame runs, so the opening text already shows the
		// full edition's message.
		Start().FullVersion = true;
		Assert.Contains("Try to solve with 3 moves or less", Run("wait 2"));
		// In the full edition the pro link prints nothing, and the rating link opens the pro page.
		// The level limit rises from 150 to 202.
		Assert.Empty(Run("tap gotoProVersion"));
		Assert.StartsWith("url https://play.google.com/store/apps/details?id=com.example.smartscrollpro\n", Run("tap gotoRating"));
		game.SetLevelToLoad(500);
		Assert.Equal(202, game.loadingLevel);
	}
}
