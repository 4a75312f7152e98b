// Stand-in for the Unity engine's UnityEngine.GameObject (the engine is a host and is not rebuilt).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            transform = (Transform)AddComponent(typeof(Transform));
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get; private set; }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>() where T : Component
        {
            return components.Find(a => a is T) as T;
        }

        internal Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            // Checks only activeSelf, so a component under an inactive parent wakes at once; Unity
            // waits until it is active in the hierarchy.
            if (activeSelf)
            {
                component.Awaken();
            }
            return component;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
            {
                foreach (Component component in components.ToArray())
                {
                    component.Awaken();
                }
            }
        }
    }
}
