using UnityEngine;

/// <summary>
/// On every player of both teams: how fast the player moves, whether it may be picked, and what it
/// is doing.
/// </summary>
public class Player_Script : MonoBehaviour
{
	
	public enum Player_State
	{
		MOVE_AUTOMATIC,
		STOLE_BALL,
		CONTROLLING,
		PASSING,
		SHOOTING,
		PICK_BALL,
		CHANGE_DIRECTION,
		TACKLE
	};
	
	public Vector3 actualVelocityPlayer;
	public bool temporallyUnselectable;
	public Player_State state;
}
