namespace Velvomex.Ohsheep.Utils
{
	/// <summary>
	/// Configs in the key=value;key=value form that Utility.CustomStringtoDictionary reads.
	/// </summary>
	public class Configs
	{
		public static string ViralityConfigs = "SS_ShareRewardPercent=5;SS_PrestigeShareReward=100";
	}
}
