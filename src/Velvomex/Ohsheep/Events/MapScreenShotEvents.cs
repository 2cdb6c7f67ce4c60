/*
 * Provides one static UnityEvent carrying a bool, shared by every subscriber in the game.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Velvomex.Ohsheep.Events
{
	public class MapScreenShotEvents : MonoBehaviour
	{
		public static ScreenShotUnityEvent ScreenShotEvent = new ScreenShotUnityEvent();

		public class ScreenShotUnityEvent : UnityEvent<bool>
		{
		}
	}
}
