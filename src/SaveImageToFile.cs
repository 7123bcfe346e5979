/*
 * Saves the paint canvas as a numbered PNG through ScreenshotManager when the key is pressed or
 * Save() is called, then shows a confirmation object for three seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using lansalin_MobilePaint;

namespace quaraVan
{	
	public class SaveImageToFile : MonoBehaviour
    {
        public MobilePaint mobilePaint;

        public GameObject showObject;

        public KeyCode screenshotKey=KeyCode.F12;

        void Start()
        {
        }

        void Update()
        {
            if (Input.GetKeyDown(screenshotKey)) StartCoroutine(TakeScreenShot());
        }

        public void Save()
        {
            StartCoroutine(TakeScreenShot());
        }

		IEnumerator TakeScreenShot()
        {
            // Waiting for the end of the frame lets rendering finish before the canvas is read.
            yield return new WaitForEndOfFrame();
            byte[] bytes = mobilePaint.GetScreenshot().EncodeToPNG();
            // The counter is kept in PlayerPrefs and starts at 0, so the first save is
            // "Painting_0" and the next is "Painting_1".
            var filename = "Painting_" + PlayerPrefs.GetInt("ImageNumber", 0);
            ScreenshotManager.SaveImage(mobilePaint.GetCanvasAsTexture(), filename, "png");
            PlayerPrefs.SetInt("ImageNumber", (PlayerPrefs.GetInt("ImageNumber") + 1));
            onSaveImage(filename);
        }

        void onSaveImage(string path)
        {
            StartCoroutine(ShowSavedDialog());
        }

        IEnumerator ShowSavedDialog()
        {
            showObject.SetActive(true);
            // This wait runs in scaled game time.
            yield return new WaitForSeconds(3);
            showObject.SetActive(false);
        }
    }
}
