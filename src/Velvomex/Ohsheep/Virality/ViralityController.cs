using System.Collections.Generic;

namespace Velvomex.Ohsheep.Virality
{
	/// <summary>
	/// Holds the friends that the social login hands over, by ID.
	/// </summary>
	public class ViralityController
	{
		public Dictionary<string, FacebookFriendsModel> facebookFrindsDict = new Dictionary<string, FacebookFriendsModel>();
		public Dictionary<string, FacebookFriendsModel> facebookPlayerFrindsDict = new Dictionary<string, FacebookFriendsModel>();
		public ViralityPuzzleController viralityPuzzleController = new ViralityPuzzleController();
	}
}
