/// <summary>
/// Loads the "menu" scene when the object's collider or GUI element is clicked.
/// </summary>
[System.Serializable]
public class menuu : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        UnityEngine.Application.LoadLevel("menu");
    }

    public virtual void Main()
    {
    }

    public menuu()
    {
    }
}
