/// <summary>
/// Sizes the GUITexture once at start to 12% of screen width and 20% of screen height. For example,
/// 1280×720 gives 153.6×144 pixels.
/// </summary>
[System.Serializable]
public class guiScale4 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        float width = UnityEngine.Screen.width * 0.12f;
        // pixelInset is a struct, so it is copied, changed and assigned back; otherwise the change
        // would not apply.
        UnityEngine.Rect pixelInset = transform.guiTexture.pixelInset;
        pixelInset.width = width;
        transform.guiTexture.pixelInset = pixelInset;
        float height = UnityEngine.Screen.height * 0.2f;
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

    public guiScale4()
    {
    }
}
