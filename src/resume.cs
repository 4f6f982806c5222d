/// <summary>
/// On click, unpauses the game by setting timeScale back to 1, deactivates the main object and sets
/// the "masa" preference to 0.
/// </summary>
[System.Serializable]
public class resume : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject main;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        UnityEngine.Time.timeScale = 1;
        this.main.active = false;
        UnityEngine.PlayerPrefs.SetInt("masa", 0);
    }

    public virtual void Main()
    {
    }

    public resume()
    {
    }
}
