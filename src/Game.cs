/*
 * Saves the current score and raises the stored high score when beaten.
 */
using UnityEngine;

[System.Serializable]
public class Game : MonoBehaviour
{
	public int score;

	public void StoreScore(){
		PlayerPrefs.SetInt("Score", score);
		if (score > PlayerPrefs.GetInt("HS"))
			PlayerPrefs.SetInt("HS", score);
	}
}
