// The start: plays the engine's part for one frame.
using lansalin_MobilePaint;
using quaraVan;
using SkiaSharp;
using UnityEngine;

var painter = new SaveImageToFile { mobilePaint = new MobilePaint { canvas = new Texture2D { pixels = SKBitmap.Decode(args[0]) } }, showObject = new GameObject() };
if (args[1] == "Save")
{
    painter.Save();
}
else
{
    System.Enum.TryParse(args[1], out Input.keyDown);
    painter.SendMessage("Update");
}
