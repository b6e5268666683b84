// Example host: does the engine's part, a frame a typed line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

class Host
{
	/// <summary>
	/// Every object gets a trailing Collider, so any named object can be the trigger argument in
	/// the enter and exit commands.
	/// </summary>
	static GameObject make(string name, params Component[] parts) => new GameObject(name, parts.Append(new Collider()).ToArray());

	/// <summary>
	/// Only non-public instance methods are looked up, and scripts that lack the named method are
	/// skipped through the null-conditional call.
	/// </summary>
	static void send(object script, string message, params object[] args) =>
		script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);

	static void Main()
	{
		var game = new gameManager { other = make("music", new AudioSource()) };
		var bricks = new playerManager { brick = make("brick").transform };
		var control = new playercontrol();
		var floor = make("floor", new Renderer(), new tile());
		floor.tag = "floor";
		floor.transform.lossyScale = new Vector3(20, 1, 2);
		var level = new[] { make("game", game), make("bricks", bricks), make("world", new worldcontrol()),
			make("title", new Animation(), new textAni()), floor, make("player", new Rigidbody(), new Animation(), control),
			make("spike"), make("end"), make("end2"), make("end3") };
		var scripts = level.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
		// Every script receives Start before any receives OnDrawGizmos, because the outer loop
		// runs over the message names.
		foreach (var m in new[] { "Start", "OnDrawGizmos" }) foreach (var s in scripts) send(s, m);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var w = line.Split(' ');
			// The first word stays in Input.pressed for the whole frame, so a line starting with
			// "Space" makes GetKey(KeyCode.Space) true during that frame's Update.
			Input.pressed = w[0];
			// For example, "enter spike" sends OnTriggerEnter to the player script with the
			// spike's Collider; First throws when no object has that name.
			if (w[0] is "enter" or "exit") send(control, w[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", level.First(o => o.name == w[1]).GetComponent<Collider>());
			// GetMethod with default flags finds only public methods, and the remaining words are
			// passed as string arguments.
			if (w[0] == "call") foreach (var s in scripts) s.GetType().GetMethod(w[1])?.Invoke(s, w.Skip(2).ToArray<object>());
			// Update follows every typed line, including enter and call lines.
			foreach (var s in scripts) send(s, "Update");
		}
	}
}
