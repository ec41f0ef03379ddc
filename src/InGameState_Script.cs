using UnityEngine;

/// <summary>
/// On the main camera: whether the match is being played or play is stopped (outside play).
/// </summary>
public class InGameState_Script : MonoBehaviour
{
	
	public enum InGameState
	{
		Playing,
		Stopped
	};
	
	public InGameState state;
}
