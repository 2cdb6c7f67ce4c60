using System;
using System.Collections;
using System.Collections.Generic;
using ProductManagementSDK.Internal;
using UnityEngine;
using UnityEngine.Purchasing;

namespace ProductManagementSDK
{
	public static class PMSController
	{
		static Dictionary<string, Texture2D> downloadedTextures = new Dictionary<string, Texture2D>();

		/// <summary>
		/// Downloads the image once per URL; a later call answers at once from the kept texture.
		/// A failed download calls back with null.
		/// </summary>
		public static void GetTextureFromDownloadedImage(string url, Action<Texture2D> callback)
		{
			Texture2D texture;
			if (downloadedTextures.TryGetValue(url, out texture))
			{
				callback(texture);
				return;
			}
			PMSServerController.SharedInstance().StartCoroutine(DownloadImage(url, callback));
		}

		static IEnumerator DownloadImage(string url, Action<Texture2D> callback)
		{
			WWW www = new WWW(url);
			yield return www;
			if (!string.IsNullOrEmpty(www.error))
			{
				callback(null);
				yield break;
			}
			Texture2D texture = www.texture;
			downloadedTextures[url] = texture;
			callback(texture);
		}

		/// <summary>
		/// The store's product with that id, or null when the store has none.
		/// </summary>
		public static PMSProductStoreData GetStoreProduct(string productId)
		{
			Product product = Store.WithID(productId);
			if (product == null)
			{
				return null;
			}
			return new PMSProductStoreData
			{
				productId = product.id,
				localizedPrice = product.metadata.localizedPriceString,
				localizedTitle = product.metadata.localizedTitle,
				localizedDescription = product.metadata.localizedDescription
			};
		}

		public static void PurchaseProduct(PMSProductData product)
		{
			PurchaseAnswer answer = Store.Purchase(product.productId);
			Debug.Log("PMS purchase " + product.productId + ": " + answer);
		}
	}
}
