using UnityEngine;

/// <summary>
/// Shows the label of the game picked by Ana.rek6_no, refreshed every frame.
/// </summary>
public class rek6_l_sc : MonoBehaviour
{

    UILabel uit;
    int gameno;

    // Use this for initialization
    void Start()
    {
        uit = gameObject.GetComponent<UILabel>();
    }

    // Update is called once per frame
    void Update()
    {
        gameno = Ana.rek6_no;
        uit.text = Ana.mygames_labels[gameno];
    }
}
