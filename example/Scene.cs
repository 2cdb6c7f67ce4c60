/*
 * Builds the scene's objects in code and wires their references by hand. Build first resets the
 * Engine to the given data folder, then creates each GameObject with one component. Some objects
 * start inactive: the screenshot handler until its references are set at the end, the two trophy
 * views until ViewController.AddView opens them, and each scroll item's tick. AddScrollItem adds
 * goal rows on demand and keeps them in creation order.
 */
using System.Collections.Generic;
using ProductManagementSDK.Internal;
using Stubs;
using UnityEngine;
using UnityEngine.UI;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.TrophyCabnet;
using Velvomex.Ohsheep.Views;
using Velvomex.Ohsheep.Virality;

/// <summary>
/// Builds in code the objects and inspector references that the scripts expect, as the engine
/// loads them from the game's scene. The start and the tests both build it here.
/// </summary>
public class Scene
{
	public GameController gameController;
	public ViewController viewController;
	public TabViewController tabViewController;
	public MapScreenShotHandler mapScreenShotHandler;
	public TrophyCabnetUnlockView trophyCabnetUnlockView;
	public TrophyCabnetRefs trophyCabnetRefs;
	public FacebookProfilePicController facebookProfilePicController;
	public FacebookFriendItemRefs friendCell;
	public PMSOfferCardView offerCardView;
	/// <summary>
	/// Kept in creation order; Program's 1-based "pick" number indexes into it.
	/// </summary>
	public List<PMSScrollItemView> scrollItems = new List<PMSScrollItemView>();

	/// <summary>
	/// Unloads any earlier scene, points the persistent data folder at the given one, and builds
	/// the scene anew.
	/// </summary>
	public static Scene Build(string persistentDataPath)
	{
		// Resetting first drops every object of an earlier Build and points PlayerPrefs at the new
		// folder before any script reads it.
		Engine.Reset(persistentDataPath);
		Scene scene = new Scene();

		// Active at creation, so its Awake runs now; it sets SharedInstance and creates the
		// virality, level and screenshot controllers before the other objects exist.
		scene.gameController = Create<GameController>("GameController");
		scene.viewController = Create<ViewController>("ViewController");
		scene.gameController.viewController = scene.viewController;
		scene.viewController.rewardViewController = Create<RewardViewController>("RewardView");
		scene.viewController.rewardViewController.rewardText = Create<Text>("RewardText");
		scene.viewController.hudPanelViewController = Create<HudPanelViewController>("HudPanel");
		scene.tabViewController = Create<TabViewController>("TabView");
		scene.viewController.hudPanelViewController.tabViewController = scene.tabViewController;
		// Seven tabs, with only Tab0 active at start.
		scene.tabViewController.tabs = new GameObject[7];
		for (int i = 0; i < scene.tabViewController.tabs.Length; i++)
		{
			scene.tabViewController.tabs[i] = new GameObject("Tab" + i);
			scene.tabViewController.tabs[i].SetActive(i == 0);
		}

		scene.gameController.isoController = Create<IsoController>("IsoController");
		scene.gameController.isoController.isoRef = Create<IsoRefs>("IsoRefs");
		scene.gameController.isoController.isoRef.coroutineRunner = Create<CoroutineRunner>("CoroutineRunner");

		SoundController soundController = Create<SoundController>("SoundController");
		// Each sound controller sets its static instance in Awake, so the static play methods use
		// this source and clip.
		soundController.audioSource = soundController.gameObject.AddComponent<AudioSource>();
		soundController.rewardCollectionClip = new AudioClip { name = "RewardCollection" };
		PMSSoundController pmsSoundController = Create<PMSSoundController>("PMSSoundController");
		pmsSoundController.audioSource = pmsSoundController.gameObject.AddComponent<AudioSource>();
		pmsSoundController.buttonClip = new AudioClip { name = "ButtonClick" };

		// Enabled once its references are set: its OnEnable uses the camera.
		MapScreenShotHandler handler = Create<MapScreenShotHandler>("MapScreenShotHandler", false);
		handler.camera = Create<Camera>("MapScreenShotCamera");
		handler.camera.backgroundColor = Color.black;
		handler.pictureWithOutFrame = Create<Image>("PictureWithOutFrame");
		handler.canvas = new GameObject("ScreenShotCanvas");
		handler.descText = Create<Text>("DescriptionText");
		scene.mapScreenShotHandler = handler;

		// Inactive until AddView activates it.
		TrophyCabnetUnlockView unlockView = Create<TrophyCabnetUnlockView>("TrophyCabnetUnlockView", false);
		unlockView.Label = new GameObject("Label").transform;
		unlockView.Glow = new GameObject("Glow").transform;
		unlockView.Description = new GameObject("Description").transform;
		// Label and Glow keep the default scale of one, while Description starts at zero.
		unlockView.Description.localScale = Vector3.zero;
		unlockView.Heading = Create<Text>("Heading");
		unlockView.Body = Create<Text>("Body");
		unlockView.buttonText = Create<Text>("ButtonText");
		unlockView.areaUnlockedText = Create<Text>("AreaUnlockedText");
		scene.trophyCabnetUnlockView = unlockView;
		// The trophy cabinet view is inactive too, until "open trophy" adds it.
		scene.trophyCabnetRefs = Create<TrophyCabnetRefs>("TrophyCabnet", false);
		scene.trophyCabnetRefs.HeadingText = Create<Text>("TrophyCabnetHeading");

		scene.facebookProfilePicController = Create<FacebookProfilePicController>("FacebookProfilePicController");
		scene.friendCell = Create<FacebookFriendItemRefs>("FacebookFriendItem");
		scene.friendCell.friendName = Create<Text>("FriendName");
		scene.friendCell.friendDescription = Create<Text>("FriendDescription");
		scene.friendCell.friendProfilePic = Create<Image>("FriendProfilePic");
		scene.friendCell.selectTick = new GameObject("SelectTick");

		PMSOfferCardView card = Create<PMSOfferCardView>("PMSOfferCard");
		card.cardImage = Create<Image>("CardImage");
		card.iconImage = Create<Image>("IconImage");
		card.titleText = Create<Text>("TitleText");
		card.detailText = Create<Text>("DetailText");
		card.buyButtonText = Create<Text>("BuyButtonText");
		card.infoText = Create<Text>("InfoText");
		scene.offerCardView = card;

		// Enabled last, after every reference in the scene is set.
		handler.gameObject.SetActive(true);
		return scene;
	}

	/// <summary>
	/// A scroll item of the offer's goal list; enabled, it listens for the chosen goal.
	/// </summary>
	public PMSScrollItemView AddScrollItem()
	{
		// The name uses the count before the add, so the first item is "PMSScrollItem0".
		PMSScrollItemView item = Create<PMSScrollItemView>("PMSScrollItem" + scrollItems.Count);
		item.background = Create<Image>("Background");
		item.icon = Create<Image>("Icon");
		// Inactive until a goal is chosen.
		item.tick = Create<Image>("Tick", false);
		scrollItems.Add(item);
		return item;
	}

	static T Create<T>(string name, bool active = true) where T : Component, new()
	{
		GameObject gameObject = new GameObject(name);
		// The active state is set before AddComponent, so an inactive object's component doesn't
		// get Awake or OnEnable until the object is enabled.
		gameObject.SetActive(active);
		return gameObject.AddComponent<T>();
	}
}
