// Stands in for the Unity engine, which does not run here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class HeaderAttribute : Attribute
{
    public HeaderAttribute(string header) { }
}

public class GameObject
{
    internal readonly List<Component> components = [];
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public class Component
{
    public GameObject gameObject { get; internal set; }
    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
}

public class MonoBehaviour : Component { }

public class AudioSource : Component
{
    public bool isPlaying { get; private set; }
    public void Play() => isPlaying = true;
}
