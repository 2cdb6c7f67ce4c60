using System.Collections.Generic;
using UnityEngine;

namespace Velvomex.Ohsheep.Views
{
	/// <summary>
	/// Keeps the open views on a stack; the top one is the view in front.
	/// </summary>
	public class ViewController : MonoBehaviour
	{
		public RewardViewController rewardViewController;
		public HudPanelViewController hudPanelViewController;

		[HideInInspector]
		public Stack<BaseView> openViews = new Stack<BaseView>();

		public void AddView(BaseView view, object initObject)
		{
			view.gameObject.SetActive(true);
			openViews.Push(view);
			view.OnOpen(initObject);
		}

		/// <summary>
		/// Does not call OnClose: a view's OnClose calls this.
		/// </summary>
		public void RemoveView()
		{
			openViews.Pop().gameObject.SetActive(false);
		}
	}
}
