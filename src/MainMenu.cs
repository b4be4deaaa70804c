/*
 * Draws three stacked 200 by 100 buttons centred on the screen, each loading its own scene.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu : MonoBehaviour
{
	public GUIStyle level1;
	public GUIStyle level2;
	public GUIStyle level3;
	
	public void Start()
	{
	}

	/// <summary>
	/// Buttons sit 100 pixels apart vertically, matching their height, so they touch without
	/// overlapping.
	/// </summary>
	public void OnGUI(){
		if (GUI.Button (new Rect (Screen.width / 2-100, Screen.height / 2-100, 200, 100), "",level1)) 
			Application.LoadLevel ("MainSCene");
		if (GUI.Button (new Rect (Screen.width / 2-100, Screen.height / 2, 200, 100), "",level2)) 
			Application.LoadLevel ("MainSCene2");
		if (GUI.Button (new Rect (Screen.width / 2-100, Screen.height / 2+100, 200, 100), "",level3)) 
			Application.LoadLevel ("MainSCene3");
		
	}
	
	public void Main(){}
}
