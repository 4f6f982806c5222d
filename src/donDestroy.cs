/// <summary>
/// Keeps this object across scene loads. In scenes with build index six or lower, it moves the
/// object toward the Main Camera each frame.
/// </summary>
[System.Serializable]
public class donDestroy : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject cam;

    public int m;

    public virtual void Awake()
    {
        UnityEngine.Object.DontDestroyOnLoad(this);
    }

    public virtual void Update()
    {
        this.m = UnityEngine.Application.loadedLevel;
        if (UnityEngine.Application.loadedLevel > 6)
        {
            return;
        }

        this.cam = UnityEngine.GameObject.Find("Main Camera");
        // MoveTowards moves at most 10 units per frame, so a distant camera is reached over
        // several frames.
        transform.position = UnityEngine.Vector3.MoveTowards(
            transform.position, cam.transform.position, 10);
    }

    public virtual void Main()
    {
    }

    public donDestroy()
    {
    }
}
