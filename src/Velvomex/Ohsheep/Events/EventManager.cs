/*
 * One static event for the share-screenshot notification; DoFireShareScreenShotNotification
 * invokes its listeners.
 */
using UnityEngine.Events;

namespace Velvomex.Ohsheep.Events
{
	public class EventManager
	{
		public static UnityEvent ShareScreenShotNotificationEvent = new UnityEvent();

		public static void DoFireShareScreenShotNotification()
		{
			ShareScreenShotNotificationEvent.Invoke();
		}
	}
}
