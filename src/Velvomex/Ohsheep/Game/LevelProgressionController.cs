/*
 * Reads stored progress from PlayerPrefs: the wool level, defaulting to 1, and the farm value,
 * parsed from a string and defaulting to 0.
 */
using UnityEngine;

namespace Velvomex.Ohsheep.Game
{
	using Velvomex.Ohsheep.Utils;

	public class LevelProgressionController
	{
		public int GetPreviousWoolLevel()
		{
			return PlayerPrefs.GetInt(Constants.WoolLevel, 1);
		}

		public double GetPreviousFarmValue()
		{
			return Utility.toDouble(PlayerPrefs.GetString(Constants.HighestFarmValue, "0"));
		}
	}
}
