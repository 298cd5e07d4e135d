// Stand-in for the Unity engine: UnityEngine.Object, the base of everything the engine holds.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Clones the original's whole object, its components' field values and its children, as a
        /// new root, and returns the clone's component that matches the original.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            var clone = CloneTree(source, map);
            foreach (var pair in map)
                if (pair.Key is Component from && !(from is Transform))
                    CopyFields(from, (Component)pair.Value, map);
            clone.name = source.name + "(Clone)";
            clone.transform.position = position;
            clone.SetActive(source.activeSelf);
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var clone = new GameObject(source.name);
            clone.SetActive(false);
            map[source] = clone;
            map[source.transform] = clone.transform;
            clone.transform.position = source.transform.position;
            foreach (var component in source.components)
                map[component] = clone.AddComponent(component.GetType());
            foreach (var child in source.transform)
            {
                var childClone = CloneTree(child.gameObject, map);
                childClone.transform.SetParent(clone.transform);
                childClone.SetActive(child.gameObject.activeSelf);
            }
            // The clone stays inactive until its fields are copied, so Awake sees them.
            return clone;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (var type = from.GetType(); type != typeof(Component); type = type.BaseType)
            {
                // MonoBehaviour's own fields are the engine's bookkeeping (awake, started).
                if (type == typeof(MonoBehaviour))
                    continue;
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var value = field.GetValue(from);
                    if (value is Object reference && map.TryGetValue(reference, out var cloned))
                        value = cloned;
                    else if (value is UnityEventBase unityEvent)
                        value = unityEvent.Copy();
                    field.SetValue(to, value);
                }
            }
        }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
                gameObject.Destroy();
            else if (obj is Component component)
                component.gameObject.RemoveComponent(component);
        }

        /// <summary>There is only one scene, so every object already outlives scene loads.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }
}
