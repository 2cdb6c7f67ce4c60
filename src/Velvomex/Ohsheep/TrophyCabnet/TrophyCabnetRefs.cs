/*
 * Trophy-panel view holding references to its tables, scrolling, wool images and heading; closing
 * it asks the shared view controller to remove the view.
 */
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Views;
using UnityEngine;
using UnityEngine.UI;
using Tacticsoft;
using DG.Tweening;

#pragma warning disable 649
namespace Velvomex.Ohsheep.TrophyCabnet  
{
	public class TrophyCabnetRefs : BaseView
	{
		[Header("Trophy panel")]
		public GameObject TrophyCabnetTab;
		public GameObject commonItem;
		public GameObject trophyCabnetItemsContainer;
		public ScrollRect ScrollRect;
		public TableView trophyCabnet_tableView;
		public Image[] WoolImages;
		public ScrollRectSnapStaticTrophyCabnet scroll;
		public TableView mainScroll;
		public Text HeadingText;
		public override void OnOpen(object viewObject)
		{
			// Null yields false; any non-null argument must be a boxed bool, or the cast throws.
			bool firstTime = viewObject != null && (bool)viewObject;			
		}

		public override void OnClose()
		{
			GameController.SharedInstance.viewController.RemoveView();
		}
	}
}
