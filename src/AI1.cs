/// <summary>
/// Keeps only one of four opponent objects in the scene, chosen by the "BdamanAI" preference, and
/// destroys the other three. The values "blue", "black", "green" and "gold" keep bdaman, bdaman1,
/// bdaman2 and bdaman3 in that order. Any other value, including an unset key, destroys nothing.
/// </summary>
[System.Serializable]
public class AI1 : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject bdaman;

    public UnityEngine.GameObject bdaman1;

    public UnityEngine.GameObject bdaman2;

    public UnityEngine.GameObject bdaman3;

    /// <summary>
    /// Destroy takes effect at the end of the frame, so all four objects still exist for the rest
    /// of this frame.
    /// </summary>
    public virtual void Start()
    {
        if (UnityEngine.PlayerPrefs.GetString("BdamanAI") == "blue")
        {
            UnityEngine.Object.Destroy(this.bdaman1);
            UnityEngine.Object.Destroy(this.bdaman2);
            UnityEngine.Object.Destroy(this.bdaman3);
        }
        else if (UnityEngine.PlayerPrefs.GetString("BdamanAI") ==
                 "black")
        {
            UnityEngine.Object.Destroy(this.bdaman);
            UnityEngine.Object.Destroy(this.bdaman2);
            UnityEngine.Object.Destroy(this.bdaman3);
        }
        else if (UnityEngine.PlayerPrefs.GetString("BdamanAI") ==
                 "green")
        {
            UnityEngine.Object.Destroy(this.bdaman);
            UnityEngine.Object.Destroy(this.bdaman1);
            UnityEngine.Object.Destroy(this.bdaman3);
        }
        else if (UnityEngine.PlayerPrefs.GetString("BdamanAI") == "gold")
        {
            UnityEngine.Object.Destroy(this.bdaman);
            UnityEngine.Object.Destroy(this.bdaman1);
            UnityEngine.Object.Destroy(this.bdaman2);
        }
    }

    public virtual void Main()
    {
    }

    public AI1()
    {
    }
}
