using UnityEngine;

namespace Velvomex.Ohsheep.Game
{
	using Velvomex.Ohsheep.Utils;

	public class SoundController : MonoBehaviour
	{
		static SoundController instance;

		public AudioSource audioSource;
		public AudioClip rewardCollectionClip;

		void Awake()
		{
			instance = this;
		}

		/// <summary>
		/// Silent while the player has turned sound effects off.
		/// </summary>
		public static void PlayRewardCollectionSound()
		{
			if (PlayerPrefs.GetInt(Constants.SFXKey, 1) != 0)
			{
				instance.audioSource.PlayOneShot(instance.rewardCollectionClip);
			}
		}
	}
}
