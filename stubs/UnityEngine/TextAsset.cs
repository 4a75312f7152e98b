// Stand-in for the Unity engine's UnityEngine.TextAsset (the engine is a host and is not rebuilt).
namespace UnityEngine
{
    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; private set; }
    }
}
