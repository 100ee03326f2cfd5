/*
 * Holds the coin text and the fifth game's lock, which Example sets and the tests read.
 */
using UnityEngine;
using UnityEngine.UI;

public class protectballonMainmenu : MonoBehaviour
{
	public Text CoinShowText;
	public GameObject Game5Lock;
}
