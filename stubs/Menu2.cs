// Stand-in for Menu2, the ad service's component that callIklan and openAdd add by class name: it
// shows no ad.
[System.Serializable]
public class Menu2 : UnityEngine.MonoBehaviour
{
}
