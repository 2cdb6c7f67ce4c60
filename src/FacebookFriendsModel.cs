/*
 * Holds one friend's identity, display texts, picture URL and sprite, and selection flag, and
 * makes friends sortable by name.
 */
using UnityEngine;
using System;

public class FacebookFriendsModel : IComparable<FacebookFriendsModel> {
	public string ID;
	public string FriendName;
	public string FriendDescription;
	public Sprite FriendProfilePic;
	public string profilePicURL;
	public bool isFriendSelected;

	public int CompareTo(FacebookFriendsModel other)
	{
		// The comparison is reversed, so sorting gives descending names: "Bob" sorts before "Ann".
		return other.FriendName.CompareTo(FriendName);
	}
}
