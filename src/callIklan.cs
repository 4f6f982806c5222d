/// <summary>
/// Counts scene starts in the "callIklan" preference. On every third start it adds a Menu2
/// component and resets the counter to zero.
/// </summary>
[System.Serializable]
public class callIklan : UnityEngine.MonoBehaviour
{
    public int nn;

    public virtual void Start()
    {
        // nn keeps the count from before the increment. For example, a stored 2 gives nn = 2,
        // writes 3, adds Menu2 and then resets the count to 0.
        this.nn = UnityEngine.PlayerPrefs.GetInt("callIklan");
        UnityEngine.PlayerPrefs.SetInt("callIklan", UnityEngine.PlayerPrefs.GetInt("callIklan") + 1);
        if (UnityEngine.PlayerPrefs.GetInt("callIklan") != 3)
        {
            return;
        }

        this.gameObject.AddComponent("Menu2");
        UnityEngine.PlayerPrefs.SetInt("callIklan", 0);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    public callIklan()
    {
    }
}
