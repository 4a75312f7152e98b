// Stand-in for the Unity engine's UnityEngine.Object (the engine is a host and is not rebuilt).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Copies no child objects; Unity clones the whole hierarchy below the original.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.SetActive(false);
            copy.transform.localPosition = source.transform.localPosition;
            List<Component> copies = new List<Component> { copy.transform };
            for (int i = 1; i < source.components.Count; i++)
            {
                copies.Add(copy.AddComponent(source.components[i].GetType()));
            }
            for (int i = 1; i < copies.Count; i++)
            {
                CopyFields(source.components[i], copies[i], source, copies);
            }
            copy.SetActive(source.activeSelf);
            if (original is GameObject)
            {
                return copy as T;
            }
            return copies[source.components.IndexOf(original as Component)] as T;
        }

        private static void CopyFields(Component from, Component to, GameObject source, List<Component> copies)
        {
            for (Type type = from.GetType(); type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(from);
                    Component component = value as Component;
                    if (component != null && component.gameObject == source)
                    {
                        value = copies[source.components.IndexOf(component)];
                    }
                    field.SetValue(to, value);
                }
            }
        }

        /// <summary>
        /// Acts at once on the whole GameObject even for a component; Unity defers destruction to
        /// the frame's end and removes only a given component.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject gameObject = obj as GameObject ?? (obj as Component).gameObject;
            gameObject.transform.SetParent(null);
            foreach (Component component in gameObject.components.ToArray())
            {
                component.Run("OnDestroy");
            }
        }
    }
}
