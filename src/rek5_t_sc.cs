using UnityEngine;

/// <summary>
/// Shows the tile image of the game picked by Ana.rek5_no, refreshed every frame.
/// </summary>
public class rek5_t_sc : MonoBehaviour
{

    UITexture uit;
    int gameno;

    // Use this for initialization
    void Start()
    {
        uit = gameObject.GetComponent<UITexture>();
    }

    // Update is called once per frame
    void Update()
    {
        gameno = Ana.rek5_no;
        uit.mainTexture = Ana.mygames_texs[gameno];
    }
}
