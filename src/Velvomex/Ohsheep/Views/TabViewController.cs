/*
 * Shows only the tab at the given index; an out-of-range index hides all of them.
 */
using UnityEngine;

namespace Velvomex.Ohsheep.Views
{
	public class TabViewController : MonoBehaviour
	{
		public GameObject[] tabs;

		public void OpenTab(int index)
		{
			for (int i = 0; i < tabs.Length; i++)
			{
				tabs[i].SetActive(i == index);
			}
		}
	}
}
