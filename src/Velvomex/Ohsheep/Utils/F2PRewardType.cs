/*
 * An enum type in the Utils namespace with no named values.
 */
namespace Velvomex.Ohsheep.Utils
{
	public enum F2PRewardType
	{
	}
}
