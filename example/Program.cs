// Does the Unity player's part for the levels screen: WIDTH HEIGHT [LevelN=N ...], then one frame per
// line of input, "x y" to click at that screen pixel or a key's name such as Escape.
using System;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
foreach (string pref in args[2..]) {
	string[] keyValue = pref.Split('=');
	PlayerPrefs.SetInt(keyValue[0], int.Parse(keyValue[1]));
}

// What the scene's inspector holds: the background over the whole screen, the twelve buttons in a
// grid, each lock where its level's button stands.
LevelsGUI levels = new LevelsGUI { BackgroundR = new Rect(0, 0, 1280, 800) };
for (int i = 1; i <= 12; i++) {
	Rect rect = new Rect(190 + (i - 1) % 4 * 240, 200 + (i - 1) / 4 * 180, 180, 120);
	typeof(LevelsGUI).GetField("button" + i + "R").SetValue(levels, rect);
	typeof(LevelsGUI).GetField("lockR" + i)?.SetValue(levels, rect);
}

levels.SendMessage("Start");
for (string line = ""; line != null && Application.loadedLevelName == null; line = Console.ReadLine()) {
	string[] point = line.Split(' ');
	Input.click = point.Length == 2 ? new Vector3(float.Parse(point[0]), float.Parse(point[1]), 0) : null;
	Input.key = Enum.TryParse(line, out KeyCode key) ? key : KeyCode.None;
	levels.SendMessage("Update");
	levels.SendMessage("OnGUI");
}
if (Application.loadedLevelName != null) {
	Console.WriteLine("LevelManager.levelNumber " + LevelManager.levelNumber);
}
