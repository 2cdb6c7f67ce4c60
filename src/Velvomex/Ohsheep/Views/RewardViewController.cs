/*
 * Shows a reward. For Cash, it first adds the amount to the cash string saved in PlayerPrefs. It
 * then shows "+" and the formatted amount while the text scales up from zero.
 */
using System.Globalization;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Velvomex.Ohsheep.Utils;

namespace Velvomex.Ohsheep.Views
{
	public class RewardViewController : MonoBehaviour
	{
		public Text rewardText;

		public void AnimateReward(double amount, RewardType type)
		{
			if (type == RewardType.Cash)
			{
				// A missing or unparsable saved value counts as 0: saved "100" plus 5 stores
				// "105".
				double cash = Utility.toDouble(PlayerPrefs.GetString(Constants.Cash, "0")) + amount;
				PlayerPrefs.SetString(Constants.Cash, cash.ToString(CultureInfo.InvariantCulture));
			}

			rewardText.text = "+" + Utility.ConvertToUIString(amount, true);
			rewardText.transform.localScale = Vector3.zero;
			rewardText.transform.DOScale(1f, .3f).SetEase(Ease.OutBack);
		}
	}
}
