/*
 * Checks two trophy views on a freshly built scene with no saved data: each test opens a view
 * through the scene's view controller, then closes it and checks that the controller's open list
 * is empty and the view is inactive.
 */
using Stubs;
using Velvomex.Ohsheep.Views;
using Xunit;

public class TrophyCabnetTests
{
	[Fact]
	public void UnlockViewShowsItsTextsAnimatesAndClosesToTheTrophyTab()
	{
		Scene scene = TestScene.Build();
		TrophyCabnetUnlockView view = scene.trophyCabnetUnlockView;

		scene.viewController.AddView(view, null);

		Assert.True(view.gameObject.activeSelf);
		Assert.Equal("Trophy Cabinet", view.Heading.text);
		Assert.Equal("Collect a trophy for every wool level you master.", view.Body.text);
		Assert.Equal("Let's go", view.buttonText.text);
		Assert.Equal("New area unlocked!", view.areaUnlockedText.text);
		// Advances the engine loop three seconds, so the scale checks below see the animation
		// partway through.
		Engine.Run(3f);
		Assert.Equal(0.5f, view.Label.localScale.x, 3);
		Assert.Equal(1f, view.Glow.localScale.x, 3);
		Assert.Equal(0f, view.Description.localScale.x, 3);
		Assert.True(Engine.RunUntilIdle());
		Assert.Equal(0f, view.Label.localScale.x, 3);
		Assert.Equal(0f, view.Glow.localScale.y, 3);
		Assert.Equal(1f, view.Description.localScale.z, 3);

		view.OnClose();

		Assert.Empty(scene.viewController.openViews);
		Assert.False(view.gameObject.activeSelf);
		// Closing the unlock view leaves only tab index 6 of the seven tabs active.
		for (int tab = 0; tab < 7; tab++)
		{
			Assert.Equal(tab == 6, scene.tabViewController.tabs[tab].activeSelf);
		}
	}

	[Fact]
	public void TrophyCabinetOpensAndClosesThroughTheViewController()
	{
		Scene scene = TestScene.Build();
		BaseView view = scene.trophyCabnetRefs;

		// Passes true as the second argument, where the unlock test passes null.
		scene.viewController.AddView(view, true);
		Assert.Equal(new[] { view }, scene.viewController.openViews);
		Assert.True(view.gameObject.activeSelf);

		view.OnClose();

		Assert.Empty(scene.viewController.openViews);
		Assert.False(view.gameObject.activeSelf);
	}
}
