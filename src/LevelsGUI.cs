/*
 * Draws a level-select screen with Unity's immediate-mode GUI, scaled from a 1280x800 layout to
 * the current screen size. Level 1's button is always drawn, while each later level N gets a
 * button only when the PlayerPrefs key "LevelN" holds N, and a lock box otherwise. Clicking a
 * button stores the level in LevelManager.levelNumber and loads the scene named "1", so every
 * level shares one scene. Escape loads the main menu.
 */
using UnityEngine;
public class LevelsGUI : MonoBehaviour {
	
	/// <summary>
	/// Reference resolution that all Rect fields are laid out in; OnGUI divides the screen size by
	/// these values.
	/// </summary>
	private float native_width = 1280f;
	private float native_height = 800f;
	
	/// <summary>
	/// Scale factors recomputed on every OnGUI call; for example, a 1920x1200 screen gives 1.5 for
	/// both.
	/// </summary>
	private float wX, hY;
	public GUIStyle BackgroundText;
	public Rect BackgroundR;
	public GUIStyle button1T;
	public Rect button1R;
	public GUIStyle button2T;
	public Rect button2R;
	public GUIStyle button3T;
	public Rect button3R;
	public GUIStyle button4T;
	public Rect button4R;
	public GUIStyle button5T;
	public Rect button5R;
	public GUIStyle button6T;
	public Rect button6R;	
	public GUIStyle button7T;
	public Rect button7R;
	public GUIStyle button8T;
	public Rect button8R;
	public GUIStyle button9T;
	public Rect button9R;
	public GUIStyle button10T;
	public Rect button10R;
	public GUIStyle button11T;
	public Rect button11R;
	public GUIStyle button12T;
	public Rect button12R;
	/// <summary>
	/// One style shared by the eleven lock boxes; level 1 has no lock rect because it is never
	/// locked.
	/// </summary>
	public GUIStyle lock1;
	
	public Rect lockR2;
	public Rect lockR3;
	public Rect lockR4;
	public Rect lockR5;
	public Rect lockR6;
	public Rect lockR7;
	public Rect lockR8;
	public Rect lockR9;
	public Rect lockR10;
	public Rect lockR11;
	public Rect lockR12;
	

	void Start () {
		// Runs on every Start, but the level-1 button below never reads this key.
		PlayerPrefs.SetInt("Level1", 1);}
	void Update () {
		if(Input.GetKeyDown (KeyCode.Escape))
		{		
			Application.LoadLevel("MainMenu");
		}
	}
	
	void OnGUI() {
		wX = Screen.width / native_width;
		hY = Screen.height / native_height;
		// Scales every later GUI call, so the 1280x800 rects fill the screen; wX and hY are
		// independent, so a screen with another aspect ratio stretches the layout.
		GUI.matrix = Matrix4x4.TRS( new Vector3(0, 0, 0), Quaternion.identity, new Vector3(wX, hY, 1));
		
		GUI.Box(BackgroundR, string.Empty, BackgroundText);
		if(GUI.Button(button1R, string.Empty, button1T)) //button for level 1
		{
			LevelManager.levelNumber = 1;
			Application.LoadLevel("1");
		}
		// A level opens only when its key equals its own number; a missing key reads as 0, so the
		// level stays locked.
		if(PlayerPrefs.GetInt("Level2") == 2)
		{
			if(GUI.Button (button2R, string.Empty, button2T)) //button for level 2
			{
				LevelManager.levelNumber = 2;
				// Every level loads scene "1"; the chosen level reaches it only through
				// LevelManager.levelNumber, which must be set before the load.
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR2, string.Empty, lock1);	
		}
		if(PlayerPrefs.GetInt("Level3") == 3)
		{
			if(GUI.Button (button3R, string.Empty, button3T)) //button for level 3
			{
				LevelManager.levelNumber = 3;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR3, string.Empty, lock1);	
		}
		if(PlayerPrefs.GetInt("Level4") == 4)
		{
			if(GUI.Button (button4R, string.Empty, button4T)) //button for level 4
			{
				LevelManager.levelNumber = 4;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR4, string.Empty, lock1);	
		}
		if(PlayerPrefs.GetInt("Level5") == 5)
		{
			if(GUI.Button (button5R, string.Empty, button5T)) //button for level 5
			{
				LevelManager.levelNumber = 5;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR5, string.Empty, lock1);	
		}
		if(PlayerPrefs.GetInt("Level6") == 6)
		{
			if(GUI.Button (button6R, string.Empty, button6T)) //button for level 6
			{
				LevelManager.levelNumber = 6;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR6, string.Empty, lock1);	
		}
		if(PlayerPrefs.GetInt("Level7") == 7)
		{
			if(GUI.Button (button7R, string.Empty, button7T)) //button for level 7
			{
				LevelManager.levelNumber = 7;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR7, string.Empty, lock1);	
		}
		if(PlayerPrefs.GetInt("Level8") == 8)
		{
			if(GUI.Button (button8R, string.Empty, button8T)) //button for level 8
			{
				LevelManager.levelNumber = 8;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR8, string.Empty, lock1);	
		}
		if(PlayerPrefs.GetInt("Level9") == 9)
		{
			if(GUI.Button (button9R, string.Empty, button9T)) //button for level 9
			{
				LevelManager.levelNumber = 9;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR9, string.Empty, lock1);	
		}
		if(PlayerPrefs.GetInt("Level10") == 10)
		{
			if(GUI.Button (button10R, string.Empty, button10T)) //button for level 10
			{
				LevelManager.levelNumber = 10;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR10, string.Empty, lock1);	
		}
		if(PlayerPrefs.GetInt("Level11") == 11)
		{
			if(GUI.Button (button11R, string.Empty, button11T)) //button for level 11
			{
				LevelManager.levelNumber = 11;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR11, string.Empty, lock1);	
		}
		// The last level follows the same key-equals-number rule as the others.
		if(PlayerPrefs.GetInt("Level12") == 12)
		{
			if(GUI.Button (button12R, string.Empty, button12T)) //button for level 12
			{
				LevelManager.levelNumber = 12;
				Application.LoadLevel("1");
			}
		}
		else{
			GUI.Box (lockR12, string.Empty, lock1);	
		}
		
	}
}
