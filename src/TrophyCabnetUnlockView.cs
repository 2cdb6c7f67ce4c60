using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
using Velvomex.Ohsheep.Views;
using Velvomex.Ohsheep.Game;


public class TrophyCabnetUnlockView : BaseView 
{
	public Transform Label;
	public Transform Glow;
	public Transform Description;
	public Text Heading;
	public Text Body;
	public Text buttonText;
	public Text areaUnlockedText;


	public override void OnOpen (object initObject)
	{
		// The coroutine runs on the view controller, not on this view, so it keeps running
		// whatever this object's active state.
		GameController.SharedInstance.viewController.StartCoroutine(AnimateUnlock());

		Heading.text =  Language.Instance.GetText(LanguageConstants.TrophyCabnetInfoTitle);
        Body.text =  Language.Instance.GetText(LanguageConstants.TrophyCabnetInfoBody);
        buttonText.text =  Language.Instance.GetText(LanguageConstants.TrophyCabnetButtonText);
        areaUnlockedText.text = Language.Instance.GetText(LanguageConstants.TrophyPanelAreaUnlocked);
	}

	/// <summary>
	/// The label pops to half size, then waits 3.2 s, which also covers that 0.2 s pop. Label and
	/// glow then shrink together in 0.2 s, and the description grows over the next 0.2 s, reaching
	/// full size about 3.6 s after opening. The view stays open.
	/// </summary>
	public IEnumerator AnimateUnlock()
	{
		Label.DOScale(.5f, .2f).SetEase(Ease.OutBounce);
		yield return new WaitForSeconds(3.2f);

		var seq = DOTween.Sequence();
		seq.Append(Label.DOScale(0 , .2f).SetEase(Ease.InBack));
		seq.Join(Glow.DOScale(0 , .2f).SetEase(Ease.InBack));
		seq.Append(Description.DOScale(1f , .2f).SetEase(Ease.OutBack));
	}

	public override void OnClose ()
	{
		GameController.SharedInstance.viewController.RemoveView();
		GameController.SharedInstance.viewController.hudPanelViewController.tabViewController.OpenTab(6);
	}

}
