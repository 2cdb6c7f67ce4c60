/*
 * Holds UI references set in the inspector for the map screenshot share view: its image,
 * description and button texts.
 */
using UnityEngine;
using UnityEngine.UI;
using Velvomex.Ohsheep.Analytic;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Utils;
using Velvomex.Ohsheep.Events;
using DG.Tweening;

namespace Velvomex.Ohsheep.mapScreenShot
{
	public class MapScreenRefs : MonoBehaviour 
	{
		public Image screenShot;
		public Text description;
		public Text buttonText;
		public Text buttonDescription;
	}
}
