using UnityEngine;

namespace ProductManagementSDK.Internal{
	public class PMSSoundController : MonoBehaviour {

		static PMSSoundController instance;

		public AudioSource audioSource;
		public AudioClip buttonClip;

		void Awake(){
			instance = this;
		}

		// Silent while the player has turned sound effects off.
		public static void PlayButtonSound(){
			if (PlayerPrefs.GetInt (PMSConstants.SFXKey, 1) != 0) {
				instance.audioSource.PlayOneShot (instance.buttonClip);
			}
		}
	}
}
