/*
 * Holds one Tacticsoft table cell's references to its images, wool-type objects, texts and
 * sliders, as public fields with no logic of its own.
 */
using Velvomex.Ohsheep.TrophyCabnet;
using Tacticsoft;
using UnityEngine;
using UnityEngine.UI;

namespace Velvomex.Ohsheep.TrophyCabnet
{
	public class TrophyCabnetItemRefs : TableViewCell
	{
		public Image woolLevel;
		public Image trophy;
		public Image currentTrophy;
		public GameObject GoldenWoolImg;
		public GameObject SpiritWoolImg;
		public GameObject border1;
		public GameObject border2;
		public Text woolname;
		public Text goal;
		public Text reward;
		public Slider slidervalue;
		public Slider Prevslidervalue;
		public GameObject sheep;
	}
}
