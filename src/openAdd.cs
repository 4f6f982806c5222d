/*
 * At start, adds a Menu2 component to this object with even odds.
 */
using Random = UnityEngine.Random;

[System.Serializable]
public class openAdd : UnityEngine.MonoBehaviour
{
    public float i;

    public virtual void Start()
    {
        // The int overload of Range excludes the upper bound 2, so i is either 0 or 1.
        this.i = Random.Range(0, 2);
        if (this.i != 1)
        {
            return;
        }

        this.gameObject.AddComponent("Menu2");
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    public openAdd()
    {
    }
}
