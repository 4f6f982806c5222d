/// <summary>
/// Counts collisions with "red"-tagged objects and writes the running count to "AIscore" after
/// every collision, where scoreView and hitamCube read it.
/// </summary>
[System.Serializable]
public class scoreAI : UnityEngine.MonoBehaviour
{
    public int cx;

    public virtual void OnCollisionEnter(UnityEngine.Collision hit)
    {
        if (hit.gameObject.tag == "red")
        {
            cx += 1;
        }

        UnityEngine.PlayerPrefs.SetInt("AIscore", cx);
    }

    public virtual void Main()
    {
    }

    public scoreAI()
    {
    }
}
