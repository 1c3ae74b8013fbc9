// Stand-in for Unity's scene objects and components: plain objects in one running scene (see Engine.cs), only the members the game and the host use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>A clone of a GameObject's name, position, rotation and scale, joining the scene.</summary>
		public static Object Instantiate(Object original)
		{
			// Unlike Unity's Instantiate, which copies every component and child, this stub gives
			// the clone only the name and the transform's values, with no components, and a
			// non-GameObject argument fails the cast.
			Transform source = ((GameObject)original).transform;
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.transform.position = source.position;
			clone.transform.rotation = source.rotation;
			clone.transform.localScale = source.localScale;
			Console.WriteLine("spawned {0} at {1}", clone.name, clone.transform.position);
			return clone;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			Engine.objects.Add(this);
		}

		public static GameObject Find(string name) { return Engine.objects.Find(o => o.name == name); }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T) return (T)c;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public void Translate(Vector3 translation) { position = position + rotation * translation; }

		public void Translate(Vector3 translation, Space relativeTo)
		{
			if (relativeTo == Space.World) position = position + translation;
			else Translate(translation);
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}
	}

	public class AudioSource : Component
	{
		public void Play() { Console.WriteLine("sound from {0}", gameObject.name); }
	}

	/// <summary>An orthographic camera looking down +z from its position; the screen is Screen.width x Screen.height pixels.</summary>
	public class Camera : Component
	{
		public float orthographicSize = 5f;
		public Rect rect = new Rect(0f, 0f, 1f, 1f);

		/// <summary>
		/// Unity's Camera.main is the first enabled camera tagged MainCamera; this stub has no tags
		/// and returns the first camera in scene order, so each level makes "Main Camera" before
		/// any other camera.
		/// </summary>
		public static Camera main { get { return Engine.objects.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); } }

		float UnitsPerPixel { get { return 2f * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 at = transform.position;
			return new Vector3(at.x + (p.x - Screen.width / 2f) * UnitsPerPixel, at.y + (p.y - Screen.height / 2f) * UnitsPerPixel, at.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 at = transform.position;
			return new Vector3((p.x - at.x) / UnitsPerPixel + Screen.width / 2f, (p.y - at.y) / UnitsPerPixel + Screen.height / 2f, p.z - at.z);
		}
	}

	/// <summary>A box: position +/- localScale / 2 in x and y. A box of no width or height touches nothing.</summary>
	public class Collider : Component
	{
		public bool isTrigger;

		internal bool Overlaps(Collider other)
		{
			Vector3 a = transform.position, b = other.transform.position, sa = transform.localScale * 0.5f, sb = other.transform.localScale * 0.5f;
			return Math.Min(a.x + sa.x, b.x + sb.x) > Math.Max(a.x - sa.x, b.x - sb.x)
				&& Math.Min(a.y + sa.y, b.y + sb.y) > Math.Max(a.y - sa.y, b.y - sb.y);
		}

		internal bool Contains(Vector3 p)
		{
			Vector3 a = transform.position, s = transform.localScale * 0.5f;
			return Math.Abs(p.x - a.x) <= s.x && Math.Abs(p.y - a.y) <= s.y;
		}
	}

	public class Collision
	{
		public GameObject gameObject { get; private set; }

		internal Collision(GameObject other) { gameObject = other; }
	}
}
