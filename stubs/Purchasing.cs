// Stand-in for the billing service (UnityEngine.Purchasing), which is not rebuilt: a catalogue of
// products that the host part registers, looked up by id. Every purchase is answered unpaid;
// answersPaid exists for tests alone and is set only by test code.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
	public enum PurchaseAnswer
	{
		Unpaid,
		Paid
	}

	public class ProductMetadata
	{
		public string localizedPriceString;
		public string localizedTitle;
		public string localizedDescription;
	}

	public class Product
	{
		public string id;
		public ProductMetadata metadata;
	}

	public static class Store
	{
		static readonly Dictionary<string, Product> products = new Dictionary<string, Product>();

		public static bool answersPaid;

		public static void AddProduct(string id, string localizedPrice, string title, string description)
		{
			products[id] = new Product { id = id, metadata = new ProductMetadata { localizedPriceString = localizedPrice, localizedTitle = title, localizedDescription = description } };
		}

		/// <summary>The product with that id; null when the catalogue has none.</summary>
		public static Product WithID(string id)
		{
			Product product;
			return products.TryGetValue(id, out product) ? product : null;
		}

		public static PurchaseAnswer Purchase(string id)
		{
			return answersPaid ? PurchaseAnswer.Paid : PurchaseAnswer.Unpaid;
		}
	}
}
