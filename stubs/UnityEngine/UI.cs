// Stand-in for Unity's UI components: Text, Image, Button and SpriteState.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public Color color;
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public struct SpriteState
	{
		public Sprite disabledSprite;
		public Sprite highlightedSprite;
		public Sprite pressedSprite;
	}

	public class Button : Behaviour
	{
		public class ButtonClickedEvent
		{
			List<Action> listeners = new List<Action>();

			public void AddListener(Action call) { listeners.Add(call); }
			public void Invoke() { foreach (Action a in listeners.ToArray()) { a(); } }
		}

		public SpriteState spriteState;
		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		public Image image { get { return GetComponent<Image>(); } }
	}
}

namespace UnityEngine.SceneManagement
{
	// The scripts name this namespace and call nothing in it; scenes load through Application.LoadLevel.
	public static class SceneManager
	{
	}
}
