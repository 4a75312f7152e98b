// Stand-in for the Unity engine's UnityEngine.Debug (the engine is a host and is not rebuilt).
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
