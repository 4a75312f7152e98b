// Stand-in for the Unity engine's UnityEngine.Transform (the engine is a host and is not rebuilt).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public Vector3 localPosition { get; set; }

        public int childCount
        {
            get
            {
                return children.Count;
            }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// Keeps localPosition unchanged, unlike Unity's SetParent, which by default keeps world
        /// position instead.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            if (parent != null)
            {
                parent.children.Remove(this);
            }
            parent = newParent;
            if (parent != null)
            {
                parent.children.Add(this);
            }
        }
    }
}
