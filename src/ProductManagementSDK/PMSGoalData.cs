/*
 * Plain data for one goal: product id, two texts and two URLs.
 */
namespace ProductManagementSDK
{
	public class PMSGoalData
	{
		public string productId;
		public string title;
		public string description;
		public string iconUrl;
		public string imageUrl;
	}
}
