// Stand-in for NGUI's label: the scripts write its text, and nothing draws it here.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}
