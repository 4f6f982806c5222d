[System.Serializable]
public class scorePlayer : UnityEngine.MonoBehaviour
{
    public int score;

    public int total;

    /// <summary>
    /// gameScore is rewritten on every collision; only "red"-tagged hits raise the match score, and
    /// each adds one to totalScore.
    /// </summary>
    public virtual void OnCollisionEnter(UnityEngine.Collision hit)
    {
        if (hit.gameObject.tag == "red")
        {
            this.score += 1;
            this.total = (UnityEngine.PlayerPrefs.GetInt("totalScore") + 1);
            UnityEngine.PlayerPrefs.SetInt("totalScore", this.total);
        }

        UnityEngine.PlayerPrefs.SetInt("gameScore", this.score);
    }

    public virtual void Main()
    {
    }

    public scorePlayer()
    {
    }
}
