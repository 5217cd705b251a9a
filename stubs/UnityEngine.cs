// Stand-in for the Unity engine and NGUI's UILabel: only what NGUIFPS and the example call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public record struct Color(float r, float g, float b, float a)
	{
		public static Color red => new(1, 0, 0, 1);
		public static Color yellow => new(1, 1, 0, 1);
		public static Color green => new(0, 1, 0, 1);
	}

	public static class Time
	{
		/// <summary>
		/// This field is writable here, unlike Unity, where deltaTime is read-only and set by the
		/// engine.
		/// </summary>
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;

		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class GameObject
	{
		internal readonly List<MonoBehaviour> components = new();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName)
		{
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}

public class UILabel : UnityEngine.MonoBehaviour
{
	public string text;
	public UnityEngine.Color color;
}
