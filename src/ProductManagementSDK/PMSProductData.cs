/*
 * Holds a product id, copied from a goal's productId by Create.
 */
namespace ProductManagementSDK
{
	public class PMSProductData
	{
		public string productId;

		public static PMSProductData Create(PMSGoalData goal)
		{
			return new PMSProductData { productId = goal.productId };
		}
	}
}
