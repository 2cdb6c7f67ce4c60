/*
 * Two shared static events, one carrying the chosen goal and one for closing the offer, plus a key
 * built from a goal.
 */
using UnityEngine.Events;

namespace ProductManagementSDK.Internal{
	public static class PMSUtility {

		public class PMSGoalUnityEvent : UnityEvent<PMSGoalData> {
		}

		public static PMSGoalUnityEvent SelectGoalEvent = new PMSGoalUnityEvent ();
		public static UnityEvent CloseOfferEvent = new UnityEvent ();

		// productId and title joined; null for no goal.
		public static string GetUniqueKey(PMSGoalData goal){
			if (goal == null) {
				return null;
			}
			// Example: productId "p1" and title "Gold" give "p1_Gold".
			return goal.productId + "_" + goal.title;
		}
	}
}
