// Stand-in for the Unity engine: GameObject, which holds a Transform and components, and wakes
// them as it becomes active.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool destroyed;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy =>
            activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Deactivating calls no OnDisable, unlike Unity.
        /// </summary>
        public void SetActive(bool value)
        {
            if (activeSelf == value)
                return;
            var was = activeInHierarchy;
            activeSelf = value;
            if (!was && activeInHierarchy)
                Activate();
        }

        /// <summary>Calls Awake and OnEnable on this object's scripts, then its active children's.</summary>
        internal void Activate()
        {
            foreach (var component in components.ToArray())
                component.OnActivate();
            foreach (var child in transform.ToArray())
                if (child.gameObject.activeInHierarchy)
                    child.gameObject.Activate();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                Engine.Register(behaviour);
            if (activeInHierarchy)
                component.OnActivate();
            return component;
        }

        internal void RemoveComponent(Component component)
        {
            components.Remove(component);
            if (component is MonoBehaviour behaviour)
                Engine.Unregister(behaviour);
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

        /// <summary>
        /// Includes components of inactive children, unlike Unity, whose GetComponentsInChildren
        /// without includeInactive skips them.
        /// </summary>
        public T[] GetComponentsInChildren<T>() =>
            components.OfType<T>().Concat(transform.SelectMany(child => child.gameObject.GetComponentsInChildren<T>())).ToArray();

        /// <summary>
        /// Acts at once and calls no OnDisable or OnDestroy, unlike Unity, which defers destruction
        /// to the end of the frame and calls both.
        /// </summary>
        internal void Destroy()
        {
            destroyed = true;
            transform.SetParent(null);
            foreach (var component in components.ToArray())
                RemoveComponent(component);
            foreach (var child in transform.ToArray())
                child.gameObject.Destroy();
        }
    }
}
