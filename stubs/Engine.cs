// Part of the stand-in for the Unity engine: the scene and the frame loop that Unity would run
// (lifecycle, coroutines, destroy at the end of the frame, plain physics), fed with the start's
// input, and a stand-in renderer that lists the scene. Not an engine: nothing is drawn or heard.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FramesPerSecond = 60;
		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static int frame;

		/// <summary>Where each thing a player would see or hear beyond the board is printed.</summary>
		public static TextWriter Out = Console.Out;

		public static bool QuitRequested { get; internal set; }

		public static void Print(string line)
		{
			Out.WriteLine(line);
		}

		internal static string OneLine(string text)
		{
			return text?.Replace("\n", "\\n");
		}

		/// <summary>An empty scene at time 0, PlayerPrefs read from their file.</summary>
		public static void Reset(bool editor)
		{
			roots.Clear();
			destroyQueue.Clear();
			coroutines.Clear();
			frame = 0;
			QuitRequested = false;
			Application.isEditor = editor;
			Input.acceleration = new Vector3(0, 0, -1);
			Input.touchesNow = new Touch[0];
			Input.keyNow = null;
			Random.seed = 0;
			PlayerPrefs.Load();
		}

		/// <summary>Keeps the object out of the scene, as a prefab is, until it is instantiated.</summary>
		public static void Prefab(GameObject prefab)
		{
			roots.Remove(prefab);
		}

		/// <summary>The scene starts: Awake on each of its behaviours.</summary>
		public static void Play()
		{
			foreach (var behaviour in Behaviours())
			{
				Invoke(behaviour, "Awake");
			}
		}

		internal static IEnumerable<GameObject> SceneObjects()
		{
			return roots.ToList().SelectMany(r => r.Descendants()).Where(o => !o.destroyed);
		}

		static List<MonoBehaviour> Behaviours()
		{
			return SceneObjects().SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		/// <summary>As in Unity, an exception in a script is reported and the frame goes on.</summary>
		internal static void Invoke(MonoBehaviour behaviour, string method)
		{
			try
			{
				behaviour.Call(method);
			}
			catch (Exception e)
			{
				Print("exception in " + behaviour.GetType().Name + "." + method + ": " + e);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var coroutine = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(coroutine);
			Step(coroutine);
			return coroutine;
		}

		/// <summary>Runs to the next yield: WaitForSeconds resumes that many seconds later, anything else the next frame.</summary>
		static void Step(Coroutine coroutine)
		{
			bool more;
			try
			{
				more = coroutine.routine.MoveNext();
			}
			catch (Exception e)
			{
				Print("exception in " + coroutine.owner.GetType().Name + " coroutine: " + e);
				more = false;
			}
			if (!more)
			{
				coroutines.Remove(coroutine);
				return;
			}
			int frames = coroutine.routine.Current is WaitForSeconds wait ? (int)Math.Ceiling(wait.seconds * FramesPerSecond - 0.001f) : 1;
			coroutine.resumeFrame = frame + Math.Max(frames, 1);
		}

		/// <summary>
		/// One frame: Start on new behaviours, the mouse, Update on enabled behaviours of active
		/// objects, due coroutines, physics, then the destroys of the frame.
		/// </summary>
		public static void Frame(GameObject mouseDown = null, GameObject mouseUp = null)
		{
			var behaviours = Behaviours();
			foreach (var behaviour in behaviours.Where(b => !b.started))
			{
				behaviour.started = true;
				Invoke(behaviour, "Start");
			}
			foreach (var (target, method) in new[] { (mouseDown, "OnMouseDown"), (mouseUp, "OnMouseUp") }.Where(m => m.Item1))
			{
				foreach (var behaviour in target.components.OfType<MonoBehaviour>().ToList())
				{
					Invoke(behaviour, method);
				}
			}
			foreach (var behaviour in behaviours.Where(b => b && b.enabled))
			{
				Invoke(behaviour, "Update");
			}
			foreach (var coroutine in coroutines.ToList().Where(c => c.resumeFrame <= frame))
			{
				if (coroutine.owner)
				{
					Step(coroutine);
				}
				else
				{
					coroutines.Remove(coroutine);
				}
			}
			foreach (var body in SceneObjects().Select(o => o.rigidbody).Where(r => r).ToList())
			{
				body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
			}
			foreach (var obj in destroyQueue.ToList())
			{
				Kill(obj);
			}
			destroyQueue.Clear();
			Input.touchesNow = new Touch[0];
			Input.keyNow = null;
			frame++;
		}

		static void Kill(Object obj)
		{
			if (obj is GameObject gameObject)
			{
				foreach (var o in gameObject.Descendants())
				{
					o.destroyed = true;
				}
				var parent = gameObject.transform.parent;
				if (parent is null)
				{
					roots.Remove(gameObject);
				}
				else
				{
					parent.children.Remove(gameObject.transform);
				}
			}
			else
			{
				obj.destroyed = true;
			}
		}

		public static void Wait(float seconds)
		{
			for (int i = 0; i < Math.Round(seconds * FramesPerSecond) && !QuitRequested; i++)
			{
				Frame();
			}
		}

		/// <summary>A touch begins at the centre of the object's GUITexture for one frame, then a frame with no touch.</summary>
		public static void Tap(string name)
		{
			var rect = Named(name).guiTexture.ScreenRect;
			var centre = new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2);
			Input.touchesNow = new[] { new Touch(TouchPhase.Began, centre) };
			Frame();
			Frame();
		}

		/// <summary>The editor's mouse: OnMouseDown for one frame, then OnMouseUp.</summary>
		public static void Click(string name)
		{
			var target = Named(name);
			Frame(mouseDown: target);
			Frame(mouseUp: target);
		}

		/// <summary>The key held for one frame.</summary>
		public static void Key(string name)
		{
			Input.keyNow = name;
			Frame();
		}

		public static void Tilt(Vector3 acceleration)
		{
			Input.acceleration = acceleration;
		}

		public static void Send(string name, string method)
		{
			Named(name).SendMessage(method);
		}

		static GameObject Named(string name)
		{
			return GameObject.Find(name) ?? throw new ArgumentException("no active object named " + name);
		}

		/// <summary>The stand-in renderer: one line per active scene object.</summary>
		public static IEnumerable<string> Look()
		{
			foreach (var o in SceneObjects())
			{
				var line = o.name + " " + o.transform.position;
				var text = (GUIText)o.GetComponent(typeof(GUIText));
				if (text)
				{
					line += " text \"" + OneLine(text.text) + "\"";
				}
				if (o.guiTexture)
				{
					line += " texture " + o.guiTexture.texture?.name + " inset " + o.guiTexture.pixelInset;
				}
				if (o.renderer)
				{
					line += " material " + o.renderer.material?.name + (o.renderer.enabled ? " shown" : " hidden");
				}
				yield return line;
			}
		}
	}
}
