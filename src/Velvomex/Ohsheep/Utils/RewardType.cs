/*
 * Reward kinds; with Cash, AnimateReward adds the amount to saved cash.
 */
namespace Velvomex.Ohsheep.Utils
{
	public enum RewardType
	{
		Cash
	}
}
