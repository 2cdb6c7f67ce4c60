/*
 * Holds a product's id, its localized title, description and price, and an integer USD price.
 */
using UnityEngine.Purchasing;

namespace ProductManagementSDK
{
	public class PMSProductStoreData
	{
		public string productId;
		public string localizedPrice;
		public int priceInUsd;
		public string localizedTitle;
		public string localizedDescription;

	}
}
