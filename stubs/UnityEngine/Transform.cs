// Stand-in of the Unity engine: Transform, a position under its parent's (no rotation or scale of
// children), a local scale and a rotation about z.
using System.Collections.Generic;

namespace UnityEngine {
    public class Transform : Component {
        public Vector3 localPosition, localScale = Vector3.one;
        public Quaternion rotation;
        internal Transform parentT;
        internal List<Transform> children = new List<Transform>();

        public Vector3 position {
            get => parentT == null ? localPosition : parentT.position + localPosition;
            set => localPosition = parentT == null ? value : value - parentT.position;
        }
        public Vector3 eulerAngles { get => new Vector3(0, 0, rotation.z); set => rotation = Quaternion.Euler(0, 0, value.z); }

        /// <summary>Keeps the world position, as Unity does.</summary>
        public Transform parent {
            get => parentT;
            set {
                Vector3 p = position;
                parentT?.children.Remove(this);
                parentT = value;
                value?.children.Add(this);
                position = p;
            }
        }

        public Transform Find(string name) => children.Find(c => c.gameObject.name == name);

        internal override Component Copy() {
            Transform t = (Transform)base.Copy();
            t.children = new List<Transform>();
            t.parentT = null;
            return t;
        }
    }
}
