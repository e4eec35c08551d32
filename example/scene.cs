// The host's part where no Unity is: it loads the scripts into a scene of named objects, wires their
// fields and delivers clicks, frames and time, as Unity and NGUI would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public class scene {
	Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();

	/// <summary>
	/// Carries out one command (click Script, show Name, hide Name, wait Seconds, set Class.field value,
	/// print Class.field, print Name), then runs one frame. A command it can't carry out prints one line.
	/// </summary>
	public void Run(string line) {
		string[] words = line.Trim().Split(' ', 3);
		try {
			switch (words[0]) {
				case "": return;
				case "click": Script(words[1]).gameObject.SendMessage("OnClick"); break;
				case "show": Find(words[1]).SetActive(true); break;
				case "hide": Find(words[1]).SetActive(false); break;
				case "wait": MonoBehaviour.Advance(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
				case "set": Set(words[1], words[2]); break;
				case "print": Console.WriteLine(words[1].Contains('.') ? Value(words[1]) : Find(words[1]).activeSelf); break;
				default: throw new ArgumentException("unknown command " + words[0]);
			}
			foreach (MonoBehaviour script in scripts.Values)
				if (script.gameObject.activeSelf)
					script.gameObject.SendMessage("Update");
		} catch (Exception e) {
			Console.WriteLine("cannot carry out '" + line + "': " + (e.InnerException ?? e).Message);
		}
	}

	/// <summary>
	/// A script's object, or a scene object that has been made.
	/// </summary>
	public GameObject Find(string name) {
		return Class(name) == null ? objects[name] : Script(name).gameObject;
	}

	/// <summary>
	/// A script or game class of src/, by name; null where there is none.
	/// </summary>
	static Type Class(string name) {
		return Type.GetType(name + ", game");
	}

	GameObject Object(string name) {
		if (!objects.ContainsKey(name))
			objects[name] = new GameObject(name);
		return objects[name];
	}

	T Part<T>(string name) where T : Component, new() {
		return Object(name).GetComponent<T>() ?? Object(name).AddComponent<T>();
	}

	/// <summary>
	/// Loads a script on first use: its object gets the component, and its GameObject, Collider and UILabel
	/// fields get the scene objects named like them. Then the object is switched on, so OnEnable runs.
	/// </summary>
	MonoBehaviour Script(string name) {
		if (!scripts.ContainsKey(name)) {
			Type type = Class(name) ?? throw new ArgumentException("unknown script " + name);
			GameObject go = Object(name);
			go.SetActive(false);
			MonoBehaviour script = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				if (field.FieldType == typeof(GameObject))
					field.SetValue(script, Object(field.Name));
				if (field.FieldType == typeof(Collider))
					field.SetValue(script, Part<Collider>(field.Name));
				if (field.FieldType == typeof(UILabel))
					field.SetValue(script, Part<UILabel>(field.Name));
			}
			scripts[name] = script;
			go.SetActive(true);
		}
		return scripts[name];
	}

	/// <summary>
	/// Class.field: a static field of a game class, or a field of a script, which is loaded for it.
	/// </summary>
	(FieldInfo, object) Field(string path) {
		string[] names = path.Split('.');
		Type type = Class(names[0]) ?? throw new ArgumentException("unknown class " + names[0]);
		FieldInfo field = type.GetField(names[1]) ?? throw new ArgumentException("unknown field " + path);
		return (field, field.IsStatic ? null : Script(names[0]));
	}

	void Set(string path, string value) {
		(FieldInfo field, object owner) = Field(path);
		field.SetValue(owner, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
	}

	object Value(string path) {
		(FieldInfo field, object owner) = Field(path);
		object value = field.GetValue(owner);
		if (value is GameObject go)
			return go.activeSelf;
		if (value is UILabel label)
			return label.text;
		if (value is Collider collider)
			return collider.enabled;
		return value;
	}
}
