/*
 * Tests the levels screen by driving LevelsGUI as the engine would: Start once, then Update and
 * OnGUI for each frame. Each drawn control is read back as text from the captured console output.
 * The constructor resets the static engine state, unlocks level 2 and calls Start, so every Frame
 * call comes after it. Each frame's click and key are set on Input before that frame runs.
 */
using System;
using System.IO;
using AnimationOrTween;
using UnityEngine;
using Xunit;

/// <summary>
/// One class, since the engine's state is static: each test drives LevelsGUI as the engine does.
/// </summary>
public class LevelsGUITests {
	StringWriter output = new StringWriter();
	LevelsGUI levels = new LevelsGUI { button1R = new Rect(100, 100, 200, 100), button2R = new Rect(400, 100, 200, 100), lockR2 = new Rect(400, 100, 200, 100) };

	/// <summary>
	/// xUnit builds a new instance for each test, so this resets statics that another test may have
	/// changed, and Start runs only after the prefs are set.
	/// </summary>
	public LevelsGUITests () {
		Console.SetOut(output);
		Screen.width = 1280;
		Screen.height = 800;
		Application.loadedLevelName = null;
		Input.key = KeyCode.None;
		LevelManager.levelNumber = 0;
		PlayerPrefs.SetInt("Level2", 2);
		levels.SendMessage("Start");
	}

	void Frame (float x, float y) {
		Input.click = new Vector3(x, y, 0);
		levels.SendMessage("Update");
		levels.SendMessage("OnGUI");
	}

	[Fact]
	public void DrawsButtonsForUnlockedLevelsAndLocksForTheOthers () {
		// A click at -1,-1 falls outside every rect, so this frame only draws.
		Frame(-1, -1);
		Assert.Equal(1, PlayerPrefs.GetInt("Level1"));
		string[] lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
		Assert.Equal(new[] { "Box 0,0 0x0", "Button 100,100 200x100", "Button 400,100 200x100" }, lines[..3]);
		Assert.Equal(13, lines.Length);
		Assert.All(lines[3..], line => Assert.Equal("Box 0,0 0x0", line));
	}

	[Fact]
	public void ClickOnUnlockedLevelLoadsSceneOneWithItsNumber () {
		Frame(450, 150);
		Assert.Equal(2, LevelManager.levelNumber);
		Assert.Equal("1", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeLoadsMainMenu () {
		Input.key = KeyCode.Escape;
		Frame(-1, -1);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void TweenEnumsHoldTheirDocumentedValues () {
		Assert.Equal(1, (int)EnableCondition.EnableThenPlay);
		Assert.Equal(1, (int)DisableCondition.DisableAfterForward);
		Assert.Equal(-1, (int)Direction.Reverse);
	}

	[Fact]
	public void WrongNumberInKeyShowsLockAndClickOnItLoadsNothing () {
		// This overwrites the constructor's value after Start has already run.
		PlayerPrefs.SetInt("Level2", 3);
		Frame(450, 150);
		Assert.Contains("Box 400,100 200x100", output.ToString());
		Assert.DoesNotContain("Button 400", output.ToString());
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void ClickOnOtherScreenSizeHitsOnlyAfterScaling () {
		Screen.width = 1920;
		Screen.height = 1200;
		// At 1920x1200 the level 2 button is drawn at 600,150 and is 300 wide, so x 550 misses it
		// and x 620 lands inside the span 600 to 900.
		Frame(550, 160);
		Assert.Contains("Button 600,150 300x150", output.ToString());
		Assert.Null(Application.loadedLevelName);
		Frame(620, 160);
		Assert.Equal("1", Application.loadedLevelName);
	}
}
