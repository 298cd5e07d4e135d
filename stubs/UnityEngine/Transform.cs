// Stand-in for the Unity engine: Transform, an object's place and its children.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable<Transform>
    {
        private readonly List<Transform> children = new List<Transform>();

        internal Transform(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }

        public Transform parent { get; private set; }

        /// <summary>
        /// Only a stored value in this stub, unlike Unity, where position is in world space and
        /// moves with the parent.
        /// </summary>
        public Vector3 position { get; set; }

        /// <summary>Finds a direct child by name, or null.</summary>
        public Transform Find(string name) => children.FirstOrDefault(child => child.name == name);

        public void SetParent(Transform newParent)
        {
            var was = gameObject.activeInHierarchy;
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
            if (!was && gameObject.activeInHierarchy)
                gameObject.Activate();
        }

        public IEnumerator<Transform> GetEnumerator() => children.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
