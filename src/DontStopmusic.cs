/*
 * The last DontStopmusic to wake stays reachable through a static field.
 */
using UnityEngine;

public class DontStopmusic : MonoBehaviour
{
	public static DontStopmusic _instance;

	void Awake()
	{
		_instance = this;
	}
}
