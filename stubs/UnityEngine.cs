// Plain stand-in for the Unity engine: no rendering, physics, scenes or assets, only the members
// that the scripts in src/ call, and the few that a host needs to drive and read them.
using System;
using System.Collections.Generic;
using System.Globalization;
using Num = System.Numerics;

namespace UnityEngine
{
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
			return new Vector3(v.x, v.y, 0f);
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

		internal Vector3(Num.Vector3 v) : this(v.X, v.Y, v.Z)
		{
		}

		internal Num.Vector3 numerics
		{
			get { return new Num.Vector3(x, y, z); }
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.numerics - b.numerics);
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return new Vector3(Num.Vector3.Lerp(a.numerics, b.numerics, Math.Clamp(t, 0f, 1f)));
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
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

		internal Quaternion(Num.Quaternion q) : this(q.X, q.Y, q.Z, q.W)
		{
		}

		internal Num.Quaternion numerics
		{
			get { return new Num.Quaternion(x, y, z, w); }
		}

		public static Quaternion identity
		{
			get { return new Quaternion(0f, 0f, 0f, 1f); }
		}

		// about z, then x, then y, in degrees, as Unity turns
		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion(Num.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180f, x * MathF.PI / 180f, z * MathF.PI / 180f));
		}

		// turns +z to forward, keeping y up
		public static Quaternion LookRotation(Vector3 forward)
		{
			Num.Vector3 f = Num.Vector3.Normalize(forward.numerics);
			Num.Vector3 r = Num.Vector3.Normalize(Num.Vector3.Cross(Num.Vector3.UnitY, f));
			Num.Vector3 u = Num.Vector3.Cross(f, r);
			Num.Matrix4x4 m = new Num.Matrix4x4(r.X, r.Y, r.Z, 0f, u.X, u.Y, u.Z, 0f, f.X, f.Y, f.Z, 0f, 0f, 0f, 0f, 1f);
			return new Quaternion(Num.Quaternion.CreateFromRotationMatrix(m));
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return new Quaternion(Num.Quaternion.Slerp(a.numerics, b.numerics, Math.Clamp(t, 0f, 1f)));
		}

		public Vector3 eulerAngles
		{
			get
			{
				Num.Vector3 f = Num.Vector3.Transform(Num.Vector3.UnitZ, numerics);
				Num.Vector3 r = Num.Vector3.Transform(Num.Vector3.UnitX, numerics);
				Num.Vector3 u = Num.Vector3.Transform(Num.Vector3.UnitY, numerics);
				Num.Vector3 radians = new Num.Vector3(MathF.Asin(Math.Clamp(-f.Y, -1f, 1f)), MathF.Atan2(f.X, f.Z), MathF.Atan2(r.Y, u.Y));
				Num.Vector3 degrees = radians * (180f / MathF.PI) + new Num.Vector3(360f);
				return new Vector3(degrees.X % 360f, degrees.Y % 360f, degrees.Z % 360f);
			}
		}
	}

	public struct Color
	{
		public static readonly Color white = new Color(1f, 1f, 1f, 1f);

		public static readonly Color black = new Color(0f, 0f, 0f, 1f);

		public static readonly Color gray = new Color(0.5f, 0.5f, 0.5f, 1f);

		public static readonly Color red = new Color(1f, 0f, 0f, 1f);

		public static readonly Color blue = new Color(0f, 0f, 1f, 1f);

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
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public class Material
	{
		private Dictionary<string, float> floats = new Dictionary<string, float>();

		private Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public virtual void SetFloat(string name, float value)
		{
			floats[name] = value;
		}

		public virtual float GetFloat(string name)
		{
			return floats.GetValueOrDefault(name);
		}

		public virtual void SetColor(string name, Color value)
		{
			colors[name] = value;
		}

		public virtual Color GetColor(string name)
		{
			return colors.GetValueOrDefault(name);
		}
	}

	public class GameObject
	{
		public string name;

		public Transform transform;

		private bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public virtual void SetActive(bool value)
		{
			active = value;
		}

		public virtual Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class Transform : Component
	{
		/// <summary>
		/// A plain field with no parent transform, unlike Unity, where position is a world-space
		/// property that follows the parent hierarchy.
		/// </summary>
		public Vector3 position;

		public Quaternion rotation = Quaternion.identity;
	}

	public class MonoBehaviour : Component
	{
	}

	public enum TouchPhase
	{
		Began,
		Moved
	}

	public struct Touch
	{
		public TouchPhase phase;

		public Vector2 position;
	}

	public static class Input
	{
		// this frame's touches, fed by the host
		public static Touch[] touches = new Touch[0];

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 720 and writable, unlike Unity, where these are read-only and report
		/// the real screen.
		/// </summary>
		public static int width = 1280;

		public static int height = 720;
	}

	public static class Time
	{
		/// <summary>
		/// Fixed at 0.02 seconds every frame, unlike Unity, where it is the time the last frame
		/// took.
		/// </summary>
		public static float deltaTime = 0.02f;
	}

	public static class Application
	{
		// the level that LoadLevel last asked for; the host loads it at the end of the frame
		public static string loadedLevelName;

		/// <summary>
		/// Only records the name, so loadedLevelName changes at once. Unity loads the level and
		/// reports its name only once it is loaded.
		/// </summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";

		public Color color;
	}

	public class Slider : Component
	{
		public float value;
	}
}
