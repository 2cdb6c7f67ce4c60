/*
 * Downloads profile pictures for the invitable-friend and playing-friend dictionaries one at a
 * time and stores each picture as a sprite on the matching friend model. Each public entry point
 * copies its dictionary's keys into a list, resets its index and starts a chain. The fetch step
 * starts a coroutine on a shared runner, and that coroutine increments the index and calls the
 * fetch step again until the keys run out. The two chains use separate index, key-list and
 * current-model fields, so both can run at once.
 */
using UnityEngine;
using System.Collections;
using Velvomex.Ohsheep.Game;
using System.Collections.Generic;
using Velvomex.Ohsheep.Virality;
using Velvomex.Ohsheep.Utils;

public class FacebookProfilePicController : MonoBehaviour
{
	/// <summary>
	/// Reset at each call, so a reloaded list is downloaded from its first friend.
	/// </summary>
	private int picIndex = 0;
	private string currentFacebookId;
	private int playingFriendPicIndex = 0;
	private string currentPlayingFriendFacebookId;
	private List<string> invitablekeysList;
	private List<string> playingkeysList;
	private FacebookFriendsModel facebookInvitableFriendModel;
	private FacebookFriendsModel facebookPlayingFriendModel;
	private ViralityController viralityController;

	public void DownloadAllInvitableFriendsProfilePic()
	{
		viralityController = GameController.SharedInstance.viralityController;
		// A null or empty dictionary does nothing, so any earlier key list and index stay as they
		// were.
		if(viralityController.facebookFrindsDict != null && viralityController.facebookFrindsDict.Count > 0)
		{
			// The keys are copied into a list so that later coroutine steps can walk them by
			// position.
			invitablekeysList = new List<string>();
			foreach(var item in viralityController.facebookFrindsDict)
			{
				invitablekeysList.Add(item.Key);
			}
			picIndex = 0;
			DownloadInvitableFriendProfilePic();
		}
	}

	private void DownloadInvitableFriendProfilePic()
	{
		// This is the chain's only stop: once picIndex equals the key count, no further coroutine
		// is started.
		if(picIndex < invitablekeysList.Count)
		{
			currentFacebookId = invitablekeysList[picIndex];
			facebookInvitableFriendModel = Utility.GetValue(viralityController.facebookFrindsDict, currentFacebookId);
			// The coroutine runs on the shared runner object rather than on this component.
			GameController.SharedInstance.isoController.isoRef.coroutineRunner.StartCoroutine(DownloadInvitableFriendProfilePicCoroutine(facebookInvitableFriendModel.profilePicURL));
		}
	}

	private IEnumerator DownloadInvitableFriendProfilePicCoroutine(string url)
	{
		WWW www = new WWW(url);
		yield return www;
		Texture2D profilePic = www.texture;
		// The rectangle covers the whole downloaded texture.
		Rect rect = new Rect(0, 0, profilePic.width, profilePic.height);
		// Pivot is the centre at 100 pixels per unit, so a 200x200 picture gives a sprite 2 units
		// wide and tall.
		Sprite profilePicSprite = Sprite.Create(profilePic, rect, new Vector2(0.5f, 0.5f), 100);
		// The model field still holds the friend fetched for this download, because the next fetch
		// runs only after the next line.
		facebookInvitableFriendModel.FriendProfilePic = profilePicSprite;
		picIndex++;
		// The next download starts only after this one has finished, so pictures arrive strictly
		// one after another.
		DownloadInvitableFriendProfilePic();
	}

	// Playing Friends List pic Download
	public void DownloadAllPlayingFriendsProfilePic()
	{
		viralityController = GameController.SharedInstance.viralityController;
		if(viralityController.facebookPlayerFrindsDict != null && viralityController.facebookPlayerFrindsDict.Count > 0)
		{
			playingkeysList = new List<string>();
			foreach(var item in viralityController.facebookPlayerFrindsDict)
			{
				playingkeysList.Add(item.Key);
			}
			playingFriendPicIndex = 0;
			DownloadPlayingFriendProfilePic();
		}
	}

	private void DownloadPlayingFriendProfilePic()
	{
		// This mirrors the invitable chain and stops when playingFriendPicIndex reaches the count
		// of playing keys.
		if(playingFriendPicIndex < playingkeysList.Count)
		{
			currentPlayingFriendFacebookId = playingkeysList[playingFriendPicIndex];
			facebookPlayingFriendModel = Utility.GetValue(viralityController.facebookPlayerFrindsDict, currentPlayingFriendFacebookId);
			GameController.SharedInstance.isoController.isoRef.coroutineRunner.StartCoroutine(DownloadPlayingFriendProfilePicCoroutine(facebookPlayingFriendModel.profilePicURL));
		}
	}

	private IEnumerator DownloadPlayingFriendProfilePicCoroutine(string url)
	{
		WWW www = new WWW(url);
		yield return www;
		Texture2D profilePic = www.texture;
		Rect rect = new Rect(0, 0, profilePic.width, profilePic.height);
		Sprite profilePicSprite = Sprite.Create(profilePic, rect, new Vector2(0.5f, 0.5f), 100);
		facebookPlayingFriendModel.FriendProfilePic = profilePicSprite;
		playingFriendPicIndex++;
		DownloadPlayingFriendProfilePic();
	}
}
