/*
 * Keeps the last woken instance in a static field and adds coins to the saved DashyCubeCoins
 * total, which starts at 0.
 */
using UnityEngine;

namespace DashyCube
{
	public class CoinManager : MonoBehaviour
	{
		public static CoinManager Instance;
		private const string COINS_KEY = "DashyCubeCoins";

		void Awake()
		{
			Instance = this;
		}

		public void AddCoins(int amount)
		{
			PlayerPrefs.SetInt(COINS_KEY, PlayerPrefs.GetInt(COINS_KEY, 0) + amount);
		}
	}
}
