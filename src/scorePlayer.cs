using Boo.Lang.Runtime;

[System.Serializable]
public class scorePlayer : UnityEngine.MonoBehaviour
{
    public int score;

    public int total;

    /// <summary>
    /// gameScore and totalScore are rewritten on every collision; only "red"-tagged hits raise the
    /// match score.
    /// </summary>
    public virtual void OnCollisionEnter(UnityEngine.Collision hit)
    {
        if (hit.gameObject.tag == "red")
        {
            this.score += 1;
        }

        UnityEngine.PlayerPrefs.SetInt("gameScore", this.score);
        this.total = (UnityEngine.PlayerPrefs.GetInt("totalScore") + this.score);
        UnityEngine.PlayerPrefs.SetInt("totalScore", this.total);
    }

    public virtual void Main()
    {
    }

    public scorePlayer()
    {
    }
}
