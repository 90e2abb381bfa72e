/*
 * Serializable data pairing a progress value with gold and xp amounts.
 */
using UnityEngine;

[System.Serializable]
public class AchievementLevel
{
	public int progress;
	public int gold;
	public int xp;
}
