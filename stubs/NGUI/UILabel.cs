// Stand-in for NGUI's UILabel, a UI plug-in that no registry serves: it keeps the text it shows.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}
