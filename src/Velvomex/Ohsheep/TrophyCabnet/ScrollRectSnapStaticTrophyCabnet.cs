/*
 * An empty MonoBehaviour type in the TrophyCabnet namespace.
 */
using UnityEngine;

namespace Velvomex.Ohsheep.TrophyCabnet
{
	public class ScrollRectSnapStaticTrophyCabnet : MonoBehaviour
	{
	}
}
