using UnityEngine;
using Velvomex.Ohsheep.Views;
using Velvomex.Ohsheep.Virality;

namespace Velvomex.Ohsheep.Game
{
	/// <summary>
	/// The start of the game: holds the controllers that the other scripts reach through
	/// SharedInstance.
	/// </summary>
	public class GameController : MonoBehaviour
	{
		public static GameController SharedInstance;

		public ViewController viewController;
		public IsoController isoController;

		[HideInInspector]
		public ViralityController viralityController;
		[HideInInspector]
		public LevelProgressionController levelProgressionController;
		[HideInInspector]
		public MapScreenShotController mapScreenShotController;

		void Awake()
		{
			SharedInstance = this;
			viralityController = new ViralityController();
			levelProgressionController = new LevelProgressionController();
			mapScreenShotController = new MapScreenShotController();
			mapScreenShotController.Initialize();
		}
	}
}
