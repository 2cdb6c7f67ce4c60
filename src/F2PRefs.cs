/*
 * Exposes the F2P screen's texts, objects and card layout transforms as public fields for other
 * code to drive; the open and close overrides are empty, so the view itself changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

/*
 * Contains all the ui element refrences of F2P screen
 */

public class F2PRefs : Velvomex.Ohsheep.Views.BaseView
{
    public Text[] buttonTexts;
    public Text tryAgainWoolButtonText;
    public Text tryAgainAdsButtonText;
    public Text woolValue;
    public GameObject tryAgainButtonObject;
    public GameObject tryYourLuckObject;
    public GameObject colliderObject;
    public GameObject woolObject;
    public GameObject watchAdObject;
    public Text title;
    public GameObject cardObject;
    public GameObject cardObjectContainer;
    /// <summary>
    /// Transform anchors for where the first card sits on each rack.
    /// </summary>
    public Transform firstCardPositonOnUperRack;
    public Transform firstCardPositonOnLowerRack;
    public Transform deckPosition;
    public GameObject cardsOverLay;
    public Text tryYourLuck;

    public override void OnOpen(object viewObject)
    {
    }

    public override void OnClose()
    {
    }
}
