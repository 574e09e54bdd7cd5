// Stand-in for the Unity engine and NGUI's UIWidget.
using System.Collections.Generic;

namespace UnityEngine
{
    public class HideInInspector : System.Attribute { }
    public class SerializeField : System.Attribute { }
    public class MonoBehaviour { }

    public class Transform
    {
        public Transform parent;
        public List<MonoBehaviour> components = new List<MonoBehaviour>();
        /// <summary>
        /// Searches only this hand-filled list, unlike Unity's GameObject component lookup.
        /// </summary>
        public T GetComponent<T>() where T : MonoBehaviour
        {
            foreach (var c in components) if (c is T t) return t;
            return null;
        }
    }
}

public class UIWidget : UnityEngine.MonoBehaviour { }
