/*
 * Serializable pair of an integer ID and its text, empty by default.
 */
using UnityEngine;

[System.Serializable]
public class SpeechPart{
	public int ID;
	public string Text = string.Empty;
}
