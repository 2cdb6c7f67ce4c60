/*
 * Sends two custom analytics events for the share UI: an impression with no parameters and an
 * engagement carrying the wool level.
 */
using System.Collections.Generic;
using UnityEngine.Analytics;

namespace Velvomex.Ohsheep.Analytic
{
	public static class AnalyticsController
	{
		public static void SendShareUIImpressionsAnalytics()
		{
			Analytics.CustomEvent("Share UI Impression", new Dictionary<string, object>());
		}

		public static void SendShareUIEngagementAnalytics(int woolLevel)
		{
			Analytics.CustomEvent("Share UI Engagement", new Dictionary<string, object> { { "Wool Level", woolLevel } });
		}
	}
}
