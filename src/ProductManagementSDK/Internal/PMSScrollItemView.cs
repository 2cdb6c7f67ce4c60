using UnityEngine;
using UnityEngine.UI;

namespace ProductManagementSDK.Internal{
	public class PMSScrollItemView : MonoBehaviour {

		public Image background;
		public Image icon;
		public Image tick;

		PMSGoalData goal;

		/// <summary>
		/// Listens only while enabled, so a disabled item keeps whatever highlight it last had.
		/// </summary>
		void OnEnable(){
			PMSUtility.SelectGoalEvent.AddListener(SelectGoal);
		}

		void OnDisable(){
			PMSUtility.SelectGoalEvent.RemoveListener(SelectGoal);
		}

		// this method is called to check if current goal is selected goal.
		public void SelectGoal(PMSGoalData goalData){

			string selectedGoalUniqueKey = PMSUtility.GetUniqueKey (goalData);
			string currentGoalUniqueKey = PMSUtility.GetUniqueKey (goal);

			// Goals are matched by unique key, not by reference, so a different object for the
			// same goal still selects this item.
			if (string.Compare (currentGoalUniqueKey, selectedGoalUniqueKey) == 0) {
				//if the goal is selected. Show UI tick indicating that it is selected.
				Select();
			} else {
				//UnSelect it.
				UnSelect();
			}

		}

		public void SetGoal(PMSGoalData goalData)
		{
			goal = goalData;
			//Set the Icon on the item.
			PMSController.GetTextureFromDownloadedImage (goal.iconUrl, UpdateIcon);
		}

		public void Select()
		{
			background.enabled = true;                  //Highlight this Item
			tick.gameObject.SetActive(true);
		}

		public void UnSelect()
		{
			background.enabled = false;
			tick.gameObject.SetActive(false);
		}

		//Update the Icon with downloaded texture.
		public void UpdateIcon(Texture2D texture){
			if (texture != null) {
				icon.sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), new Vector2 (0.5f, 0.5f));
			}
		}

		//When the user clicks on this button, then we need to select current goal.
		//we need to broadcast an message for that.
		public void OnButtonPress(){
			PMSSoundController.PlayButtonSound ();
			// This item hears its own event too, so it selects itself here while the others
			// unselect.
			PMSUtility.SelectGoalEvent.Invoke (goal);
		}
	}
}
