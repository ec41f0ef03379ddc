/*
 * Drives the ball and the on-screen player selection each frame. Update reads keyboard and touch
 * input into public fields and keeps the ball in front of whichever player owns it, spinning it by
 * that player's speed. While the match is in the Playing state, it also marks the nearest
 * selectable human-team player, switching no more than about every half second, and gives the
 * nearest opponent the STOLE_BALL state. Each marked player is passed to a lookup method that
 * writes a display name into a UI label, picked by a team string stored in PlayerPrefs. LateUpdate
 * runs after Update and keeps the shadow under the ball.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Sphere : MonoBehaviour
{
	
	/// <summary>
	/// Player holding the ball, or null when it is loose. Update places the ball from this object's
	/// transform and reads its Player_Script, so anything assigned here needs that component. A
	/// PlayerTeam1 tag marks it as the human side, which changes both the stop-spin rule and
	/// whether opponents are reselected.
	/// </summary>
	public GameObject owner;
	/// <summary>
	/// Human-team player currently under control. ActivateNearestPlayer reassigns it only when its
	/// half-second timer fires. At that moment it becomes null if every teammate is temporally
	/// unselectable, and it stays null until the next reassignment.
	/// </summary>
	public GameObject inputPlayer;
	/// <summary>
	/// Value inputPlayer had at the start of the latest ActivateNearestPlayer call. Comparing the
	/// two fields after the call shows whether control moved to another player on that frame.
	/// </summary>
	public GameObject lastInputPlayer;
	/// <summary>
	/// Filled once in Start from the PlayerTeam1 tag. Objects given that tag later are never
	/// searched, and objects destroyed later stay in the array.
	/// </summary>
	private GameObject[] players;
	/// <summary>
	/// Snapshot of the OponentTeam tag taken in Start. ActivateNearestOponent rewrites the state of
	/// every selectable entry each time it runs.
	/// </summary>
	private GameObject[] oponents;
	/// <summary>
	/// Not looked up in Start. LateUpdate dereferences it every frame, so it has to be assigned
	/// before play starts.
	/// </summary>
	public Transform shadowBall;
	/// <summary>
	/// Marker placed under the selected teammate. Start overwrites any Inspector value with the
	/// object tagged PlayerSelected.
	/// </summary>
	public Transform blobPlayerSelected;
	/// <summary>
	/// Seconds since the controlled player was last reassigned. It grows by Time.deltaTime on each
	/// ActivateNearestPlayer call and drops back to 0 once it passes 0.5.
	/// </summary>
	public float timeToSelectAgain;
	/// <summary>
	/// Teammate the marker sat on during the previous call. On frames between reassignments it is
	/// reused as the candidate, so the marker stays put instead of following each change in who is
	/// nearest.
	/// </summary>
	public GameObject lastCandidatePlayer;
	
	
	/// <summary>
	/// Horizontal input for this frame: the Input axis plus the on-screen joystick's x. The sum is
	/// not clamped, so with both sources pushed the same way it can exceed the range of either
	/// source alone.
	/// </summary>
	[HideInInspector] public float fHorizontal;
	/// <summary>
	/// Vertical counterpart of fHorizontal, built the same way from the Input axis and the
	/// joystick's y.
	/// </summary>
	[HideInInspector] public float fVertical;
	/// <summary>
	/// Recomputed on every Update from Space or the touch pass flag, so it reports that the button
	/// is held, not a single press event.
	/// </summary>
	[HideInInspector] public bool bPassButton;
	/// <summary>
	/// Held state of the shoot control: left Control or the touch shoot flag.
	/// timeShootButtonPressed counts how long it has stayed true.
	/// </summary>
	[HideInInspector] public bool bShootButton;
	/// <summary>
	/// Latched true on the frame the shoot key is released or the touch end flag is set. Update
	/// never sets it back to false, so it stays true until some other code clears it.
	/// </summary>
	[HideInInspector] public bool bShootButtonFinished;
	/// <summary>
	/// Touch-button flags that Update folds into the button fields. Nothing in this class assigns
	/// them.
	/// </summary>
	[HideInInspector] public bool pressiPhoneShootButton;
	[HideInInspector] public bool pressiPhonePassButton;
	[HideInInspector] public bool pressiPhoneShootButtonEnded;
	
	
	/// <summary>
	/// Start replaces any Inspector value with the Joystick_Script on the object tagged joystick.
	/// Update reads its position every frame.
	/// </summary>
	public Joystick_Script joystick;
	
	/// <summary>
	/// Match-state holder taken from the MainCamera object in Start. Update checks its state before
	/// running any selection.
	/// </summary>
	public InGameState_Script inGame;
	
	/// <summary>
	/// Length of the current shoot hold in seconds. For example, 25 frames of 0.02 s with the
	/// button held give 0.5. The first frame without the button resets it to 0.
	/// </summary>
	public float timeShootButtonPressed;
	
	/// <summary>
	/// Caches scene references by tag. Each single-object lookup expects its tagged object, with
	/// the named component, to exist when Start runs; no lookup is retried later.
	/// </summary>
	void Start ()
	{
		
		// The order of these arrays decides distance ties: the selection loops use a strict
		// less-than, so the earlier of two equally near players wins.
		players = GameObject.FindGameObjectsWithTag ("PlayerTeam1");
		oponents = GameObject.FindGameObjectsWithTag ("OponentTeam");
		joystick = GameObject.FindGameObjectWithTag ("joystick").GetComponent<Joystick_Script> ();
		inGame = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InGameState_Script> ();
		blobPlayerSelected = GameObject.FindGameObjectWithTag ("PlayerSelected").transform;
	}
	
	
	
	/// <summary>
	/// Runs after every Update, so the shadow uses the ball position Update has just copied from
	/// the owner. The fixed height of 0.35 keeps the shadow at one level however high the ball is.
	/// </summary>
	void LateUpdate ()
	{
		
		//we apply translations to "shadow" so it doesnt inherit the balls rotations from its parent
		shadowBall.position = new Vector3 (transform.position.x, 0.35f, transform.position.z);
		shadowBall.rotation = Quaternion.identity;
		
		
	}
	
	/// <summary>
	/// The order of steps matters. Input is read first because the ball spin rule and the marker's
	/// facing in ActivateNearestPlayer both use this frame's fHorizontal and fVertical.
	/// </summary>
	void Update ()
	{
		//varialbls from Joystick and cursor keys
		fVertical = Input.GetAxis ("Vertical");
		// Both axes are assigned fresh before the joystick offset is added. Without that, last
		// frame's joystick value would carry over into this frame.
		fHorizontal = Input.GetAxis ("Horizontal");
		
		//Values from joystick used in mobile devices
		fVertical += joystick.position.y;
		fHorizontal += joystick.position.x;
		
		
		// Keyboard and touch are ORed, so either source alone is enough to count the button as
		// held.
		bPassButton = Input.GetKey (KeyCode.Space) || pressiPhonePassButton;
		bShootButton = Input.GetKey (KeyCode.LeftControl) || pressiPhoneShootButton;
		// Release detection only ever sets the flag. A frame without a release leaves the previous
		// true in place.
		if (Input.GetKeyUp (KeyCode.LeftControl) || pressiPhoneShootButtonEnded) {
			bShootButtonFinished = true;
		}
		
		// Accumulates while the shoot control is held, including the first frame it goes down, and
		// returns to zero on the first frame it is not held.
		if (bShootButton) {
			timeShootButtonPressed += Time.deltaTime;
		} else {
			timeShootButtonPressed = 0;
		}
		
		
		
		//if ball has owner then rotate to follow player
		if (owner) {
			// transform.forward and transform.up are unit vectors, so the ball sits about 0.667
			// units ahead of the owner's pivot and 0.2 units above it, whatever the owner's speed.
			// Setting the position every frame overrides any movement physics gave the ball.
			transform.position = owner.transform.position + (owner.transform.forward / 1.5f) + (owner.transform.up / 5.0f);
			
			//manage ball rotations. rotate forward until player stops and finally blocks it
			float ballVelocity = owner.GetComponent<Player_Script> ().actualVelocityPlayer.magnitude;
			
			
			// Applies only when the owner is on the human team and both input sums are exactly 0.
			// Any nonzero joystick drift counts as input. In this case the spin is forced to 0,
			// the rigidbody is switched to non-kinematic, and its leftover angular velocity is
			// cleared.
			if (fVertical == 0 && fHorizontal == 0 && owner.tag == "PlayerTeam1") {
				ballVelocity = 0;
				gameObject.GetComponent<Rigidbody> ().isKinematic = false;
				gameObject.GetComponent<Rigidbody> ().angularVelocity = new Vector3 (0, 0, 0);
			}
			// The angle is in degrees per frame and is not scaled by Time.deltaTime. An owner
			// speed of 2 turns the ball 60 degrees each frame about the owner's right axis.
			transform.Rotate (owner.transform.right, ballVelocity * 30, Space.World);
			
		}
		
		
		//3D label handling
		if (inGame.state == InGameState_Script.InGameState.Playing) {
			// Teammate selection runs on every Playing frame, whoever owns the ball.
			ActivateNearestPlayer ();
			// Opponent selection is skipped while an opponent holds the ball. Opponent states then
			// stay at whatever was last set here or by other code.
			if (!owner || owner.tag == "PlayerTeam1") {
				ActivateNearestOponent ();
			}
		}
		
		
	}
	
	/// <summary>
	/// Returns every selectable opponent to MOVE_AUTOMATIC, then puts the nearest one into
	/// STOLE_BALL and shows its name. Because the state is reset inside the loop, the opponent
	/// chosen last frame loses STOLE_BALL unless it is still the nearest.
	/// </summary>
	void ActivateNearestOponent ()
	{
		// Sentinel start value: an opponent farther than 100000 units in the ball's local space
		// can never win.
		float shorterDistance = 100000;
		// Fallback pick, kept when every opponent is temporally unselectable, so the label and the
		// STOLE_BALL state still go to this named object.
		GameObject candidatePlayer = GameObject.Find ("OponentPlayer_5");
		
		foreach (GameObject player in oponents) {
			
			
			// Opponents flagged temporally unselectable are neither reset nor considered, so they
			// keep their current state.
			if (!player.GetComponent<Player_Script> ().temporallyUnselectable) {
				
				//Move player automatically unless it is the one who currently stole the ball
				player.GetComponent<Player_Script> ().state = Player_Script.Player_State.MOVE_AUTOMATIC;
				
				
				// The point is measured in the ball's local space, so rotation has no effect and
				// scale divides the result. For example, a uniform ball scale of 0.5 turns a
				// 2-unit world distance into 4. Under uniform scale the ranking matches world
				// distance.
				Vector3 distance = transform.InverseTransformPoint (player.transform.position);
				float magnitude = distance.magnitude;
				// Strict comparison: on equal distances the earlier array entry stays the
				// candidate.
				if (magnitude < shorterDistance) {
					shorterDistance = magnitude;
					candidatePlayer = player;
				}
			}
		}
		// The label is written before the null check below and reads the candidate's name, so the
		// candidate has to be a real object here, fallback included.
		openentname (candidatePlayer);
		// Assigned after the loop, so the winner's STOLE_BALL overrides the MOVE_AUTOMATIC it was
		// given inside the loop.
		if (candidatePlayer) {
			candidatePlayer.GetComponent<Player_Script> ().state = Player_Script.Player_State.STOLE_BALL;
		}
	}
	
	/// <summary>
	/// Finds the nearest selectable teammate every frame, but hands control to it only once
	/// timeToSelectAgain passes 0.5 s. Between those moments, the marker and the name label stay on
	/// the previous candidate.
	/// </summary>
	void ActivateNearestPlayer ()
	{
		// Recorded before any reassignment, so lastInputPlayer holds the value from before this
		// call.
		lastInputPlayer = inputPlayer;
		// Sentinel start value, ten times the one used for opponents; a teammate beyond it in
		// ball-local units is never picked.
		float shorterDistance = 1000000;
		// Stays null when every teammate is unselectable. At a reassignment that null becomes
		// inputPlayer.
		GameObject candidatePlayer = null;
		foreach (GameObject player in players) {
			
			// Skipped teammates keep their state; only the chosen inputPlayer has its state
			// changed below.
			if (!player.GetComponent<Player_Script> ().temporallyUnselectable) {
				
				// Same ball-local distance as in ActivateNearestOponent: rotation-free and divided
				// by the ball's scale.
				Vector3 distance = transform.InverseTransformPoint (player.transform.position);
				float magnitude = distance.magnitude;
				if (magnitude < shorterDistance) {
					shorterDistance = magnitude;
					candidatePlayer = player;
				}
			}
		}
		
		
		
		// At 60 frames per second, deltaTime is about 0.0167 s, so the test first passes on the
		// 31st call after a reset. That gives roughly two reassignments per second at most.
		timeToSelectAgain += Time.deltaTime;
		if (timeToSelectAgain > 0.50f) {
			// Only here does control change hands. The timer restarts from 0, so a steady stream
			// of frames gives evenly spaced checks.
			inputPlayer = candidatePlayer;
			timeToSelectAgain = 0;
		} else {
			// Between reassignments the freshly computed nearest player is discarded, and the
			// marker keeps last call's candidate.
			candidatePlayer = lastCandidatePlayer;
		}
		// Saves the candidate actually used this frame, so the next non-reassigning call reuses
		// it.
		lastCandidatePlayer = candidatePlayer;
		
		// Both must be non-null. If a reassignment set inputPlayer to null, the marker stays where
		// it was and no name is written.
		if (inputPlayer != null && candidatePlayer) {
			// Lifted 0.1 above the candidate's pivot.
			blobPlayerSelected.transform.position = new Vector3 (candidatePlayer.transform.position.x, candidatePlayer.transform.position.y + 0.1f, candidatePlayer.transform.position.z);
			
			// Points the marker toward the current input. With fHorizontal 1 and fVertical 0, the
			// target is one unit along +x at the marker's own height, so it faces +x without
			// tilting.
			blobPlayerSelected.transform.LookAt (new Vector3 (blobPlayerSelected.position.x + fHorizontal, blobPlayerSelected.position.y, blobPlayerSelected.position.z + fVertical));
			
			// Writes the marked teammate's display name; the candidate is non-null here because of
			// the guard above.
			localname (candidatePlayer);
			
			// Control is taken back only when the player is in none of these five action states,
			// so a pass, shot, pickup, turn or tackle is not cut short by the switch to
			// CONTROLLING.
			if (inputPlayer.GetComponent<Player_Script> ().state != Player_Script.Player_State.PASSING &&
				inputPlayer.GetComponent<Player_Script> ().state != Player_Script.Player_State.SHOOTING &&
				inputPlayer.GetComponent<Player_Script> ().state != Player_Script.Player_State.PICK_BALL &&
				inputPlayer.GetComponent<Player_Script> ().state != Player_Script.Player_State.CHANGE_DIRECTION &&
				inputPlayer.GetComponent<Player_Script> ().state != Player_Script.Player_State.TACKLE) {
				
				// Set on every qualifying frame, not only when control changes, so a player that
				// leaves one of the five states returns to CONTROLLING on the next frame.
				inputPlayer.GetComponent<Player_Script> ().state = Player_Script.Player_State.CONTROLLING;
				
			}
			
			
			
			
			
		}		
		
		
	}
	
	/// <summary>
	/// Writes the marked teammate's display name into the label object named namejcl. The text
	/// comes from the team string under the PlayerPrefs key Local and from the object's name,
	/// Player_Calvo_0 to Player_Calvo_9. When no key or name matches, the label keeps its previous
	/// text. The method runs on every frame that a teammate is marked.
	/// </summary>
	void localname (GameObject Joueur)
	{
		// Looked up by object name on every call; an object with that name and a UILabel has to
		// exist while the match is playing.
		UILabel localjoueurs = (GameObject.Find ("namejcl")).GetComponent<UILabel> ();
		
		//england
		
		if (PlayerPrefs.GetString ("Local") == "England") {
			// Team blocks are plain ifs, not else-ifs, and they use C#'s case-sensitive string
			// equality, so this block runs only when Local holds exactly "England". All ten checks
			// run even after one matches; because the names differ, at most one of them assigns.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Johnson \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Cahill";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Jagielka ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Baines";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Welbeck ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Gerrard";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Sterling";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Henderson";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Rooney";
			}
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Sturridge";
			}
			
		}
		
		//italie
		
		if (PlayerPrefs.GetString ("Local") == "italie") {
			// This key is lowercase, so a stored "Italie" matches no block and the label keeps its
			// earlier text. openentname checks the same lowercase spelling.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Darmian \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Barzagli";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Paletta ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Chiellini";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Marchisio ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "De Rossi";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Pirlo";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Verratti";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Candreva";
			}
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Balotelli";
			}
			
		}
		//france
		
		if (PlayerPrefs.GetString ("Local") == "france") {
			// Strings are assigned exactly as written, padding included: several slots here end
			// with a space, and that space becomes part of the label text.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Debuchy ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Varane";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Sakho ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Évra";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Valbuena ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Pogba";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Cabaye";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Matuidi";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Griezmann";
			}
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Benzema";
			}
			
		}
		//holland
		if (PlayerPrefs.GetString ("Local") == "holland") {
			// The first slot's string carries a trailing tab and space; the label receives them as
			// text.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Vlaar \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "De Vrij";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "M.Indi";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Blind";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Janmaat ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "De Guzman";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Sneijder";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "De jong";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Van Persie";
			}
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Robben";
			}
			
		}
		
		//Germany
		if (PlayerPrefs.GetString ("Local") == "Germany") {
			// Inside every block the slots are checked in the order 9, 3, 0, 1, 4, 6, 7, 5, 8, 2.
			// The order has no effect because at most one name can match, so a new slot can go
			// anywhere in a block.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Boateng";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Mertesacker";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Hummels";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Howedes";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Khedira";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Lahm";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Kroos";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Gotze";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Ozil";
			}
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Muller";
			}
			
		}
		
		// Spain
		if (PlayerPrefs.GetString ("Local") == "Spain") {
			// Every team condition calls PlayerPrefs.GetString again, so one localname call makes
			// 28 reads of Local. Name comparisons only happen inside the one block whose key
			// matches.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Azpilicueta";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Pique";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Ramos ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Jordi Alba";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Xavi";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Busquets";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "LXabi Alonso";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Iniesta";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "David Silva";
			}
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Diego Costa";
			}
			
		}
		
		//Argentina
		if (PlayerPrefs.GetString ("Local") == "Argentina") {
			// Accented letters in these strings pass to the label unchanged.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Hugo Campagnaro";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Fernandez";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Garay";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Rojo";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Zabaleta";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Rodríguez";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Mascherano";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Di María";
			}
			
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Messi";
			}
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Agüero";
			}
			
		}			
		//Bresil
		if (PlayerPrefs.GetString ("Local") == "Bresil") {
			// Only Player_Calvo_0 to Player_Calvo_9 are handled. A marked teammate with any other
			// name leaves the label's previous text in place.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Dani Alves ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Thiago Silva";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "David Luiz ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Marcelo";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Hulk ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Paulinho";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Luiz Gustavo";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Neymar";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Oscar";
			}
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Fred";
			}
		}
		//Chilie
		if (PlayerPrefs.GetString ("Local") == "Chilie") {
			// Teams are keyed by these exact strings, spelling included. Whatever stores the Local
			// value has to write this same text for the block to run.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Isla \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Model";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Silva ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Jara";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Aranguiz ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Gutierrez";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Diaz";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Mena";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Sanchez ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Vargas";
			}
		}
		//Uruguay
		if (PlayerPrefs.GetString ("Local") == "Uruguay") {
			// Each slot maps to one fixed string per team; the result does not depend on the
			// player's state, position or which side has the ball.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Aguirredaray";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Gimenez";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Godin ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Caceres";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Corujo ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Arevalo";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Pereira";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Arrascaeta";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Rolan ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Stuani";
			}
		}
		//Colombia
		if (PlayerPrefs.GetString ("Local") == "Colombia") {
			// While a teammate stays marked, the same text is rewritten into the label each frame.
			// The visible value changes only when the marked slot or the Local key changes.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Zuniga";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Zapata";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Yepes ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Armero";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Cuadrado ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Sanchez";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Aguilar";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "lbarbi";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Rodriguez ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Gutiérrez";
			}
		}
		//Ecuador
		if (PlayerPrefs.GetString ("Local") == "Ecuador") {
			// The string for Player_Calvo_2 in each local block is the one openentname shows for
			// OponentPlayer_5 under the same Visit key.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Paredes";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Erazo";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Guagua ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "W.Ayovi";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "A.Valencia ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Gruezo";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Noboa";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Montero";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "E.Valencia ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Caicedo";
			}
		}
		//Mexique
		if (PlayerPrefs.GetString ("Local") == "Mexique") {
			// Adding a team takes one block here keyed on Local and a matching block in
			// openentname keyed on Visit with renumbered slots, because the two methods number
			// players differently.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Aguilar \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Rodriguez";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Marquez ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Moreno";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Herrera ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Salcido";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Guardado";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Layun";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Dos Santos ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Peralta";
			}
		}
		
		//Costarica
		if (PlayerPrefs.GetString ("Local") == "Costarica") {
			// The key is one run-together word; an entry stored with a space or different capitals
			// falls through every block.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Gamboa";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Acosta";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Gonzalez ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Umana";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Tajeda ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Borges";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Diaz";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Bolanos";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Ruiz ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Campbell";
			}
		}
		//Canada
		if (PlayerPrefs.GetString ("Local") == "Canada") {
			// A match does not end the method: after this block assigns, the remaining team
			// conditions are still evaluated and fail.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Ledgerwood \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Hainault";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Straith ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Edgar";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Gagnon-Laparé ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Guzman";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Pacheco";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Hutchinson";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Ricketts ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Jackson";
			}
		}
		//USA
		if (PlayerPrefs.GetString ("Local") == "USA") {
			// The same display string can appear under more than one team key. The label holds
			// text only and keeps no link to the team that produced it.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Johnson";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Cameron";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Besler ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Beasley";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Bedoya ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Backerman";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Bradley";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Jones";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Zusi ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Dempsey";
			}
		}
		
		//Maroc
		if (PlayerPrefs.GetString ("Local") == "Maroc") {
			// Slot 9 is the slot that carries the tab-and-space padding in most padded blocks,
			// this one included.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "El hachimi \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Oulhaj";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Jbira ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Aberhoun";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Obbadi ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Berrada";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Dirar";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Belhanda";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Saidi ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Ambrabat";
			}
		}
		
		
		//Algerie
		if (PlayerPrefs.GetString ("Local") == "Algerie") {
			// A match depends only on GameObject.name, so renaming a player object in the scene
			// detaches it from its label string without any error.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Mostefa \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Bougherra";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Halliche ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Ghoulam";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Taider ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Medjani";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "mahrez";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Bentaleb";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Feghouli ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Soudani";
			}
		}
		
		//Nigeria
		if (PlayerPrefs.GetString ("Local") == "Nigeria") {
			// The argument comes from ActivateNearestPlayer, which calls here only after checking
			// that its candidate is non-null.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Ambrose \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Oshaniwa";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Oboabona ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Omeruo";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Onazi ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Azeez";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Mikel";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Musa";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Moses ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Emenike";
			}
		}
		
		//coteivoir
		if (PlayerPrefs.GetString ("Local") == "coteivoir") {
			// The key is lowercase with the words run together, and it is matched exactly.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Aurier \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Zokora";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Bamba ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Boka";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Gervinho ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Die";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Y.Toure";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Tiote";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Gradel ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Bony";
			}
		}
		//Cameron
		
		if (PlayerPrefs.GetString ("Local") == "Cameron") {
			// The apostrophes in these strings are ordinary characters inside C# double-quoted
			// literals and need no escaping.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Djeugoue ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "N'Koulou";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Chedjou ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Assou-Ekotto";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Mbia ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Moukandjo";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Song";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Enoh";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Choupo-Moting ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Eto'o";
			}
		}
		
		//Egypt
		
		if (PlayerPrefs.GetString ("Local") == "Egypt") {
			// Dotted initials and hyphens are shown as written; localname applies no formatting of
			// its own.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Ghazal \t ";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Rami";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "El-Mohamady ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "I.Hassan";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "El-Neny ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Ghaly";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Gomaa";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "I.Abdel-Khalek";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "M.Salah ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Gedo";
			}
		}
		
		//Japon
		if (PlayerPrefs.GetString ("Local") == "Japon") {
			// This string starts with a space, and nothing in the method trims it, so the label
			// text begins with blank space.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = " Uchida";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Yoshida";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Konno ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Nagatomo";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Okazaki ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Aoyama";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Haseba";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Kagawa";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Honda ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Okubo";
			}
		}
		
		
		//Korea
		
		if (PlayerPrefs.GetString ("Local") == "Korea") {
			// The assigned text is output only. Nothing in this class reads the label back, so the
			// text's form has no effect on selection.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Lee Y";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Kim Y.G";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Hong J.H ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Yun S.Y";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Ki S.Y ";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Han K.Y";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Lee C.Y";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Koo J.C";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Park C.Y ";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Son H.M";
			}
		}
		
		//Iran
		if (PlayerPrefs.GetString ("Local") == "Iran") {
			// Every team block holds ten slots, one for each Player_Calvo name the method knows.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Hosseini";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Sadeghi";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Montazeri ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Pooladi";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Teymourian";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Nekounam";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Heydari";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Dejagah";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Hajsafi";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Ghoochannejihad";
			}
			
		}
		
		//Australie
		if (PlayerPrefs.GetString ("Local") == "Australie") {
			// One string in this block also appears in the England block. Each block is read only
			// under its own key, so the copies never compete.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "McGowan";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "Wilkinson";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Spiranovic ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Davidson";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Leckie";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Jedinak";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Bresciano";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "McKay";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Oar";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Cahill";
			}
		}
		
		//Saoudi
		if (PlayerPrefs.GetString ("Local") == "Saoudi") {
			// Some strings here carry a leading space or two trailing spaces; both are kept in the
			// label text.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Hossaoui";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "O.Chahrani";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "M.Hossaoui  ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = " Zabiddi";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Karirri";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Jassim";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Ghaleb";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "Chamrani";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Sahlaoui";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "F.Mouled";
			}
		}
		
		//UAE
		if (PlayerPrefs.GetString ("Local") == "UAE") {
			// This is the last local block. If Local matched none of the teams, localname returns
			// with the label unchanged, having done nothing but look it up.
			if (Joueur.name == "Player_Calvo_9") {
				localjoueurs.text = "Snkor";
			}
			if (Joueur.name == "Player_Calvo_3") {
				localjoueurs.text = "AL kamali";
			}
			if (Joueur.name == "Player_Calvo_0") {
				localjoueurs.text = "Ahmed ALI ";
			}
			if (Joueur.name == "Player_Calvo_1") {
				localjoueurs.text = "Ismail Ahmed";
			}
			
			if (Joueur.name == "Player_Calvo_4") {
				localjoueurs.text = "Amer";
			}
			if (Joueur.name == "Player_Calvo_6") {
				localjoueurs.text = "Fardan";
			}
			if (Joueur.name == "Player_Calvo_7") {
				localjoueurs.text = "Haboush";
			}
			if (Joueur.name == "Player_Calvo_5") {
				localjoueurs.text = "T Ismail";
			}
			if (Joueur.name == "Player_Calvo_8") {
				localjoueurs.text = "Mabkhoot";
			}
			
			if (Joueur.name == "Player_Calvo_2") {
				localjoueurs.text = "Matar";
			}
		}
		
	}
	/// <summary>
	/// Does the opponent-side counterpart of localname, writing to the label named namejopl and
	/// selecting the team by the PlayerPrefs key Visit. The slots use a different numbering:
	/// OponentPlayer_0 gets the string localname gives Player_Calvo_9, and likewise 4↔3, 2↔0, 9↔1,
	/// 1↔4, 7↔6, 3↔7, 8↔5, 6↔8 and 5↔2. It runs only on frames when ActivateNearestOponent runs.
	/// </summary>
	void openentname (GameObject Joueur)
	{
		// Looked up by name on every call, like the local label. The object has to exist whenever
		// opponent selection runs.
		UILabel localjoueurs = (GameObject.Find ("namejopl")).GetComponent<UILabel> ();
		
		//england
		
		if (PlayerPrefs.GetString ("Visit") == "England") {
			// ActivateNearestOponent falls back to OponentPlayer_5, so in that case the last check
			// of the matching block assigns; here it shows the same string localname uses for
			// Player_Calvo_2.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Johnson \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Cahill";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Jagielka ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Baines";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Welbeck ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Gerrard";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Sterling";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Henderson";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Rooney";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Sturridge";
			}
			
		}
		
		//italie
		
		if (PlayerPrefs.GetString ("Visit") == "italie") {
			// The lowercase key is matched exactly against Visit, mirroring the Local block of the
			// same name.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Darmian \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Barzagli";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Paletta ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Chiellini";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Marchisio ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "De Rossi";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Pirlo";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Verratti";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Candreva";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Balotelli";
			}
			
		}
		//france
		
		if (PlayerPrefs.GetString ("Visit") == "france") {
			// Local and Visit are separate keys, so both sides can hold the same team; each method
			// then writes that team's strings into its own label.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Debuchy ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Varane";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Sakho ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Évra";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Valbuena ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Pogba";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Cabaye";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Matuidi";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Griezmann";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Benzema";
			}
			
		}
		//holland
		if (PlayerPrefs.GetString ("Visit") == "holland") {
			// The checks here run in the order 0, 4, 2, 9, 1, 7, 3, 8, 6, 5, which is the local
			// order renumbered.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Vlaar \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "De Vrij";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "M.Indi";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Blind";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Janmaat ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "De Guzman";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Sneijder";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "De jong";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Van Persie";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Robben";
			}
			
		}
		
		//Germany
		if (PlayerPrefs.GetString ("Visit") == "Germany") {
			// Each condition re-reads Visit from PlayerPrefs, just as localname re-reads Local:
			// one read per team block per call.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Boateng";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Mertesacker";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Hummels";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Howedes";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Khedira";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Lahm";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Kroos";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Gotze";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Ozil";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Muller";
			}
			
		}
		
		// Spain
		if (PlayerPrefs.GetString ("Visit") == "Spain") {
			// Only OponentPlayer_0 to OponentPlayer_9 are handled. An opponent with any other name
			// leaves the label's last text.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Azpilicueta";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Pique";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Ramos ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Jordi Alba";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Xavi";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Busquets";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "LXabi Alonso";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Iniesta";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "David Silva";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Diego Costa";
			}
			
		}
		
		//Argentina
		if (PlayerPrefs.GetString ("Visit") == "Argentina") {
			// Accented strings go to the label unchanged.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Hugo Campagnaro";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Fernández";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Garay";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Rojo";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Zabaleta";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Rodríguez";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Mascherano";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Di María";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Messi";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Aguero";
			}
			
		}			
		//Bresil
		if (PlayerPrefs.GetString ("Visit") == "Bresil") {
			// This method runs only while the ball is loose or held by the human side, so during
			// an opponent's possession this label keeps the last name written.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Dani Alves ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Thiago Silva";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "David Luiz ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Marcelo";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Hulk ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Paulinho";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Luiz Gustavo";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Neymar";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Oscar";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Fred";
			}
			
		}
		//Chilie
		if (PlayerPrefs.GetString ("Visit") == "Chilie") {
			// The tab-and-space padding sits on OponentPlayer_0, the slot that corresponds to the
			// padded Player_Calvo_9 in localname.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Isla \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Model";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Silva ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Jara";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Aranguiz ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Gutierrez";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Diaz";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Mena";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Sanchez ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Vargas";
			}
		}
		//Uruguay
		if (PlayerPrefs.GetString ("Visit") == "Uruguay") {
			// STOLE_BALL is set after this call returns, so the label already shows the newly
			// chosen opponent on the frame its state changes.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Aguirredaray";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Gimenez";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Godin ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Caceres";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Corujo ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Arevalo";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Pereira";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Arrascaeta";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Rolan ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Stuani";
			}
		}
		//Colombia
		if (PlayerPrefs.GetString ("Visit") == "Colombia") {
			// The opponent's state is not checked here. Unselectable opponents are never passed
			// in, except the fallback object, which is passed without that check.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Zuniga";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Zapata";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Yepes ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Armero";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Cuadrado ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Sanchez";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Aguilar";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "lbarbi";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Rodriguez ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Gutiérrez";
			}
		}
		//Ecuador
		if (PlayerPrefs.GetString ("Visit") == "Ecuador") {
			// The ten slots hold distinct names, so at most one line assigns per call.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Paredes";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Erazo";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Guagua ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "W.Ayovi";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "A.Valencia ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Gruezo";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Noboa";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Montero";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "E.Valencia ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Caicedo";
			}
		}
		//Mexique
		if (PlayerPrefs.GetString ("Visit") == "Mexique") {
			// Selection in ActivateNearestOponent uses the tag-based array and, apart from the
			// OponentPlayer_5 fallback, does not depend on names; renaming an opponent breaks only
			// its label lookup here.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Aguilar \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Rodriguez";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Marquez ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Moreno";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Herrera ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Salcido";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Guardado";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Layun";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Dos Santos ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Peralta";
			}
		}
		
		//Costarica
		if (PlayerPrefs.GetString ("Visit") == "Costarica") {
			// The key is matched exactly as written, run together and capitalised.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Gamboa";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Acosta";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Gonzalez ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Umana";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Tajeda ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Borges";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Diaz";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Bolanos";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Ruiz ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Campbell";
			}
		}
		//Canada
		if (PlayerPrefs.GetString ("Visit") == "Canada") {
			// Hyphens and accents inside these strings are plain characters, written unmodified.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Ledgerwood \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Hainault";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Straith ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Edgar";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Gagnon-Laparé ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Guzman";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Pacheco";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Hutchinson";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Ricketts ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Jackson";
			}
		}
		//USA
		if (PlayerPrefs.GetString ("Visit") == "USA") {
			// Conditions are independent ifs, so after this block runs, the later team checks
			// still evaluate and fail.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Johnson";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Cameron";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Besler ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Beasley";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Bedoya ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Backerman";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Bradley";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Jones";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Zusi ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Dempsey";
			}
		}
		//Maroc
		if (PlayerPrefs.GetString ("Visit") == "Maroc") {
			// Under an unchanged Visit key a given opponent gets the same string on every call;
			// the text changes only when the chosen opponent or the key changes.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "El hachimi \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Oulhaj";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Jbira ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Aberhoun";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Obbadi ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Berrada";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Dirar";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Belhanda";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Saidi ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Ambrabat";
			}
		}
		
		
		//Algerie
		if (PlayerPrefs.GetString ("Visit") == "Algerie") {
			// Strings keep their capitalisation as written, including a lowercase initial, and the
			// label shows them that way.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Mostefa \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Bougherra";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Halliche ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Ghoulam";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Taider ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Medjani";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "mahrez";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Bentaleb";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Feghouli ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Soudani";
			}
		}
		
		//Nigeria
		if (PlayerPrefs.GetString ("Visit") == "Nigeria") {
			// The checks in a block can be reordered freely, because distinct names mean at most
			// one can match.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Ambrose \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Oshaniwa";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Oboabona ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Omeruo";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Onazi ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Azeez";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Mikel";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Musa";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Moses ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Emenike";
			}
		}
		
		//coteivoir
		if (PlayerPrefs.GetString ("Visit") == "coteivoir") {
			// The key is lowercase and run together; the value stored under Visit has to match it
			// exactly.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Aurier \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Zokora";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Bamba ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Boka";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Gervinho ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Die";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Y.Toure";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Tiote";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Gradel ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Bony";
			}
		}
		//Cameron
		
		if (PlayerPrefs.GetString ("Visit") == "Cameron") {
			// Slot for slot, these strings mirror the Local block of the same key under the
			// renumbered opponent indices.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Djeugoue ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "N'Koulou";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Chedjou ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Assou-Ekotto";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Mbia ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Moukandjo";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Song";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Enoh";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Choupo-Moting ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Eto'o";
			}
		}
		
		//Egypt
		
		if (PlayerPrefs.GetString ("Visit") == "Egypt") {
			// Dotted abbreviations and hyphens are written as they stand.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Ghazal \t ";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Rami";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "El-Mohamady ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "I.Hassan";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "El-Neny ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Ghaly";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Gomaa";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "I.Abdel-Khalek";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "M.Salah ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Gedo";
			}
		}
		
		//Japon
		if (PlayerPrefs.GetString ("Visit") == "Japon") {
			// This string begins with a space; it is kept, so the opponent label text starts with
			// blank space.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = " Uchida";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Yoshida";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Konno ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Nagatomo";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Okazaki ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Aoyama";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Haseba";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Kagawa";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Honda ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Okubo";
			}
		}
		
		
		//Korea
		
		if (PlayerPrefs.GetString ("Visit") == "Korea") {
			// The two labels update on different schedules: the local one on every Playing frame,
			// this one only on frames when opponent selection runs.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Lee Y";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Kim Y.G";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Hong J.H ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Yun S.Y";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Ki S.Y ";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Han K.Y";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Lee C.Y";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Koo J.C";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Park C.Y ";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Son H.M";
			}
		}
		
		//Iran
		if (PlayerPrefs.GetString ("Visit") == "Iran") {
			// Example of the renumbering: the string for OponentPlayer_9 here is the one localname
			// gives Player_Calvo_1 under the same team key.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Hosseini";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Sadeghi";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Montazeri ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Pooladi";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Teymourian";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Nekounam";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Heydari";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Dejagah";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Hajsafi";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Ghoochannejihad";
			}
			
		}
		
		//Australie
		if (PlayerPrefs.GetString ("Visit") == "Australie") {
			// One string here also occurs under another team key. Blocks are keyed by Visit, so
			// only this team's copy can be written here.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "McGowan";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "Wilkinson";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Spiranovic ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Davidson";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Leckie";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Jedinak";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Bresciano";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "McKay";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Oar";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Cahill";
			}
		}
		
		//Saoudi
		if (PlayerPrefs.GetString ("Visit") == "Saoudi") {
			// Leading and trailing spaces in these strings are kept in the label text.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Hossaoui";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "O.Chahrani";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "M.Hossaoui  ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = " Zabiddi";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Karirri";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Jassim";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Ghaleb";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "Chamrani";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Sahlaoui";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "F.Mouled";
			}
		}
		
		//UAE
		if (PlayerPrefs.GetString ("Visit") == "UAE") {
			// This is the last opponent block. With no matching Visit key, the method ends having
			// changed nothing but looked up the label object.
			if (Joueur.name == "OponentPlayer_0") {
				localjoueurs.text = "Snkor";
			}
			if (Joueur.name == "OponentPlayer_4") {
				localjoueurs.text = "AL kamali";
			}
			if (Joueur.name == "OponentPlayer_2") {
				localjoueurs.text = "Ahmed ALI ";
			}
			if (Joueur.name == "OponentPlayer_9") {
				localjoueurs.text = "Ismail Ahmed";
			}
			
			if (Joueur.name == "OponentPlayer_1") {
				localjoueurs.text = "Amer";
			}
			if (Joueur.name == "OponentPlayer_7") {
				localjoueurs.text = "Fardan";
			}
			if (Joueur.name == "OponentPlayer_3") {
				localjoueurs.text = "Haboush";
			}
			if (Joueur.name == "OponentPlayer_8") {
				localjoueurs.text = "T Ismail";
			}
			if (Joueur.name == "OponentPlayer_6") {
				localjoueurs.text = "Mabkhoot";
			}
			if (Joueur.name == "OponentPlayer_5") {
				localjoueurs.text = "Matar";
			}
		}
	}
}
