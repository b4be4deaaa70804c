/*
 * Runs one timed round: Start shows the time on a TextMesh and schedules Chalu every second. Chalu
 * counts down only after the start button is pressed and before game over; at zero it sets
 * gameOver, sends StoreScore to the game object and reads Score and HS from PlayerPrefs. OnGUI
 * shows the start screen until start is set, and after game over the score screen with retry and
 * home buttons.
 */
using UnityEngine;

[System.Serializable]
public class GameControl : MonoBehaviour
{

	public bool gameOver;
	public int totalTime = 60;
	public Texture gameStartScreen;
	public Texture gameOverScreen;
	public GUIStyle startButton;
	public GUIStyle retryButton;
	public GUIStyle homeButton;
	public bool start = false;
	public Transform textobj;

	public TextMesh t;
	public GameObject game;
	public int highscore;
	public int score;
	
	public GUIStyle scoreText;
	
	public void Start()
	{
		t = (TextMesh)textobj.GetComponent("TextMesh");
		t.text ="Time:\n"+ totalTime;
		Main();
	}
	
	

	public void OnGUI(){


		if (gameOver == false) {

						if (start == false) {
								GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), gameStartScreen);
								if (GUI.Button (new Rect (Screen.width / 2 - 100, Screen.height / 2 - 100, 200, 200), "", startButton))
										start = true;

						}
				} else {
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), gameOverScreen);
			GUI.Button(new Rect(Screen.width/2, Screen.height/2-75,0,0), "Score: "+score, scoreText);
			GUI.Button(new Rect(Screen.width/2, Screen.height/2,0,0), "High Score: "+highscore, scoreText);
			
						if (GUI.Button (new Rect (Screen.width / 2, Screen.height / 2, 200, 200), "", retryButton))
								Application.LoadLevel (Application.loadedLevelName);
						if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2, 200, 200), "", homeButton))
						Application.LoadLevel ("MainMenu");
				
		}
	}
	
	public void Chalu(){
		if (start == true && gameOver == false) {

			totalTime -= 1;	
			t.text = "Time:\n"+totalTime;
			// With totalTime 60, the sixtieth tick after start reaches 0 and ends the round.
			if (totalTime == 0){
				gameOver = true;
				// SendMessage runs StoreScore before the prefs are read below.
				game.SendMessage("StoreScore");
				MeraHighScore();
			}
		} 
		
	}
	
	public void MeraHighScore(){
		score = PlayerPrefs.GetInt("Score");
		highscore = PlayerPrefs.GetInt("HS");
		}
	
	public void Main(){
		InvokeRepeating("Chalu", 1,1);
	}
	
	
	
}
