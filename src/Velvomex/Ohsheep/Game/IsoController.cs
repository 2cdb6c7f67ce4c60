/*
 * Holds the IsoRefs reference; Scene sets it in code.
 */
using UnityEngine;

namespace Velvomex.Ohsheep.Game
{
	public class IsoController : MonoBehaviour
	{
		public IsoRefs isoRef;
	}
}
