/// <summary>
/// Watches for a touch that begins on the target GUI texture and, four seconds later, loads either
/// the "last" scene or the "menu" scene.
/// </summary>
[System.Serializable]
public class backmenu : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUITexture target = default(UnityEngine.GUITexture);

    public virtual void Start()
    {
    }

    /// <summary>
    /// Starts a new back coroutine every frame, and each one checks the touches of its own frame.
    /// </summary>
    public virtual void Update()
    {
        StartCoroutine_Auto(this.back());
    }

    public virtual System.Collections.IEnumerator back()
    {
        // Does nothing while the texture is disabled or no finger is on the screen.
        if (this.target.guiTexture.enabled &&
            UnityEngine.Input.touchCount > 0)
        {
            int i = 0;
            while (i < UnityEngine.Input.touchCount)
            {
                UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
                if (touch.phase == UnityEngine.TouchPhase.Began && this.target.guiTexture.HitTest(touch.position))
                {
                    // The wait happens inside the coroutine, so frames keep running meanwhile, and
                    // the loop resumes at the same index afterwards.
                    yield return new UnityEngine.WaitForSeconds(4);
                    if (UnityEngine.PlayerPrefs.GetInt("last") == 1)
                    {
                        // The flag is cleared before loading, so the next press goes to the menu
                        // unless something sets "last" to 1 again.
                        UnityEngine.PlayerPrefs.SetInt("last", 0);
                        UnityEngine.Application.LoadLevel("last");
                    }
                    else{
                        UnityEngine.Application.LoadLevel("menu");
                    }
                }

                i++;
            }
        }
    }

    public virtual void Main()
    {
    }

    public backmenu()
    {
    }
}
