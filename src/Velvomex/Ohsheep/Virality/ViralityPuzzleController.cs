using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Utils;

namespace Velvomex.Ohsheep.Virality
{
	public class ViralityPuzzleController
	{
		/// <summary>
		/// Toggles whether the invitable friend is chosen for the invite; an unknown ID changes
		/// nothing.
		/// </summary>
		public void SelectFacebookFriendToInvite(string ID)
		{
			FacebookFriendsModel friend = Utility.GetValue(GameController.SharedInstance.viralityController.facebookFrindsDict, ID);
			if (friend != null)
			{
				friend.isFriendSelected = !friend.isFriendSelected;
			}
		}
	}
}
