// Stand-in for the Unity engine's bridge to the channel SDK's Java classes. The SDK, a sign-in and
// billing service, is not rebuilt: each call is logged and kept in Calls, and a call that answers
// gets default(T), so nobody is ever logged in, authorised or paid.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaClass : IDisposable
    {
        public static readonly List<(string className, string methodName, object[] args)> Calls = new List<(string className, string methodName, object[] args)>();

        private readonly string className;

        public AndroidJavaClass(string className)
        {
            this.className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Debug.Log("SDK " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
            Calls.Add((className, methodName, args));
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            CallStatic(methodName, args);
            return default(T);
        }

        public void Dispose()
        {
        }
    }
}
