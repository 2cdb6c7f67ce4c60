/*
 * Holds a goal reward's name, numeric id and amount as fields.
 */
using UnityEngine.Purchasing;

namespace ProductManagementSDK
{
	public class PMSGoalRewardData
	{
		public string rewardName;
		public int rewardId;
		public float rewardAmount;


	}
}
