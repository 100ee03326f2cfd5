/*
 * Holds the last woken YSBGMusic in a static field.
 */
using UnityEngine;

public class YSBGMusic : MonoBehaviour
{
	public static YSBGMusic instance;

	void Awake()
	{
		instance = this;
	}
}
