/// <summary>
/// Moves this object sideways each frame, scaled by the "speedB" preference.
/// </summary>
[System.Serializable]
public class control : UnityEngine.MonoBehaviour
{
    public bool pc;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // pc chooses the input: accelerometer tilt when false, the Horizontal axis when true. If
        // speedB is unset it reads as 0, so nothing moves.
        if (!this.pc)
        {
            transform.Translate(
                UnityEngine.Input.acceleration.x * UnityEngine.PlayerPrefs.GetFloat("speedB"),
                0, 0);
            return;
        }

        transform.Translate(
            UnityEngine.Input.GetAxis("Horizontal") * UnityEngine.PlayerPrefs.GetFloat("speedB"),
            0, 0);
    }

    public virtual void Main()
    {
    }

    public control()
    {
    }
}
