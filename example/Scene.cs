/*
 * Drives a GameTimer in half-second frames and prints each frame's state. It then sends enter and
 * exit messages from an untagged collider and a Player collider to the trigger.
 */
using UnityEngine;

// Plays the scene's part: makes the objects, runs frames, sends the trigger messages.
public static class Scene
{
	public static void Main()
	{
		var display = new GameObject().AddComponent<GUIText>();
		var timer = display.gameObject.AddComponent<GameTimer>();
		timer.addTimeText = new GameObject().AddComponent<GUIText>();
		// From zero, Time.time gains 0.5 a frame, so 24 frames run and the last prints 12.
		while (Time.time < 12)
		{
			MonoBehaviour.Frame(0.5f, timer);
			// A frame with no GUI.Box call leaves box null, which prints as [].
			Console.WriteLine($"{Time.time}: {display.text} [{GUI.box}]");
		}

		var trigger = new GameObject().AddComponent<PoliceCentreMenuTrigger>();
		var menu = trigger.PoliceDrivingTestMenu = new GameObject();
		menu.SetActive(false);
		var canvas = trigger.Canvas = new GameObject();
		foreach (var other in new[] { new Collider { tag = "Untagged" }, new Collider { tag = "Player" } })
			foreach (var message in new[] { "OnTriggerEnter", "OnTriggerExit" })
			{
				trigger.SendMessage(message, other);
				Console.WriteLine($"{other.tag} {message}: menu {menu.activeSelf}, canvas {canvas.activeSelf}");
			}
	}
}
