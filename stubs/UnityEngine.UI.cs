// Stands in for the Unity engine, which does not run here.
using System;

namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}

public class Button : Component
{
    public ClickEvent onClick = new();

    public class ClickEvent
    {
        private Action listeners;
        public void AddListener(Action call) => listeners += call;
        public void RemoveAllListeners() => listeners = null;
        public void Invoke() => listeners?.Invoke();
    }
}
