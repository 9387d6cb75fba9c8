// Stands in for the Unity engine: what src/ calls, its frame loop, messages and Invoke.
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public struct Rect { public Rect(float x, float y, float width, float height) { } }

	public static class Time { public static float time, deltaTime; }

	// The renderer's stand-in: keeps what this frame drew.
	public static class GUI
	{
		public static string box;
		public static void Box(Rect position, string text) { box = text; }
	}

	public class Component { public GameObject gameObject; public string tag; }
	public class Collider : Component { }
	public class GUIText : Component { public bool enabled; public string text; }

	public class GameObject
	{
		public bool activeSelf = true;
		public List<Component> components = new();
		/// <summary>
		/// This only sets the flag, whereas Unity also sends OnEnable or OnDisable.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			(component as MonoBehaviour)?.SendMessage("Awake");
			return component;
		}
	}

	public class MonoBehaviour : Component
	{
		List<(float time, string methodName)> invokes = new();
		bool started;

		public T GetComponent<T>() where T : Component => gameObject.components.OfType<T>().FirstOrDefault();
		public void Invoke(string methodName, float time) { invokes.Add((Time.time + time, methodName)); }
		/// <summary>
		/// This finds only non-public methods of this one behaviour, whereas Unity's SendMessage
		/// also finds public ones and reaches every script on the GameObject.
		/// </summary>
		public void SendMessage(string methodName, params object[] value) { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, value); }

		// One frame of the engine's loop.
		public static void Frame(float deltaTime, MonoBehaviour behaviour)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			GUI.box = null;
			if (!behaviour.started) behaviour.SendMessage("Start");
			behaviour.started = true;
			behaviour.SendMessage("Update");
			foreach (var call in behaviour.invokes.FindAll(call => call.time <= Time.time))
			{
				behaviour.invokes.Remove(call);
				behaviour.SendMessage(call.methodName);
			}
			behaviour.SendMessage("OnGUI");
		}
	}
}
