// Example host: does Unity's part for the scripts in src/. It builds each scene's objects as blank
// placeholders, calls Start and Update, and turns typed lines into button presses, touches and field values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	/// <summary>
	/// Maps each scene name to the script types that Load creates, one GameObject each, in this
	/// order. The order decides which script is scripts[0], and which one Press and Set try first.
	/// </summary>
	public static readonly Dictionary<string, Type[]> scenes = new Dictionary<string, Type[]>
	{
		{ "valikko", new Type[] { typeof(valikko) } },
		{ "lataus", new Type[] { typeof(lataus) } },
		{ "240sxs13", new Type[] { typeof(osamanager), typeof(editrota) } },
	};

	// the menu's cars, near its two camera points
	public static readonly Dictionary<string, Vector3> places = new Dictionary<string, Vector3>
	{
		{ "nis", new Vector3(-59f, 4f, 809f) },
		{ "sup", new Vector3(234f, 62f, 791f) },
		{ "lx", new Vector3(194f, 62f, 791f) },
	};

	public string scene;

	public List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	public virtual void Load(string name)
	{
		scene = name;
		// Set to the same name first, so that Frame sees no pending change. A LoadLevel made by
		// one of the Start calls below then differs from scene, and Frame loads that level at the
		// end of the next frame.
		Application.loadedLevelName = name;
		scripts.Clear();
		foreach (Type type in scenes[name])
		{
			MonoBehaviour script = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
			// Only public fields declared on the script's own class are filled. Fields whose type
			// gets null from Placeholder keep whatever the script's initializer gave them.
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			{
				object placeholder = Placeholder(field.FieldType, field.Name);
				if (placeholder != null)
				{
					field.SetValue(script, placeholder);
				}
			}

			scripts.Add(script);
		}

		// Start runs only after every script of the scene exists and has its placeholders.
		Call("Start");
	}

	public virtual object Placeholder(Type type, string name)
	{
		if (type == typeof(GameObject))
		{
			return new GameObject(name);
		}

		if (type == typeof(Material))
		{
			return new Material();
		}

		if (type == typeof(Transform))
		{
			Transform transform = new GameObject(name).transform;
			// Names missing from places leave the transform at the origin, because
			// GetValueOrDefault gives a zero Vector3.
			transform.position = places.GetValueOrDefault(name);
			return transform;
		}

		// Text, Slider and other components get a fresh GameObject named after the field. Any
		// other type, such as a number or a string, gives null.
		return type.IsSubclassOf(typeof(Component)) ? new GameObject(name).AddComponent(type) : null;
	}

	public virtual void Call(string message)
	{
		foreach (MonoBehaviour script in scripts)
		{
			// Scripts with no public method of that name are skipped without error.
			script.GetType().GetMethod(message)?.Invoke(script, null);
		}
	}

	public virtual void Frame(Touch[] touches)
	{
		// Touches are visible to one Update pass only. They are cleared before any scene load, so
		// no Start sees them.
		Input.touches = touches;
		Call("Update");
		Input.touches = new Touch[0];
		if (Application.loadedLevelName != scene)
		{
			Load(Application.loadedLevelName);
		}
	}

	// one line of input, then its frames; returns what is to be said, or null
	public virtual string Step(string line)
	{
		// At most three words, so the third keeps its spaces: "touch began 100 100" gives began
		// and "100 100", and "set fielddi ABC 1" keeps "ABC 1" as the value.
		string[] words = line.Trim().Split(' ', 3);
		string reply = null;
		int frames = 1;
		Touch[] touches = new Touch[0];
		if (words[0] == "wait")
		{
			// "wait 150" runs 150 frames without touches; a zero or negative count runs none.
			frames = int.Parse(words[1]);
		}
		else if (words[0] == "touch")
		{
			string[] point = words[2].Split(' ');
			Vector2 position = new Vector2(float.Parse(point[0], CultureInfo.InvariantCulture), float.Parse(point[1], CultureInfo.InvariantCulture));
			// Any phase word other than began counts as Moved, and the touch lasts one frame.
			touches = new Touch[] { new Touch { phase = words[1] == "began" ? TouchPhase.Began : TouchPhase.Moved, position = position } };
		}
		else if (words[0] == "set")
		{
			// A set with no value passes the empty string, which empties a Text field.
			reply = Set(words[1], words.Length > 2 ? words[2] : "") ? null : "no such field: " + words[1];
		}
		else if (words[0] != "" && !Press(words[0]))
		{
			reply = "no such button: " + words[0];
		}

		for (int i = 0; i < frames; i++)
		{
			Frame(touches);
		}

		return reply;
	}

	public virtual bool Press(string button)
	{
		foreach (MonoBehaviour script in scripts)
		{
			// Only parameterless public methods declared on the script's own class count. The
			// first script in scene order that has one wins.
			MethodInfo method = script.GetType().GetMethod(button, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
			if (method != null)
			{
				method.Invoke(script, null);
				return true;
			}
		}

		return false;
	}

	public virtual bool Set(string name, string value)
	{
		foreach (MonoBehaviour script in scripts)
		{
			// A field that exists but holds neither a Slider nor a Text does not end the search;
			// the next script is tried.
			object field = script.GetType().GetField(name)?.GetValue(script);
			if (field is Slider slider)
			{
				slider.value = float.Parse(value, CultureInfo.InvariantCulture);
				return true;
			}

			if (field is Text text)
			{
				text.text = value;
				return true;
			}
		}

		return false;
	}

	public virtual string Show()
	{
		StringBuilder shown = new StringBuilder("scene " + scene + "\n");
		foreach (MonoBehaviour script in scripts)
		{
			shown.Append(script.GetType().Name + " at " + script.transform.position + ", turned " + script.transform.rotation.eulerAngles + "\n");
			List<string> texts = new List<string>();
			List<string> objects = new List<string>();
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			{
				object value = field.GetValue(script);
				if (value is Text text)
				{
					// The colour is added only when it differs from all-zero RGBA.
					texts.Add(field.Name + " \"" + text.text + "\"" + (text.color.Equals(default(Color)) ? "" : " " + text.color));
				}

				if (value is GameObject gameObject && gameObject.activeSelf)
				{
					Vector3 position = gameObject.transform.position;
					// Inactive objects are left out, and a position is printed only when it is not
					// the origin.
					objects.Add(field.Name + (position.Equals(default(Vector3)) ? "" : " " + position));
				}

				if (value is Material material)
				{
					// Properties that were never set read back as zero from the Material's
					// dictionaries.
					shown.Append("  " + field.Name + ": _Metallic " + material.GetFloat("_Metallic").ToString("F2", CultureInfo.InvariantCulture) + ", _Color " + material.GetColor("_Color") + ", _SpecColor " + material.GetColor("_SpecColor") + "\n");
				}
			}

			shown.Append(texts.Count > 0 ? "  texts: " + string.Join(", ", texts) + "\n" : "");
			shown.Append(objects.Count > 0 ? "  shown: " + string.Join(", ", objects) + "\n" : "");
		}

		return shown.ToString();
	}

	public static void Main()
	{
		Host host = new Host();
		host.Load("valikko");
		Console.Write(host.Show());
		for (string line = Console.ReadLine(); line != null; line = Console.ReadLine())
		{
			// Only FormatException and IndexOutOfRangeException, from bad numbers or too few
			// words, are caught and reported. Any other exception ends the program. Show still
			// runs after a reported line.
			try
			{
				string reply = host.Step(line);
				if (reply != null)
				{
					Console.WriteLine(reply);
				}
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
			{
				Console.WriteLine("cannot read: " + line);
			}

			Console.Write(host.Show());
		}
	}
}
