/*
 * Table cell for one friend row. It holds the row's UI references, and a click on it passes the
 * row's friend ID to the invite selection.
 */
using UnityEngine;
using UnityEngine.UI;
using Tacticsoft;
using Velvomex.Ohsheep.Game;

namespace Velvomex.Ohsheep.Virality
{
	public class FacebookFriendItemRefs : TableViewCell
	{
		[HideInInspector]
		public string ID;
		public Text friendName;
		public Text friendDescription;
		public Image friendProfilePic;
		public GameObject selectTick;

		public void SelectFriendClicked()
		{
			GameController.SharedInstance.viralityController.viralityPuzzleController.SelectFacebookFriendToInvite(ID);
		}
	}
}
