// A plain stand-in for the Unity engine: only what Note.cs and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);

    public struct Color
    {
        public float r, g, b, a;

        public static Color red => new Color { r = 1, a = 1 };
    }

    public class Sprite
    {
        public string name;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class GameObject
    {
        internal List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;

        /// <summary>
        /// Calls the method on this component only, whereas Unity's SendMessage reaches every
        /// script on the GameObject.
        /// </summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class MonoBehaviour : Component
    {
    }

    public class RectTransform : Component
    {
        public Vector3 position;
        public RectTransform parent;

        /// <summary>
        /// worldPositionStays is ignored and position is never adjusted, unlike Unity when it is
        /// false.
        /// </summary>
        public void SetParent(RectTransform newParent, bool worldPositionStays)
        {
            parent = newParent;
        }

        public void Translate(Vector3 translation)
        {
            position = new Vector3(position.x + translation.x, position.y + translation.y, position.z + translation.z);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
        public Color color;
    }
}
