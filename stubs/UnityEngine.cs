// Plain stand-in for the Unity engine: only the members the scripts use, so they build and run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object o)
		{
			return o != null;
		}

		// There are no scenes here, so there is nothing to keep alive.
		public static void DontDestroyOnLoad(Object target)
		{
		}
	}

	public class GameObject : Object
	{
		public GameObject(string name)
		{
		}

		// Sends Awake and then OnEnable by name, as Unity does.
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			foreach (string message in new string[] { "Awake", "OnEnable" })
			{
				MethodInfo method = typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
				{
					method.Invoke(component, null);
				}
			}
			return component;
		}
	}

	public class MonoBehaviour : Object
	{
		static List<IEnumerator> routines = new List<IEnumerator>();

		// Runs the routine up to its first yield at once and keeps it if it yields.
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				routines.Add(routine);
			}
		}

		// The player loop's part: one frame steps each kept routine once.
		public static void RunFrame()
		{
			foreach (IEnumerator routine in routines.ToArray())
			{
				if (!routine.MoveNext())
				{
					routines.Remove(routine);
				}
			}
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Time
	{
		static readonly DateTime start = System.Diagnostics.Process.GetCurrentProcess().StartTime;

		public static float realtimeSinceStartup
		{
			get { return (float)(DateTime.Now - start).TotalSeconds; }
		}
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	public struct Quaternion
	{
		public float x, y, z, w;
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color green
		{
			get { return new Color { g = 1, a = 1 }; }
		}
	}

	public class TooltipAttribute : Attribute
	{
		public TooltipAttribute(string tooltip)
		{
		}
	}

	public class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max)
		{
		}
	}
}

namespace UnityEngine.UI
{
}
