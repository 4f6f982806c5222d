/// <summary>
/// Sizes the GUITexture once at start to twice the screen in each direction. For example, 1280×720
/// gives 2560×1440 pixels.
/// </summary>
[System.Serializable]
public class guiScale5 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        // Both factors are integers, so the sizes are whole pixels.
        int width = UnityEngine.Screen.width * 2;
        UnityEngine.Rect pixelInset = transform.guiTexture.pixelInset;
        pixelInset.width = width;
        transform.guiTexture.pixelInset = pixelInset;
        int height = UnityEngine.Screen.height * 2;
        pixelInset = transform.guiTexture.pixelInset;
        pixelInset.height = height;
        transform.guiTexture.pixelInset = pixelInset;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    public guiScale5()
    {
    }
}
