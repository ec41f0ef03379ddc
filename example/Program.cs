// Does the engine's part for the game's scripts, as no engine runs here: stores the two teams as the
// team menu would, builds the match scene, then plays one frame for each line of standard input and
// prints what Sphere made of it.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	
	/// <summary>
	/// Needs the local and the visiting team's names as the first two arguments. Each input line of
	/// space-separated key=value tokens becomes one frame and one report line.
	/// </summary>
	public static void Main (string[] args)
	{
		// Makes float.Parse and the 0.00 formats use a point as the decimal separator on any
		// machine.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		PlayerPrefs.SetString ("Local", args [0]);
		PlayerPrefs.SetString ("Visit", args [1]);
		Sphere sphere = BuildScene ();
		Joystick_Script joystick = GameObject.FindGameObjectWithTag ("joystick").GetComponent<Joystick_Script> ();
		string line;
		for (int frame = 1; (line = Console.ReadLine ()) != null; frame++) {
			// Each line starts from these defaults, joystick included, so a value lasts for one
			// frame only.
			float h = 0, v = 0, dt = 0.02f;
			KeyCode[] keys = new KeyCode[0];
			string[] touch = new string[0];
			joystick.position = new Vector2 (0, 0);
			foreach (string token in line.Split (' ', StringSplitOptions.RemoveEmptyEntries)) {
				// Splits at the first '=' only. A token without '=' falls to default and is
				// skipped.
				string[] pair = token.Split ('=', 2);
				try {
					switch (pair.Length == 2 ? pair [0] : "") {
					case "h":
						h = float.Parse (pair [1]);
						break;
					case "v":
						v = float.Parse (pair [1]);
						break;
					case "jx":
						joystick.position.x = float.Parse (pair [1]);
						break;
					case "jy":
						joystick.position.y = float.Parse (pair [1]);
						break;
					case "keys":
						// Each name must be a KeyCode member such as Space. An unknown or empty
						// name makes Enum.Parse throw ArgumentException.
						keys = pair [1].Split (',').Select (Enum.Parse<KeyCode>).ToArray ();
						break;
					case "touch":
						touch = pair [1].Split (',');
						break;
					case "owner":
						// 'none' clears the owner. An unknown name throws, so the token is skipped
						// and the owner stays.
						sphere.owner = pair [1] == "none" ? null : GameObject.Find (pair [1]) ?? throw new FormatException ();
						break;
					// Applies only once an owner is set, earlier on the line or in a past frame;
					// otherwise the token is skipped. A home player faces +z, so speed=2 gives (0,
					// 0, 2).
					case "speed" when sphere.owner:
						sphere.owner.GetComponent<Player_Script> ().actualVelocityPlayer = sphere.owner.transform.forward * float.Parse (pair [1]);
						break;
					case "dt":
						dt = float.Parse (pair [1]);
						break;
					default:
						throw new FormatException ();
					}
				} catch (Exception e) when (e is FormatException || e is ArgumentException) {
					// Other exceptions are not caught. Tokens before this one on the line keep
					// their effect.
					Console.Error.WriteLine ("skipped: " + token);
				}
			}
			Engine.SetInput (h, v, keys);
			sphere.pressiPhonePassButton = touch.Contains ("pass");
			sphere.pressiPhoneShootButton = touch.Contains ("shoot");
			sphere.pressiPhoneShootButtonEnded = touch.Contains ("shootEnded");
			Engine.RunFrame (dt);
			
			GameObject user = sphere.inputPlayer;
			// The first opponent in scene order whose state is STOLE_BALL.
			GameObject defender = GameObject.FindGameObjectsWithTag ("OponentTeam").FirstOrDefault (o => o.GetComponent<Player_Script> ().state == Player_Script.Player_State.STOLE_BALL);
			Console.WriteLine ($"frame {frame} h={sphere.fHorizontal:0.00} v={sphere.fVertical:0.00} pass={sphere.bPassButton} shoot={sphere.bShootButton} finished={sphere.bShootButtonFinished} held={sphere.timeShootButtonPressed:0.00}"
				+ $" ball={Text (sphere.transform.position)} spin={Text (sphere.transform.forward)} shadow={Text (sphere.shadowBall.position)}"
				+ $" user={(user ? user.name + "(" + user.GetComponent<Player_Script> ().state + ")" : "none")} marker={Text (sphere.blobPlayerSelected.position)}"
				+ $" home=\"{Label ("namejcl")}\" defender={(defender ? defender.name : "none")} away=\"{Label ("namejopl")}\"");
		}
	}
	
	/// <summary>
	/// Builds the match scene that Sphere.Start looks up and that the inspector would fill, and
	/// returns the ball's Sphere. Home players stand on one half facing the other, opponents on
	/// the mirrored spots.
	/// </summary>
	public static Sphere BuildScene ()
	{
		// Clears the static scene and input, so each call starts afresh.
		Engine.NewScene ();
		new GameObject ("Main Camera") { tag = "MainCamera" }.AddComponent<InGameState_Script> ().state = InGameState_Script.InGameState.Playing;
		new GameObject ("Joystick") { tag = "joystick" }.AddComponent<Joystick_Script> ();
		new GameObject ("PlayerSelected") { tag = "PlayerSelected" };
		new GameObject ("namejcl").AddComponent<UILabel> ();
		new GameObject ("namejopl").AddComponent<UILabel> ();
		for (int i = 0; i < 10; i++) {
			// For i = 0 to 9, x is -16, -8, 0, 8 or 16, and z is -10 for the first five and -20
			// for the rest. So i = 7 stands at (0, 0, -20), facing +z.
			Vector3 spot = new Vector3 ((i % 5) * 8 - 16, 0, -10 - (i / 5) * 10);
			new GameObject ("Player_Calvo_" + i) { tag = "PlayerTeam1" }.AddComponent<Player_Script> ().transform.position = spot;
			Transform oponent = new GameObject ("OponentPlayer_" + i) { tag = "OponentTeam" }.AddComponent<Player_Script> ().transform;
			// Mirrored through the origin and facing back along z: i = 7 stands at (0, 0, 20),
			// looking toward (0, 0, -20).
			oponent.position = new Vector3 (-spot.x, 0, -spot.z);
			oponent.LookAt (new Vector3 (-spot.x, 0, spot.z));
		}
		GameObject ball = new GameObject ("Ball");
		ball.AddComponent<Rigidbody> ();
		// Added last, so the ball's behaviour runs after every player's in each pass of RunFrame.
		Sphere sphere = ball.AddComponent<Sphere> ();
		sphere.shadowBall = new GameObject ("Shadow").transform;
		return sphere;
	}
	
	static string Text (Vector3 v)
	{
		return $"{v.x:0.00},{v.y:0.00},{v.z:0.00}";
	}
	
	static string Label (string name)
	{
		// The text the scripts last wrote, which is null until they write one.
		return GameObject.Find (name).GetComponent<UILabel> ().text;
	}
}
