/*
 * Checks Sphere's behaviour in the example's scene by running frames through Engine and reading
 * Sphere's fields, the players' states and the two name labels. Each test first calls Scene, which
 * stores the team names and calls BuildScene, so the static scene and input start empty. Frame
 * sets the keyboard axes and held keys and then runs one frame. Touch buttons and the joystick are
 * set on their objects before a frame. The expected nearest players can be worked out from
 * BuildScene's grid.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using State = Player_Script.Player_State;

// The engine stand-in keeps one static scene, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class SphereTests
{
	
	// The example's scene with the two teams chosen; no frame has run yet.
	static Sphere Scene (string local = "England", string visit = "England")
	{
		PlayerPrefs.SetString ("Local", local);
		PlayerPrefs.SetString ("Visit", visit);
		return Program.BuildScene ();
	}
	
	/// <summary>
	/// The vertical axis is always 0. A key passed in one call and left out of the next is let go
	/// in that next frame.
	/// </summary>
	static void Frame (float deltaTime, float horizontal = 0, params KeyCode[] keys)
	{
		Engine.SetInput (horizontal, 0, keys);
		Engine.RunFrame (deltaTime);
	}
	
	static Player_Script Player (string name)
	{
		return GameObject.Find (name).GetComponent<Player_Script> ();
	}
	
	static UILabel Label (string name)
	{
		return GameObject.Find (name).GetComponent<UILabel> ();
	}
	
	static Player_Script[] Oponents ()
	{
		return GameObject.FindGameObjectsWithTag ("OponentTeam").Select (o => o.GetComponent<Player_Script> ()).ToArray ();
	}
	
	static void Near (float x, float y, float z, Vector3 actual)
	{
		Assert.Equal (x, actual.x, 2);
		Assert.Equal (y, actual.y, 2);
		Assert.Equal (z, actual.z, 2);
	}
	
	[Fact]
	public void ControlsAddKeyboardAndTouch ()
	{
		Sphere sphere = Scene ();
		GameObject.Find ("Joystick").GetComponent<Joystick_Script> ().position = new Vector2 (0.25f, 0.5f);
		sphere.pressiPhonePassButton = sphere.pressiPhoneShootButton = true;
		// 0.5 from the keyboard plus 0.25 from the joystick gives 0.75 across, and -0.25 plus 0.5
		// gives 0.25 up.
		Engine.SetInput (0.5f, -0.25f);
		Engine.RunFrame (0.1f);
		Assert.Equal (0.75f, sphere.fHorizontal);
		Assert.Equal (0.25f, sphere.fVertical);
		Assert.True (sphere.bPassButton && sphere.bShootButton);
		Assert.Equal (0.1f, sphere.timeShootButtonPressed, 4);
		
		sphere.pressiPhonePassButton = sphere.pressiPhoneShootButton = false;
		// Touch is released but both keys are held, so the buttons stay down and the held time
		// grows to 0.2.
		Frame (0.1f, 0, KeyCode.Space, KeyCode.LeftControl);
		Assert.True (sphere.bPassButton && sphere.bShootButton);
		Assert.Equal (0.2f, sphere.timeShootButtonPressed, 4);
		Assert.False (sphere.bShootButtonFinished);
		
		// No key is held now and both were held the frame before, so GetKeyUp is true for both.
		Frame (0.1f);
		Assert.False (sphere.bPassButton || sphere.bShootButton);
		Assert.True (sphere.bShootButtonFinished);
		Assert.Equal (0, sphere.timeShootButtonPressed);
		// Nothing is let go in this frame and the flag is still true, so it stays set until it is
		// cleared, as below.
		Frame (0.1f);
		Assert.True (sphere.bShootButtonFinished);
		
		sphere.bShootButtonFinished = false;
		sphere.pressiPhoneShootButtonEnded = true;
		Frame (0.1f);
		Assert.True (sphere.bShootButtonFinished);
	}
	
	[Fact]
	public void DribblingKeepsTheBallAtTheOwnersFeetAndRollsIt ()
	{
		Sphere sphere = Scene ();
		// Player_Calvo_6 is i = 6 in BuildScene, standing at (-8, 0, -20).
		sphere.owner = GameObject.Find ("Player_Calvo_6");
		Player ("Player_Calvo_6").actualVelocityPlayer = new Vector3 (0, 0, 2);
		Frame (0.5f, 1);
		Near (-8, 0.2f, -19.33f, sphere.transform.position);
		// 0.5 and 0.87 are the cosine and sine of 60 degrees, so forward has tipped 60 degrees
		// from +z toward -y.
		Near (0, -0.87f, 0.5f, sphere.transform.forward);
	}
	
	[Fact]
	public void ShadowStandsUnderTheBallUnturned ()
	{
		Sphere sphere = Scene ();
		sphere.transform.position = new Vector3 (3, 2, -4);
		sphere.shadowBall.Rotate (new Vector3 (1, 0, 0), 45);
		Frame (0.02f);
		Near (3, 0.35f, -4, sphere.shadowBall.position);
		Near (0, 0, 1, sphere.shadowBall.forward);
		Near (0, 1, 0, sphere.shadowBall.up);
	}
	
	[Fact]
	public void NearestHomePlayerIsChosenAfterHalfASecond ()
	{
		Sphere sphere = Scene ();
		// Player_Calvo_7 at (0, 0, -20) is about 1.41 away, and the next nearest, Player_Calvo_8
		// at (8, 0, -20), is about 7.07 away.
		sphere.transform.position = new Vector3 (1, 0, -19);
		// Nothing is chosen after 0.3 s; the next frame brings the total to 0.6 s.
		Frame (0.3f);
		Assert.Null (sphere.inputPlayer);
		Frame (0.3f);
		Assert.Equal ("Player_Calvo_7", sphere.inputPlayer.name);
		Near (0, 0.1f, -20, sphere.blobPlayerSelected.position);
		Assert.Equal (State.CONTROLLING, Player ("Player_Calvo_7").state);
	}
	
	[Fact]
	public void NearestOponentDefendsAndTheOthersMoveAutomatically ()
	{
		Sphere sphere = Scene ();
		// OponentPlayer_8 stands at (-8, 0, 20), 1 from the ball.
		sphere.transform.position = new Vector3 (-8, 0, 19);
		foreach (Player_Script oponent in Oponents ()) {
			oponent.state = State.TACKLE;
		}
		Frame (0.02f);
		Assert.Equal (State.STOLE_BALL, Player ("OponentPlayer_8").state);
		Assert.All (Oponents ().Where (o => o.gameObject.name != "OponentPlayer_8"), o => Assert.Equal (State.MOVE_AUTOMATIC, o.state));
	}
	
	[Fact]
	public void HomeLabelShowsTheLocalTeamsName ()
	{
		Sphere sphere = Scene ("italie", "England");
		sphere.transform.position = new Vector3 (8, 0, -19);
		Frame (0.6f);
		Assert.Equal ("Candreva", Label ("namejcl").text);
	}
	
	[Fact]
	public void AwayLabelShowsTheVisitingTeamsName ()
	{
		Sphere sphere = Scene ("England", "italie");
		// OponentPlayer_0 stands at (16, 0, 10), 1 away, and a single 0.02 s frame is enough for
		// the away label.
		sphere.transform.position = new Vector3 (16, 0, 9);
		Frame (0.02f);
		// The tab and the spaces are part of the expected text.
		Assert.Equal ("Darmian \t ", Label ("namejopl").text);
	}
	
	[Fact]
	public void WithoutInputAHomeOwnerStopsTheBallButAnOponentOwnerRollsIt ()
	{
		Sphere sphere = Scene ();
		Rigidbody body = sphere.GetComponent<Rigidbody> ();
		body.isKinematic = true;
		body.angularVelocity = new Vector3 (1, 2, 3);
		sphere.owner = GameObject.Find ("Player_Calvo_0");
		Player ("Player_Calvo_0").actualVelocityPlayer = new Vector3 (0, 0, 2);
		Frame (0.02f);
		Near (0, 0, 1, sphere.transform.forward);
		Assert.False (body.isKinematic);
		Near (0, 0, 0, body.angularVelocity);
		
		sphere.owner = GameObject.Find ("OponentPlayer_0");
		Player ("OponentPlayer_0").actualVelocityPlayer = new Vector3 (0, 0, -2);
		Frame (0.02f);
		// Forward tips 60 degrees toward +y, the opposite way to the dribbling test, with this
		// owner moving toward -z.
		Near (0, 0.87f, 0.5f, sphere.transform.forward);
	}
	
	[Fact]
	public void OutsidePlayNothingIsChosenOrRenamed ()
	{
		Sphere sphere = Scene ();
		sphere.transform.position = new Vector3 (1, 0, -19);
		Frame (0.6f);
		string home = Label ("namejcl").text, away = Label ("namejopl").text;
		// Play stops after Player_Calvo_7 is chosen. The ball then moves to 1 from OponentPlayer_0
		// and 19 from Player_Calvo_4.
		GameObject.Find ("Main Camera").GetComponent<InGameState_Script> ().state = InGameState_Script.InGameState.Stopped;
		sphere.transform.position = new Vector3 (16, 0, 9);
		Frame (0.6f);
		Assert.Equal ("Player_Calvo_7", sphere.inputPlayer.name);
		// MOVE_AUTOMATIC is the enum's first member and so the default, which means these states
		// were never written.
		Assert.Equal (State.MOVE_AUTOMATIC, Player ("Player_Calvo_4").state);
		Assert.Equal (State.MOVE_AUTOMATIC, Player ("OponentPlayer_0").state);
		Assert.Equal (home, Label ("namejcl").text);
		Assert.Equal (away, Label ("namejopl").text);
	}
	
	[Fact]
	public void BetweenChoicesThePreviousChoiceStays ()
	{
		Sphere sphere = Scene ();
		sphere.transform.position = new Vector3 (1, 0, -19);
		Frame (0.6f);
		// Player_Calvo_4 at (16, 0, -10) is now 1 away, but 0.3 s after the first choice the old
		// choice, its marker and its label remain.
		sphere.transform.position = new Vector3 (16, 0, -11);
		Frame (0.3f);
		Assert.Equal ("Player_Calvo_7", sphere.inputPlayer.name);
		Near (0, 0.1f, -20, sphere.blobPlayerSelected.position);
		Assert.Equal ("Sterling", Label ("namejcl").text);
		Frame (0.3f);
		// After another 0.3 s, 0.6 s after the first choice, the nearer player is taken.
		Assert.Equal ("Player_Calvo_4", sphere.inputPlayer.name);
	}
	
	[Theory]
	[InlineData (State.PASSING)]
	[InlineData (State.SHOOTING)]
	[InlineData (State.PICK_BALL)]
	[InlineData (State.CHANGE_DIRECTION)]
	[InlineData (State.TACKLE)]
	public void AnActionIsNotCutShortByControl (State action)
	{
		Sphere sphere = Scene ();
		sphere.transform.position = new Vector3 (1, 0, -19);
		Player ("Player_Calvo_7").state = action;
		Frame (0.6f);
		Assert.Equal ("Player_Calvo_7", sphere.inputPlayer.name);
		Assert.Equal (action, Player ("Player_Calvo_7").state);
	}
	
	[Fact]
	public void UnselectablePlayersAreSkipped ()
	{
		Sphere sphere = Scene ();
		sphere.transform.position = new Vector3 (1, 0, -19);
		// With Player_Calvo_7 out, Player_Calvo_8 at about 7.07 beats Player_Calvo_2 at 9.05.
		// OponentPlayer_2 at (0, 0, 10), about 29.02 away, is skipped for OponentPlayer_1 at (8,
		// 0, 10), about 29.83 away.
		Player ("Player_Calvo_7").temporallyUnselectable = true;
		Player ("OponentPlayer_2").temporallyUnselectable = true;
		Player ("OponentPlayer_2").state = State.TACKLE;
		Frame (0.6f);
		Assert.Equal ("Player_Calvo_8", sphere.inputPlayer.name);
		Assert.Equal (State.STOLE_BALL, Player ("OponentPlayer_1").state);
		// The skipped opponent keeps its state rather than being set to MOVE_AUTOMATIC.
		Assert.Equal (State.TACKLE, Player ("OponentPlayer_2").state);
	}
	
	[Fact]
	public void WhileAnOponentHoldsTheBallNoOponentChanges ()
	{
		Sphere sphere = Scene ();
		sphere.owner = GameObject.Find ("OponentPlayer_4");
		foreach (Player_Script oponent in Oponents ()) {
			oponent.state = State.TACKLE;
		}
		Frame (0.02f);
		Assert.All (Oponents (), o => Assert.Equal (State.TACKLE, o.state));
		// The away label was never written, so it keeps UILabel's default null.
		Assert.Null (Label ("namejopl").text);
	}
	
	[Fact]
	public void WithNoOponentSelectableOponentPlayer5Defends ()
	{
		// The ball stays at the origin, where OponentPlayer_2 at (0, 0, 10) is nearest, so
		// OponentPlayer_5 at (16, 0, 20) is not the nearest.
		Scene ();
		foreach (Player_Script oponent in Oponents ()) {
			oponent.temporallyUnselectable = true;
			oponent.state = State.TACKLE;
		}
		Frame (0.02f);
		Assert.Equal (State.STOLE_BALL, Player ("OponentPlayer_5").state);
		Assert.Equal (State.TACKLE, Player ("OponentPlayer_4").state);
		Assert.Equal ("Sturridge", Label ("namejopl").text);
	}
	
	[Fact]
	public void AnUnknownTeamLeavesTheLabel ()
	{
		// 'england' in lower case is expected to match no team, like 'Narnia', yet a home player
		// is still chosen.
		Sphere sphere = Scene ("england", "Narnia");
		Label ("namejcl").text = Label ("namejopl").text = "kept";
		Frame (0.6f);
		Assert.NotNull (sphere.inputPlayer);
		Assert.Equal ("kept", Label ("namejcl").text);
		Assert.Equal ("kept", Label ("namejopl").text);
	}
}
