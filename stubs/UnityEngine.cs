// Stand-in for the Unity engine: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static readonly List<Object> scene = new List<Object>();

        public string name;

        public Object()
        {
            scene.Add(this);
        }

        public static Object FindObjectOfType(Type type)
        {
            return scene.Find(type.IsInstanceOfType);
        }

        /// <summary>
        /// This stub removes the object at once, unlike Unity, which destroys it after the current
        /// frame's update.
        /// </summary>
        public static void Destroy(Object obj)
        {
            scene.Remove(obj);
        }

        public static implicit operator bool(Object obj)
        {
            return scene.Contains(obj);
        }
    }

    public class GameObject : Object
    {
    }

    public class MonoBehaviour : Object
    {
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }
    }
}
