/*
 * Holds the CoroutineRunner reference; Scene sets it in code.
 */
using UnityEngine;

namespace Velvomex.Ohsheep.Game
{
	public class IsoRefs : MonoBehaviour
	{
		public CoroutineRunner coroutineRunner;
	}
}
