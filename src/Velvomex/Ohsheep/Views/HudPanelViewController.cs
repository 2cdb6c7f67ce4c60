/*
 * Holds the TabViewController reference; Scene sets it in code.
 */
using UnityEngine;

namespace Velvomex.Ohsheep.Views
{
	public class HudPanelViewController : MonoBehaviour
	{
		public TabViewController tabViewController;
	}
}
