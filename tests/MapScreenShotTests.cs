/*
 * Checks the map screenshot that MapScreenShotEvents.ScreenShotEvent starts. The first test runs
 * the engine until idle, then checks the caption, the 740x960 sprite and the PNG written to the
 * persistent data folder, whose pixels must all be fully transparent. The second builds scenes
 * under three virality configs and checks the cash after AddReward and the analytics line it
 * prints.
 */
using System.IO;
using Stubs;
using UnityEngine;
using Velvomex.Ohsheep.Events;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Utils;
using Xunit;

public class MapScreenShotTests
{
	[Fact]
	public void ScreenShotEventWritesTheCaptionedCardWithATransparentBackground()
	{
		Scene scene = TestScene.Build("WoolLevel=3", "HighestFarmValue=2000");
		MapScreenShotController controller = scene.gameController.mapScreenShotController;

		MapScreenShotEvents.ScreenShotEvent.Invoke(false);
		// Right after the event the screenshot is not ready yet, and it only becomes ready once
		// the engine has run.
		Assert.False(controller.IsScreenShotReady);
		Assert.True(Engine.RunUntilIdle());

		// Wool level 3 appears as Fleece and a farm value of 2000 as $2.00K.
		Assert.Equal("My farm reached Fleece wool and is worth $2.00K!", scene.mapScreenShotHandler.descText.text);
		Assert.Equal(740, controller.ScreenShotSprite.rect.width);
		Assert.Equal(960, controller.ScreenShotSprite.rect.height);
		Assert.True(controller.IsScreenShotReady);
		Texture2D png = new Texture2D(1, 1);
		Assert.True(png.LoadImage(File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "MapScreenShot.png"))));
		Assert.Equal(740, png.width);
		Assert.Equal(960, png.height);
		Assert.All(png.GetPixels(), pixel => Assert.Equal(0, pixel.a));
	}

	/// <summary>
	/// Cash starts at 50. With a 5 percent share reward, 5% of 2000 adds 100, giving 150. A
	/// prestige share adds the fixed 100 whatever the farm value (9000 here), also giving 150.
	/// Without a percent, the plain share adds nothing and cash stays 50.
	/// </summary>
	[Theory]
	[InlineData("SS_ShareRewardPercent=5;SS_PrestigeShareReward=100", false, "2000", "150")]
	[InlineData("SS_ShareRewardPercent=5;SS_PrestigeShareReward=100", true, "9000", "150")]
	[InlineData("SS_PrestigeShareReward=100", false, "2000", "50")]
	public void ShareRewardFollowsTheViralityConfig(string config, bool prestige, string farmValue, string cashAfterShare)
	{
		// The config is swapped only around Build and restored in finally, so later tests see the
		// old value even if Build throws.
		string configs = Configs.ViralityConfigs;
		Configs.ViralityConfigs = config;
		Scene scene;
		try
		{
			scene = TestScene.Build("WoolLevel=2", "HighestFarmValue=" + farmValue, "Cash=50");
		}
		finally
		{
			Configs.ViralityConfigs = configs;
		}
		MapScreenShotEvents.ScreenShotEvent.Invoke(prestige);
		Engine.RunUntilIdle();

		string output = TestScene.Output(() => scene.gameController.mapScreenShotController.AddReward());

		Assert.Equal(cashAfterShare, PlayerPrefs.GetString(Constants.Cash));
		Assert.Contains("[analytics] Share UI Engagement Wool Level=2", output);
		// Once the reward is taken, the screenshot no longer counts as ready.
		Assert.False(scene.gameController.mapScreenShotController.IsScreenShotReady);
	}
}
