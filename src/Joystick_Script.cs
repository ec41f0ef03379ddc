using UnityEngine;

/// <summary>
/// The on-screen stick of touch devices: its position, which the touch screen sets, is added to the
/// keyboard axes.
/// </summary>
public class Joystick_Script : MonoBehaviour
{
	
	public Vector2 position;
}
