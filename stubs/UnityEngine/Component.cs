// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour.
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();

        /// <summary>The engine calls this when the component's object becomes active.</summary>
        internal virtual void OnActivate()
        {
        }
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value)
                    return;
                isEnabled = value;
                if (value && gameObject.activeInHierarchy)
                    OnEnabled();
            }
        }

        public bool isActiveAndEnabled => isEnabled && gameObject.activeInHierarchy;

        internal override void OnActivate()
        {
            if (isEnabled)
                OnEnabled();
        }

        /// <summary>The engine calls this when the component becomes active and enabled.</summary>
        internal virtual void OnEnabled()
        {
        }
    }

    /// <summary>
    /// The engine finds Awake, OnEnable, Start, FixedUpdate and Update on a script by name.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool awake;
        internal bool started;

        internal override void OnActivate()
        {
            if (!awake)
            {
                awake = true;
                Engine.Call(this, "Awake");
            }
            base.OnActivate();
        }

        internal override void OnEnabled() => Engine.Call(this, "OnEnable");

        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public void StopAllCoroutines() => Engine.StopCoroutines(this);
    }
}
