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
    private int awake;
    public bool activeSelf { get; private set; } = true;

    public void SetActive(bool value)
    {
        for (activeSelf = value; value && awake < components.Count; awake++)
            components[awake].GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(components[awake], null);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        SetActive(activeSelf);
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
    /// <summary>
    /// Play only sets a flag that nothing clears, unlike Unity, where isPlaying turns false once
    /// the clip ends.
    /// </summary>
    public void Play() => isPlaying = true;
}
