using UnityEngine;

/// <summary>
/// Records this object's x and y in Ana.lev1pos when it starts and again on every frame while the
/// game is not running.
/// </summary>
public class level1_sc : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Ana.lev1pos = new Vector2(transform.position.x, transform.position.y);
    }

    // Update is called once per frame
    void Update()
    {
        if (Ana.game_b)
        {
            return;
        }

        Ana.lev1pos = new Vector2(transform.position.x, transform.position.y);
    }

    void OnClick()
    {
        Ana.lev_i = 1;
        Ana.game_b = true;
    }
}
