// Stand-in for the Unity engine's UnityEngine.Resources: it reads Resources/<path>.json beside the
// program (the engine is a host and is not rebuilt).
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
            return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) as T : null;
        }
    }
}
