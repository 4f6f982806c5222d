/*
 * Each frame sets the GUIText font size to the smaller screen side divided by saiz, truncated. For
 * example, 480 / 24 gives 20.
 */
using UnityEngine;

[System.Serializable]
public class forGuitext : UnityEngine.MonoBehaviour
{
    public float saiz;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        this.gameObject.guiText.fontSize =
            (int)(Mathf.Min(UnityEngine.Screen.height, UnityEngine.Screen.width) / this.saiz);
    }

    public virtual void Main()
    {
    }

    public forGuitext()
    {
    }
}
