/*
 * Passes a click on a friend item, with the ID set on this component, to the puzzle controller's
 * invite selection.
 */
using UnityEngine;
using Velvomex.Ohsheep.Game;

namespace Velvomex.Ohsheep.Virality
{
	public class FacebookFriendsItemEventHandler : MonoBehaviour
	{
		[HideInInspector]
		public string ID;

		public void SelectFriendClicked()
		{
			GameController.SharedInstance.viralityController.viralityPuzzleController.SelectFacebookFriendToInvite(ID);
		}
	}
}
