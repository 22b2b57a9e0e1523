// Stands in for what runs inside Unity: FairyGUI, and PlayerPrefs read from environment variables.
using System;
using System.Collections.Generic;

namespace FairyGUI
{
    public class EventListener
    {
        Action handler;
        public void Set(Action action) => handler = action;
        public void Call() => handler?.Invoke();
    }

    public class GObject
    {
        public string name;
        public bool visible = true;
        public GComponent parent;
        public EventListener onClick = new();
    }

    public class GComponent : GObject
    {
        public List<GObject> children = new();
        /// <summary>
        /// Unlike FairyGUI, which first takes a child out of its previous parent, this stub only
        /// adds it to the new list.
        /// </summary>
        public void AddChild(GObject child) { child.parent = this; children.Add(child); }
        public GObject GetChild(string name) => children.Find(c => c.name == name);
    }

    public class GRoot : GComponent
    {
        public static GRoot inst = new();
    }

    public class GTextField : GObject
    {
        public string text;
    }
}

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        public static string GetString(string key, string defaultValue) => Environment.GetEnvironmentVariable(key) ?? defaultValue;
        public static int GetInt(string key, int defaultValue) => int.Parse(GetString(key, defaultValue.ToString()));
    }
}
