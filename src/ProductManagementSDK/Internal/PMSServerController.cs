using UnityEngine;

namespace ProductManagementSDK.Internal{
	/// <summary>
	/// The SDK's MonoBehaviour host, which runs its coroutines.
	/// </summary>
	public class PMSServerController : MonoBehaviour {

		static PMSServerController instance;

		public static PMSServerController SharedInstance(){
			if (instance == null) {
				instance = new GameObject ("PMSServerController").AddComponent<PMSServerController> ();
			}
			return instance;
		}
	}
}
