// Stand-ins for Unity and its MobilePaint and ScreenshotManager assets.
using System.Collections;
using System.IO;
using System.Reflection;
using SkiaSharp;
using UnityEngine;

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }

namespace UnityEngine
{
    public enum KeyCode { None, F12 }

    public static class Input
    {
        public static KeyCode keyDown;
        public static bool GetKeyDown(KeyCode key) => key == keyDown;
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Runs the whole coroutine at once, unlike Unity, which resumes it across frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
        }

        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class WaitForEndOfFrame { }

    public class WaitForSeconds
    {
        /// <summary>
        /// Blocks the thread when built, unlike Unity, where only yielding it waits.
        /// </summary>
        public WaitForSeconds(float seconds) => System.Threading.Thread.Sleep((int)(seconds * 1000));
    }

    public class GameObject
    {
        public void SetActive(bool value) => System.Console.WriteLine("SetActive " + value);
    }

    public static class PlayerPrefs
    {
        public static int GetInt(string key, int defaultValue = 0) => File.Exists(key) ? int.Parse(File.ReadAllText(key)) : defaultValue;
        public static void SetInt(string key, int value) => File.WriteAllText(key, value.ToString());
    }

    public class Texture2D
    {
        public SKBitmap pixels;
        public byte[] EncodeToPNG() => pixels.Encode(SKEncodedImageFormat.Png, 100).ToArray();
    }
}

namespace lansalin_MobilePaint
{
    public class MobilePaint
    {
        public Texture2D canvas;
        public Texture2D GetScreenshot() => canvas;
        public Texture2D GetCanvasAsTexture() => canvas;
    }
}

public static class ScreenshotManager
{
    public static void SaveImage(Texture2D texture, string fileName, string fileType) => File.WriteAllBytes(fileName + "." + fileType, texture.EncodeToPNG());
}
