// Plays the Unity engine's part: builds each level's objects, runs its frames and its time.
using System;
using UnityEngine;

Game game = null;
TextMesh time = null;
GameObject level = Load("MainMenu");
string line = "";
// Each input line first acts on the level with GUI.click set, then any level change takes effect,
// then a second OnGUI pass on a cleared list records what is printed; the first line is empty, so
// it only prints the start screen.
do {
	string[] words = line.Split(' ');
	if (words[0] == "click")
		GUI.click = (float.Parse(words[1]), float.Parse(words[2]));
	if (words[0] == "score")
		game?.score = int.Parse(words[1]);
	if (words[0] == "wait")
		Wait(float.Parse(words[1]));
	level.SendMessage("OnGUI");
	GUI.click = null;
	if (Application.pendingLevel != null)
		level = Load(Application.pendingLevel);
	GUI.drawn.Clear();
	GUI.drawn.Add(Application.loadedLevelName);
	level.SendMessage("OnGUI");
	if (time != null)
		GUI.drawn.Add(time.text.Replace("\n", " "));
	Console.WriteLine(string.Join(" | ", GUI.drawn));
} while ((line = Console.ReadLine()) != null);

GameObject Load(string name)
{
	Application.loadedLevelName = name;
	Application.pendingLevel = null;
	// Pending InvokeRepeating calls belong to the old level, so they are dropped with it.
	MonoBehaviour.invokes.Clear();
	time = null;
	GameObject gameObject = new GameObject();
	if (name == "MainMenu")
		gameObject.AddComponent<MainMenu>();
	else {
		GameControl control = gameObject.AddComponent<GameControl>();
		GameObject textObject = new GameObject();
		control.textobj = textObject.AddComponent<Transform>();
		time = textObject.AddComponent<TextMesh>();
		control.game = new GameObject();
		game = control.game.AddComponent<Game>();
	}
	gameObject.SendMessage("Start");
	return gameObject;
}

void Wait(float seconds)
{
	for (int i = 0; i < MonoBehaviour.invokes.Count; i++) {
		var (behaviour, methodName, due, repeatRate) = MonoBehaviour.invokes[i];
		// Each due time drops by the wait and fires once per repeatRate it falls below zero: due
		// 1, rate 1, wait 2.5 calls twice, leaving 0.5.
		for (due -= seconds; due <= 0; due += repeatRate)
			behaviour.GetType().GetMethod(methodName).Invoke(behaviour, null);
		MonoBehaviour.invokes[i] = (behaviour, methodName, due, repeatRate);
	}
}
