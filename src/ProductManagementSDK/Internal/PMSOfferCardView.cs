using UnityEngine;
using UnityEngine.UI;

namespace ProductManagementSDK.Internal{
	/// <summary>
	/// Fills an offer card from whichever goal is broadcast on SelectGoalEvent and buys that goal's
	/// product when its button is pressed.
	/// </summary>
	public class PMSOfferCardView : MonoBehaviour {

		public Image cardImage;
		public Image iconImage;
		public Text titleText;
		public Text detailText;
		public Text buyButtonText;
		public Text infoText;

		/// <summary>
		/// The goal last received by SetGoal; it stays null until a goal arrives, and
		/// OnBuyButtonPress reads it.
		/// </summary>
		PMSGoalData goal;

		void OnEnable(){
			PMSUtility.SelectGoalEvent.AddListener (SetGoal);
		}

		/// <summary>
		/// Removing the listener while disabled means selections made then are missed, so the card
		/// keeps its earlier goal.
		/// </summary>
		void OnDisable(){
			PMSUtility.SelectGoalEvent.RemoveListener (SetGoal);
		}

		public void SetGoal(PMSGoalData goalData){
			// A reference check: resending the same goal object does nothing, so its images are
			// not fetched again.
			if (goal != goalData) {
				goal = goalData;

				// A null texture reaching UpdateIcon or UpdateImage is skipped, so the earlier
				// sprite stays.
				PMSController.GetTextureFromDownloadedImage (goal.iconUrl, UpdateIcon);
				PMSController.GetTextureFromDownloadedImage (goal.imageUrl, UpdateImage);

				titleText.text = goal.title;
				detailText.text = goal.description;

				PMSProductStoreData productStore = PMSController.GetStoreProduct (goal.productId);
				buyButtonText.text = productStore.localizedPrice;
			}
		}
		public void UpdateIcon(Texture2D texture){
			if (texture != null) {
				// The sprite spans the whole texture with its pivot at the centre.
				iconImage.sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), new Vector2 (0.5f, 0.5f));
			}
		}

		public void UpdateImage(Texture2D texture){
			if (texture != null) {
				cardImage.sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), new Vector2 (0.5f, 0.5f));
			}
		}

		public void OnBuyButtonPress(){

			PMSSoundController.PlayButtonSound ();

			// The purchase is built from the stored goal, and CloseOfferEvent is raised only after
			// PurchaseProduct returns.
			PMSProductData productData = PMSProductData.Create (goal);
			PMSController.PurchaseProduct (productData);

			PMSUtility.CloseOfferEvent.Invoke ();

		}
	}
}
