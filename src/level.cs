/// <summary>
/// Has only empty methods, so adding it to an object changes nothing.
/// </summary>
[System.Serializable]
public class level : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    public level()
    {
    }
}
