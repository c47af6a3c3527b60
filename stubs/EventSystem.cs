// A plain stand-in for Unity's event system.
namespace UnityEngine.UI
{
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current;
        public GameObject currentSelectedGameObject;

        void Awake() => current = this;
    }
}
