/// <summary>
/// Makes the rigidbody kinematic once the object touches a "lantai"-tagged object, so physics no
/// longer moves it after that.
/// </summary>
[System.Serializable]
public class hold : UnityEngine.MonoBehaviour
{
    public virtual void OnCollisionEnter(UnityEngine.Collision hit)
    {
        if (hit.gameObject.tag != "lantai")
        {
            return;
        }

        this.gameObject.rigidbody.isKinematic = true;
    }

    public virtual void Main()
    {
    }

    public hold()
    {
    }
}
