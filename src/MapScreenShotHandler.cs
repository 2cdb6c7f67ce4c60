/*
 * Renders two off-screen captures from one camera when a screenshot event fires. The first shows
 * the map layers with the canvas hidden and goes into pictureWithOutFrame. The second shows only
 * the DogScreenShot layer with the canvas visible; it gets transparency added, is saved as a PNG
 * under the persistent data path and is handed to the map screenshot controller as a sprite. The
 * coroutines run in sequence and share the camera, its cached masks and the controller's ready
 * flag, which stays false from the first capture until the second ends.
 */
using System.Collections;
using System.IO;
using Velvomex.Ohsheep.Events;
using static Velvomex.Ohsheep.Events.MapScreenShotEvents;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Utils;
using UnityEngine;
using UnityEngine.UI;

public class MapScreenShotHandler : MonoBehaviour
{
	public Camera camera;
	public Image pictureWithOutFrame;
	public GameObject canvas;
	public Text descText;

	private Sprite screenShotSprite;
	private int resWidth = Constants.screenWidth;
	private int resHeight = Constants.screenHeight;
	private int mapCameraLayerMask = -1;
	private int canvasCameraLayerMask = -1;

	public void OnEnable()
	{
		ScreenShotEvent.AddListener(HandleScreenShotEvent);
		// The camera stays inactive except while a capture renders.
		camera.gameObject.SetActive(false);
	}

	public void OnDisable()
	{
		ScreenShotEvent.RemoveListener(HandleScreenShotEvent);
	}

	private void HandleScreenShotEvent(bool isPrestige)
	{
		CaptureShareableScreenShot();
	}

	private void CaptureShareableScreenShot()
	{
		// Uses -1 to mean not cached yet, so the camera's original culling mask is read only on
		// the first capture, before this class changes it.
		if (mapCameraLayerMask == -1)
		{
			mapCameraLayerMask = camera.cullingMask;
			canvasCameraLayerMask = LayerMask.GetMask("DogScreenShot");
		}

		// The text is filled before capturing so that it shows in the canvas shot.
		descText.text = string.Format(Language.Instance.GetText(LanguageConstants.MapScreenShotDescriptionText),
			Language.Instance.GetText(LanguageConstants.WoolLevelName + GameController.SharedInstance.levelProgressionController.GetPreviousWoolLevel()),
			Utility.ConvertToUIString(GameController.SharedInstance.levelProgressionController.GetPreviousFarmValue(), true));
		StartCoroutine(CaptureMapShot());
	}

	private IEnumerator CaptureMapShot()
	{
		canvas.SetActive(false);
		camera.cullingMask = mapCameraLayerMask;

		GameController.SharedInstance.mapScreenShotController.IsScreenShotReady = false;
		camera.gameObject.SetActive(true);
		RenderTexture renderTexture = new RenderTexture(resWidth, resHeight, 24);
		camera.targetTexture = renderTexture;
		camera.Render();
		// ReadPixels copies from the active render texture, so this must be set before the read.
		RenderTexture.active = renderTexture;

		Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.ARGB32, false);
		Rect rec = new Rect(0, 0, screenShot.width, screenShot.height);
		screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
		yield return null;
		byte[] bytes = screenShot.EncodeToPNG();
		screenShot.LoadImage(bytes);
		yield return null;
		pictureWithOutFrame.sprite = Sprite.Create(screenShot, rec, new Vector2(0.5f, 0.5f), 100);
		camera.gameObject.SetActive(false);
		camera.targetTexture = null;
		RenderTexture.active = null;
		Destroy(renderTexture);
		StartCoroutine(CaptureShareableShot());
	}

	private IEnumerator CaptureShareableShot()
	{
		canvas.SetActive(true);
		camera.cullingMask = canvasCameraLayerMask;

		camera.gameObject.SetActive(true);
		RenderTexture renderTexture = new RenderTexture(resWidth, resHeight, 24);
		camera.targetTexture = renderTexture;
		camera.Render();
		RenderTexture.active = renderTexture;

		Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.ARGB32, false);
		Rect rec = new Rect(0, 0, screenShot.width, screenShot.height);
		screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
		yield return new WaitForSeconds(0.25f);
		// Applied before encoding, so the saved file and the sprite both carry the transparency.
		Utility.AddTransparencyForColor(screenShot);
		yield return null;
		byte[] bytes = screenShot.EncodeToPNG();
		File.WriteAllBytes(Path.Combine(Application.persistentDataPath, Constants.screenShotName), bytes);
		yield return null;
		screenShot.LoadImage(bytes);
		yield return null;
		GameController.SharedInstance.mapScreenShotController.SaveSprite(Sprite.Create(screenShot, rec, new Vector2(0.5f, 0.5f), 100));
		camera.gameObject.SetActive(false);
		camera.targetTexture = null;
		RenderTexture.active = null;
		Destroy(renderTexture);

		// Set only after the sprite is saved, so readers of the flag never see a half-finished
		// capture.
		GameController.SharedInstance.mapScreenShotController.IsScreenShotReady = true;
	}
}
