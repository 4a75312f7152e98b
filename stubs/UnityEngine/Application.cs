// Stand-in for the Unity engine's UnityEngine.Application (the engine is a host and is not rebuilt).
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsWindows())
                {
                    return RuntimePlatform.WindowsPlayer;
                }
                return OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
            }
        }
    }
}
