/// <summary>
/// Clears the "hit" and "hitAI" preferences. It then finds by name the three scene objects whose
/// colour differs from the "Bdaman" preference and destroys them, so only the player's chosen one
/// remains.
/// </summary>
[System.Serializable]
public class bSelect : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject bdaman;

    public UnityEngine.GameObject bdaman1;

    public UnityEngine.GameObject bdaman2;

    public UnityEngine.GameObject bdaman3;

    public virtual void Start()
    {
        UnityEngine.PlayerPrefs.SetInt("hit", 0);
        UnityEngine.PlayerPrefs.SetInt("hitAI", 0);
        if (UnityEngine.PlayerPrefs.GetString("Bdaman") == "blue")
        {
            // GameObject.Find returns only active objects with that exact name, so a missing or
            // inactive object leaves the field as it was set in the Inspector.
            this.bdaman1 = UnityEngine.GameObject.Find("blackD");
            this.bdaman2 = UnityEngine.GameObject.Find("greenD");
            this.bdaman3 = UnityEngine.GameObject.Find("goldD");
        }
        else if (UnityEngine.PlayerPrefs.GetString("Bdaman") ==
                 "black")
        {
            this.bdaman = UnityEngine.GameObject.Find("blueD");
            this.bdaman2 = UnityEngine.GameObject.Find("greenD");
            this.bdaman3 = UnityEngine.GameObject.Find("goldD");
        }
        else if (UnityEngine.PlayerPrefs.GetString("Bdaman") ==
                 "green")
        {
            this.bdaman = UnityEngine.GameObject.Find("blueD");
            this.bdaman1 = UnityEngine.GameObject.Find("blackD");
            this.bdaman3 = UnityEngine.GameObject.Find("goldD");
        }
        else if (UnityEngine.PlayerPrefs.GetString("Bdaman") ==
                 "gold")
        {
            this.bdaman = UnityEngine.GameObject.Find("blueD");
            this.bdaman1 = UnityEngine.GameObject.Find("blackD");
            this.bdaman2 = UnityEngine.GameObject.Find("greenD");
        }

        // All four fields are destroyed, so the field for the chosen colour must not hold the
        // chosen object. If Bdaman matches no colour, nothing is looked up and only objects set in
        // the Inspector are removed.
        UnityEngine.Object.Destroy(this.bdaman);
        UnityEngine.Object.Destroy(this.bdaman1);
        UnityEngine.Object.Destroy(this.bdaman2);
        UnityEngine.Object.Destroy(this.bdaman3);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    public bSelect()
    {
    }
}
