/// <summary>
/// Each frame rewrites the GUIText with the stored player and AI scores, for example "YOU 3 : 2
/// AI". Unset keys show as 0.
/// </summary>
[System.Serializable]
public class scoreView : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.guiText.text =
            "YOU " + UnityEngine.PlayerPrefs.GetInt("gameScore") + " : " +
            UnityEngine.PlayerPrefs.GetInt("AIscore") + " AI";
    }

    public virtual void Main()
    {
    }

    public scoreView()
    {
    }
}
