// Stand-in for the Unity engine's components that the game uses: Animator (triggers with animation events),
// audio, sprites, the camera and 2D circle colliders with Physics2D.Raycast.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Animator : Behaviour
	{
		// Per trigger (null: the clip that plays when the object starts), the events of its clip:
		// a method called on the same object's scripts that many seconds into the clip.
		Dictionary<string, List<KeyValuePair<string, float>>> events = new Dictionary<string, List<KeyValuePair<string, float>>>();
		public List<string> triggers = new List<string>();

		public Animator AddEvent(string trigger, string method, float time)
		{
			string key = trigger ?? "";
			if (!events.ContainsKey(key)) {
				events[key] = new List<KeyValuePair<string, float>>();
			}
			events[key].Add(new KeyValuePair<string, float>(method, time));
			return this;
		}

		public void SetTrigger(string name)
		{
			triggers.Add(name);
			Play(name);
		}

		void Start() { Play(""); }

		void Play(string key)
		{
			if (!events.ContainsKey(key)) {
				return;
			}
			foreach (KeyValuePair<string, float> e in events[key]) {
				string method = e.Key;
				Engine.After(this, e.Value, () => Engine.SendToObject(gameObject, method));
			}
		}
	}

	public class AudioClip : Object
	{
		public float length;

		public AudioClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;
		public bool isPlaying;

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Sprite : Object
	{
		public Sprite(string name) { this.name = name; }
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class Camera : Behaviour
	{
		public static Camera main { get { return Object.FindObjectOfType<Camera>(); } }

		// Screen and world share one scale here: the player program touches at world positions.
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public class Collider2D : Behaviour
	{
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
	}

	public static class Physics2D
	{
		// The first active circle collider that holds the origin; the direction is not used (a point cast).
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
		{
			RaycastHit2D hit = new RaycastHit2D();
			hit.collider = Engine.ActiveObjects().SelectMany(go => go.components).OfType<CircleCollider2D>().FirstOrDefault(c => c.enabled && Inside(c, origin));
			return hit;
		}

		static bool Inside(CircleCollider2D c, Vector2 p)
		{
			float dx = c.transform.position.x - p.x, dy = c.transform.position.y - p.y;
			return dx * dx + dy * dy <= c.radius * c.radius;
		}
	}
}
