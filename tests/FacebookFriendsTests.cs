/*
 * Checks the friend-picture download and the choice of friends on a scene built by
 * TestScene.Build. Every friend in a list should get a sprite the size of its picture, or an 8x8
 * one when the picture can't be read. Clicking a cell should toggle only the friend with the
 * cell's ID. Sorting should put names from Z to A.
 */
using System.Collections.Generic;
using System.IO;
using Stubs;
using UnityEngine;
using Xunit;

public class FacebookFriendsTests
{
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void DownloadGivesEachFriendASpriteOfItsPicture(bool playing)
	{
		Scene scene = TestScene.Build();
		string folder = TestScene.NewFolder();
		File.WriteAllBytes(Path.Combine(folder, "amy.png"), new Texture2D(30, 20).EncodeToPNG());
		File.WriteAllBytes(Path.Combine(folder, "zoe.png"), new Texture2D(12, 40).EncodeToPNG());
		// The flag picks which of the two dictionaries is filled, and the download method called
		// below reads that same dictionary.
		Dictionary<string, FacebookFriendsModel> friends = playing ? scene.gameController.viralityController.facebookPlayerFrindsDict : scene.gameController.viralityController.facebookFrindsDict;
		// The second round reloads the same list, which must be downloaded again from its start.
		for (int round = 0; round < 2; round++)
		{
			foreach (string name in new[] { "amy", "missing", "zoe" })
			{
				friends[name] = new FacebookFriendsModel { ID = name, FriendName = name, profilePicURL = "file://" + Path.Combine(folder, name + ".png") };
			}

			if (playing)
			{
				scene.facebookProfilePicController.DownloadAllPlayingFriendsProfilePic();
			}
			else
			{
				scene.facebookProfilePicController.DownloadAllInvitableFriendsProfilePic();
			}
			Assert.True(Engine.RunUntilIdle());

			Assert.Equal(new Rect(0, 0, 30, 20), friends["amy"].FriendProfilePic.rect);
			Assert.Equal(new Rect(0, 0, 8, 8), friends["missing"].FriendProfilePic.rect);
			Assert.Equal(new Rect(0, 0, 12, 40), friends["zoe"].FriendProfilePic.rect);
			// The sprite carries the decoded texture, 30 pixels wide for amy.
			Assert.Equal(30, friends["amy"].FriendProfilePic.texture.width);
		}
	}

	[Fact]
	public void ClickingAFriendTogglesTheChoiceAndAnUnknownIdChangesNothing()
	{
		Scene scene = TestScene.Build();
		FacebookFriendsModel zoe = new FacebookFriendsModel { ID = "7", FriendName = "Zoe" };
		scene.gameController.viralityController.facebookFrindsDict["7"] = zoe;

		// Clicks look the friend up by the cell's ID. The first click on 7 selects Zoe and the
		// second clears her. A click with ID 8, which no entry has, leaves her as she was.
		scene.friendCell.ID = "7";
		scene.friendCell.SelectFriendClicked();
		Assert.True(zoe.isFriendSelected);
		scene.friendCell.SelectFriendClicked();
		Assert.False(zoe.isFriendSelected);
		scene.friendCell.ID = "8";
		scene.friendCell.SelectFriendClicked();
		Assert.False(zoe.isFriendSelected);
	}

	[Fact]
	public void FriendsSortByNameDescending()
	{
		List<FacebookFriendsModel> friends = new List<FacebookFriendsModel> { new FacebookFriendsModel { FriendName = "Amy" }, new FacebookFriendsModel { FriendName = "Zoe" } };

		// Sort uses the model's own comparison, so Zoe ending up ahead of Amy shows it orders
		// names from Z to A.
		friends.Sort();

		Assert.Equal("Zoe", friends[0].FriendName);
	}
}
