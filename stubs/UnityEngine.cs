// Stand-in for the Unity engine's UnityEngine API, not the engine: only the members the game's
// scripts call, with the plain behaviour that shared/DESIGN.md lists. Engine.cs runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		internal virtual bool Alive
		{
			get { return !destroyed; }
		}

		/// <summary>A destroyed object, or one whose GameObject is destroyed, tests false.</summary>
		public static implicit operator bool(Object obj)
		{
			return obj is not null && obj.Alive;
		}

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj is not null)
			{
				Engine.destroyQueue.Add(obj);
			}
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be instantiated in this stub, and any other original throws
			// InvalidCastException. Unity also accepts a component, cloning its whole GameObject
			// and returning the copied component.
			return ((GameObject)original).Clone(position, rotation);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) : this(name, true)
		{
		}

		GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			if (inScene)
			{
				Engine.roots.Add(this);
			}
		}

		public Transform transform { get; }

		public Renderer renderer
		{
			get { return (Renderer)GetComponent(typeof(Renderer)); }
		}

		public GUITexture guiTexture
		{
			get { return (GUITexture)GetComponent(typeof(GUITexture)); }
		}

		public Camera camera
		{
			get { return (Camera)GetComponent(typeof(Camera)); }
		}

		public Rigidbody rigidbody
		{
			get { return (Rigidbody)GetComponent(typeof(Rigidbody)); }
		}

		/// <summary>
		/// In this stub the component is only constructed and attached, with no Awake or OnEnable
		/// call. Unity calls Awake at once when the component is added to an active object.
		/// </summary>
		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			Attach(component);
			return component;
		}

		void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		/// <summary>An active scene object of that name, children included, not destroyed.</summary>
		public static GameObject Find(string name)
		{
			return Engine.SceneObjects().FirstOrDefault(o => o.name == name);
		}

		/// <summary>Calls the method on each behaviour that has it; no receiver is not an error.</summary>
		public void SendMessage(string methodName)
		{
			// Unity's default SendMessage, by contrast, logs an error when no behaviour receives
			// the message.
			foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				behaviour.Call(methodName);
			}
		}

		internal IEnumerable<GameObject> Descendants()
		{
			yield return this;
			foreach (var child in transform.children.ToList())
			{
				foreach (var o in child.gameObject.Descendants())
				{
					yield return o;
				}
			}
		}

		/// <summary>
		/// A copy named name(Clone) with its children. Behaviours are made by their constructors
		/// and given the original's public fields, except UnityScript Arrays and Hashtables;
		/// references into the original point at the copy's counterparts. Awake runs at once.
		/// </summary>
		internal GameObject Clone(Vector3 position, Quaternion rotation)
		{
			var counterparts = new Dictionary<Object, Object>();
			var copy = CopyTree(counterparts);
			copy.name = name + "(Clone)";
			copy.transform.rotation = rotation;
			copy.transform.position = position;
			foreach (var pair in counterparts.Where(p => p.Key is MonoBehaviour))
			{
				foreach (var field in pair.Key.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					if (typeof(UnityScript.Lang.Array).IsAssignableFrom(field.FieldType) || typeof(Hashtable).IsAssignableFrom(field.FieldType))
					{
						continue;
					}
					var value = field.GetValue(pair.Key);
					if (value is Object o && counterparts.TryGetValue(o, out var counterpart))
					{
						value = counterpart;
					}
					field.SetValue(pair.Value, value);
				}
			}
			Engine.roots.Add(copy);
			foreach (var behaviour in copy.Descendants().SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
			{
				Engine.Invoke(behaviour, "Awake");
			}
			return copy;
		}

		GameObject CopyTree(Dictionary<Object, Object> counterparts)
		{
			var copy = new GameObject(name, false);
			counterparts[this] = copy;
			counterparts[transform] = copy.transform;
			copy.transform.position = transform.position;
			copy.transform.localScale = transform.localScale;
			copy.transform.rotation = transform.rotation;
			foreach (var component in components.Where(c => !(c is Transform)))
			{
				var made = component is MonoBehaviour ? (Component)Activator.CreateInstance(component.GetType()) : component.Copy();
				copy.Attach(made);
				counterparts[component] = made;
			}
			foreach (var child in transform.children)
			{
				child.gameObject.CopyTree(counterparts).transform.parent = copy.transform;
			}
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		internal override bool Alive
		{
			get { return !destroyed && gameObject && gameObject.components.Contains(this); }
		}

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Renderer renderer
		{
			get { return gameObject.renderer; }
		}

		public GUITexture guiTexture
		{
			get { return gameObject.guiTexture; }
		}

		public Rigidbody rigidbody
		{
			get { return gameObject.rigidbody; }
		}

		public AudioSource audio
		{
			get { return (AudioSource)gameObject.GetComponent(typeof(AudioSource)); }
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public Component[] GetComponentsInChildren(Type type)
		{
			return gameObject.Descendants().SelectMany(o => o.components).Where(type.IsInstanceOfType).ToArray();
		}

		internal Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return StartCoroutine(routine);
		}

		public static void print(object message)
		{
			Engine.Print("print " + message);
		}

		/// <summary>Found by name, public or private; one that returns IEnumerator is started as a coroutine.</summary>
		internal void Call(string methodName)
		{
			var method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (method == null)
			{
				return;
			}
			try
			{
				if (method.Invoke(this, null) is IEnumerator routine)
				{
					StartCoroutine(routine);
				}
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}

	public class Transform : Component
	{
		Vector3 worldPosition;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localScale = Vector3.one;
		/// <summary>
		/// Rotation and localScale are plain stored values in this stub, so a parent's rotation or
		/// scale never turns or scales its children. In Unity, child transforms follow both.
		/// </summary>
		public Quaternion rotation = Quaternion.identity;

		/// <summary>World space; children move with their parent.</summary>
		public Vector3 position
		{
			get { return worldPosition; }
			set { Shift(value - worldPosition); }
		}

		void Shift(Vector3 offset)
		{
			worldPosition = worldPosition + offset;
			foreach (var child in children)
			{
				child.Shift(offset);
			}
		}

		/// <summary>Setting it keeps the world position.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform is null)
				{
					Engine.roots.Remove(gameObject);
				}
				else
				{
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				// In this stub a null parent throws here, because value.children is read. Unity
				// accepts null and makes the object a root again.
				value.children.Add(this);
			}
		}

		public void Rotate(Vector3 eulerAngles)
		{
			rotation = rotation * Quaternion.Euler(eulerAngles);
		}
	}

	public class Renderer : Component
	{
		public Material material;
		public bool enabled = true;
	}

	public class GUIElement : Behaviour
	{
		internal virtual Rect Inset
		{
			get { return new Rect(); }
		}

		/// <summary>In pixels: the viewport position times the screen size, plus the inset.</summary>
		internal Rect ScreenRect
		{
			get
			{
				var rect = Inset;
				return new Rect(transform.position.x * Screen.width + rect.x, transform.position.y * Screen.height + rect.y, rect.width, rect.height);
			}
		}

		public bool HitTest(Vector3 screenPosition)
		{
			var rect = ScreenRect;
			return screenPosition.x >= rect.x && screenPosition.x <= rect.x + rect.width && screenPosition.y >= rect.y && screenPosition.y <= rect.y + rect.height;
		}
	}

	public class GUITexture : GUIElement
	{
		public Color color;
		public Texture texture;
		public Rect pixelInset;

		internal override Rect Inset
		{
			get { return pixelInset; }
		}
	}

	public class GUIText : GUIElement
	{
		string shown;

		public string text
		{
			get { return shown; }
			set
			{
				shown = value;
				// Each assignment also prints a line, even when the value is unchanged; Unity only
				// stores the text and draws it.
				Engine.Print("text " + name + ": " + Engine.OneLine(value));
			}
		}
	}

	public class Camera : Behaviour
	{
		public Color backgroundColor;

		public static Camera main
		{
			// Returns the first camera in scene order, whatever its tag. Unity's Camera.main looks
			// for an enabled camera tagged MainCamera.
			get { return Engine.SceneObjects().Select(o => o.camera).FirstOrDefault(c => c); }
		}

		public float aspect
		{
			get { return (float)Screen.width / Screen.height; }
		}
	}

	/// <summary>A plain stand-in of physics: a force changes the velocity, which moves the body each frame.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;

		public void AddForce(Vector3 force)
		{
			// Mass is taken as 1 and there is no gravity or drag. Unity's default Force mode
			// divides by the body's mass, and a new Unity Rigidbody falls under gravity.
			velocity = velocity + force * Time.deltaTime;
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public float pitch = 1;

		/// <summary>
		/// In this stub isPlaying stays true until Stop. In Unity it turns false when a clip that
		/// does not loop ends.
		/// </summary>
		public bool isPlaying { get; private set; }

		public void PlayOneShot(AudioClip oneShot)
		{
			Engine.Print("sound PlayOneShot " + oneShot?.name);
		}

		public void Play()
		{
			isPlaying = true;
			Engine.Print("sound Play " + clip?.name);
		}

		public void Stop()
		{
			isPlaying = false;
			Engine.Print("sound Stop " + clip?.name);
		}
	}

	/// <summary>Art is blank: materials, textures and clips are named placeholders.</summary>
	public class Material : Object
	{
		public Material(string name)
		{
			this.name = name;
		}
	}

	public class Texture : Object
	{
		public Texture(string name)
		{
			this.name = name;
		}
	}

	public class Texture2D : Texture
	{
		public Texture2D(string name) : base(name)
		{
		}
	}

	public class AudioClip : Object
	{
		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero
		{
			get { return new Vector3(0, 0, 0); }
		}

		public static Vector3 one
		{
			get { return new Vector3(1, 1, 1); }
		}

		public static Vector3 forward
		{
			get { return new Vector3(0, 0, 1); }
		}

		public static Vector3 right
		{
			get { return new Vector3(1, 0, 0); }
		}

		public float sqrMagnitude
		{
			get { return x * x + y * y + z * z; }
		}

		public Vector3 normalized
		{
			get
			{
				float length = (float)Math.Sqrt(sqrMagnitude);
				return length > 1e-5f ? this / length : zero;
			}
		}

		public void Normalize()
		{
			this = normalized;
		}

		public static Vector3 Lerp(Vector3 from, Vector3 to, float t)
		{
			t = Math.Clamp(t, 0, 1);
			return from + (to - from) * t;
		}

		public static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public static float Dot(Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static Vector3 operator /(Vector3 a, float d)
		{
			return new Vector3(a.x / d, a.y / d, a.z / d);
		}

		public static implicit operator Vector2(Vector3 v)
		{
			return new Vector2(v.x, v.y);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity
		{
			get { return new Quaternion(0, 0, 0, 1); }
		}

		static Quaternion AngleAxis(float degrees, Vector3 axis)
		{
			double half = degrees * Math.PI / 360;
			var v = axis.normalized * (float)Math.Sin(half);
			return new Quaternion(v.x, v.y, v.z, (float)Math.Cos(half));
		}

		/// <summary>Rotates about z, then x, then y.</summary>
		public static Quaternion Euler(Vector3 euler)
		{
			return AngleAxis(euler.y, new Vector3(0, 1, 0)) * AngleAxis(euler.x, Vector3.right) * AngleAxis(euler.z, Vector3.forward);
		}

		public static Quaternion FromToRotation(Vector3 fromDirection, Vector3 toDirection)
		{
			var from = fromDirection.normalized;
			var to = toDirection.normalized;
			float dot = Vector3.Dot(from, to);
			if (dot < -0.999999f)
			{
				var axis = Vector3.Cross(Vector3.right, from);
				return AngleAxis(180, axis.sqrMagnitude > 1e-6f ? axis : Vector3.Cross(new Vector3(0, 1, 0), from));
			}
			var c = Vector3.Cross(from, to);
			var q = new Quaternion(c.x, c.y, c.z, 1 + dot);
			float norm = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / norm, q.y / norm, q.z / norm, q.w / norm);
		}

		public static Quaternion Inverse(Quaternion q)
		{
			float norm = q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w;
			return new Quaternion(-q.x / norm, -q.y / norm, -q.z / norm, q.w / norm);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		/// <summary>v + 2w(q x v) + 2q x (q x v): the all-zero quaternion leaves v unchanged.</summary>
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var axis = new Vector3(q.x, q.y, q.z);
			var t = Vector3.Cross(axis, v);
			return v + t * (2 * q.w) + Vector3.Cross(axis, t) * 2;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.000}, {1:0.000}, {2:0.000}, {3:0.000})", r, g, b, a);
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", x, y, width, height);
		}
	}

	/// <summary>
	/// Only Began exists in this stub, and a touch lasts a single frame. Unity also has the Moved,
	/// Stationary, Ended and Canceled phases.
	/// </summary>
	public enum TouchPhase
	{
		Began
	}

	public enum KeyCode
	{
		Space
	}

	public struct Touch
	{
		public Touch(TouchPhase phase, Vector2 position)
		{
			this.phase = phase;
			this.position = position;
		}

		public TouchPhase phase { get; }

		public Vector2 position { get; }
	}

	/// <summary>Fed by the start's commands.</summary>
	public static class Input
	{
		internal static Touch[] touchesNow = new Touch[0];
		internal static string keyNow;

		public static Vector3 acceleration { get; internal set; }

		public static Touch[] touches
		{
			get { return touchesNow; }
		}

		public static int touchCount
		{
			get { return touchesNow.Length; }
		}

		public static bool GetKey(string name)
		{
			return name == keyNow;
		}

		public static bool GetKey(KeyCode key)
		{
			return GetKey(key.ToString().ToLowerInvariant());
		}

		public static bool GetKeyDown(string name)
		{
			return GetKey(name);
		}
	}

	public static class Application
	{
		public static bool isEditor { get; internal set; }

		public static void OpenURL(string url)
		{
			Engine.Print("url " + url);
		}

		public static void Quit()
		{
			// Quit is honoured here in editor mode too, whereas Unity ignores Application.Quit
			// inside the editor.
			Engine.Print("quit");
			Engine.QuitRequested = true;
		}
	}

	/// <summary>Int values by key, kept in playerprefs.txt in the working folder.</summary>
	public static class PlayerPrefs
	{
		const string FileName = "playerprefs.txt";
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		internal static void Load()
		{
			values.Clear();
			if (File.Exists(FileName))
			{
				foreach (var line in File.ReadAllLines(FileName).Select(l => l.Split('=')))
				{
					values[line[0]] = int.Parse(line[1], CultureInfo.InvariantCulture);
				}
			}
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out var value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			// Each SetInt rewrites the whole file at once. Unity keeps changes in memory and
			// writes them on PlayerPrefs.Save or at quit.
			values[key] = value;
			File.WriteAllLines(FileName, values.Select(p => p.Key + "=" + p.Value));
		}
	}

	/// <summary>A fixed portrait screen.</summary>
	public static class Screen
	{
		public const int width = 640;
		public const int height = 960;

		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Time
	{
		/// <summary>
		/// Time comes from the frame count and deltaTime is fixed at 1/60 s, whereas in Unity both
		/// follow the real clock. A 0.5 s wait here is therefore exactly 30 frames.
		/// </summary>
		public static float time
		{
			get { return Engine.frame / Engine.FramesPerSecond; }
		}

		public static float deltaTime
		{
			get { return 1 / Engine.FramesPerSecond; }
		}
	}

	public static class Mathf
	{
		public static float Floor(float f)
		{
			return (float)Math.Floor(f);
		}
	}

	/// <summary>Setting seed restarts a deterministic generator.</summary>
	public static class Random
	{
		static System.Random generator = new System.Random(0);

		public static int seed
		{
			set { generator = new System.Random(value); }
		}

		/// <summary>0 and 1 both included.</summary>
		public static float value
		{
			get { return generator.Next(1 << 24) / (float)((1 << 24) - 1); }
		}

		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}

		/// <summary>max excluded.</summary>
		public static int Range(int min, int max)
		{
			return max > min ? generator.Next(min, max) : min;
		}
	}

	public class YieldInstruction
	{
	}

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int resumeFrame;
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		/// <summary>
		/// The attribute is accepted and ignored in this stub. Unity adds the named component when
		/// the class carrying it is added.
		/// </summary>
		public RequireComponent(Type requiredComponent)
		{
		}
	}
}
