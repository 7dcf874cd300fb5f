using UnityEngine;
/// <summary>
/// Carries the chosen level into scene "1", which reads levelNumber.
/// </summary>
public class LevelManager : MonoBehaviour {
	public static int levelNumber;
}
