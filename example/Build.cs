// What the scene files would hold, built in code: objects, their components and the public fields that the
// scripts read. Sprites and clips are blank placeholders named after what they stand for.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	public static void Register()
	{
		Engine.AddScene("00_Splash", Splash);
		Engine.AddScene("01_tutorial", () => TutorialText("01_tutorial", "02_tutorial"));
		Engine.AddScene("02_tutorial", () => TutorialBoard(1));
		Engine.AddScene("03_tutorial", () => TutorialText("03_tutorial", "04_tutorial"));
		Engine.AddScene("04_tutorial", () => TutorialBoard(2));
		Engine.AddScene("05_tutorial", () => TutorialText("05_tutorial", "06_tutorial"));
		Engine.AddScene("06_tutorial", () => TutorialBoard(3));
		Engine.AddScene("07_tutorial", Tutorial07);
		Engine.AddScene("00_Main", Menu);
		Engine.AddScene("01a_Play", Play);
		Engine.AddScene("01b_Options", Options);
		Engine.AddScene("01c_Stats", Stats);
		Engine.AddScene("01d_Credits", Credits);
		Engine.AddScene("02_Lose", Lose);
	}

	static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
		if (parent != null) {
			go.transform.SetParent(parent.transform);
		}
		go.SetActive(active);
		return go;
	}

	static T Add<T>(GameObject go) where T : Component, new() { return go.AddComponent<T>(); }

	// A text on its own object, with an Animator for the scripts' triggers.
	static Text Label(string name, GameObject parent = null, string text = "")
	{
		GameObject go = Obj(name, parent);
		Add<Animator>(go);
		Text t = Add<Text>(go);
		t.text = text;
		return t;
	}

	// A button: image, Animator and a child text; a tap calls the script's own handler.
	static Button Btn(string name, Action click, GameObject parent = null, bool active = true, string label = null)
	{
		GameObject go = Obj(name, parent, active);
		Add<Image>(go).sprite = Sprite(name);
		Add<Animator>(go);
		Button b = Add<Button>(go);
		b.onClick.AddListener(click);
		if (label != null) {
			Label(name + "Text", go, label);
		}
		return b;
	}

	static Sprite Sprite(string name) { return new Sprite(name); }

	static Sprite[] Sprites(string name, int count) { return Enumerable.Range(0, count).Select(i => new Sprite(name + "_" + i)).ToArray(); }

	static AudioClip Clip(string name, float length = 1f) { return new AudioClip(name, length); }

	// Objects that most scenes hold: the camera, the fade panel and the LevelManager.
	static GameObject Camera()
	{
		GameObject cam = Obj("Main Camera");
		cam.tag = "MainCamera";
		Add<Camera>(cam);
		return cam;
	}

	static GameObject FadePanel()
	{
		GameObject fade = Obj("FadePanel");
		Add<Image>(fade);
		Add<Animator>(fade);
		return fade;
	}

	static GameObject Manager()
	{
		GameObject lm = Obj("LevelManager");
		Add<LevelManager>(lm);
		return lm;
	}
}
