/// <summary>
/// Sizes the GUITexture once at start to 50% of screen width and 30% of screen height. For example,
/// 1280×720 gives 640×216 pixels.
/// </summary>
[System.Serializable]
public class guiScale1 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        float width = UnityEngine.Screen.width * 0.5f;
        // pixelInset is a struct, so it is copied, changed and assigned back; otherwise the change
        // would not apply.
        UnityEngine.Rect pixelInset = transform.guiTexture.pixelInset;
        pixelInset.width = width;
        transform.guiTexture.pixelInset = pixelInset;
        float height = UnityEngine.Screen.height * 0.3f;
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

    public guiScale1()
    {
    }
}
