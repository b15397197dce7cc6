// Stand-in for NGUI, the UI library that no registry serves: only the label's text and the texture's picture.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}

public class UITexture : MonoBehaviour
{
    public Texture mainTexture;
}
