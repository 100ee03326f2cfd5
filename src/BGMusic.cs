/*
 * Keeps the last BGMusic to wake in a static field.
 */
using UnityEngine;

public class BGMusic : MonoBehaviour
{
	public static BGMusic instance;

	void Awake()
	{
		instance = this;
	}
}
