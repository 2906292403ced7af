// Stand-in for the Unity engine's input: the player program feeds one touch or key for one frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	/// <summary>
	/// Escape is 1 in this stub's KeyCode, while in Unity's KeyCode it is 27.
	/// </summary>
	public enum KeyCode { None, Escape }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		static List<Touch> touches = new List<Touch>();
		static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

		public static void Feed(TouchPhase phase, Vector2 position) { touches.Add(new Touch { phase = phase, position = position }); }
		public static void Press(KeyCode key) { keysDown.Add(key); }

		internal static void EndFrame()
		{
			touches.Clear();
			keysDown.Clear();
		}
	}
}
