/*
 * UnityEvent subclasses that pass listeners a double, or a double plus an int.
 */
using UnityEngine.Events;

namespace Velvomex.Ohsheep.Events
{
    public class MissionUnityEvent : UnityEvent<double> { }
    public class MissionUnityEvent2 : UnityEvent<double, int> { }
}
