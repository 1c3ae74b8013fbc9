// Stand-in for Unity's player loop, input, screen, time, level loading and editor attributes: not the engine, just enough to load a scene and step it frame by frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>The host's side: the one running scene, the levels that can be loaded into it, and the frame step.</summary>
	public static class Engine
	{
		/// <summary>Level builders by name: each creates its level's objects in the emptied scene.</summary>
		public static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly List<Collider> pressed = new List<Collider>();
		static bool wasHeld;
		internal static string pendingLevel;

		/// <summary>Empties the scene and runs the builder registered under that name.</summary>
		public static void Load(string level)
		{
			objects.Clear();
			touching.Clear();
			pressed.Clear();
			pendingLevel = null;
			Application.loadedLevelName = level;
			Console.WriteLine("level: {0}", level);
			levels[level]();
		}

		/// <summary>One frame as Unity runs it: Start, Update, collisions, mouse, LateUpdate, then a pending level load.</summary>
		public static void Frame()
		{
			List<MonoBehaviour> behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour b in behaviours.Where(b => !b.started).ToList())
			{
				b.started = true;
				Send(b, "Start");
			}
			foreach (MonoBehaviour b in behaviours) Send(b, "Update");

			List<Collider> colliders = objects.SelectMany(o => o.components).OfType<Collider>().ToList();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (!a.Overlaps(b)) touching.Remove((a, b));
					else if (touching.Add((a, b)))
					{
						if (a.isTrigger || b.isTrigger)
						{
							SendAll(a.gameObject, "OnTriggerEnter", b);
							SendAll(b.gameObject, "OnTriggerEnter", a);
						}
						else
						{
							SendAll(a.gameObject, "OnCollisionEnter", new Collision(b.gameObject));
							SendAll(b.gameObject, "OnCollisionEnter", new Collision(a.gameObject));
						}
					}
				}

			bool held = Input.GetMouseButton(0);
			if (held && !wasHeld)
			{
				Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				pressed.AddRange(colliders.Where(c => c.Contains(point)));
				foreach (Collider c in pressed) SendAll(c.gameObject, "OnMouseDown");
			}
			if (!held && wasHeld)
			{
				foreach (Collider c in pressed) SendAll(c.gameObject, "OnMouseUp");
				pressed.Clear();
			}
			wasHeld = held;

			foreach (MonoBehaviour b in behaviours) Send(b, "LateUpdate");
			if (pendingLevel != null) Load(pendingLevel);
		}

		static void SendAll(GameObject target, string message, params object[] args)
		{
			foreach (MonoBehaviour b in target.components.OfType<MonoBehaviour>().ToList()) Send(b, message, args);
		}

		/// <summary>Calls the behaviour's method of that name, private ones included, as Unity's messages do.</summary>
		static void Send(MonoBehaviour b, string message, params object[] args)
		{
			MethodInfo method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(b, args.Length == 0 ? null : args);
		}
	}

	public static class Time
	{
		public const float deltaTime = 1f / 60f;
	}

	public static class Screen
	{
		public const int width = 480;
		public const int height = 800;
	}

	/// <summary>One touch, set by the host: mouseHeld while it is down, at mousePosition in screen pixels.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool mouseHeld;

		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>The level is loaded at the end of the frame.</summary>
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
	}

	public class ExecuteInEditMode : Attribute { }

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
