// Stand-in for Unity's GameObject: a named object that holds components and is switched on and off.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject : Object {
	List<Component> components = new List<Component>();
	public bool activeSelf { get; private set; } = true;
	public GameObject gameObject => this;

	public GameObject(string name) {
		this.name = name;
	}

	/// <summary>
	/// Switching an inactive object on calls OnEnable on its components, as Unity does.
	/// </summary>
	public void SetActive(bool value) {
		bool enabling = value && !activeSelf;
		activeSelf = value;
		if (enabling)
			SendMessage("OnEnable");
	}

	public T AddComponent<T>() where T : Component, new() {
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() where T : Component {
		foreach (Component component in components)
			if (component is T found)
				return found;
		return null;
	}

	/// <summary>
	/// Calls the method of that name, of any access, on each component that has one.
	/// </summary>
	public void SendMessage(string methodName) {
		foreach (Component component in components.ToArray())
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes)?.Invoke(component, null);
	}
}
