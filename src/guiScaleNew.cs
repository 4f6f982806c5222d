/// <summary>
/// Sizes the GUITexture to the fractions lebar and tinggi of screen width and height. For example,
/// 0.25 and 0.5 on an 800×600 screen give 200×300 pixels.
/// </summary>
[System.Serializable]
public class guiScaleNew : UnityEngine.MonoBehaviour
{
    public float lebar;

    public float tinggi;

    /// <summary>
    /// Runs every frame, so the size follows screen changes and Inspector edits to the two
    /// fractions.
    /// </summary>
    public virtual void Update()
    {
        float width = UnityEngine.Screen.width * this.lebar;
        UnityEngine.Rect pixelInset = transform.guiTexture.pixelInset;
        pixelInset.width = width;
        transform.guiTexture.pixelInset = pixelInset;
        float height = UnityEngine.Screen.height * this.tinggi;
        pixelInset = transform.guiTexture.pixelInset;
        pixelInset.height = height;
        transform.guiTexture.pixelInset = pixelInset;
    }

    public virtual void Main()
    {
    }

    public guiScaleNew()
    {
    }
}
