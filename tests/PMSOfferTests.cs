/*
 * Checks the offer screen against the stub store and local PNG files. Picking a goal in a scroll
 * item fills the offer card with its texts, price and pictures, and buying prints the store's
 * answer and raises CloseOfferEvent. The same goal object sent twice is applied once. Textures are
 * cached by URL, a failed image leaves the card's old sprite, and a store set to answer paid gives
 * a paid purchase.
 */
using System.IO;
using ProductManagementSDK;
using ProductManagementSDK.Internal;
using Stubs;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class PMSOfferTests
{
	static string Picture(string folder, string name, int width, int height)
	{
		string path = Path.Combine(folder, name);
		File.WriteAllBytes(path, new Texture2D(width, height).EncodeToPNG());
		return "file://" + path;
	}

	static PMSGoalData Goal(string folder, string productId, string title)
	{
		// The icon is 4x4 and the image 16x9, so a sprite's texture width shows which picture it
		// holds.
		return new PMSGoalData { productId = productId, title = title, description = title + " description", iconUrl = Picture(folder, productId + "-icon.png", 4, 4), imageUrl = Picture(folder, productId + "-image.png", 16, 9) };
	}

	[Fact]
	public void PickingAGoalShowsItOnTheCardAndBuyingClosesTheOffer()
	{
		Scene scene = TestScene.Build();
		string folder = TestScene.NewFolder();
		// Registered so that Store.WithID finds the price the card shows, $4.99 for the big offer.
		Store.AddProduct("offer.small", "$0.99", "Small", "");
		Store.AddProduct("offer.big", "$4.99", "Big", "");
		PMSScrollItemView small = scene.AddScrollItem();
		PMSScrollItemView big = scene.AddScrollItem();
		small.SetGoal(Goal(folder, "offer.small", "Small"));
		big.SetGoal(Goal(folder, "offer.big", "Big"));
		Engine.RunUntilIdle();

		string tap = TestScene.Output(() => big.OnButtonPress());
		Assert.True(Engine.RunUntilIdle());

		Assert.Contains("[sound] ButtonClick", tap);
		// Tapping big moves the choice: small's tick is hidden and its background disabled, while
		// big's are shown.
		Assert.False(small.tick.gameObject.activeSelf);
		Assert.False(small.background.enabled);
		Assert.True(big.tick.gameObject.activeSelf);
		Assert.True(big.background.enabled);
		PMSOfferCardView card = scene.offerCardView;
		Assert.Equal("Big", card.titleText.text);
		Assert.Equal("Big description", card.detailText.text);
		Assert.Equal("$4.99", card.buyButtonText.text);
		Assert.Equal(4, card.iconImage.sprite.texture.width);
		Assert.Equal(16, card.cardImage.sprite.texture.width);

		bool closed = false;
		PMSUtility.CloseOfferEvent.AddListener(() => closed = true);
		// The stub store answers Unpaid, and the offer still closes on that answer.
		string buy = TestScene.Output(() => card.OnBuyButtonPress());

		Assert.Contains("PMS purchase offer.big: Unpaid", buy);
		Assert.True(closed);
	}

	[Fact]
	public void TheSameGoalObjectSentAgainChangesNothing()
	{
		Scene scene = TestScene.Build();
		Store.AddProduct("offer.same", "$1.99", "Same", "");
		PMSGoalData goal = Goal(TestScene.NewFolder(), "offer.same", "Same");
		PMSUtility.SelectGoalEvent.Invoke(goal);
		Engine.RunUntilIdle();
		Sprite icon = scene.offerCardView.iconImage.sprite;

		// The title is changed on the same object and the object is sent again. The card keeps its
		// title and icon, so a goal that is the same object as the one shown is skipped.
		goal.title = "Renamed";
		PMSUtility.SelectGoalEvent.Invoke(goal);
		Assert.True(Engine.RunUntilIdle());

		Assert.Equal("Same", scene.offerCardView.titleText.text);
		Assert.Same(icon, scene.offerCardView.iconImage.sprite);
	}

	[Fact]
	public void ImagesAreKeptByUrlAndAFailedDownloadKeepsTheOldSprite()
	{
		Scene scene = TestScene.Build();
		string folder = TestScene.NewFolder();
		string url = Picture(folder, "kept.png", 5, 5);
		Texture2D first = null, second = null;
		// The first request needs the engine to run. The second, for the same URL, answers at once
		// with the same texture, without running the engine.
		PMSController.GetTextureFromDownloadedImage(url, texture => first = texture);
		Engine.RunUntilIdle();
		PMSController.GetTextureFromDownloadedImage(url, texture => second = texture);
		Assert.NotNull(first);
		Assert.Same(first, second);

		Store.AddProduct("offer.broken", "$2.99", "Broken", "");
		PMSGoalData broken = Goal(folder, "offer.broken", "Broken");
		// Points the card image at a file that doesn't exist. The card's sprite is set just
		// before, so the test can see that it is kept.
		broken.imageUrl = "file://" + Path.Combine(folder, "missing.png");
		Sprite image = Sprite.Create(first, new Rect(0, 0, 5, 5), new Vector2(0.5f, 0.5f));
		scene.offerCardView.cardImage.sprite = image;
		bool answered = false;
		// The callback gets null for the download that fails.
		PMSController.GetTextureFromDownloadedImage(broken.imageUrl, texture => answered = texture == null);
		scene.offerCardView.SetGoal(broken);
		Assert.True(Engine.RunUntilIdle());

		Assert.True(answered);
		Assert.Same(image, scene.offerCardView.cardImage.sprite);
		Assert.Equal("Broken", scene.offerCardView.titleText.text);
	}

	[Fact]
	public void AStoreSwitchedToPaidAnswersThePurchasePaid()
	{
		// answersPaid is static, so it is put back in finally for the tests that follow.
		Store.answersPaid = true;
		try
		{
			string output = TestScene.Output(() => PMSController.PurchaseProduct(new PMSProductData { productId = "offer.paid" }));
			Assert.Contains("PMS purchase offer.paid: Paid", output);
		}
		finally
		{
			Store.answersPaid = false;
		}
	}
}
