// Stand-in for the Unity engine's UnityEngine.Component (the engine is a host and is not rebuilt).
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        private bool awoken;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get
            {
                return gameObject.transform;
            }
        }

        /// <summary>
        /// Runs Awake once; unlike Unity, this stub sends no OnEnable or Start afterwards.
        /// </summary>
        internal void Awaken()
        {
            if (!awoken)
            {
                awoken = true;
                Run("Awake");
            }
        }

        internal void Run(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(this, null);
            }
        }
    }
}
