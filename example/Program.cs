using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: does the engine's part. Loads a scene (Mainmenu when none is named), runs its
/// frames, feeds it the steps, and after each prints the scene, what the game and the stand-ins
/// printed, and what the screen drew.
/// Steps: tap:X,Y (a GUI point of the 1280 x 800 screen, origin top left), press:X,Y and
/// release:X,Y (the two halves of a tap), back (the Android back key), wait:S (S seconds of
/// frames), send:Object.Message, touch:Object (that lion's contact with the player), drag:DX,DY
/// (a finger moved by DX,DY pixels), load:Scene (a scene's own part leading into another).
/// It also prints the camera and the lions that the scene holds.
/// </summary>
public static class Program
{
	static int printed;

	public static int Main(string[] args) {
		int first = args.Length > 0 && !args[0].Contains(':') && args[0] != "back" ? 1 : 0;
		Scenes.Start(first == 1 ? args[0] : "Mainmenu");
		Engine.Frame();
		Show("start");
		for (int i = first; i < args.Length && !Engine.quit; i++) {
			string[] step = args[i].Split(':', 2);
			string value = step.Length > 1 ? step[1] : "";
			switch (step[0]) {
				case "tap":
				case "press":
				case "release":
					Vector2 point = Pair(value);
					if (step[0] == "tap")
						Input.Tap(point.x, point.y);
					else if (step[0] == "press")
						Input.Press(point.x, point.y);
					else
						Input.Release(point.x, point.y);
					Engine.Frame();
					break;
				case "back":
					Input.PressKey(KeyCode.Escape);
					Engine.Frame();
					break;
				case "wait":
					Engine.Run(float.Parse(value, CultureInfo.InvariantCulture));
					break;
				case "send":
					string[] message = value.Split('.', 2);
					GameObject.Find(message[0]).SendMessage(message[1]);
					break;
				case "touch":
					GameObject.Find("Player").SendMessage("OnCollisionEnter", new Collision(GameObject.Find(value).transform));
					break;
				case "drag":
					Input.Drag(Pair(value));
					Engine.Frame();
					break;
				case "load":
					Application.LoadLevel(value);
					Engine.Frame();
					break;
				default:
					Console.Error.WriteLine("unknown step: " + args[i]);
					return 1;
			}
			// One more frame, so that a scene that was just loaded draws.
			Engine.Frame();
			Show(args[i]);
		}
		return 0;
	}

	// The two numbers of a step's "A,B".
	static Vector2 Pair(string value) {
		string[] pair = value.Split(',');
		return new Vector2(float.Parse(pair[0], CultureInfo.InvariantCulture), float.Parse(pair[1], CultureInfo.InvariantCulture));
	}

	static void Show(string step) {
		Console.WriteLine("> " + step + " -- scene " + Application.loadedLevelName);
		for (; printed < Engine.log.Count; printed++)
			Console.WriteLine("  printed: " + Engine.log[printed]);
		foreach (Drawn drawn in Engine.drawn)
			Console.WriteLine("  " + drawn);
		GameObject camera = GameObject.Find("Main Camera");
		if (camera != null)
			Console.WriteLine("  camera: field of view " + camera.GetComponent<Camera>().fieldOfView + ", angles " + camera.transform.localEulerAngles);
		GameObject player = GameObject.Find("Player");
		foreach (GameObject lion in GameObject.FindGameObjectsWithTag("Enemy")) {
			NavMeshAgent agent = lion.GetComponent<NavMeshAgent>();
			Animator animator = lion.GetComponent<Animator>();
			Console.WriteLine("  lion " + lion.name + ": speed " + agent.speed + ", destination " + agent.destination
				+ (agent.destination.Equals(player.transform.position) ? " (the player)" : "")
				+ (animator.GetBool("ShouldBite") ? ", ShouldBite" : "") + (animator.GetBool("ShouldDeath") ? ", ShouldDeath" : ""));
		}
	}
}
