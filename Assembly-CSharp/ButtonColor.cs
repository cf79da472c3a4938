using UnityEngine;

/// <summary>
/// Colours of the numbers in the jump grid: bColor is each button's background, tColor its text,
/// one slot per question number (slot n-1 for number n).
/// </summary>
[System.Serializable]
public class ButtonColor : MonoBehaviour {
	public Color[] bColor;
	public Color[] tColor;
}
