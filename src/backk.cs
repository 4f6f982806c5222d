/// <summary>
/// Adds no behaviour, since every method here has an empty body.
/// </summary>
[System.Serializable]
public class backk : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    public backk()
    {
    }
}
