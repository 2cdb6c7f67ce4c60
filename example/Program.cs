/*
 * Drives the game scripts from the console. Main builds the Scene into the folder named by the
 * first argument, or "PlayerData" when there is none, and hooks printing listeners onto two
 * events. It then reads lines until end of input or "quit". Each non-empty line is split on spaces
 * and passed to Run, where the first word picks an action. Most actions call Engine.RunUntilIdle
 * before printing, so coroutines and tweens have finished when the helpers read texts, sprites,
 * files and PlayerPrefs. Every helper reads the static scene field, so Main must set it before any
 * command runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ProductManagementSDK;
using ProductManagementSDK.Internal;
using Stubs;
using UnityEngine;
using UnityEngine.Purchasing;
using Velvomex.Ohsheep.Events;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Utils;
using Velvomex.Ohsheep.Views;
using Velvomex.Ohsheep.Virality;

/// <summary>
/// The start: does the engine's part and no more. It builds the scene, reads the player's actions
/// from standard input, one a line, delivers each as the engine would, runs frames until nothing
/// waits, and prints what the screen and the saved data now show.
/// </summary>
public static class Program
{
	/// <summary>
	/// Set once in Main; Run and all print helpers read objects through it.
	/// </summary>
	static Scene scene;

	public static void Main(string[] args)
	{
		// GetFullPath resolves a relative folder against the current working directory, so later
		// path prints are absolute.
		string dataPath = Path.GetFullPath(args.Length > 0 ? args[0] : "PlayerData");
		scene = Scene.Build(dataPath);
		// persistentDataPath was pointed at dataPath by Engine.Reset inside Scene.Build, so this
		// shows the saved-data file for this run.
		Console.WriteLine("scene built; saved data: " + Path.Combine(Application.persistentDataPath, PlayerPrefs.FileName));
		EventManager.ShareScreenShotNotificationEvent.AddListener(() => Console.WriteLine("share screenshot notification fired"));
		PMSUtility.CloseOfferEvent.AddListener(() => Console.WriteLine("offer closed"));

		string line;
		// Stops on null (end of input) or a line that is exactly "quit" once trimmed; the match is
		// case-sensitive.
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			// RemoveEmptyEntries folds repeated spaces, so "wait   2" gives ["wait", "2"] and a
			// blank line gives no words.
			string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			// A command with too few words throws, for example IndexOutOfRangeException; the
			// message is printed and the loop reads the next line.
			try
			{
				Run(words);
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + e.Message);
			}
		}
		// Runs once after the loop, whether it ended on quit or end of input.
		PlayerPrefs.Save();
		Console.WriteLine("bye");
	}

	static void Run(string[] words)
	{
		switch (words[0])
		{
			case "wait":
				// Invariant culture means "0.5" always parses with a dot; at 1/60 s per frame,
				// "wait 0.5" steps 30 frames.
				Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
				Console.WriteLine("game time: " + Engine.Time.ToString("0.00", CultureInfo.InvariantCulture) + " s");
				break;
			case "screenshot":
				// Only a second word of exactly "prestige" passes true; no second word or any
				// other word passes false.
				MapScreenShotEvents.ScreenShotEvent.Invoke(words.Length > 1 && words[1] == "prestige");
				// Lets the screenshot work finish, including the PNG write that PrintScreenShot
				// reads back.
				Engine.RunUntilIdle();
				PrintScreenShot(scene.gameController.mapScreenShotController);
				break;
			case "share":
				scene.gameController.mapScreenShotController.AddReward();
				Engine.RunUntilIdle();
				Console.WriteLine("reward text: " + scene.viewController.rewardViewController.rewardText.text);
				Console.WriteLine("saved cash: " + PlayerPrefs.GetString(Constants.Cash, "0"));
				break;
			case "open":
				// "trophy" opens the TrophyCabnetRefs view; any other second word opens the unlock
				// view.
				OpenView(words[1] == "trophy" ? scene.trophyCabnetRefs : scene.trophyCabnetUnlockView);
				break;
			case "close":
				// Peek on an empty stack throws InvalidOperationException, which Main prints as an
				// error.
				scene.viewController.openViews.Peek().OnClose();
				Engine.RunUntilIdle();
				PrintOpenViews();
				Console.WriteLine("active HUD tabs: " + string.Join(", ", scene.tabViewController.tabs.Where(tab => tab.activeSelf).Select(tab => tab.name)));
				break;
			case "friend":
				// The second word picks the list ("playing" or any other word for invitable); an
				// ID already present is replaced, not added twice.
				Friends(words[1])[words[2]] = new FacebookFriendsModel { ID = words[2], FriendName = words[3], profilePicURL = words[4] };
				Console.WriteLine("friends " + words[1] + ": " + Friends(words[1]).Count);
				break;
			case "download":
				if (words[1] == "playing")
				{
					scene.facebookProfilePicController.DownloadAllPlayingFriendsProfilePic();
				}
				else
				{
					scene.facebookProfilePicController.DownloadAllInvitableFriendsProfilePic();
				}
				Engine.RunUntilIdle();
				// Runs after the frames, so each friend shows the picture that the downloads left,
				// or "no picture".
				foreach (FacebookFriendsModel friend in Friends(words[1]).Values)
				{
					Console.WriteLine(friend.FriendName + ": " + PictureSize(friend.FriendProfilePic));
				}
				break;
			case "friends":
				// Only the invitable list is shown; Sort uses FacebookFriendsModel's default
				// comparer.
				List<FacebookFriendsModel> friends = Friends("invitable").Values.ToList();
				friends.Sort();
				foreach (FacebookFriendsModel friend in friends)
				{
					Console.WriteLine(friend.FriendName + (friend.isFriendSelected ? " (chosen)" : "") + ": " + PictureSize(friend.FriendProfilePic));
				}
				break;
			case "select":
				// The cell acts on its ID, so the ID is set before the click; the result is read
				// from the invitable dictionary.
				scene.friendCell.ID = words[1];
				scene.friendCell.SelectFriendClicked();
				// GetValue gives null for an unknown ID, which selects the "no invitable friend"
				// message.
				FacebookFriendsModel selected = Utility.GetValue(Friends("invitable"), words[1]);
				Console.WriteLine(selected == null ? "no invitable friend " + words[1] : selected.FriendName + (selected.isFriendSelected ? " is chosen" : " is not chosen"));
				break;
			case "product":
				// The words after the second are joined with single spaces into one argument.
				Store.AddProduct(words[1], words[2], string.Join(" ", words.Skip(3)), "");
				Console.WriteLine("store product " + words[1] + ": " + words[2]);
				break;
			case "goal":
				// The remaining words are rejoined with single spaces and then split on '|': "goal
				// p1|Gold pack|Best|a|b" gives productId "p1" and title "Gold pack". Fewer than
				// five fields throws.
				string[] fields = string.Join(" ", words.Skip(1)).Split('|');
				PMSGoalData goal = new PMSGoalData { productId = fields[0], title = fields[1], description = fields[2], iconUrl = fields[3], imageUrl = fields[4] };
				PMSScrollItemView item = scene.AddScrollItem();
				item.SetGoal(goal);
				Engine.RunUntilIdle();
				// The printed number is the goal's 1-based position, the one that "pick" takes.
				Console.WriteLine("goal " + scene.scrollItems.Count + ": " + goal.title + ", icon " + (item.icon.sprite != null ? "set" : "not set"));
				break;
			case "pick":
				// 1-based: "pick 1" presses the first item; 0 or a number past the count throws
				// ArgumentOutOfRangeException.
				scene.scrollItems[int.Parse(words[1]) - 1].OnButtonPress();
				Engine.RunUntilIdle();
				PrintOffer();
				break;
			case "buy":
				scene.offerCardView.OnBuyButtonPress();
				Engine.RunUntilIdle();
				break;
			case "post":
				string body = string.Join(" ", words.Skip(3));
				// "connect" selects CONNECT and any other word selects HTTP; the rest of the line
				// is the body, sent both as JsonData and as UTF-8 payload bytes.
				PMSRequestData request = new PMSRequestData { type = words[1] == "connect" ? PMSRequestType.CONNECT : PMSRequestType.HTTP, FullUrl = words[2], JsonData = body, Payload = Encoding.UTF8.GetBytes(body) };
				request.InvokeSuccessCallback = (data, response) => Console.WriteLine("response: " + response);
				request.ErrorCallback = (data, error) => Console.WriteLine("error stored: " + data.JsonResponse);
				new PMSWWWController().MakeApiCall(request);
				Engine.RunUntilIdle();
				break;
			default:
				Console.WriteLine("unknown command: " + words[0]);
				break;
		}
	}

	/// <summary>
	/// The PNG is reloaded from disk; if the file is absent, ReadAllBytes throws and Main prints
	/// the error.
	/// </summary>
	static void PrintScreenShot(MapScreenShotController controller)
	{
		Console.WriteLine("caption: " + scene.mapScreenShotHandler.descText.text);
		Console.WriteLine("saved sprite: " + controller.ScreenShotSprite.rect.width + "x" + controller.ScreenShotSprite.rect.height);
		string png = Path.Combine(Application.persistentDataPath, Constants.screenShotName);
		// LoadImage replaces the 1x1 size with the file's own, so width and height come from the
		// PNG.
		Texture2D image = new Texture2D(1, 1);
		image.LoadImage(File.ReadAllBytes(png));
		Console.WriteLine("png: " + png + " (" + image.width + "x" + image.height + ", " + new FileInfo(png).Length + " bytes)");
		Console.WriteLine("screenshot ready: " + controller.IsScreenShotReady);
		Console.WriteLine("reward value: " + controller.RewardValue);
	}

	static void OpenView(BaseView view)
	{
		// AddView activates the view, pushes it and calls OnOpen with a null init object.
		scene.viewController.AddView(view, null);
		TrophyCabnetUnlockView unlockView = view as TrophyCabnetUnlockView;
		if (unlockView != null)
		{
			Console.WriteLine("heading: " + unlockView.Heading.text);
			Console.WriteLine("body: " + unlockView.Body.text);
			Console.WriteLine("button: " + unlockView.buttonText.text);
			Console.WriteLine("area unlocked: " + unlockView.areaUnlockedText.text);
		}
		Engine.RunUntilIdle();
		PrintOpenViews();
		// Scales are printed after RunUntilIdle, so they show the values after every tween has
		// finished.
		if (unlockView != null)
		{
			Console.WriteLine("scales: label " + unlockView.Label.localScale.x + ", glow " + unlockView.Glow.localScale.x + ", description " + unlockView.Description.localScale.x);
		}
	}

	static void PrintOffer()
	{
		for (int i = 0; i < scene.scrollItems.Count; i++)
		{
			// A tick counts as shown when its own GameObject is active.
			Console.WriteLine("goal " + (i + 1) + ": tick " + (scene.scrollItems[i].tick.gameObject.activeSelf ? "shown" : "hidden"));
		}
		PMSOfferCardView card = scene.offerCardView;
		Console.WriteLine("card: " + card.titleText.text + " | " + card.detailText.text + " | " + card.buyButtonText.text);
		Console.WriteLine("card icon " + (card.iconImage.sprite != null ? "set" : "not set") + ", image " + (card.cardImage.sprite != null ? "set" : "not set"));
	}

	static Dictionary<string, FacebookFriendsModel> Friends(string list)
	{
		ViralityController virality = scene.gameController.viralityController;
		// "playing" gives the player dictionary; any other word gives the invitable one.
		return list == "playing" ? virality.facebookPlayerFrindsDict : virality.facebookFrindsDict;
	}

	static string PictureSize(Sprite picture)
	{
		return picture == null ? "no picture" : picture.rect.width + "x" + picture.rect.height;
	}

	static void PrintOpenViews()
	{
		// Stack enumeration runs from top to bottom, so the view in front is listed first.
		Console.WriteLine("open views: " + (scene.viewController.openViews.Count == 0 ? "none" : string.Join(", ", scene.viewController.openViews.Select(view => view.name))));
	}
}
