// Stand-ins for Unity's UI and Events, DOTween and Simple Waypoint System.
namespace UnityEngine.UI
{
    public class Button : MonoBehaviour { }
}

namespace UnityEngine.Events { }

namespace DG.Tweening { }

namespace SWS
{
    public class splineMove : UnityEngine.MonoBehaviour { }
}
