/*
 * Computes and grants a cash reward for sharing a map screenshot. Initialize reads reward settings
 * from the virality config and subscribes to the screenshot event, whose flag decides which reward
 * formula applies. SaveSprite stores the image, then fires the share notification and impression
 * analytics. AddReward clears the ready flag, animates any positive reward and always sends
 * engagement analytics.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velvomex.Ohsheep.Game
{
	using Velvomex.Ohsheep.Utils;
	using Velvomex.Ohsheep.Events;
	using Velvomex.Ohsheep.Analytic;
	using System.Collections.Generic;

	public class MapScreenShotController
	{
		Sprite screenShotSprite;
		bool isScreenShotReady = false;
		private float rewardPercentage = 0.0f;
		private double rewardValue = 0;
		private double rewardValueOnPrestige = 0;
		bool didUserPrestiged = false;

		public double RewardValueOnPrestige
		{
			get
			{
				return rewardValueOnPrestige;
			}
		}
		public double RewardValue
		{
			get
			{
				// Recomputed and written back to the field on every read, so the result follows
				// the latest event flag and farm value.
				if (didUserPrestiged)
				{
					rewardValue = rewardValueOnPrestige;	
				}
				else
				{
					double previousFarmValue = GameController.SharedInstance.levelProgressionController.GetPreviousFarmValue();
					// The config value is a percent, so the 0.01 scales it; a previous farm value
					// of 20000 at 5 percent gives 1000.
					rewardValue = previousFarmValue * rewardPercentage * 0.01;
				}

				return rewardValue;
			}
		}

		public void Initialize()
		{
			RegisterEvents();
			Dictionary<string, string> configDict = Utility.CustomStringtoDictionary(Configs.ViralityConfigs);
	
			// This local shadows the field; a missing key leaves 0, so the non-prestige reward
			// becomes zero.
			float rewardPercentage = 0;
			if(configDict.ContainsKey("SS_ShareRewardPercent"))
			{
				rewardPercentage = Utility.toFloat(configDict["SS_ShareRewardPercent"]);
			}

			SetRewardPercentage(rewardPercentage);

			// A missing key gives a prestige reward of zero.
			double rewardPrestige = 0;
			if(configDict.ContainsKey("SS_PrestigeShareReward"))
			{
				rewardPrestige = Utility.toDouble(configDict["SS_PrestigeShareReward"]);
			}

			SetPrestigeReward(rewardPrestige);
		}

		void RegisterEvents()
		{
			MapScreenShotEvents.ScreenShotEvent.AddListener(HandleScreenShotEvent);
		}

		void UnregisterEvents()
		{
			MapScreenShotEvents.ScreenShotEvent.RemoveListener(HandleScreenShotEvent);
		}

		/// <summary>
		/// The flag persists until the next event replaces it.
		/// </summary>
		void HandleScreenShotEvent(bool isPrestige)
		{
			didUserPrestiged = isPrestige;
		}

		public Sprite ScreenShotSprite
		{
			get
			{
				return screenShotSprite;		
			}
		}

		public bool IsScreenShotReady
		{
			get
			{
				return isScreenShotReady;		
			}
			set
			{
				isScreenShotReady = value;		
			}
		}

		public void SetRewardPercentage(float percentage)
		{
			rewardPercentage = percentage;
		}

		public void SetPrestigeReward(double rewardValue)
		{
			rewardValueOnPrestige = rewardValue;
		}

		public void SaveSprite(Sprite value)
		{
			screenShotSprite = value;

			FireScreenShotNotification();
		}

		public void AddReward()
		{
			isScreenShotReady = false;

			// A reward of zero or less skips the animation and sound, but engagement analytics
			// below still go out.
			if (RewardValue > 0)
			{
				GameController.SharedInstance.viewController.rewardViewController.AnimateReward(RewardValue,RewardType.Cash);
				SoundController.PlayRewardCollectionSound();
			}

			int woolLevel = GameController.SharedInstance.levelProgressionController.GetPreviousWoolLevel();

			AnalyticsController.SendShareUIEngagementAnalytics(woolLevel);
		}

		public void FireScreenShotNotification()
		{
			EventManager.DoFireShareScreenShotNotification();
			AnalyticsController.SendShareUIImpressionsAnalytics();
		}
	}
}
